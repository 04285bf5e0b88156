/*
 * Maps database tables to their column names as plain strings, with one nested class per table
 * inside PDColName. Each nested class implements IGColNameBase and keeps the table name in
 * _TableName. It also has one public string field per column, and each column field holds exactly
 * the text of its own field name. All of these are instance fields filled by initializers, so a
 * caller creates an instance with the empty constructor and then reads the fields; there is no
 * static state and no other call order to keep. The nested classes never refer to each other, so
 * links between tables show only as repeated column names such as PA_NUMMER, OBJ_TYP_NR or MODUL.
 */
using Ch.QuaroRa;

namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// Holds no state of its own here. The nested classes are reached through the type, as in
        /// new PDColName.PDPartner(), so no PDColName instance is needed to use them.
        /// </summary>
        public PDColName() { }
        /// <summary>
        /// Column names of the PARTNER table, the largest set in this group. Each field returns the
        /// identifier itself, so new PDColName.PDPartner().PA_NAME yields "PA_NAME". A renamed
        /// column has to be changed in the string literal; changing only the field name leaves the
        /// old text in place.
        /// </summary>
        public class PDPartner : IGColNameBase
        {
            /// <summary>
            /// Unlike the column fields, this value differs from its field name. It gives the table
            /// name, "PARTNER", while the field is called _TableName. Every nested class follows
            /// the same pattern, so code that walks all string fields sees the table name mixed in
            /// with the column names.
            /// </summary>
            public string _TableName = "PARTNER";
            /// <summary>
            /// PA_NUMMER is also declared with the same text in PDKlientVormFuer, PDKlientWohnsitz,
            /// PDDoPaBez and PDPaHahaBez. PDPaObjBez and PDPaPaBez use numbered forms such as
            /// PA_NUMMER_1 instead. Changing this literal here does not change it in those classes.
            /// </summary>
            public string PA_NUMMER = "PA_NUMMER";
            /// <summary>
            /// The text "PA_TYP" is also the value of PDPaTyp._TableName and of PDPaObjZul.PA_TYP.
            /// A plain string comparison cannot tell this column name apart from that table name.
            /// </summary>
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
            public string PA_EMAIL = "PA_EMAIL";
            public string PA_GUEBIS = "PA_GUEBIS";
            public string PA_STATUS = "PA_STATUS";
            public string PA_DATEN_QUAL = "PA_DATEN_QUAL";
            /// <summary>
            /// MANDANT, MUTDATETIME, MAND_HERK, ERF_USER, ERF_DATUM and rowid occur in all sixteen
            /// nested classes, each time holding its own name as text.
            /// </summary>
            public string MANDANT = "MANDANT";
            public string PA_KOR_SPRACHE = "PA_KOR_SPRACHE";
            public string PA_NUMMER_ADR = "PA_NUMMER_ADR";
            public string PA_ZIVILSTAND = "PA_ZIVILSTAND";
            public string PA_GEB_DATUM = "PA_GEB_DATUM";
            public string PA_TITEL = "PA_TITEL";
            public string PA_NATIONAL = "PA_NATIONAL";
            public string PA_BERUF_TEXT_NR = "PA_BERUF_TEXT_NR";
            public string PA_POSTFACH = "PA_POSTFACH";
            public string PA_BERUF = "PA_BERUF";
            public string PA_MU_SPRACHE = "PA_MU_SPRACHE";
            public string PA_DOS_TRAEGER = "PA_DOS_TRAEGER";
            public string PA_FAM_OBERHAUPT = "PA_FAM_OBERHAUPT";
            /// <summary>
            /// The user column here is MUT_USER. PDKlientWohnsitz and PDDoPaBez spell both the
            /// field and its value MUT_USR, so code that picks this column by one fixed name across
            /// all tables fails for those two.
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string PA_KURZ_BEZ = "PA_KURZ_BEZ";
            /// <summary>
            /// The numbered series runs from FREMD_NR_1 to FREMD_NR_9 with an underscore before the
            /// digit. For example, "FREMD_NR_" + 3 gives "FREMD_NR_3", which matches a field here.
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
            public string PENSUM = "PENSUM";
            public string INITIALIEN = "INITIALIEN";
            public string PA_ARBEITGEBER = "PA_ARBEITGEBER";
            public string PA_EINKOMMEN = "PA_EINKOMMEN";
            public string PA_AUSL_ADR_JN = "PA_AUSL_ADR_JN";
            public string KLIENT_NR_EXT = "KLIENT_NR_EXT";
            public string PA_ETHNIE = "PA_ETHNIE";
            public string PA_AUSL_AUFENTH = "PA_AUSL_AUFENTH";
            /// <summary>
            /// PA_DAT_n, PA_SPR_KENN_n and PA_BEW_SPR_K_n all put an underscore before the digit.
            /// PA_SPR_KENN_1 to _3 each sit next to the PA_BEW_SPR_K field with the same number.
            /// </summary>
            public string PA_DAT_1 = "PA_DAT_1";
            public string PA_SPR_KENN_1 = "PA_SPR_KENN_1";
            public string PA_BEW_SPR_K_1 = "PA_BEW_SPR_K_1";
            public string PA_SPR_KENN_2 = "PA_SPR_KENN_2";
            public string PA_BEW_SPR_K_2 = "PA_BEW_SPR_K_2";
            public string PA_SPR_KENN_3 = "PA_SPR_KENN_3";
            public string PA_BEW_SPR_K_3 = "PA_BEW_SPR_K_3";
            public string PA_DAT_2 = "PA_DAT_2";
            public string PA_DO_TRAEG_CD = "PA_DO_TRAEG_CD";
            public string PA_FAHRAUSWEIS = "PA_FAHRAUSWEIS";
            /// <summary>
            /// The contact codes have no underscore before the digit, so "PA_KONTAKT_CD" + 1 gives
            /// "PA_KONTAKT_CD1". Adding the underscore, as in "PA_KONTAKT_CD_1", matches no field.
            /// PA_MITARB_CD1 to CD3 use the same spelling.
            /// </summary>
            public string PA_KONTAKT_CD1 = "PA_KONTAKT_CD1";
            public string PA_KONTAKT_CD2 = "PA_KONTAKT_CD2";
            public string PA_KONTAKT_CD3 = "PA_KONTAKT_CD3";
            public string LA_GEM_KT_JN = "LA_GEM_KT_JN";
            public string EINWOHNER = "EINWOHNER";
            public string PA_TEL_P = "PA_TEL_P";
            public string PA_TEL_G = "PA_TEL_G";
            public string PA_FAX_P = "PA_FAX_P";
            public string PA_FAX_G = "PA_FAX_G";
            public string PA_TEL_P_VW = "PA_TEL_P_VW";
            public string PA_TEL_G_VW = "PA_TEL_G_VW";
            public string PA_FAX_P_VW = "PA_FAX_P_VW";
            public string PA_FAX_G_VW = "PA_FAX_G_VW";
            public string INSTITUTION = "INSTITUTION";
            public string PLATZIERUNG_VH = "PLATZIERUNG_VH";
            /// <summary>
            /// Besides the shared MUTDATETIME and MUT_USER, this class also has ERF_USER and
            /// ERF_DATUM, as every nested class does.
            /// </summary>
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            /// <summary>
            /// PA_TEXT_1 to PA_TEXT_3 keep the underscore before the digit, unlike the TEXT1 to
            /// TEXT6 fields of PDDossierAlg.
            /// </summary>
            public string PA_TEXT_1 = "PA_TEXT_1";
            public string PA_TEXT_2 = "PA_TEXT_2";
            public string PA_TEXT_3 = "PA_TEXT_3";
            public string PA_TEL_MOBIL = "PA_TEL_MOBIL";
            public string PA_INTERNET = "PA_INTERNET";
            public string PA_TEL_ZENTRALE = "PA_TEL_ZENTRALE";
            public string PA_ABTEILUNG = "PA_ABTEILUNG";
            public string PA_FUNKTION = "PA_FUNKTION";
            public string PA_NUMMER_INSTITUTION = "PA_NUMMER_INSTITUTION";
            public string PA_MITARB_CD1 = "PA_MITARB_CD1";
            public string PA_MITARB_CD2 = "PA_MITARB_CD2";
            public string PA_MITARB_CD3 = "PA_MITARB_CD3";
            public string INSTITUTION_JN = "INSTITUTION_JN";
            public string PA_BISH_NAME = "PA_BISH_NAME";
            public string PA_DO_ABGDT_CD = "PA_DO_ABGDT_CD";
            public string IN_CH_GEBURT = "IN_CH_GEBURT";
            public string IN_CH_SEIT = "IN_CH_SEIT";
            public string ARB_WOCHE = "ARB_WOCHE";
            public string KREG_ARBEIT = "KREG_ARBEIT";
            public string ERL_BERUF = "ERL_BERUF";
            public string LETZTER_BERUF = "LETZTER_BERUF";
            public string BRANCHE = "BRANCHE";
            public string ABG_AUSBILDUNG = "ABG_AUSBILDUNG";
            public string GRUND_TEILZEIT = "GRUND_TEILZEIT";
            public string STEMPEL_BEGINN = "STEMPEL_BEGINN";
            public string AUSGESTEUERT = "AUSGESTEUERT";
            public string AUSGEST_SEIT = "AUSGEST_SEIT";
            public string HILFL_ENTSCH = "HILFL_ENTSCH";
            public string IV_RENTE = "IV_RENTE";
            /// <summary>
            /// ERWERBSSITU_1 to ERWERBSSITU_4 form a numbered block. ERWERBSSITU_AI and
            /// ERWERBSSITU_KKB share the prefix but end in letters, so a loop over the digits 1 to
            /// 4 does not reach them.
            /// </summary>
            public string ERWERBSSITU_1 = "ERWERBSSITU_1";
            public string ERWERBSSITU_2 = "ERWERBSSITU_2";
            public string ERWERBSSITU_3 = "ERWERBSSITU_3";
            public string ERWERBSSITU_4 = "ERWERBSSITU_4";
            public string BESCHAEFT_GRAD = "BESCHAEFT_GRAD";
            public string ARBEITSLOS_3J = "ARBEITSLOS_3J";
            public string GRUND_MIZ = "GRUND_MIZ";
            public string GRUND_IZU = "GRUND_IZU";
            public string ERWERBSSITU_AI = "ERWERBSSITU_AI";
            public string ERWERBSSITU_KKB = "ERWERBSSITU_KKB";
            public string BESCHAEFT_AI = "BESCHAEFT_AI";
            public string BESCHAEFT_KKB = "BESCHAEFT_KKB";
            public string AUSBILD_ABG = "AUSBILD_ABG";
            public string LETZTABG_AUSB = "LETZTABG_AUSB";
            public string FRUEHERE_UNT = "FRUEHERE_UNT";
            public string UNT_DAUER = "UNT_DAUER";
            public string AHV_NR_ALT = "AHV_NR_ALT";
            public string HELSANA_MELDEN = "HELSANA_MELDEN";
            public string AUSKUNFTSPERRE = "AUSKUNFTSPERRE";
            public string GEMEINDE_ID = "GEMEINDE_ID";
            public string CODE_1_PA = "CODE_1_PA";
            public string CODE_2_PA = "CODE_2_PA";
            public string CODE_3_PA = "CODE_3_PA";
            /// <summary>
            /// This value is lowercase while the other column names here are uppercase. A
            /// case-sensitive comparison with "ROWID" does not match it.
            /// </summary>
            public string rowid = "rowid";
            public string FAI_EXPORT_STATUS = "FAI_EXPORT_STATUS";

            /// <summary>
            /// Has no body. Each field gets its value from its initializer when the object is
            /// built, and since the values are string literals, all instances share the same
            /// interned strings.
            /// </summary>
            public PDPartner() { }

        }
        /// <summary>
        /// Column names of KLIENT_VORM_FUER. It has the same layout as the other nested classes:
        /// _TableName first, then one field per column that holds its own name.
        /// </summary>
        public class PDKlientVormFuer : IGColNameBase
        {
            public string _TableName = "KLIENT_VORM_FUER";
            public string AUSWEIS_KAT = "AUSWEIS_KAT";
            public string MANDANT = "MANDANT";
            /// <summary>
            /// PA_NUMMER has the same text as PDPartner.PA_NUMMER, which is the column name these
            /// two tables share.
            /// </summary>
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
            /// The ZUSATZ fields here are numbered 1, 2, 3 and 7 (ZUSATZ_7 is further down).
            /// Building names by counting from 1 to 7 therefore yields ZUSATZ_4 to ZUSATZ_6, which
            /// match no field in this class.
            /// </summary>
            public string ZUSATZ_1 = "ZUSATZ_1";
            public string ZUSATZ_2 = "ZUSATZ_2";
            public string ZUSATZ_3 = "ZUSATZ_3";
            /// <summary>
            /// CODE_1 to CODE_7 have an underscore before the digit. PDDossierAlg spells the same
            /// kind of name without it (CODE1), so one name builder cannot serve both classes.
            /// </summary>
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
            /// PA_CODE_1 to PA_CODE_3 continue as PA_CODE_4 to PA_CODE_6 further down. The series
            /// is split across two places in the field list.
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
            /// <summary>
            /// This finishes the PA_CODE_n series started above, giving PA_CODE_1 to PA_CODE_6 in
            /// all.
            /// </summary>
            public string PA_CODE_4 = "PA_CODE_4";
            public string PA_CODE_5 = "PA_CODE_5";
            public string PA_CODE_6 = "PA_CODE_6";
            public string ASYL_DATUM = "ASYL_DATUM";
            public string ASYL_GESUCH_DATUM = "ASYL_GESUCH_DATUM";
            public string rowid = "rowid";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ASYL_MEHRF_GES_DAT = "ASYL_MEHRF_GES_DAT";
            public string AUSWEIS_GUELTIG_AB = "AUSWEIS_GUELTIG_AB";
            public string AUSWEIS_GUELTIG_BIS = "AUSWEIS_GUELTIG_BIS";
            public PDKlientVormFuer() { }
        }
        /// <summary>
        /// Column names of KLIENT_WOHNSITZ. Its address fields use the WO_ prefix where PDPartner
        /// uses PA_, so WO_PLZ and PA_PLZ are different strings even though the suffix is the same.
        /// </summary>
        public class PDKlientWohnsitz : IGColNameBase
        {
            public string _TableName = "KLIENT_WOHNSITZ";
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
            /// Both the field and its value are MUT_USR, not the MUT_USER found in most sibling
            /// classes. Any code that names this column for KLIENT_WOHNSITZ has to use this
            /// spelling.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string WO_AUSL_ADR_JN = "WO_AUSL_ADR_JN";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string rowid = "rowid";
            public PDKlientWohnsitz() { }
        }


        /// <summary>
        /// Column names of FREMD_NR_VERW. It follows the same _TableName plus self-named fields
        /// pattern, and it also declares MODUL, like several other tables here.
        /// </summary>
        public class PDFremdNrVerw :  IGColNameBase
        {
            public string _TableName = "FREMD_NR_VERW";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string FREMD_NR_BEZ = "FREMD_NR_BEZ";
            public string FORMAT = "FORMAT";
            public string NR_INT = "NR_INT";
            public string PRIO = "PRIO";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string MUSSFELD = "MUSSFELD";
            public string EINDEUTIG = "EINDEUTIG";
            public string UNSICHTBAR = "UNSICHTBAR";
            public string DEF_WERT = "DEF_WERT";
            public string ANZAHL_STELLEN = "ANZAHL_STELLEN";
            public string DEF_PRUEF_JN = "DEF_PRUEF_JN";
            public string NUMMERATOR_JN = "NUMMERATOR_JN";
            public string NEXT_NR = "NEXT_NR";
            public string SCHRITT_ZAHL = "SCHRITT_ZAHL";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

            public PDFremdNrVerw() { }
        }


        /// <summary>
        /// Column names of DO_PA_BEZ. Its fields are declared two per line, but each one is still a
        /// separate public string holding its own name.
        /// </summary>
        public class PDDoPaBez :IGColNameBase
        {
            public string _TableName = "DO_PA_BEZ";

            /// <summary>
            /// OBJ_NUMMER_UEB has the same text as the field of that name in PDDossierAlg, so both
            /// classes return an identical string for it.
            /// </summary>
            public string DOPA_NR_INT = "DOPA_NR_INT"; public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB"; public string PA_NUMMER = "PA_NUMMER";
            public string PA_DO_ROLLE = "PA_DO_ROLLE"; public string MA_GRP_NR = "MA_GRP_NR";
            public string MANDANT = "MANDANT"; public string MODUL = "MODUL";
            /// <summary>
            /// Here again the user column is MUT_USR, as in PDKlientWohnsitz, not MUT_USER.
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME"; public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK"; public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER"; public string rowid = "rowid";

            public PDDoPaBez() { }

        }
        /// <summary>
        /// Column names of DOSSIER_ALG, declared three per line. Several numbered series in this
        /// class use different spellings, shown below.
        /// </summary>
        public class PDDossierAlg :  IGColNameBase
        {

            public string _TableName = "DOSSIER_ALG";
            /// <summary>
            /// OBJ_TYP_NR also occurs in PDObjTyp, PDObjTypHier and PDPaHahaBez with the same text,
            /// and OBJ_ZUST_NR also occurs in PDPaHahaBez.
            /// </summary>
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR"; public string OBJ_NUMMER = "OBJ_NUMMER"; public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB"; public string BEZ = "BEZ"; public string VON = "VON";
            public string BIS = "BIS"; public string DOSSIER_ART = "DOSSIER_ART"; public string FALLAUFNAHME = "FALLAUFNAHME";
            public string FALLENDE = "FALLENDE"; public string PRODUKT = "PRODUKT"; public string STATUS = "STATUS";
            /// <summary>
            /// CODE1 to CODE3 and TEXT1 to TEXT3 have no underscore before the digit. This differs
            /// from DO_CODE_n on the following lines.
            /// </summary>
            public string CODE1 = "CODE1"; public string CODE2 = "CODE2"; public string CODE3 = "CODE3";
            public string TEXT1 = "TEXT1"; public string TEXT2 = "TEXT2"; public string TEXT3 = "TEXT3";
            /// <summary>
            /// DO_CODE_1 to DO_CODE_10 keep the underscore throughout, so "DO_CODE_" + n matches a
            /// field for every n from 1 to 10.
            /// </summary>
            public string ABRECHN_BERECHT = "ABRECHN_BERECHT"; public string BETR_EINHEIT = "BETR_EINHEIT"; public string DO_CODE_1 = "DO_CODE_1";
            public string DO_CODE_2 = "DO_CODE_2"; public string DO_CODE_3 = "DO_CODE_3"; public string DO_CODE_4 = "DO_CODE_4";
            public string DO_CODE_5 = "DO_CODE_5"; public string DO_CODE_6 = "DO_CODE_6"; public string DO_CODE_7 = "DO_CODE_7";
            public string DO_CODE_8 = "DO_CODE_8"; public string DO_CODE_9 = "DO_CODE_9"; public string DO_CODE_10 = "DO_CODE_10";
            public string SORTIER_NR = "SORTIER_NR"; public string DOSSIER_STAT = "DOSSIER_STAT"; public string ARCHIV_NR = "ARCHIV_NR";
            public string ARCHIV_KENNZ = "ARCHIV_KENNZ"; public string BEF_NR = "BEF_NR"; public string UEBERN_DATUM = "UEBERN_DATUM";
            public string ABRECH_ART = "ABRECH_ART"; public string MANDANT = "MANDANT"; public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK";
            public string PERS_HAHA = "PERS_HAHA"; public string VERR_EIGENE_JN = "VERR_EIGENE_JN"; public string KEINE_ABRECHN = "KEINE_ABRECHN";
            public string rowid = "rowid"; public string KREDITOR_NUMMER = "KREDITOR_NUMMER"; public string DEBITOR_NUMMER = "DEBITOR_NUMMER";
            public string ABR_PRO_DO_ART = "ABR_PRO_DO_ART"; public string ERF_USER = "ERF_USER"; public string ERF_DATUM = "ERF_DATUM";
            /// <summary>
            /// TEXT4 to TEXT6 continue the spelling of TEXT1 to TEXT3 without an underscore.
            /// </summary>
            public string TEXT4 = "TEXT4"; public string TEXT5 = "TEXT5"; public string TEXT6 = "TEXT6";
            /// <summary>
            /// From 7 onward the spelling changes to TEXT_7 to TEXT_10. As a result, "TEXT" + 7
            /// gives "TEXT7", which matches nothing, while "TEXT" + 6 gives "TEXT6", which does. A
            /// loop over 1 to 10 needs both forms.
            /// </summary>
            public string TEXT_7 = "TEXT_7"; public string TEXT_8 = "TEXT_8"; public string TEXT_9 = "TEXT_9";
            public string TEXT_10 = "TEXT_10"; public string GESPERRT = "GESPERRT"; public string BLINK_PENDENZ = "BLINK_PENDENZ";

             public PDDossierAlg() { }

        }

        /// <summary>
        /// Column names of PA_OBJ_BEZ. It has PA_NUMMER_1 but no plain PA_NUMMER, so a lookup by
        /// "PA_NUMMER" finds nothing here.
        /// </summary>
        public class PDPaObjBez : IGColNameBase
        {
            public string _TableName = "PA_OBJ_BEZ";
            public string MANDANT = "MANDANT"; public string PA_OBJ_NR = "PA_OBJ_NR"; public string PA_NUMMER_1 = "PA_NUMMER_1"; 
            public string AUFTRAGGEBER = "AUFTRAGGEBER"; public string OBJ_TYP = "OBJ_TYP"; public string MODUL = "MODUL";
            public string OBJ_NUMMER = "OBJ_NUMMER"; public string PA_OBJ_ROLLE_NR = "PA_OBJ_ROLLE_NR"; public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK"; public string VERR_SATZ = "VERR_SATZ";
            public string VW_KTO_NR_AUFW = "VW_KTO_NR_AUFW"; public string VERR_PARTNER = "VERR_PARTNER"; public string VW_KTO_NR_ERTR = "VW_KTO_NR_ERTR"; public string DOSSIER_ART = "DOSSIER_ART";
            public string KO_PFLICHT_STELLE = "KO_PFLICHT_STELLE"; public string KO_VERR_SATZ = "KO_VERR_SATZ"; public string ZUSATZ_TEXT = "ZUSATZ_TEXT"; public string DOSSIER_NR = "DOSSIER_NR";
            public string DOSSIER_TYP = "DOSSIER_TYP"; public string ERF_USER = "ERF_USER"; public string ERF_DATUM = "ERF_DATUM";
            /// <summary>
            /// VERR_PARTNER_PA_NR and VERR_PARTNER (declared above) are two separate columns. One
            /// name is a prefix of the other, so a prefix match on "VERR_PARTNER" hits both.
            /// </summary>
            public string VERR_PARTNER_PA_NR = "VERR_PARTNER_PA_NR"; public string rowid = "rowid";
            public PDPaObjBez() { }
        }

        /// <summary>
        /// Column names of OBJ_TYP. This class mixes uppercase column names with the mixed-case
        /// Init... fields further down, and each of those also holds its own name.
        /// </summary>
        public class PDObjTyp : IGColNameBase
        {
            public string _TableName = "OBJ_TYP";
            public string MANDANT = "MANDANT"; public string OBJ_TYP_NR = "OBJ_TYP_NR"; public string OBJ_TYP_TEXT_NR = "OBJ_TYP_TEXT_NR"; 
            public string PRIO = "PRIO"; public string FILE_NAME = "FILE_NAME"; public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK"; public string FORM_NAME = "FORM_NAME"; public string EXPORT_OBJ = "EXPORT_OBJ";
            public string OBJ_DO_TRAEG_CD = "OBJ_DO_TRAEG_CD"; public string AUFTRAGGEBER_JN = "AUFTRAGGEBER_JN"; public string KO_PFL_STELLE_JN = "KO_PFL_STELLE_JN";public string SCHRITT_NEU_JN = "SCHRITT_NEU_JN";
             public string DOS_MEHRFACH = "DOS_MEHRFACH";public string ZUSATZ_REG_BFS = "ZUSATZ_REG_BFS";public string DEF_REPORT = "DEF_REPORT";public string ERF_DATUM = "ERF_DATUM";
             public string ERF_USER = "ERF_USER";public string DOSSIER_UNABH = "DOSSIER_UNABH";public string MODUL_UNABH = "MODUL_UNABH";public string CHK_BEZ_GLEICHW = "CHK_BEZ_GLEICHW";
             public string PA_HA_HA_BEZ_JN = "PA_HA_HA_BEZ_JN";public string rowid = "rowid";
             /// <summary>
             /// InitDoCode1 to InitDoCode10 are mixed case with no underscore, while the
             /// DOSSIER_ALG series is DO_CODE_1 to DO_CODE_10. The two sets share no string.
             /// </summary>
             public string InitDoCode1 = "InitDoCode1";public string InitDoCode2 = "InitDoCode2";public string InitDoCode3 = "InitDoCode3";public string InitDoCode4 = "InitDoCode4";
             public string InitDoCode5 = "InitDoCode5";public string InitDoCode6 = "InitDoCode6";public string InitDoCode7 = "InitDoCode7";public string InitDoCode8 = "InitDoCode8";
              public string InitDoCode9 = "InitDoCode9";public string InitDoCode10 = "InitDoCode10";
              /// <summary>
              /// InitText1 to InitText10 use one spelling for all ten numbers, unlike the split
              /// TEXTn and TEXT_n series in PDDossierAlg.
              /// </summary>
              public string InitText1 = "InitText1";public string InitText2 = "InitText2";public string InitText3 = "InitText3";public string InitText4 = "InitText4";
              public string InitText5 = "InitText5";public string InitText6 = "InitText6";public string InitText7 = "InitText7";public string InitText8 = "InitText8";
              public string InitText9 = "InitText9";public string InitText10 = "InitText10";
              public string InitCode1 = "InitCode1"; public string InitCode2 = "InitCode2"; public string InitCode3 = "InitCode3";
              /// <summary>
              /// Like every field here, this holds its own name, "SuppressMeldBeiNeuerVers", as a
              /// mixed-case string.
              /// </summary>
              public string SuppressMeldBeiNeuerVers = "SuppressMeldBeiNeuerVers";
              public string InitProdukt = "InitProdukt";
            public PDObjTyp() { }
        }

        /// <summary>
        /// Column names of OBJ_TYP_HIER, declared three per line.
        /// </summary>
        public class PDObjTypHier : IGColNameBase 
        {
            public string _TableName = "OBJ_TYP_HIER";
            /// <summary>
            /// OBJ_TYP_NR, OBJ_TYP_NR_UEB and OBJ_TYP_ROOT_NR (below) are separate columns that
            /// share a prefix, so a prefix match on "OBJ_TYP_NR" hits both OBJ_TYP_NR and
            /// OBJ_TYP_NR_UEB.
            /// </summary>
            public string MANDANT = "MANDANT"; public string OBJ_TYP_HIER_NR = "OBJ_TYP_HIER_NR"; public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_TYP_NR_UEB = "OBJ_TYP_NR_UEB"; public string PRIORITAET = "PRIORITAET"; public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK";
            public string OBJ_TYP_ROOT_NR = "OBJ_TYP_ROOT_NR"; public string OBJ_TYP_TEXT_NR = "OBJ_TYP_TEXT_NR"; public string DOK_TYP_NR = "DOK_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER"; public string ECASE_PRJ_STRUK = "ECASE_PRJ_STRUK";
            public string rowid = "rowid";
            public PDObjTypHier() { }

        }
        /// <summary>
        /// Column names of PA_HAHA_BEZ. It shares PA_NUMMER, OBJ_ZUST_NR, OBJ_TYP_NR and MODUL with
        /// other classes, each with the same text.
        /// </summary>
        public class PDPaHahaBez : IGColNameBase
        {
            public string _TableName = "PA_HAHA_BEZ";
            public string PA_HAHA_BEZ_NR = "PA_HAHA_BEZ_NR"; public string PA_NUMMER = "PA_NUMMER"; public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR"; public string MODUL = "MODUL"; public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER"; public string rowid = "rowid";

             public PDPaHahaBez() { }
        }
        /// <summary>
        /// Column names of PA_TYP. Its own _TableName has the same text as PDPartner.PA_TYP and
        /// PDPaObjZul.PA_TYP.
        /// </summary>
        public class PDPaTyp : IGColNameBase
        {
            public string _TableName = "PA_TYP";
            /// <summary>
            /// The key column here is PA_TYP_NR, not PA_TYP. The text "PA_TYP" appears in this
            /// class only as the table name.
            /// </summary>
            public string MANDANT = "MANDANT"; public string PA_TYP_NR = "PA_TYP_NR"; public string PA_TYP_TEXT_NR = "PA_TYP_TEXT_NR"; public string DOSSIER_JN = "DOSSIER_JN";
            public string ANGEH_JN = "ANGEH_JN"; public string PRIORITAET = "PRIORITAET"; public string SYSTEM_JN = "SYSTEM_JN"; 
            public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK";
            public string ICON_INDEX = "ICON_INDEX"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER";
            public string INAKTIV = "INAKTIV"; public string rowid = "rowid";
            public PDPaTyp() { }
        }
        /// <summary>
        /// Column names of PA_TYP_MODUL. PA_TYP_NR, OBJ_TYP_HIER_NR and PA_TYP_TEXT_NR have the
        /// same text as the matching fields in PDPaTyp and PDObjTypHier.
        /// </summary>
        public class PDPaTypModul : IGColNameBase
        {
            public string _TableName = "PA_TYP_MODUL";
            public string MANDANT = "MANDANT";public string MODUL = "MODUL";public string PA_TYP_MODUL_NR = "PA_TYP_MODUL_NR";
            /// <summary>
            /// The extra space before the equals sign in MASKE_NEU is only whitespace; the value is
            /// still exactly "MASKE_NEU".
            /// </summary>
            public string PA_TYP_NR = "PA_TYP_NR";public string MASKE_MUT = "MASKE_MUT";public string MASKE_NEU  = "MASKE_NEU";
            public string OBJ_TYP_HIER_NR = "OBJ_TYP_HIER_NR";public string PRIORITAET = "PRIORITAET";public string PA_TYP_TEXT_NR = "PA_TYP_TEXT_NR";
            public string KK_KONTO_TYP_NR = "KK_KONTO_TYP_NR";public string MUTDATETIME = "MUTDATETIME";public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";public string ICON_INDEX = "ICON_INDEX";public string CONTROL_TYP = "CONTROL_TYP";
            public string ERF_DATUM = "ERF_DATUM";public string ERF_USER = "ERF_USER";public string rowid = "rowid";

            public PDPaTypModul() { }
        }
        /// <summary>
        /// Column names of PA_OBJ_ROLLE. PA_OBJ_ROLLE_NR has the same text as the field of that
        /// name in PDPaObjBez.
        /// </summary>
        public class PDPaObjRolle : IGColNameBase
        {
            public string _TableName = "PA_OBJ_ROLLE";
            public string PA_OBJ_ROLLE_NR = "PA_OBJ_ROLLE_NR"; public string PA_OBJ_ROLLE_BEZ = "PA_OBJ_ROLLE_BEZ"; public string MANDANT = "MANDANT";
            public string MODUL = "MODUL"; public string MEHRFACH = "MEHRFACH"; public string AUFTRAGGEBER = "AUFTRAGGEBER";
            public string PRIO = "PRIO"; public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK"; public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

            public PDPaObjRolle() { }
        }

        /// <summary>
        /// Column names of PA_OBJ_ZUL. Three of its column values are also table names used
        /// elsewhere in this class group.
        /// </summary>
        public class PDPaObjZul : IGColNameBase
        {
            public string _TableName = "PA_OBJ_ZUL";
            /// <summary>
            /// PA_TYP and OBJ_TYP here, and PA_OBJ_ROLLE on the next line, hold the same text as
            /// the _TableName of PDPaTyp, PDObjTyp and PDPaObjRolle. A combined set of table and
            /// column names would store each of these strings only once.
            /// </summary>
            public string MANDANT = "MANDANT"; public string PA_OBJ_ZUL_NR = "PA_OBJ_ZUL_NR"; public string PA_TYP = "PA_TYP";
            public string OBJ_TYP = "OBJ_TYP"; public string PA_OBJ_ROLLE = "PA_OBJ_ROLLE"; public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK";
            public string MUSS = "MUSS"; public string PRIO = "PRIO"; public string MEHRFACH = "MEHRFACH";
            public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER"; public string BFS_RELEVANT = "BFS_RELEVANT";
            public string KEINE_UNTST = "KEINE_UNTST"; public string rowid = "rowid";
            public PDPaObjZul() { }
        }
        /// <summary>
        /// Column names of PA_PA_BEZ. It has two partner-number columns and no plain PA_NUMMER.
        /// </summary>
        public class PDPaPaBez : IGColNameBase
        {
            public string _TableName = "PA_PA_BEZ";
            /// <summary>
            /// PA_NUMMER_1 and PA_NUMMER_2 differ only in the last digit. PA_PA_ROLLE_NR has the
            /// same text as the field of that name in PDPaPaRolle.
            /// </summary>
            public string PA_NUMMER_1 = "PA_NUMMER_1"; public string PA_NUMMER_2 = "PA_NUMMER_2"; public string PA_PA_ROLLE_NR = "PA_PA_ROLLE_NR";
            public string MANDANT = "MANDANT"; public string PA_PA_NR = "PA_PA_NR"; public string ZUSATZ_TEXT = "ZUSATZ_TEXT";
            public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK";
            public string ERF_USER = "ERF_USER"; public string ERF_DATUM = "ERF_DATUM"; public string rowid = "rowid";
            public PDPaPaBez() { }
        }
        /// <summary>
        /// Column names of PA_PA_ROLLE, the last table in this group.
        /// </summary>
        public class PDPaPaRolle : IGColNameBase 
        {
            public string _TableName = "PA_PA_ROLLE";
            /// <summary>
            /// ROLLE_1 and ROLLE_2 are numbered with an underscore, like PA_NUMMER_1 and
            /// PA_NUMMER_2 in PDPaPaBez.
            /// </summary>
            public string ROLLE_1 = "ROLLE_1"; public string ROLLE_2 = "ROLLE_2"; public string PA_PA_ROLLE_NR = "PA_PA_ROLLE_NR";
            public string MANDANT = "MANDANT"; public string MEHRFACH = "MEHRFACH"; public string PRIO = "PRIO";
            public string MUTDATETIME = "MUTDATETIME"; public string MUT_USER = "MUT_USER"; public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM"; public string ERF_USER = "ERF_USER"; public string rowid = "rowid";
            /// <summary>
            /// Has no body, as with every other nested class here. All values come from the field
            /// initializers above, so a new instance always starts with each field holding its own
            /// name.
            /// </summary>
            public PDPaPaRolle() { }
        }
    }
}
