/*
 * Holds, as public classes nested in PDColName, one set of name strings per table: each class has
 * a _TableName field with the table's name and one public string field per column, whose value is
 * the same text as the field's identifier. Each class also has a lowercase rowid field, and seven
 * of the seventeen classes add an _ExcludeLargeObjectCols field whose value is a fixed word rather
 * than a column of that table. No class has methods or shared state. All fields are instance
 * fields, not const or static, so a caller must create an instance, such as new
 * PDColName.PDAbrechArt(), before reading a name.
 */
using System.Windows.Forms;

namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDPaPaZul : IGColNameBase
        {
            /// <summary>
            /// The one field whose value does not copy its identifier: it holds the table name,
            /// here "PA_PA_ZUL". The leading underscore keeps it apart from column fields such as
            /// PA_PA_ZUL_NR, whose identifier and value both begin with the same text.
            /// </summary>
            public string _TableName = "PA_PA_ZUL";

            /// <summary>
            /// Each column field's value equals its identifier. Renaming a field breaks every
            /// caller that refers to it. Changing only the literal keeps callers compiling but
            /// makes them use a different column name, and the identifier then no longer matches
            /// the value.
            /// </summary>
            public string PA_PA_ZUL_NR = "PA_PA_ZUL_NR";
            /// <summary>
            /// The same literal, such as "MANDANT", appears in all seventeen classes of this file.
            /// Only the enclosing class and its _TableName tell which table a given "MANDANT"
            /// belongs to, so the class chosen decides the table.
            /// </summary>
            public string MANDANT = "MANDANT";
            public string PA_TYP_1 = "PA_TYP_1";
            public string PA_TYP_2 = "PA_TYP_2";
            public string PA_PA_ROLLE = "PA_PA_ROLLE";
            public string IN_DOSSIER_BEZ_UEB = "IN_DOSSIER_BEZ_UEB";
            public string MODUL = "MODUL";
            public string PRIORITAET = "PRIORITAET";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// rowid is the only lowercase column name in this class. Every class in this file
            /// declares it, though at different positions. Its value is lowercase as well, so a
            /// case-sensitive comparison with "ROWID" would not match it.
            /// </summary>
            public string rowid = "rowid";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDAbrechArt : IGColNameBase
        {
            /// <summary>
            /// Field initializers run on every construction, before any constructor body. Because
            /// the fields can be written, a value assigned on one instance changes only that
            /// instance. C# interns string literals, so all instances share the same string objects
            /// for the initial values.
            /// </summary>
            public string _TableName = "ABRECH_ART";

            public string rowid = "rowid";

            /// <summary>
            /// The ABRECH_ART_NR value repeats the table name "ABRECH_ART" with an "_NR" suffix. It
            /// is still an ordinary column field and equals its identifier, unlike _TableName.
            /// </summary>
            public string ABRECH_ART_NR = "ABRECH_ART_NR";
            public string ABRECH_ART_BEZ = "ABRECH_ART_BEZ";
            public string PRIO = "PRIO";
            public string REP_LISTE = "REP_LISTE";
            public string REP_DETAIL = "REP_DETAIL";
            public string KART_ZUSF = "KART_ZUSF";
            /// <summary>
            /// The four FREMD_NR fields carry unpadded suffixes 1 to 4. Index 3 gives "FREMD_NR_3".
            /// This differs from the zero-padded Z fields further down.
            /// </summary>
            public string FREMD_NR_1 = "FREMD_NR_1";
            public string FREMD_NR_2 = "FREMD_NR_2";
            public string FREMD_NR_3 = "FREMD_NR_3";
            public string FREMD_NR_4 = "FREMD_NR_4";
            public string STATUS = "STATUS";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MAND_HERK = "MAND_HERK";
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string PGM_LISTE = "PGM_LISTE";
            public string PGM_DETAIL = "PGM_DETAIL";
            public string FOVP_PRO_KLI = "FOVP_PRO_KLI";
            public string FOVP_PRO_AG = "FOVP_PRO_AG";
            /// <summary>
            /// These thirty fields run from Z01 to Z30 with a two-digit, zero-padded prefix. A name
            /// built from an index must pad in the same way: index 7 gives "Z07_ARTIKEL_ART", not
            /// "Z7_ARTIKEL_ART", and index 30 gives "Z30_ARTIKEL_ART".
            /// </summary>
            public string Z01_ARTIKEL_ART = "Z01_ARTIKEL_ART";
            public string Z02_ARTIKEL_ART = "Z02_ARTIKEL_ART";
            public string Z03_ARTIKEL_ART = "Z03_ARTIKEL_ART";
            /// <summary>
            /// The tab after some of these declarations lies outside the string literal, so it does
            /// not change any value.
            /// </summary>
            public string Z04_ARTIKEL_ART = "Z04_ARTIKEL_ART";	
            public string Z05_ARTIKEL_ART = "Z05_ARTIKEL_ART";	
            public string Z06_ARTIKEL_ART = "Z06_ARTIKEL_ART";	
            public string Z07_ARTIKEL_ART = "Z07_ARTIKEL_ART";	
            public string Z08_ARTIKEL_ART = "Z08_ARTIKEL_ART";
            public string Z09_ARTIKEL_ART = "Z09_ARTIKEL_ART";	
            public string Z10_ARTIKEL_ART = "Z10_ARTIKEL_ART";	
            public string Z11_ARTIKEL_ART = "Z11_ARTIKEL_ART";	
            public string Z12_ARTIKEL_ART = "Z12_ARTIKEL_ART";
            public string Z13_ARTIKEL_ART = "Z13_ARTIKEL_ART";	
            public string Z14_ARTIKEL_ART = "Z14_ARTIKEL_ART";	
            public string Z15_ARTIKEL_ART = "Z15_ARTIKEL_ART";	
            public string Z16_ARTIKEL_ART = "Z16_ARTIKEL_ART";
            public string Z17_ARTIKEL_ART = "Z17_ARTIKEL_ART";	
            public string Z18_ARTIKEL_ART = "Z18_ARTIKEL_ART";	
            public string Z19_ARTIKEL_ART = "Z19_ARTIKEL_ART";	
            public string Z20_ARTIKEL_ART = "Z20_ARTIKEL_ART";
            public string Z21_ARTIKEL_ART = "Z21_ARTIKEL_ART";	
            public string Z22_ARTIKEL_ART = "Z22_ARTIKEL_ART";	
            public string Z23_ARTIKEL_ART = "Z23_ARTIKEL_ART";	
            public string Z24_ARTIKEL_ART = "Z24_ARTIKEL_ART";
            public string Z25_ARTIKEL_ART = "Z25_ARTIKEL_ART";	
            public string Z26_ARTIKEL_ART = "Z26_ARTIKEL_ART";	
            public string Z27_ARTIKEL_ART = "Z27_ARTIKEL_ART";	
            public string Z28_ARTIKEL_ART = "Z28_ARTIKEL_ART";
            public string Z29_ARTIKEL_ART = "Z29_ARTIKEL_ART";	
            public string Z30_ARTIKEL_ART = "Z30_ARTIKEL_ART";	
            public string NUR_ERLEDIGTE = "NUR_ERLEDIGTE";	
            public string MIT_PAUSCHALEN = "MIT_PAUSCHALEN";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string SORT_NAME = "SORT_NAME";
            public string BRUTTO_VERB = "BRUTTO_VERB";	
            /// <summary>
            /// These two names differ only in their last letter, KEP against KPF, so one is easily
            /// used in place of the other.
            /// </summary>
            public string CHECK_DZ_BA_KEP = "CHECK_DZ_BA_KEP";	
            public string CHECK_DZ_BA_KPF = "CHECK_DZ_BA_KPF";

        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDMitarbeiter : IGColNameBase
        {
            /// <summary>
            /// The value "MITARBEITER" is the table name, read through this class like every other
            /// _TableName.
            /// </summary>
            public string _TableName = "MITARBEITER";
            /// <summary>
            /// Its value is the identifier without the underscore, "ExcludeLargeObjectCols", and it
            /// is not a column of MITARBEITER. Only seven classes here declare it: PDMitarbeiter,
            /// PDAbklaerung, PDAnamneseArtikel, PDArbeitsvertrag, PDMietvertrag, PDVersVertrag and
            /// PDAVermittl. Code that reads it cannot expect it on the other ten.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";

            /// <summary>
            /// MI_PA_NR and MI_USER follow the same rule as every other column field: the value is
            /// the identifier text.
            /// </summary>
            public string MI_PA_NR = "MI_PA_NR";
            public string MI_USER = "MI_USER";
            public string MI_PASSWORT = "MI_PASSWORT";
            public string MANDANT = "MANDANT";
            public string APP_SPRACHE = "APP_SPRACHE";
            public string INITIALIEN = "INITIALIEN";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string LETZTE_MUT_PW = "LETZTE_MUT_PW";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string MI_STATUS = "MI_STATUS";
            public string MI_ZENTRUM = "MI_ZENTRUM";
            public string MI_ZUST_PLATZSTELLEN = "MI_ZUST_PLATZSTELLEN";
            /// <summary>
            /// These two names mix upper and lower case, and the literals keep that casing exactly.
            /// A case-sensitive lookup must use "MI_ZustAlleZentren" as written, not an upper-case
            /// form.
            /// </summary>
            public string MI_ZustAlleZentren = "MI_ZustAlleZentren";
            public string MI_ZustAlleLiegenschaften = "MI_ZustAlleLiegenschaften";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDBankKto : IGColNameBase
        {
            /// <summary>
            /// The value "BANK_KTO" keeps an underscore between BANK and KTO. That is not true of
            /// every column field in this class.
            /// </summary>
            public string _TableName = "BANK_KTO";

            public string PA_NUMMER_KI = "PA_NUMMER_KI";
            public string PA_NUMMER_BANK = "PA_NUMMER_BANK";
            public string BANK_KTO_NR_INT = "BANK_KTO_NR_INT";
            /// <summary>
            /// BANKKTO_NR and BANKKTO_NR_NUM have no underscore between BANK and KTO, while
            /// BANK_KTO_NR_INT, BANK_KTO_BEZ and BANK_KTO_DEF do have one. Because each value
            /// copies its identifier, both spellings must be kept exactly as they stand.
            /// </summary>
            public string BANKKTO_NR = "BANKKTO_NR";
            public string ID_KTO_DTA = "ID_KTO_DTA";
            public string MANDANT = "MANDANT";
            public string BANK_KTO_BEZ = "BANK_KTO_BEZ";
            public string BANKKTO_NR_NUM = "BANKKTO_NR_NUM";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string STATUS = "STATUS";
            public string BANK_KTO_DEF = "BANK_KTO_DEF";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string BANK_IBAN_NR = "BANK_IBAN_NR";
            public string rowid = "rowid";

        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDPostClrBank : IGColNameBase
        {
            public string _TableName = "POST_CLR_BANK";

            /// <summary>
            /// This class has a single PA_NUMMER column. PDBankKto instead carries PA_NUMMER_KI and
            /// PA_NUMMER_BANK, so the PA_NUMMER names cannot be swapped between the two classes.
            /// </summary>
            public string PA_NUMMER = "PA_NUMMER";
            public string BANK_CLR_NR = "BANK_CLR_NR";
            public string BIC_SWIFT = "BIC_SWIFT";
            public string POST_PC_AMT = "POST_PC_AMT";
            public string POST_PC_NR = "POST_PC_NR";
            public string POST_PC_PZ = "POST_PC_PZ";
            /// <summary>
            /// TNNR has no underscore, while PDTeilnehmer uses TN_NR and TN_NR_INT. These are
            /// different strings and do not match each other.
            /// </summary>
            public string TNNR = "TNNR";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDAbklaerung : IGColNameBase
        {
            /// <summary>
            /// This class declares _ExcludeLargeObjectCols right after _TableName, beside its
            /// column fields.
            /// </summary>
            public string _TableName = "ABKLAERUNG";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string SACHBEARB = "SACHBEARB";
            public string VERANLASSER = "VERANLASSER";
            public string AUFG_KINDER = "AUFG_KINDER";
            public string AUFG_ERW = "AUFG_ERW";
            public string AUFG_DIV = "AUFG_DIV";
            public string MASS_NEU = "MASS_NEU";
            public string MASS_AEND = "MASS_AEND";
            public string MASS_DIV = "MASS_DIV";
            public string PROZESSKON = "PROZESSKON";
            public string ERGEBNIS = "ERGEBNIS";
            public string ERGEB_AM = "ERGEB_AM";
            public string BEMERKUNG = "BEMERKUNG";
            public string STATUS = "STATUS";
            public string SORTIER_NR = "SORTIER_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// This class spells the column "MUT_USR" and has no MUT_USER field, while every other
            /// class here has MUT_USER. Code written against MUT_USER on the other classes will not
            /// compile against this one and must use MUT_USR instead.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string AUFNAHME = "AUFNAHME";
            public string ABSCHLUSS = "ABSCHLUSS";
            public string ARCHIV_KENNZ = "ARCHIV_KENNZ";
            public string PROZESSKON_STR = "PROZESSKON_STR";
            public string rowid = "rowid";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            /// <summary>
            /// BEMERKUNG_RTF is a separate name from BEMERKUNG. Both fields exist in this class,
            /// each with its own value.
            /// </summary>
            public string BEMERKUNG_RTF = "BEMERKUNG_RTF";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_INTERNET = "OBJ_INTERNET";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDAnamnese : IGColNameBase
        {
            /// <summary>
            /// Unlike PDAnamneseArtikel, this class has no _ExcludeLargeObjectCols field.
            /// </summary>
            public string _TableName = "ANAMNESE";

            public string MANDANT = "MANDANT";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string MODUL = "MODUL";
            public string BEZ = "BEZ";
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string STATUS = "STATUS";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string SORTIER_NR = "SORTIER_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDAnamneseArtikel : IGColNameBase
        {
            /// <summary>
            /// The table name "ANAMNESE_ARTIKEL" is a separate table from "ANAMNESE" in PDAnamnese.
            /// Columns such as MANDANT therefore belong to whichever of the two classes they are
            /// read from.
            /// </summary>
            public string _TableName = "ANAMNESE_ARTIKEL";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string MANDANT = "MANDANT";
            public string MAND_HERK = "MAND_HERK";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MODUL = "MODUL";
            public string AA_NR = "AA_NR";
            /// <summary>
            /// ANAMNESE_NR is a column of this table, distinct from the _TableName value "ANAMNESE"
            /// of PDAnamnese.
            /// </summary>
            public string ANAMNESE_NR = "ANAMNESE_NR";
            public string TAB_EINTR_NR = "TAB_EINTR_NR";
            public string TEXT = "TEXT";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDArbeitsvertrag : IGColNameBase
        {
            /// <summary>
            /// This class has _ExcludeLargeObjectCols, with the same value as in every other class
            /// that declares it.
            /// </summary>
            public string _TableName = "ARBEITSVERTRAG";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string MANDANT = "MANDANT";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string BESCHREIBUNG = "BESCHREIBUNG";
            public string BEZ = "BEZ";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string STATUS = "STATUS";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string MODUL = "MODUL";
            public string ANSTELLUNGSART = "ANSTELLUNGSART";
            public string KONTAKTP_NAME = "KONTAKTP_NAME";
            public string KONTAKTP_TEL = "KONTAKTP_TEL";
            public string PENSUM = "PENSUM";
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string LOHN = "LOHN";
            public string KONTAKTP_TEL_VW = "KONTAKTP_TEL_VW";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string SORTIER_NR = "SORTIER_NR";
            public string KIND_ZULAGE = "KIND_ZULAGE";
            public string EUK_STUFE = "EUK_STUFE";
            public string EUK_PROZENT = "EUK_PROZENT";
            public string rowid = "rowid";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string BESCHREIBUNG_RTF = "BESCHREIBUNG_RTF";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_INTERNET = "OBJ_INTERNET";
            public string FAMILIEN_ZULAGE = "FAMILIEN_ZULAGE";
            public string WOHNSITZ_ZULAGE = "WOHNSITZ_ZULAGE";
            public string NACHTARBEITS_ZULAGE = "NACHTARBEITS_ZULAGE";
            public string ANDERE_ZULAGEN = "ANDERE_ZULAGEN";
            /// <summary>
            /// AV_CODE_1 to AV_CODE_6 use unpadded suffixes, so index 4 gives "AV_CODE_4".
            /// </summary>
            public string AV_CODE_1 = "AV_CODE_1";
            public string AV_CODE_2 = "AV_CODE_2";
            public string AV_CODE_3 = "AV_CODE_3";
            public string AV_CODE_4 = "AV_CODE_4";
            public string AV_CODE_5 = "AV_CODE_5";
            public string AV_CODE_6 = "AV_CODE_6";
            public string ANSTELLUNG_ALS = "ANSTELLUNG_ALS";
            public string WEITERE_ENTSCH = "WEITERE_ENTSCH";
            public string PROBEZEIT = "PROBEZEIT";
            public string KUEND_FRIST = "KUEND_FRIST";
            public string BETRAG_WEIT_ENT = "BETRAG_WEIT_ENT";
            /// <summary>
            /// The digits in ANRECHT_13_LOHN belong to the name itself and are not an index suffix.
            /// </summary>
            public string ANRECHT_13_LOHN = "ANRECHT_13_LOHN";
            public string ABZUG_QUELLENST = "ABZUG_QUELLENST";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDBeitraege : IGColNameBase
        {
            /// <summary>
            /// This class has no _ExcludeLargeObjectCols field. Its columns start with the
            /// OBJ_ZUST_NR, OBJ_NUMMER and OBJ_NUMMER_UEB group that recurs in several classes
            /// here.
            /// </summary>
            public string _TableName = "BEITRAEGE";

            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string BEZ = "BEZ";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string STATUS = "STATUS";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string BETRAG = "BETRAG";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string SORTIER_NR = "SORTIER_NR";
            public string BEIHILFE_ART = "BEIHILFE_ART";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_INTERNET = "OBJ_INTERNET";
            public string rowid = "rowid";

        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDMietvertrag : IGColNameBase
        {
            /// <summary>
            /// This class has _ExcludeLargeObjectCols and, further down, a BESONDERE_V_RTF column
            /// next to BESONDERE_V.
            /// </summary>
            public string _TableName = "MIETVERTRAG";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string ANZAHL_ZIMMER = "ANZAHL_ZIMMER";
            public string WOHNUNGSGROESSE = "WOHNUNGSGROESSE";
            public string STATUS = "STATUS";
            public string MIETE = "MIETE";
            public string MIETZINS_KAUT = "MIETZINS_KAUT";
            public string VERTRAGSART = "VERTRAGSART";
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string DAUERAUFTRAG_NR = "DAUERAUFTRAG_NR";
            public string KUENDIGUNGSFRIST = "KUENDIGUNGSFRIST";
            public string MIETZINSGARANTIE = "MIETZINSGARANTIE";
            public string NETTOMIETE = "NETTOMIETE";
            public string KUENDIGUNGSTERMIN = "KUENDIGUNGSTERMIN";
            public string MIETZINSGAR_FRIST = "MIETZINSGAR_FRIST";
            public string MIETBEGLEITUNG = "MIETBEGLEITUNG";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string NEBENKOSTEN = "NEBENKOSTEN";
            public string GARAGE_ABSTELL = "GARAGE_ABSTELL";
            public string KOCHGELEGENHEIT = "KOCHGELEGENHEIT";
            public string SORTIER_NR = "SORTIER_NR";
            public string ANZAHL_PERSONEN = "ANZAHL_PERSONEN";
            public string BESONDERE_V = "BESONDERE_V";
            public string HYPO_ZINS = "HYPO_ZINS";
            public string HYPO_ZINS_ABSCHL = "HYPO_ZINS_ABSCHL";
            public string ZAHLUNGSART_MIETE = "ZAHLUNGSART_MIETE";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string BESONDERE_V_RTF = "BESONDERE_V_RTF";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_INTERNET = "OBJ_INTERNET";
            public string MIETVERTRAG_DATUM = "MIETVERTRAG_DATUM";
            public string MIETOBJEKT_TYP = "MIETOBJEKT_TYP";
            public string BFS_RELEVANT = "BFS_RELEVANT";
            public string WOHN_STATUS = "WOHN_STATUS";
            public string MIETE_ANTEIL = "MIETE_ANTEIL";
            /// <summary>
            /// The trailing tab is whitespace outside the literal and leaves the value
            /// "ANTEIL_SCHEIN" unchanged.
            /// </summary>
            public string ANTEIL_SCHEIN = "ANTEIL_SCHEIN";	
            public string MIETZINSGAR_DATUM = "MIETZINSGAR_DATUM";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDSozialvers : IGColNameBase
        {
            /// <summary>
            /// The value "SOZIALVERS" is the table name, and this class has no
            /// _ExcludeLargeObjectCols field.
            /// </summary>
            public string _TableName = "SOZIALVERS";

            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string BEZ = "BEZ";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string STATUS = "STATUS";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string BETRAG = "BETRAG";
            public string VERS_ART = "VERS_ART";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string SORTIER_NR = "SORTIER_NR";
            /// <summary>
            /// SV_CODE_1 to SV_CODE_3 are declared here, and SV_CODE_4 to SV_CODE_6 are declared
            /// separately further down. Anyone looking for all six names must check both places.
            /// </summary>
            public string SV_CODE_1 = "SV_CODE_1";
            public string SV_CODE_2 = "SV_CODE_2";
            public string SV_CODE_3 = "SV_CODE_3";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_INTERNET = "OBJ_INTERNET";
            public string ANMELDE_DATUM = "ANMELDE_DATUM";
            public string BESCHAEFT_PROG = "BESCHAEFT_PROG";
            public string BILLAG_GRATIS = "BILLAG_GRATIS";
            public string REVISION_DATUM = "REVISION_DATUM";
            public string POLICE_NR = "POLICE_NR";
            public string LEISTUNGS_ART = "LEISTUNGS_ART";
            public string RENTE_IV_HE_GRAD = "RENTE_IV_HE_GRAD";
            public string PERIODE = "PERIODE";
            public string ABTR_GESUCH = "ABTR_GESUCH";
            public string ABTR_GESUCH_DATUM = "ABTR_GESUCH_DATUM";
            public string KOSTGUTSPR_VON = "KOSTGUTSPR_VON";
            public string KOSTGUTSPR_BIS = "KOSTGUTSPR_BIS";
            /// <summary>
            /// This continues the SV_CODE series from 4 to 6. The suffixes are unpadded, so index 5
            /// gives "SV_CODE_5".
            /// </summary>
            public string SV_CODE_4 = "SV_CODE_4";
            public string SV_CODE_5 = "SV_CODE_5";
            public string SV_CODE_6 = "SV_CODE_6";
            public string BETRAG_NETTO = "BETRAG_NETTO";
            public string BETRAG_BRUTTO = "BETRAG_BRUTTO";
            public string BETRAG_KANT_SUB = "BETRAG_KANT_SUB";
            public string rowid = "rowid";

        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDVersVertrag : IGColNameBase
        {
            /// <summary>
            /// This class has _ExcludeLargeObjectCols and both BESONDERE_V and BESONDERE_V_RTF as
            /// column names.
            /// </summary>
            public string _TableName = "VERS_VERTRAG";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string PRAEMIENHOEHE = "PRAEMIENHOEHE";
            public string STATUS = "STATUS";
            public string VERS_ART = "VERS_ART";
            public string BESONDERE_V = "BESONDERE_V";
            public string POLICE_NR = "POLICE_NR";
            public string PRAEMIENZAHLER = "PRAEMIENZAHLER";
            public string LEISTUNGSEMPF = "LEISTUNGSEMPF";
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string KORRESPONDENZ = "KORRESPONDENZ";
            public string PERIODIZITAET = "PERIODIZITAET";
            public string PRAEM_ZAHL_ART = "PRAEM_ZAHL_ART";
            public string VERS_TYP = "VERS_TYP";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string SORTIER_NR = "SORTIER_NR";
            public string VERTRAG_STATUS = "VERTRAG_STATUS";
            public string VOLLMACHT = "VOLLMACHT";
            public string FRANCHISE = "FRANCHISE";
            public string IPV_JAHR = "IPV_JAHR";
            public string IPV_BETRAG = "IPV_BETRAG";
            public string IPV_ANGERECH_AB = "IPV_ANGERECH_AB";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string BESONDERE_V_RTF = "BESONDERE_V_RTF";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_INTERNET = "OBJ_INTERNET";
            public string MONAT_PRAEMIE = "MONAT_PRAEMIE";
            public string MONAT_KKZUS = "MONAT_KKZUS";
            public string KANT_PR_SUB = "KANT_PR_SUB";
            public string ASVS_ANMELD = "ASVS_ANMELD";
            public string ASVS_ABMELD = "ASVS_ABMELD";
            public string LEIST_AUFSCH = "LEIST_AUFSCH";
            public string VOLLMACHT_BIS = "VOLLMACHT_BIS";
            public string KK_WECHSEL_EINVERST = "KK_WECHSEL_EINVERST";
            public string rowid = "rowid";
            /// <summary>
            /// These five fields end the class with mixed-case names. Their values keep that casing
            /// exactly, for example "AngemeldetAm", unlike the upper-case fields above them.
            /// </summary>
            public string AngemeldetAm = "AngemeldetAm";
            public string AngemeldetStatus = "AngemeldetStatus";
            public string AbgemeldetAm = "AbgemeldetAm";
            public string AbgemeldetStatus = "AbgemeldetStatus";
            public string AusweisErstelltBis = "AusweisErstelltBis";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDAVermittl : IGColNameBase
        {
            /// <summary>
            /// The value "A_VERMITTL" is the table name. This class also declares
            /// _ExcludeLargeObjectCols.
            /// </summary>
            public string _TableName = "A_VERMITTL";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string ARBEITSPENSUM = "ARBEITSPENSUM";
            public string ARBEITSZEIT = "ARBEITSZEIT";
            public string ARBEITSORT = "ARBEITSORT";
            public string ALOV = "ALOV";
            public string BEMERKUNG = "BEMERKUNG";
            public string SORTIER_NR = "SORTIER_NR";
            public string STATUS = "STATUS";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string rowid = "rowid";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_INTERNET = "OBJ_INTERNET";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDFremdNr : IGColNameBase
        {
            /// <summary>
            /// This class holds a single FREMD_NR column, separate from the FREMD_NR_1 to
            /// FREMD_NR_4 names in PDAbrechArt. Those names belong to the table "ABRECH_ART", not
            /// to this one.
            /// </summary>
            public string _TableName = "FREMD_NR";
            public string PA_NUMMER = "PA_NUMMER";
            public string FREMD_NR_CD_NR = "FREMD_NR_CD_NR";
            public string FREMD_NR = "FREMD_NR";
            public string FREMD_NR_INT = "FREMD_NR_INT";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string PA_FCD_MA = "PA_FCD_MA";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDTeilnehmer : IGColNameBase
        {
            /// <summary>
            /// Here _TableName is followed directly by the column fields, with no blank line or
            /// _ExcludeLargeObjectCols field between them.
            /// </summary>
            public string _TableName = "TEILNEHMER";
            public string MANDANT = "MANDANT";
            /// <summary>
            /// TN_NR_INT and TN_NR are two separate names in this class. Neither matches TNNR in
            /// PDPostClrBank.
            /// </summary>
            public string TN_NR_INT = "TN_NR_INT";
            public string PC_KONTO = "PC_KONTO";
            public string PA_NUMMER = "PA_NUMMER";
            public string TN_NR = "TN_NR";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string STATUS = "STATUS";
            public string PC_KTO_DEF = "PC_KTO_DEF";
            public string rowid = "rowid";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
        }
        /// <summary>
        /// Col Name
        /// </summary>
        public class PDPraesenz : IGColNameBase
        {
            /// <summary>
            /// The value "PRAESENZ" is the table name, and rowid is declared directly after it,
            /// before the other column fields.
            /// </summary>
            public string _TableName = "PRAESENZ";
            public string rowid = "rowid";

            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string ART_NR = "ART_NR";
            public string PA_NUMMER = "PA_NUMMER";
            public string AUFTRAGGEBER = "AUFTRAGGEBER";
            public string PRAES_STATUS = "PRAES_STATUS";
            public string STORNO_CODE = "STORNO_CODE";
            public string LETZTE_ABRECH = "LETZTE_ABRECH";
            public string BETRAG_ABGER = "BETRAG_ABGER";
            public string SORTIER_NR = "SORTIER_NR";
            public string STATUS = "STATUS";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string KO_PFLICHT_STELLE = "KO_PFLICHT_STELLE";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// AUGNEECODE is the last column field of the last class here, and its value equals its
            /// identifier like all the others.
            /// </summary>
            public string AUGNEECODE = "AUGNEECODE";
        }

    }
}
