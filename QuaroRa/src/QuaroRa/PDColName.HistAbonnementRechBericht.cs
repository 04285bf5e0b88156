/*
 * Gives database table and column names as string fields, with one nested class per table inside
 * the partial class PDColName, so that calling code can name tables and columns through members
 * rather than through repeated literals. Each nested class implements IGColNameBase and holds a
 * _TableName field plus one field per column. Nearly every column field's value is exactly its own
 * identifier, so the strings can be read straight off the member names. All fields are public,
 * mutable instance fields, so every instance carries its own copies and nothing is shared between
 * instances. No method runs here and no call order is needed.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        #region Table PARTNER_HIST
        /// <summary>
        /// Column names of PARTNER_HIST. With PDKlientVfHist and PDKlientWsHist, it is one of three
        /// classes in this file whose table name ends in _HIST, and only these three carry LOG_TYP,
        /// LOG_ID and MUTDATETIME_HIST. Apart from those, its columns largely follow the
        /// PA_-prefixed naming of a partner record. The class is the longest in the file, so when
        /// adding a column, check that the identifier and the string match exactly, as they do for
        /// every other column field here.
        /// </summary>
        public class PDPartnerHist : IGColNameBase
        {
            /// <summary>
            /// Holds the table name rather than a column name. The leading underscore sets it apart
            /// from the column fields, and its value "PARTNER_HIST" differs from the identifier. It
            /// is a public instance field and not readonly, so an assignment changes only the
            /// instance it is made on; a fresh instance starts again with "PARTNER_HIST".
            /// </summary>
            public string _TableName = "PARTNER_HIST";
            /// <summary>
            /// LOG_TYP and LOG_ID open each of the three _HIST classes in this file and appear in
            /// no other class here.
            /// </summary>
            public string LOG_TYP = "LOG_TYP";
            public string LOG_ID = "LOG_ID";
            public string PA_NUMMER = "PA_NUMMER";
            public string PA_TYP = "PA_TYP";
            public string PA_ANREDE_CD = "PA_ANREDE_CD";
            public string PA_NAME = "PA_NAME";
            public string PA_VORNAME = "PA_VORNAME";
            public string PA_STRASSE = "PA_STRASSE";
            public string PA_ZUSATZ = "PA_ZUSATZ";
            public string PA_SEX_CD = "PA_SEX_CD";
            public string PA_PLZ = "PA_PLZ";
            public string PA_PLZZUS = "PA_PLZZUS";
            public string PA_PLZ_ORT_AUSLAND = "PA_PLZ_ORT_AUSLAND";
            public string PA_STAAT = "PA_STAAT";
            public string PA_MU_SPR_CD = "PA_MU_SPR_CD";
            public string PA_TEL_P = "PA_TEL_P";
            public string PA_TEL_G = "PA_TEL_G";
            public string PA_FAX_P = "PA_FAX_P";
            public string PA_EMAIL = "PA_EMAIL";
            public string PA_GUEBIS = "PA_GUEBIS";
            public string PA_STATUS = "PA_STATUS";
            public string PA_DATEN_QUAL = "PA_DATEN_QUAL";
            public string MANDANT = "MANDANT";
            public string PA_KOR_SPRACHE = "PA_KOR_SPRACHE";
            public string PA_NUMMER_ADR = "PA_NUMMER_ADR";
            public string PA_ZIVILSTAND = "PA_ZIVILSTAND";
            public string PA_GEB_DATUM = "PA_GEB_DATUM";
            public string PA_TITEL = "PA_TITEL";
            public string PA_NATIONAL = "PA_NATIONAL";
            public string PA_BERUF_TEXT_NR = "PA_BERUF_TEXT_NR";
            public string PA_POSTFACH = "PA_POSTFACH";
            public string PA_FAX_G = "PA_FAX_G";
            public string PA_BERUF = "PA_BERUF";
            public string PA_MU_SPRACHE = "PA_MU_SPRACHE";
            public string PA_DOS_TRAEGER = "PA_DOS_TRAEGER";
            public string PA_TEL_P_VW = "PA_TEL_P_VW";
            public string PA_TEL_G_VW = "PA_TEL_G_VW";
            public string PA_FAX_P_VW = "PA_FAX_P_VW";
            public string PA_FAX_G_VW = "PA_FAX_G_VW";
            public string PA_FAM_OBERHAUPT = "PA_FAM_OBERHAUPT";
            /// <summary>
            /// MUTDATETIME and MUTDATETIME_HIST (further down) are two distinct strings, so code
            /// must pick the one it means; the _HIST variant exists only in the three _HIST
            /// classes.
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string PA_KURZ_BEZ = "PA_KURZ_BEZ";
            /// <summary>
            /// Nine numbered columns, FREMD_NR_1 through FREMD_NR_9, are declared as separate
            /// fields. Any code that builds one of these names by joining the prefix and an index
            /// must keep the index in 1 to 9; for example, index 10 would give "FREMD_NR_10", which
            /// no field here holds.
            /// </summary>
            public string FREMD_NR_1 = "FREMD_NR_1";
            public string FREMD_NR_2 = "FREMD_NR_2";
            public string FREMD_NR_3 = "FREMD_NR_3";
            public string FREMD_NR_4 = "FREMD_NR_4";
            public string FREMD_NR_5 = "FREMD_NR_5";
            public string FREMD_NR_6 = "FREMD_NR_6";
            public string FREMD_NR_7 = "FREMD_NR_7";
            public string FREMD_NR_8 = "FREMD_NR_8";
            public string FREMD_NR_9 = "FREMD_NR_9";
            public string PA_EINKOMMEN = "PA_EINKOMMEN";
            public string PA_AUSL_ADR_JN = "PA_AUSL_ADR_JN";
            public string KLIENT_NR_EXT = "KLIENT_NR_EXT";
            public string PENSUM = "PENSUM";
            public string INITIALIEN = "INITIALIEN";
            public string PA_ARBEITGEBER = "PA_ARBEITGEBER";
            public string PA_ETHNIE = "PA_ETHNIE";
            /// <summary>
            /// The language columns come in three pairs, each PA_SPR_KENN_n followed by
            /// PA_BEW_SPR_K_n, for n from 1 to 3. The two names in a pair share only their number,
            /// so a change to one pair should keep both members in step.
            /// </summary>
            public string PA_SPR_KENN_1 = "PA_SPR_KENN_1";
            public string PA_BEW_SPR_K_1 = "PA_BEW_SPR_K_1";
            public string PA_SPR_KENN_2 = "PA_SPR_KENN_2";
            public string PA_BEW_SPR_K_2 = "PA_BEW_SPR_K_2";
            public string PA_SPR_KENN_3 = "PA_SPR_KENN_3";
            public string PA_BEW_SPR_K_3 = "PA_BEW_SPR_K_3";
            public string PA_FAHRAUSWEIS = "PA_FAHRAUSWEIS";
            /// <summary>
            /// PA_KONTAKT_CD1 to CD3, and PA_MITARB_CD1 to CD3 below, put the digit right after CD
            /// with no underscore, unlike FREMD_NR_1 or PA_SPR_KENN_1; a prefix-plus-index build
            /// must follow the form of each group.
            /// </summary>
            public string PA_KONTAKT_CD1 = "PA_KONTAKT_CD1";
            public string PA_KONTAKT_CD2 = "PA_KONTAKT_CD2";
            public string PA_KONTAKT_CD3 = "PA_KONTAKT_CD3";
            public string PA_AUSL_AUFENTH = "PA_AUSL_AUFENTH";
            public string PA_DAT_1 = "PA_DAT_1";
            public string PA_DAT_2 = "PA_DAT_2";
            public string PA_DO_TRAEG_CD = "PA_DO_TRAEG_CD";
            public string MUTDATETIME_HIST = "MUTDATETIME_HIST";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string PA_TEL_MOBIL = "PA_TEL_MOBIL";
            public string PA_MITARB_CD1 = "PA_MITARB_CD1";
            public string PA_MITARB_CD2 = "PA_MITARB_CD2";
            public string PA_MITARB_CD3 = "PA_MITARB_CD3";
            public string PA_DO_ABGDT_CD = "PA_DO_ABGDT_CD";
            public string INSTITUTION = "INSTITUTION";
            public string PLATZIERUNG_VH = "PLATZIERUNG_VH";
            public string PA_INTERNET = "PA_INTERNET";
            public string ABG_AUSBILDUNG = "ABG_AUSBILDUNG";
            public string ARB_WOCHE = "ARB_WOCHE";
            public string ARBEITSLOS_3J = "ARBEITSLOS_3J";
            public string AUSBILD_ABG = "AUSBILD_ABG";
            public string AUSGEST_SEIT = "AUSGEST_SEIT";
            public string AUSGESTEUERT = "AUSGESTEUERT";
            public string BESCHAEFT_AI = "BESCHAEFT_AI";
            public string BESCHAEFT_GRAD = "BESCHAEFT_GRAD";
            public string BESCHAEFT_KKB = "BESCHAEFT_KKB";
            public string BRANCHE = "BRANCHE";
            public string EINWOHNER = "EINWOHNER";
            public string ERL_BERUF = "ERL_BERUF";
            /// <summary>
            /// ERWERBSSITU_1 to ERWERBSSITU_4 are numbered, while ERWERBSSITU_AI and
            /// ERWERBSSITU_KKB use letter suffixes. A loop over numbers therefore reaches only the
            /// first four.
            /// </summary>
            public string ERWERBSSITU_1 = "ERWERBSSITU_1";
            public string ERWERBSSITU_2 = "ERWERBSSITU_2";
            public string ERWERBSSITU_3 = "ERWERBSSITU_3";
            public string ERWERBSSITU_4 = "ERWERBSSITU_4";
            public string ERWERBSSITU_AI = "ERWERBSSITU_AI";
            public string ERWERBSSITU_KKB = "ERWERBSSITU_KKB";
            public string FRUEHERE_UNT = "FRUEHERE_UNT";
            public string GRUND_IZU = "GRUND_IZU";
            public string GRUND_MIZ = "GRUND_MIZ";
            public string GRUND_TEILZEIT = "GRUND_TEILZEIT";
            public string HILFL_ENTSCH = "HILFL_ENTSCH";
            public string IN_CH_GEBURT = "IN_CH_GEBURT";
            public string IN_CH_SEIT = "IN_CH_SEIT";
            public string INSTITUTION_JN = "INSTITUTION_JN";
            public string IV_RENTE = "IV_RENTE";
            public string KREG_ARBEIT = "KREG_ARBEIT";
            public string LA_GEM_KT_JN = "LA_GEM_KT_JN";
            public string LETZTABG_AUSB = "LETZTABG_AUSB";
            public string LETZTER_BERUF = "LETZTER_BERUF";
            public string PA_ABTEILUNG = "PA_ABTEILUNG";
            public string PA_BISH_NAME = "PA_BISH_NAME";
            public string PA_FUNKTION = "PA_FUNKTION";
            public string PA_NUMMER_INSTITUTION = "PA_NUMMER_INSTITUTION";
            public string PA_TEL_ZENTRALE = "PA_TEL_ZENTRALE";
            public string PA_TEXT_1 = "PA_TEXT_1";
            public string PA_TEXT_2 = "PA_TEXT_2";
            public string PA_TEXT_3 = "PA_TEXT_3";
            public string STEMPEL_BEGINN = "STEMPEL_BEGINN";
            public string UNT_DAUER = "UNT_DAUER";
            public string AHV_NR_ALT = "AHV_NR_ALT";
            public string AUSKUNFTSPERRE = "AUSKUNFTSPERRE";
            public string GEMEINDE_ID = "GEMEINDE_ID";
            /// <summary>
            /// CODE_1_PA to CODE_3_PA put the number before the suffix. PDKlientVfHist instead has
            /// PA_CODE_1 to PA_CODE_6, so the same idea is spelled two ways across tables and the
            /// strings do not match.
            /// </summary>
            public string CODE_1_PA = "CODE_1_PA";
            public string CODE_2_PA = "CODE_2_PA";
            public string CODE_3_PA = "CODE_3_PA";
            /// <summary>
            /// Lower-case "rowid". Several other classes, for example PDRechBericht, use "RowId".
            /// C# string equality is ordinal and case-sensitive by default, so these two values are
            /// not equal unless a comparer that ignores case is passed.
            /// </summary>
            public string rowid = "rowid";
        }
        #endregion

        #region Table KLIENT_VF_HIST
        /// <summary>
        /// Column names of KLIENT_VF_HIST. It shares LOG_TYP, LOG_ID and MUTDATETIME_HIST with the
        /// other _HIST classes here, and PA_NUMMER and MANDANT with PDPartnerHist. Its remaining
        /// columns follow their own naming: suffixed groups such as _ZZG, _ZZK, _WZG and
        /// _HEIMATORT_1/_2, along with numbered CODE_ and ZUSATZ_ fields.
        /// </summary>
        public class PDKlientVfHist : IGColNameBase
        {
            public string _TableName = "KLIENT_VF_HIST";
            public string LOG_TYP = "LOG_TYP";
            public string LOG_ID = "LOG_ID";
            public string AUSWEIS_KAT = "AUSWEIS_KAT";
            public string MANDANT = "MANDANT";
            public string PA_NUMMER = "PA_NUMMER";
            public string RELIGION = "RELIGION";
            public string STATUS = "STATUS";
            public string NIEDLASS_DATUM = "NIEDLASS_DATUM";
            public string PLZ_ZZG = "PLZ_ZZG";
            public string PLZZUS_ZZG = "PLZZUS_ZZG";
            public string KANTON_ZZG = "KANTON_ZZG";
            public string PLZ_ZZK = "PLZ_ZZK";
            public string PLZZUS_ZZK = "PLZZUS_ZZK";
            /// <summary>
            /// ZUSATZ_1 to ZUSATZ_3 are followed by ZUSATZ_7 further down, while CODE_1 to CODE_7
            /// run without a gap. A loop over ZUSATZ_ indexes 1 to 7 would therefore reach names
            /// that no field here holds.
            /// </summary>
            public string ZUSATZ_1 = "ZUSATZ_1";
            public string ZUSATZ_2 = "ZUSATZ_2";
            public string ZUSATZ_3 = "ZUSATZ_3";
            public string CODE_1 = "CODE_1";
            public string CODE_2 = "CODE_2";
            public string CODE_3 = "CODE_3";
            public string CODE_4 = "CODE_4";
            public string CODE_5 = "CODE_5";
            public string CODE_6 = "CODE_6";
            public string CODE_7 = "CODE_7";
            public string ZUSATZ_7 = "ZUSATZ_7";
            public string ZZG = "ZZG";
            public string ZZK = "ZZK";
            public string KANTON_ZZK = "KANTON_ZZK";
            /// <summary>
            /// The _HEIMATORT_1 group has PLZ, PLZZUS, KANTON and, further down, LAND. The
            /// _HEIMATORT_2 group has only PLZ, PLZZUS and KANTON, so code treating both groups
            /// alike finds no "LAND_HEIMATORT_2" here.
            /// </summary>
            public string PLZ_HEIMATORT_1 = "PLZ_HEIMATORT_1";
            public string PLZZUS_HEIMATORT_1 = "PLZZUS_HEIMATORT_1";
            public string KANTON_HEIMATORT_1 = "KANTON_HEIMATORT_1";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string EINREISE = "EINREISE";
            public string PLZ_HEIMATORT_2 = "PLZ_HEIMATORT_2";
            public string PLZZUS_HEIMATORT_2 = "PLZZUS_HEIMATORT_2";
            public string KANTON_HEIMATORT_2 = "KANTON_HEIMATORT_2";
            /// <summary>
            /// PA_CODE_1 to PA_CODE_3 are declared here and PA_CODE_4 to PA_CODE_6 further down.
            /// Together they make six numbered fields, even though they are not side by side.
            /// </summary>
            public string PA_CODE_1 = "PA_CODE_1";
            public string PA_CODE_2 = "PA_CODE_2";
            public string PA_CODE_3 = "PA_CODE_3";
            public string EINR_VON = "EINR_VON";
            public string TODES_DATUM = "TODES_DATUM";
            public string ZIVILST_DATUM = "ZIVILST_DATUM";
            public string TRENNUNGS_GRUND = "TRENNUNGS_GRUND";
            public string GETRENNT_SEIT = "GETRENNT_SEIT";
            public string GETRENNT_BIS = "GETRENNT_BIS";
            public string PLZ_WZG = "PLZ_WZG";
            public string PLZZUS_WZG = "PLZZUS_WZG";
            public string KANTON_WZG = "KANTON_WZG";
            public string LAND_WZG = "LAND_WZG";
            public string WZG = "WZG";
            public string LAND_HEIMATORT_1 = "LAND_HEIMATORT_1";
            public string TODESORT = "TODESORT";
            public string KLIENT_NR_EXT = "KLIENT_NR_EXT";
            public string PA_CODE_4 = "PA_CODE_4";
            public string PA_CODE_5 = "PA_CODE_5";
            public string PA_CODE_6 = "PA_CODE_6";
            public string ASYL_DATUM = "ASYL_DATUM";
            public string ASYL_GESUCH_DATUM = "ASYL_GESUCH_DATUM";
            public string MUTDATETIME_HIST = "MUTDATETIME_HIST";
            /// <summary>
            /// GUELTIG_BIS for the record sits apart from AUSWEIS_GUELTIG_AB and
            /// AUSWEIS_GUELTIG_BIS below; these are three distinct strings.
            /// </summary>
            public string GUELTIG_BIS = "GUELTIG_BIS";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string ASYL_MEHRF_GES_DAT = "ASYL_MEHRF_GES_DAT";
            public string AUSWEIS_GUELTIG_AB = "AUSWEIS_GUELTIG_AB";
            public string AUSWEIS_GUELTIG_BIS = "AUSWEIS_GUELTIG_BIS";
        }
        #endregion
        #region Table KLIENT_WS_HIST
        /// <summary>
        /// Column names of KLIENT_WS_HIST, the shortest of the three _HIST classes. Besides the
        /// shared LOG_ and audit columns, it holds only the WO_-prefixed contact columns.
        /// </summary>
        public class PDKlientWsHist : IGColNameBase
        {
            public string _TableName = "KLIENT_WS_HIST";
            public string LOG_TYP = "LOG_TYP";
            public string LOG_ID = "LOG_ID";
            public string PA_NUMMER = "PA_NUMMER";
            public string MANDANT = "MANDANT";
            public string WO_STRASSE = "WO_STRASSE";
            public string WO_POSTFACH = "WO_POSTFACH";
            public string WO_ZUSATZ = "WO_ZUSATZ";
            public string WO_PLZ = "WO_PLZ";
            public string WO_PLZZUS = "WO_PLZZUS";
            public string WO_TEL = "WO_TEL";
            public string WO_FAX = "WO_FAX";
            public string WO_EMAIL = "WO_EMAIL";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Spelled MUT_USR, not MUT_USER as in PDPartnerHist, PDKlientVfHist and most other
            /// classes here; PDVerwandtenunt uses MUT_USR as well. Code that uses one spelling for
            /// every table will name a column that this table's field does not hold.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string WO_AUSL_ADR_JN = "WO_AUSL_ADR_JN";
            public string MUTDATETIME_HIST = "MUTDATETIME_HIST";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        #endregion
        #region Table AUFGABEN
        /// <summary>
        /// Column names of AUFGABEN. It has no LOG_ or _HIST columns. It ends with the lower-case
        /// "rowid" form, like PDPartnerHist.
        /// </summary>
        public class PDAufgaben : IGColNameBase
        {
            public string _TableName = "AUFGABEN";
            public string AUFGABEN_NR = "AUFGABEN_NR";
            public string DOSSIER_NR = "DOSSIER_NR";
            public string DOSSIER_ZUST_NR = "DOSSIER_ZUST_NR";
            public string DOSSIER_TYP = "DOSSIER_TYP";
            /// <summary>
            /// DOSSIER_PA_NR ends in _NR, while PDPartnerHist and the other PA_ tables name the
            /// matching number PA_NUMMER; the two strings differ.
            /// </summary>
            public string DOSSIER_PA_NR = "DOSSIER_PA_NR";
            public string OBJ_TYP = "OBJ_TYP";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string AKTIVITAET_NR = "AKTIVITAET_NR";
            public string ERLEDIGT_JN = "ERLEDIGT_JN";
            public string AUFGABEN_BEZ = "AUFGABEN_BEZ";
            /// <summary>
            /// ERFASS_USER and ERF_USER (below) are both declared and hold different strings. Code
            /// must name the one it needs.
            /// </summary>
            public string ERFASS_USER = "ERFASS_USER";
            public string ZU_ERLEDIGEN_BIS = "ZU_ERLEDIGEN_BIS";
            public string ERLEDIGT_AM = "ERLEDIGT_AM";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        #endregion
        #region Table Abonnement
        /// <summary>
        /// Column names of the Abonnement table, whose name is mixed case, unlike the upper-case
        /// table names above. Its columns mix upper-case names such as OBJ_NUMMER with mixed-case
        /// names such as AboPosStatus, so each string has to be copied exactly.
        /// </summary>
        public class PDAbonnement : IGColNameBase
        {
            public string _TableName = "Abonnement";
            /// <summary>
            /// OBJ_ZUST_NR, OBJ_NUMMER and OBJ_TYP here, together with the _UEB variants below, use
            /// the same strings as the like-named fields in PDVerwandtenunt, which lacks OBJ_TYP.
            /// PDDarlVertrag uses OBJ_TYP_NR instead of OBJ_TYP.
            /// </summary>
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP = "OBJ_TYP";
            public string BEZ = "BEZ";
            public string STATUS = "STATUS";
            public string AboPosStatus = "AboPosStatus";
            public string SORTIER_NR = "SORTIER_NR";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            /// <summary>
            /// Holds "AbonnementTypNr", the same string as PDAbonnementTyp.AbonnementTypNr, so both
            /// classes name a column of that name in their own table.
            /// </summary>
            public string AbonnementTypNr = "AbonnementTypNr";
            public string AboCode = "AboCode";
            public string AboPreis = "AboPreis";
            public string KstPflNr = "KstPflNr";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        #endregion
        #region Table AbonnementTyp
        /// <summary>
        /// Column names of AbonnementTyp. The five AboMerkmalNameN fields and the five AboMerkmalN
        /// fields form matching sets for N from 1 to 5. Code that builds either name from an index
        /// should keep it in that range, for example "AboMerkmal5" but not "AboMerkmal6".
        /// </summary>
        public class PDAbonnementTyp : IGColNameBase
        {
            public string _TableName = "AbonnementTyp";
            public string AbonnementTypNr = "AbonnementTypNr";
            public string PaNrHerausgeber = "PaNrHerausgeber";
            public string GueltigVon = "GueltigVon";
            public string GueltigBis = "GueltigBis";
            public string Beschreibung = "Beschreibung";
            public string AboMerkmalName1 = "AboMerkmalName1";
            public string AboMerkmalName2 = "AboMerkmalName2";
            public string AboMerkmalName3 = "AboMerkmalName3";
            public string AboMerkmalName4 = "AboMerkmalName4";
            public string AboMerkmalName5 = "AboMerkmalName5";
            public string AboMerkmal1 = "AboMerkmal1";
            public string AboMerkmal2 = "AboMerkmal2";
            public string AboMerkmal3 = "AboMerkmal3";
            public string AboMerkmal4 = "AboMerkmal4";
            public string AboMerkmal5 = "AboMerkmal5";
            public string Preis = "Preis";
            /// <summary>
            /// AlterVon and AlterBis are a von/bis pair like GueltigVon and GueltigBis above;
            /// nothing in this class links the two fields of a pair.
            /// </summary>
            public string AlterVon = "AlterVon";
            public string AlterBis = "AlterBis";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        #endregion
        #region Table DARL_VERTRAG
        /// <summary>
        /// Column names of DARL_VERTRAG. It keeps the upper-case ERF_ and MUT_ audit columns and
        /// the lower-case "rowid".
        /// </summary>
        public class PDDarlVertrag : IGColNameBase
        {
            public string _TableName = "DARL_VERTRAG";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            /// <summary>
            /// Holds "OBJ_TYP_NR". PDAbonnement and PDAufgaben hold "OBJ_TYP" for the like-named
            /// column, and PDRechBericht holds "ObjTypNr"; all three strings differ.
            /// </summary>
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string EINGABE_DAT = "EINGABE_DAT";
            public string DARL_HOEHE = "DARL_HOEHE";
            public string STATUS = "STATUS";
            public string PERIODIZITAET = "PERIODIZITAET";
            public string DARL_HERKUNFT = "DARL_HERKUNFT";
            public string ABTRETUNG = "ABTRETUNG";
            /// <summary>
            /// ENDE is declared before BEGINN here, the reverse of PDAbonnement and
            /// PDVerwandtenunt. Only the strings matter when naming a column.
            /// </summary>
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string DARL_CODE = "DARL_CODE";
            public string FAELLIGKEIT_E_R = "FAELLIGKEIT_E_R";
            public string FAELLIGKEIT_L_R = "FAELLIGKEIT_L_R";
            public string RATENHOEHE = "RATENHOEHE";
            public string GENEHMIGT = "GENEHMIGT";
            public string DARL_VERTRAG_NR = "DARL_VERTRAG_NR";
            public string VERW_ZWECK = "VERW_ZWECK";
            public string ZT_ART = "ZT_ART";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string SORTIER_NR = "SORTIER_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        #endregion
        #region Table VERWANDTENUNT
        /// <summary>
        /// Column names of VERWANDTENUNT. It has a second underscore field beside _TableName and
        /// spells the change user as MUT_USR.
        /// </summary>
        public class PDVerwandtenunt : IGColNameBase
        {
            public string _TableName = "VERWANDTENUNT";
            /// <summary>
            /// A second underscore-prefixed field whose value, "ExcludeLargeObjectCols", is not
            /// among the column names of this class. Only this class and PDRechBerichtInhalt
            /// declare it.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            /// <summary>
            /// VERW_CMB_1 and VERW_CMB_2 are here and VERW_CMB_3 comes further down. There are
            /// three numbered fields, not all side by side.
            /// </summary>
            public string VERW_CMB_1 = "VERW_CMB_1";
            public string VERW_CMB_2 = "VERW_CMB_2";
            public string VERW_STATUS = "VERW_STATUS";
            public string PA_SCHULDNER = "PA_SCHULDNER";
            public string PA_VERWSCHAFT = "PA_VERWSCHAFT";
            public string EMPFAENGER = "EMPFAENGER";
            public string ST_EINKOMMEN = "ST_EINKOMMEN";
            public string REL_VERMOEGEN = "REL_VERMOEGEN";
            public string STEUERJAHRE = "STEUERJAHRE";
            public string REL_EINKOMMEN = "REL_EINKOMMEN";
            public string HH_EKG = "HH_EKG";
            public string HH_ANGHPERS = "HH_ANGHPERS";
            public string HH_KIND_VON = "HH_KIND_VON";
            public string VERW_CMB_3 = "VERW_CMB_3";
            public string ERR_BETRAG = "ERR_BETRAG";
            public string DIR_LEISTUNG = "DIR_LEISTUNG";
            public string VU_BETRAG = "VU_BETRAG";
            public string HYPOTHEK = "HYPOTHEK";
            public string ZAHLUNGSART = "ZAHLUNGSART";
            public string BEMERKUNG = "BEMERKUNG";
            public string STATUS = "STATUS";
            public string SORTIER_NR = "SORTIER_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// MUT_USR again, as in PDKlientWsHist, and not MUT_USER.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        #endregion
        #region Table DokTypFeldBez
        /// <summary>
        /// Column names of DokTypFeldBez. From here on, most classes use CUser, CDate, MUser and
        /// MDate for audit columns instead of the ERF_ and MUT_ names above. Mandant and Modul are
        /// mixed case here, while the earlier classes use MANDANT and MODUL.
        /// </summary>
        public class PDDokTypFeldBez : IGColNameBase
        {
            public string _TableName = "DokTypFeldBez";
            public string DokTypFeldBezId = "DokTypFeldBezId";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            /// <summary>
            /// DOK_TYP_NR stays upper case with underscores, unlike the other columns of this
            /// class.
            /// </summary>
            public string DOK_TYP_NR = "DOK_TYP_NR";
            public string ZielFeldBez = "ZielFeldBez";
            public string ZielFeld = "ZielFeld";
            public string TutorisTextmarke = "TutorisTextmarke";
            public string ReadOnly = "ReadOnly";
            public string Flatten = "Flatten";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string rowid = "rowid";
        }
        #endregion
        #region Table RechBerichtBereichDef
        /// <summary>
        /// Column names of RechBerichtBereichDef. It uses the mixed-case "RowId" form, placed right
        /// after _TableName as in the other RechBericht classes.
        /// </summary>
        public class PDRechBerichtBereichDef : IGColNameBase
        {
            public string _TableName = "RechBerichtBereichDef";
            public string RowId = "RowId";
            public string NrIntern = "NrIntern";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string CUser = "CUser";
            public string CDate = "CDate";
            /// <summary>
            /// Holds "Muser" with a lower-case u. The other RechBericht classes and PDDokTypFeldBez
            /// hold "MUser", and under the default case-sensitive string comparison these are
            /// different strings.
            /// </summary>
            public string Muser = "Muser";
            public string MDate = "MDate";
            /// <summary>
            /// BerichtDefNr here and BerichtBereichDefNr in PDRechBerichtInhaltDef are the only
            /// Def-side columns that name another Def class's number by its name; no code here
            /// links them.
            /// </summary>
            public string BerichtDefNr = "BerichtDefNr";
            public string BezeichnungTextNr = "BezeichnungTextNr";
            public string ZusatzTextNr = "ZusatzTextNr";
            public string Prio = "Prio";
            public string Status = "Status";

        }
        #endregion
        #region Table RechBerichtDef
        /// <summary>
        /// Column names of RechBerichtDef, the smallest of the RechBericht classes. It has only the
        /// shared RowId, NrIntern, Mandant, Modul and audit columns plus BezeichnungTextNr and
        /// Status.
        /// </summary>
        public class PDRechBerichtDef : IGColNameBase
        {
            public string _TableName = "RechBerichtDef";
            public string RowId = "RowId";
            public string NrIntern = "NrIntern";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string BezeichnungTextNr = "BezeichnungTextNr";
            public string Status = "Status";
        }
        #endregion

        #region Table RechBerichtInhaltDef
        /// <summary>
        /// Column names of RechBerichtInhaltDef. Its Prio, Art and KindesErwSchutz columns use the
        /// same strings as those in PDRechBerichtInhalt.
        /// </summary>
        public class PDRechBerichtInhaltDef : IGColNameBase
        {
            public string _TableName = "RechBerichtInhaltDef";
            public string RowId = "RowId";
            public string NrIntern = "NrIntern";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string BerichtBereichDefNr = "BerichtBereichDefNr";
            public string BezeichnungTextNr = "BezeichnungTextNr";
            public string Prio = "Prio";
            public string Art = "Art";
            public string KindesErwSchutz = "KindesErwSchutz";
        }
        #endregion
        #region Table RechBericht
        /// <summary>
        /// Column names of RechBericht, the widest of the RechBericht classes. Its columns fall
        /// into groups that share a prefix or a stem; see the comments on the groups below.
        /// </summary>
        public class PDRechBericht : IGColNameBase
        {
            public string _TableName = "RechBericht";
            public string RowId = "RowId";
            public string NrIntern = "NrIntern";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            /// <summary>
            /// ObjTypNr and ObjNummerUeb are mixed-case forms of names that other classes write as
            /// OBJ_TYP_NR and OBJ_NUMMER_UEB. The strings differ, so one name cannot be used for
            /// both spellings.
            /// </summary>
            public string ObjTypNr = "ObjTypNr";
            public string ObjNummerUeb = "ObjNummerUeb";
            public string ObjTypUeb = "ObjTypUeb";
            public string Bez = "Bez";
            public string BerichtVon = "BerichtVon";
            public string BerichtBis = "BerichtBis";
            public string ArtDesBerichtes = "ArtDesBerichtes";
            /// <summary>
            /// KindesErwSchutz has the same string here as in PDRechBerichtInhaltDef and
            /// PDRechBerichtInhalt.
            /// </summary>
            public string KindesErwSchutz = "KindesErwSchutz";
            public string RechnungsablJaNein = "RechnungsablJaNein";
            /// <summary>
            /// Ten numbered fields, ZgbArtikel1 to ZgbArtikel10, with no underscore before the
            /// number. An index-built name must stay in 1 to 10; for example, "ZgbArtikel" plus 10
            /// gives "ZgbArtikel10", which is declared.
            /// </summary>
            public string ZgbArtikel1 = "ZgbArtikel1";
            public string ZgbArtikel2 = "ZgbArtikel2";
            public string ZgbArtikel3 = "ZgbArtikel3";
            public string ZgbArtikel4 = "ZgbArtikel4";
            public string ZgbArtikel5 = "ZgbArtikel5";
            public string ZgbArtikel6 = "ZgbArtikel6";
            public string ZgbArtikel7 = "ZgbArtikel7";
            public string ZgbArtikel8 = "ZgbArtikel8";
            public string ZgbArtikel9 = "ZgbArtikel9";
            public string ZgbArtikel10 = "ZgbArtikel10";
            /// <summary>
            /// Name, Vorname, TelefonNr and, for some prefixes, Adresse repeat under the KV, KM and
            /// BB prefixes below. The KV and KM groups each have Name, Vorname, Adresse and
            /// TelefonNr, while the BB group has Email in place of Adresse.
            /// </summary>
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Geburtsdatum = "Geburtsdatum";
            public string Heimatort = "Heimatort";
            public string WohnAufenthaltsOrt = "WohnAufenthaltsOrt";
            public string Adresse = "Adresse";
            public string TelefonNr = "TelefonNr";
            public string KVName = "KVName";
            public string KVVorname = "KVVorname";
            public string KVAdresse = "KVAdresse";
            public string KVTelefonNr = "KVTelefonNr";
            public string KMName = "KMName";
            public string KMVorname = "KMVorname";
            public string KMAdresse = "KMAdresse";
            public string KMTelefonNr = "KMTelefonNr";
            public string BBName = "BBName";
            public string BBVorname = "BBVorname";
            public string BBEmail = "BBEmail";
            public string BBTelefonNr = "BBTelefonNr";
            public string UnterschriftBegruendung = "UnterschriftBegruendung";
            /// <summary>
            /// HasFinanzen is a single column of this table; the RechBerichtFinanzen table has its
            /// own class, PDRechBerichtFinanzen, further down.
            /// </summary>
            public string HasFinanzen = "HasFinanzen";
        }
        #endregion

        #region Table RechBerichtBereich
        /// <summary>
        /// Column names of RechBerichtBereich. It uses Bezeichnung and ZusatzBezeichnung where
        /// PDRechBerichtBereichDef has BezeichnungTextNr and ZusatzTextNr.
        /// </summary>
        public class PDRechBerichtBereich : IGColNameBase
        {
            public string _TableName = "RechBerichtBereich";
            public string RowId = "RowId";
            public string NrIntern = "NrIntern";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            /// <summary>
            /// RechBerichtNr starts with "Rech", whereas BerichtBereichNr in PDRechBerichtInhalt
            /// and BerichtDefNr in PDRechBerichtBereichDef do not.
            /// </summary>
            public string RechBerichtNr = "RechBerichtNr";
            public string Bezeichnung = "Bezeichnung";
            public string ZusatzBezeichnung = "ZusatzBezeichnung";
            public string Prio = "Prio";
        }
        #endregion
        #region Table RechBerichtInhalt
        /// <summary>
        /// Column names of RechBerichtInhalt. Like PDVerwandtenunt, it declares
        /// _ExcludeLargeObjectCols next to _TableName.
        /// </summary>
        public class PDRechBerichtInhalt : IGColNameBase
        {
            public string _TableName = "RechBerichtInhalt";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowId = "RowId";
            public string NrIntern = "NrIntern";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string BerichtBereichNr = "BerichtBereichNr";
            public string Bezeichnung = "Bezeichnung";
            public string Prio = "Prio";
            public string Art = "Art";
            public string KindesErwSchutz = "KindesErwSchutz";
            /// <summary>
            /// CheckBoxStatus and Inhalt are found in this class and in no other class here.
            /// </summary>
            public string CheckBoxStatus = "CheckBoxStatus";
            public string Inhalt = "Inhalt";
        }
        #endregion

        #region Table RechBerichtFinanzen
        /// <summary>
        /// Column names of RechBerichtFinanzen. It names the audit columns CUser, CDate, MUser and
        /// MDate, like the other RechBericht classes, and its order number as SortierNr, not
        /// SORTIER_NR as in PDAbonnement.
        /// </summary>
        public class PDRechBerichtFinanzen : IGColNameBase
        {
            public string _TableName = "RechBerichtFinanzen";
            public string RowId = "RowId";
            public string NrIntern = "NrIntern";
            /// <summary>
            /// Holds "ObjNummerUeb", the same string as PDRechBericht.ObjNummerUeb.
            /// </summary>
            public string ObjNummerUeb = "ObjNummerUeb";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string Bez = "Bez";
            public string Betrag = "Betrag";
            public string Zusatztext = "Zusatztext";
            /// <summary>
            /// Betrag and Waehrung are separate columns, so an amount and its currency are named
            /// apart.
            /// </summary>
            public string Waehrung = "Waehrung";
            public string SortierNr = "SortierNr";
        }
        #endregion
        #region Table PartnerObjekt
        /// <summary>
        /// Column names of PartnerObjekt. It returns to the lower-case "rowid" form and uses the
        /// CDate/CUser/MDate/MUser audit names.
        /// </summary>
        public class PDPartnerObjekt : IGColNameBase
        {
            public string _TableName = "PartnerObjekt";
            public string PaObjNr = "PaObjNr";
            /// <summary>
            /// Holds "PaObjTypDefNr". PDPartnerObjektDef holds "PaObjDefNr" and "PaObjTypNr"; none
            /// of these three strings is equal to another.
            /// </summary>
            public string PaObjTypDefNr = "PaObjTypDefNr";
            public string Von = "Von";
            public string Bis = "Bis";
            public string Merkmal1 = "Merkmal1";
            public string Merkmal2 = "Merkmal2";
            public string Merkmal3 = "Merkmal3";
            /// <summary>
            /// PaNummer1 and PaNummer2 form a numbered pair, just as PaTyp1 and PaTyp2 do in
            /// PDPartnerObjektDef. Merkmal1 to Merkmal3 above match MerkmalTyp1 to MerkmalTyp3
            /// there by number.
            /// </summary>
            public string PaNummer1 = "PaNummer1";
            public string PaNummer2 = "PaNummer2";
            public string Bemerkung = "Bemerkung";
            public string Mandant = "Mandant";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string rowid = "rowid";

        }
        #endregion
        #region Table PartnerObjektDef
        /// <summary>
        /// Column names of PartnerObjektDef, the last table in this partial class. Like
        /// PDPartnerObjekt, it ends with "rowid".
        /// </summary>
        public class PDPartnerObjektDef : IGColNameBase
        {
            public string _TableName = "PartnerObjektDef";
            public string PaObjDefNr = "PaObjDefNr";
            public string PaObjTypNr = "PaObjTypNr";
            public string PaTyp1 = "PaTyp1";
            public string PaTyp2 = "PaTyp2";
            public string MerkmalTyp1 = "MerkmalTyp1";
            public string MerkmalTyp2 = "MerkmalTyp2";
            public string MerkmalTyp3 = "MerkmalTyp3";
            /// <summary>
            /// GueltigkeitUeberschneidet and BackColor are single columns and have no numbered
            /// siblings.
            /// </summary>
            public string GueltigkeitUeberschneidet = "GueltigkeitUeberschneidet";
            public string BackColor = "BackColor";
            public string Mandant = "Mandant";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string rowid = "rowid";
        }
        #endregion
    }
}
