/*
 * Declares, inside the partial class PDColName, one nested class per database table. Each class
 * holds that table's name in _TableName and its column names as public string fields. The column
 * fields hold their own identifiers as values, so code can refer to a column through a field and a
 * misspelled field name fails to compile, while the string itself is what reaches any query. The
 * classes share no state and need no call order: they derive from IGColNameBase, and their fields
 * are plain instance fields set by initializers. Assigning to a field on one instance leaves every
 * other instance unchanged.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {

        /// <summary>
        /// Column names for DOK_TYP. Most columns come in groups: the three roles ABS/ABSENDER,
        /// EMPF/EMPFAENGER and BETR/BETRIFFT, and the ten slots ADRESSE_1 to ADRESSE_10, share the
        /// same set of suffixes. For example, the _KPF suffix exists as ABS_KPF, EMPF_KPF, BETR_KPF
        /// and ADRESSE_1_KPF through ADRESSE_10_KPF, which makes 13 fields.
        /// </summary>
        public class PDDokTyp:IGColNameBase
        {
            #region Allgemein
            /// <summary>
            /// The underscore prefix sets the table name apart from the column fields, and its
            /// value is a table name, not its own identifier. The class has no explicit
            /// constructor, so the compiler supplies one that calls IGColNameBase's parameterless
            /// constructor, the same as the explicit ones further down.
            /// </summary>
            public string _TableName = "DOK_TYP";
            /// <summary>
            /// This is the only lower-case column string in the class; the string value is what
            /// matters, so keep its case exactly as it is.
            /// </summary>
            public string rowid = "rowid";
            public string DOK_TYP_NR = "DOK_TYP_NR";
            public string PREFIX = "PREFIX";
            public string DOK_TYP_BEZ_NR = "DOK_TYP_BEZ_NR";
            public string BESCHREIBUNG = "BESCHREIBUNG";
            public string DOK_TYP_PFAD = "DOK_TYP_PFAD";
            public string DOK_TYP_EXT = "DOK_TYP_EXT";
            /// <summary>
            /// The three roles are spelled in full only in the _OT, _OR, _PR and _R12 columns;
            /// every other role column uses ABS_, EMPF_ or BETR_. A name put together from a role
            /// prefix and a suffix must therefore use the spelling that goes with that suffix.
            /// </summary>
            public string EMPFAENGER_OT = "EMPFAENGER_OT";
            public string EMPFAENGER_OR = "EMPFAENGER_OR";
            public string ABSENDER_OT = "ABSENDER_OT";
            public string ABSENDER_OR = "ABSENDER_OR";
            public string BETRIFFT_OT = "BETRIFFT_OT";
            public string BETRIFFT_OR = "BETRIFFT_OR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string EXTENSION = "EXTENSION";
            /// <summary>
            /// The _PA_NR, _MUSS and _AG triple for the three roles is repeated for each ADRESSE
            /// slot further down, ordered by slot and then by suffix.
            /// </summary>
            public string EMPF_PA_NR = "EMPF_PA_NR";
            public string ABS_PA_NR = "ABS_PA_NR";
            public string BETR_PA_NR = "BETR_PA_NR";
            public string ABS_MUSS = "ABS_MUSS";
            public string EMPF_MUSS = "EMPF_MUSS";
            public string BETR_MUSS = "BETR_MUSS";
            public string ABS_AG = "ABS_AG";
            public string EMPF_AG = "EMPF_AG";
            public string BETR_AG = "BETR_AG";
            /// <summary>
            /// The path column here is LAYOUT_PATH, while DOKUMENTE uses LAYOUT_PFAD; these are
            /// different strings, so copy the one for the table in question.
            /// </summary>
            public string LAYOUT_PATH = "LAYOUT_PATH";
            public string LAYOUT_FIL = "LAYOUT_FIL";
            public string PRIO = "PRIO";
            public string DOK_SCHUTZ = "DOK_SCHUTZ";
            /// <summary>
            /// MUTDATETIME, MUT_USER and MAND_HERK also appear in the other classes here. The
            /// exceptions are PARTNER_ARCHIV and PA_TYP_DO_TYP, whose user column is MUT_USR.
            /// </summary>
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string DOK_NACHWEIS = "DOK_NACHWEIS";
            public string AKT_ART_NR = "AKT_ART_NR";
            /// <summary>
            /// The _ALLE_DATEN and _DOS_DATEN columns exist only for the three roles, not for the
            /// ADRESSE slots.
            /// </summary>
            public string ABS_ALLE_DATEN = "ABS_ALLE_DATEN";
            public string EMPF_ALLE_DATEN = "EMPF_ALLE_DATEN";
            public string BETR_ALLE_DATEN = "BETR_ALLE_DATEN";
            /// <summary>
            /// The same three TAB_VERZ_NR_n strings appear in DOKUMENTE, where each index also
            /// carries TAB_EINTR_NR_n, DATUM_n and MITARBEITER_n.
            /// </summary>
            public string TAB_VERZ_NR_1 = "TAB_VERZ_NR_1";
            public string TAB_VERZ_NR_2 = "TAB_VERZ_NR_2";
            public string TAB_VERZ_NR_3 = "TAB_VERZ_NR_3";
            public string ABS_DOS_DATEN = "ABS_DOS_DATEN";
            public string EMPF_DOS_DATEN = "EMPF_DOS_DATEN";
            public string BETR_DOS_DATEN = "BETR_DOS_DATEN";
            public string VERZEICHNIS = "VERZEICHNIS";
            public string DATEINAME = "DATEINAME";
            public string DOK_DRUCKEN = "DOK_DRUCKEN";
            public string DOK_EXTERN = "DOK_EXTERN";
            public string DOK_SICHERN = "DOK_SICHERN";
            /// <summary>
            /// The ADRESSE slots start here with their _OT/_OR pairs, 10 slots × 2 = 20 fields.
            /// Each slot ends up with 13 suffixes in total: OT, OR, PA_NR, MUSS, AG, KPF, BEZ,
            /// ZUSMA, SYSPA, PR, R12, DO_ROLLE and OBJ_AUSW. That is 130 ADRESSE fields, and a new
            /// slot would need all 13 to follow the pattern.
            /// </summary>
            public string ADRESSE_1_OT = "ADRESSE_1_OT";
            public string ADRESSE_1_OR = "ADRESSE_1_OR";
            public string ADRESSE_2_OT = "ADRESSE_2_OT";
            public string ADRESSE_2_OR = "ADRESSE_2_OR";
            public string ADRESSE_3_OT = "ADRESSE_3_OT";
            public string ADRESSE_3_OR = "ADRESSE_3_OR";
            public string ADRESSE_4_OT = "ADRESSE_4_OT";
            public string ADRESSE_4_OR = "ADRESSE_4_OR";
            public string ADRESSE_5_OT = "ADRESSE_5_OT";
            public string ADRESSE_5_OR = "ADRESSE_5_OR";
            public string ADRESSE_6_OT = "ADRESSE_6_OT";
            public string ADRESSE_6_OR = "ADRESSE_6_OR";
            public string ADRESSE_7_OT = "ADRESSE_7_OT";
            public string ADRESSE_7_OR = "ADRESSE_7_OR";
            public string ADRESSE_8_OT = "ADRESSE_8_OT";
            public string ADRESSE_8_OR = "ADRESSE_8_OR";
            public string ADRESSE_9_OT = "ADRESSE_9_OT";
            public string ADRESSE_9_OR = "ADRESSE_9_OR";
            public string ADRESSE_10_OT = "ADRESSE_10_OT";
            public string ADRESSE_10_OR = "ADRESSE_10_OR";
            /// <summary>
            /// Unlike the _OT/_OR block, this block keeps each slot's three columns together:
            /// ADRESSE_1_PA_NR, _MUSS and _AG, then ADRESSE_2, and so on up to 10.
            /// </summary>
            public string ADRESSE_1_PA_NR = "ADRESSE_1_PA_NR";
            public string ADRESSE_1_MUSS = "ADRESSE_1_MUSS";
            public string ADRESSE_1_AG = "ADRESSE_1_AG";
            public string ADRESSE_2_PA_NR = "ADRESSE_2_PA_NR";
            public string ADRESSE_2_MUSS = "ADRESSE_2_MUSS";
            public string ADRESSE_2_AG = "ADRESSE_2_AG";
            public string ADRESSE_3_PA_NR = "ADRESSE_3_PA_NR";
            public string ADRESSE_3_MUSS = "ADRESSE_3_MUSS";
            public string ADRESSE_3_AG = "ADRESSE_3_AG";
            public string ADRESSE_4_PA_NR = "ADRESSE_4_PA_NR";
            public string ADRESSE_4_MUSS = "ADRESSE_4_MUSS";
            public string ADRESSE_4_AG = "ADRESSE_4_AG";
            public string ADRESSE_5_PA_NR = "ADRESSE_5_PA_NR";
            public string ADRESSE_5_MUSS = "ADRESSE_5_MUSS";
            public string ADRESSE_5_AG = "ADRESSE_5_AG";
            public string ADRESSE_6_PA_NR = "ADRESSE_6_PA_NR";
            public string ADRESSE_6_MUSS = "ADRESSE_6_MUSS";
            public string ADRESSE_6_AG = "ADRESSE_6_AG";
            public string ADRESSE_7_PA_NR = "ADRESSE_7_PA_NR";
            public string ADRESSE_7_MUSS = "ADRESSE_7_MUSS";
            public string ADRESSE_7_AG = "ADRESSE_7_AG";
            public string ADRESSE_8_PA_NR = "ADRESSE_8_PA_NR";
            public string ADRESSE_8_MUSS = "ADRESSE_8_MUSS";
            public string ADRESSE_8_AG = "ADRESSE_8_AG";
            public string ADRESSE_9_PA_NR = "ADRESSE_9_PA_NR";
            public string ADRESSE_9_MUSS = "ADRESSE_9_MUSS";
            public string ADRESSE_9_AG = "ADRESSE_9_AG";
            public string ADRESSE_10_PA_NR = "ADRESSE_10_PA_NR";
            public string ADRESSE_10_MUSS = "ADRESSE_10_MUSS";
            public string ADRESSE_10_AG = "ADRESSE_10_AG";
            /// <summary>
            /// OBJ_TYP_NR is also declared in DOKUMENTE, OBJEKT_TABELLE, KONTO and PA_TYP_DO_TYP,
            /// with the same string in each.
            /// </summary>
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ABS_KPF = "ABS_KPF";
            public string EMPF_KPF = "EMPF_KPF";
            public string BETR_KPF = "BETR_KPF";
            /// <summary>
            /// The slot _KPF columns follow the three role _KPF columns just above, keeping the
            /// 13-field pattern per suffix.
            /// </summary>
            public string ADRESSE_1_KPF = "ADRESSE_1_KPF";
            public string ADRESSE_2_KPF = "ADRESSE_2_KPF";
            public string ADRESSE_3_KPF = "ADRESSE_3_KPF";
            public string ADRESSE_4_KPF = "ADRESSE_4_KPF";
            public string ADRESSE_5_KPF = "ADRESSE_5_KPF";
            public string ADRESSE_6_KPF = "ADRESSE_6_KPF";
            public string ADRESSE_7_KPF = "ADRESSE_7_KPF";
            public string ADRESSE_8_KPF = "ADRESSE_8_KPF";
            public string ADRESSE_9_KPF = "ADRESSE_9_KPF";
            public string ADRESSE_10_KPF = "ADRESSE_10_KPF";
            /// <summary>
            /// The slot description columns end in _BEZ, but the role counterparts do not: they are
            /// ADR_ABS_BEZ, ADR_EMPF_BEZ and ADR_BETR_BEZ further down, with ADR_ in front.
            /// </summary>
            public string ADRESSE_1_BEZ = "ADRESSE_1_BEZ";
            public string ADRESSE_2_BEZ = "ADRESSE_2_BEZ";
            public string ADRESSE_3_BEZ = "ADRESSE_3_BEZ";
            public string ADRESSE_4_BEZ = "ADRESSE_4_BEZ";
            public string ADRESSE_5_BEZ = "ADRESSE_5_BEZ";
            public string ADRESSE_6_BEZ = "ADRESSE_6_BEZ";
            public string ADRESSE_7_BEZ = "ADRESSE_7_BEZ";
            public string ADRESSE_8_BEZ = "ADRESSE_8_BEZ";
            public string ADRESSE_9_BEZ = "ADRESSE_9_BEZ";
            public string ADRESSE_10_BEZ = "ADRESSE_10_BEZ";
            public string SPEZ_FUNKTION = "SPEZ_FUNKTION";
            public string DOK_MAIL = "DOK_MAIL";
            public string OFFICEATWORK = "OFFICEATWORK";
            public string OAW_TEMPLATE = "OAW_TEMPLATE";
            public string OAW_OSC_FILE = "OAW_OSC_FILE";
            public string OAW_USE_WIZARD = "OAW_USE_WIZARD";
            /// <summary>
            /// These two columns use mixed case, unlike the upper-case columns around them; their
            /// strings keep that case.
            /// </summary>
            public string OpenXmlDoc = "OpenXmlDoc";
            public string OpenXmlExcel = "OpenXmlExcel";
            /// <summary>
            /// These are the role counterparts of ADRESSE_n_BEZ, with ADR_ put in front instead of
            /// the role name.
            /// </summary>
            public string ADR_ABS_BEZ = "ADR_ABS_BEZ";
            public string ADR_EMPF_BEZ = "ADR_EMPF_BEZ";
            public string ADR_BETR_BEZ = "ADR_BETR_BEZ";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// ZUSMA and SYSPA come in pairs, first for the three roles and then per slot, giving
            /// 26 fields. OBJEKT_TABELLE uses ZUST_MA, which is a different string.
            /// </summary>
            public string ABS_ZUSMA = "ABS_ZUSMA";
            public string ABS_SYSPA = "ABS_SYSPA";
            public string EMPF_ZUSMA = "EMPF_ZUSMA";
            public string EMPF_SYSPA = "EMPF_SYSPA";
            public string BETR_ZUSMA = "BETR_ZUSMA";
            public string BETR_SYSPA = "BETR_SYSPA";
            public string ADRESSE_1_ZUSMA = "ADRESSE_1_ZUSMA";
            public string ADRESSE_1_SYSPA = "ADRESSE_1_SYSPA";
            public string ADRESSE_2_ZUSMA = "ADRESSE_2_ZUSMA";
            public string ADRESSE_2_SYSPA = "ADRESSE_2_SYSPA";
            public string ADRESSE_3_ZUSMA = "ADRESSE_3_ZUSMA";
            public string ADRESSE_3_SYSPA = "ADRESSE_3_SYSPA";
            public string ADRESSE_4_ZUSMA = "ADRESSE_4_ZUSMA";
            public string ADRESSE_4_SYSPA = "ADRESSE_4_SYSPA";
            public string ADRESSE_5_ZUSMA = "ADRESSE_5_ZUSMA";
            public string ADRESSE_5_SYSPA = "ADRESSE_5_SYSPA";
            public string ADRESSE_6_ZUSMA = "ADRESSE_6_ZUSMA";
            public string ADRESSE_6_SYSPA = "ADRESSE_6_SYSPA";
            public string ADRESSE_7_ZUSMA = "ADRESSE_7_ZUSMA";
            public string ADRESSE_7_SYSPA = "ADRESSE_7_SYSPA";
            public string ADRESSE_8_ZUSMA = "ADRESSE_8_ZUSMA";
            public string ADRESSE_8_SYSPA = "ADRESSE_8_SYSPA";
            public string ADRESSE_9_ZUSMA = "ADRESSE_9_ZUSMA";
            public string ADRESSE_9_SYSPA = "ADRESSE_9_SYSPA";
            public string ADRESSE_10_ZUSMA = "ADRESSE_10_ZUSMA";
            public string ADRESSE_10_SYSPA = "ADRESSE_10_SYSPA";
            /// <summary>
            /// SERVER_SITE and SERVER_LIST also appear in DOKUMENTE under the same strings.
            /// </summary>
            public string SERVER_SITE = "SERVER_SITE";
            public string SERVER_LIST = "SERVER_LIST";
            public string AKT_ANZEIGEN = "AKT_ANZEIGEN";
            /// <summary>
            /// The _PR and _R12 groups use the spelled-out role names, like _OT and _OR, and then
            /// run through ADRESSE_1 to ADRESSE_10.
            /// </summary>
            public string EMPFAENGER_PR = "EMPFAENGER_PR";
            public string ABSENDER_PR = "ABSENDER_PR";
            public string BETRIFFT_PR = "BETRIFFT_PR";
            public string ADRESSE_1_PR = "ADRESSE_1_PR";
            public string ADRESSE_2_PR = "ADRESSE_2_PR";
            public string ADRESSE_3_PR = "ADRESSE_3_PR";
            public string ADRESSE_4_PR = "ADRESSE_4_PR";
            public string ADRESSE_5_PR = "ADRESSE_5_PR";
            public string ADRESSE_6_PR = "ADRESSE_6_PR";
            public string ADRESSE_7_PR = "ADRESSE_7_PR";
            public string ADRESSE_8_PR = "ADRESSE_8_PR";
            public string ADRESSE_9_PR = "ADRESSE_9_PR";
            public string ADRESSE_10_PR = "ADRESSE_10_PR";
            public string EMPFAENGER_R12 = "EMPFAENGER_R12";
            public string ABSENDER_R12 = "ABSENDER_R12";
            public string BETRIFFT_R12 = "BETRIFFT_R12";
            public string ADRESSE_1_R12 = "ADRESSE_1_R12";
            public string ADRESSE_2_R12 = "ADRESSE_2_R12";
            public string ADRESSE_3_R12 = "ADRESSE_3_R12";
            public string ADRESSE_4_R12 = "ADRESSE_4_R12";
            public string ADRESSE_5_R12 = "ADRESSE_5_R12";
            public string ADRESSE_6_R12 = "ADRESSE_6_R12";
            public string ADRESSE_7_R12 = "ADRESSE_7_R12";
            public string ADRESSE_8_R12 = "ADRESSE_8_R12";
            public string ADRESSE_9_R12 = "ADRESSE_9_R12";
            public string ADRESSE_10_R12 = "ADRESSE_10_R12";
            /// <summary>
            /// This is a single column rather than one per slot, and it starts with ADR_ instead of
            /// ADRESSE_.
            /// </summary>
            public string ADR_1_10_GL_PA_EINMAL = "ADR_1_10_GL_PA_EINMAL";
            /// <summary>
            /// The _DO_ROLLE and _OBJ_AUSW groups follow the short role prefixes ABS_, EMPF_ and
            /// BETR_, then the ten slots.
            /// </summary>
            public string ABS_DO_ROLLE = "ABS_DO_ROLLE";
            public string EMPF_DO_ROLLE = "EMPF_DO_ROLLE";
            public string BETR_DO_ROLLE = "BETR_DO_ROLLE";
            public string ADRESSE_1_DO_ROLLE = "ADRESSE_1_DO_ROLLE";
            public string ADRESSE_2_DO_ROLLE = "ADRESSE_2_DO_ROLLE";
            public string ADRESSE_3_DO_ROLLE = "ADRESSE_3_DO_ROLLE";
            public string ADRESSE_4_DO_ROLLE = "ADRESSE_4_DO_ROLLE";
            public string ADRESSE_5_DO_ROLLE = "ADRESSE_5_DO_ROLLE";
            public string ADRESSE_6_DO_ROLLE = "ADRESSE_6_DO_ROLLE";
            public string ADRESSE_7_DO_ROLLE = "ADRESSE_7_DO_ROLLE";
            public string ADRESSE_8_DO_ROLLE = "ADRESSE_8_DO_ROLLE";
            public string ADRESSE_9_DO_ROLLE = "ADRESSE_9_DO_ROLLE";
            public string ADRESSE_10_DO_ROLLE = "ADRESSE_10_DO_ROLLE";
            public string ABS_OBJ_AUSW = "ABS_OBJ_AUSW";
            public string EMPF_OBJ_AUSW = "EMPF_OBJ_AUSW";
            public string BETR_OBJ_AUSW = "BETR_OBJ_AUSW";
            public string ADRESSE_1_OBJ_AUSW = "ADRESSE_1_OBJ_AUSW";
            public string ADRESSE_2_OBJ_AUSW = "ADRESSE_2_OBJ_AUSW";
            public string ADRESSE_3_OBJ_AUSW = "ADRESSE_3_OBJ_AUSW";
            public string ADRESSE_4_OBJ_AUSW = "ADRESSE_4_OBJ_AUSW";
            public string ADRESSE_5_OBJ_AUSW = "ADRESSE_5_OBJ_AUSW";
            public string ADRESSE_6_OBJ_AUSW = "ADRESSE_6_OBJ_AUSW";
            public string ADRESSE_7_OBJ_AUSW = "ADRESSE_7_OBJ_AUSW";
            public string ADRESSE_8_OBJ_AUSW = "ADRESSE_8_OBJ_AUSW";
            public string ADRESSE_9_OBJ_AUSW = "ADRESSE_9_OBJ_AUSW";
            public string ADRESSE_10_OBJ_AUSW = "ADRESSE_10_OBJ_AUSW";
            /// <summary>
            /// DMS_SENDEN, DMS_SUBDOSSIER and DMS_PROZESS belong to the document type; the document
            /// row itself has DMS_DOK_NR in DOKUMENTE.
            /// </summary>
            public string DMS_SENDEN = "DMS_SENDEN";
            public string DMS_SUBDOSSIER = "DMS_SUBDOSSIER";
            public string DMS_PROZESS = "DMS_PROZESS";
            public string MAIL_VERSAND = "MAIL_VERSAND";
            public string MAIL_ADRESSEN = "MAIL_ADRESSEN";
            public string MAIL_DOK_AS_PDF = "MAIL_DOK_AS_PDF";
            public string SERIEN_DOKUMENT = "SERIEN_DOKUMENT";
            public string PDF = "PDF";
            #endregion
        }

        /// <summary>
        /// Column names for DOKUMENTE. It shares the strings DOK_TYP_NR and TAB_VERZ_NR_1..3 with
        /// DOK_TYP, and OBJ_ZUST_NR, OBJ_NUMMER and OBJ_TYP_NR with OBJEKT_TABELLE. Like PDDokTyp,
        /// it relies on the compiler-supplied constructor.
        /// </summary>
        public class PDDokumente : IGColNameBase
        {
            #region Allgemein
            public string _TableName = "DOKUMENTE";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            /// <summary>
            /// Besides the plain OBJ_ZUST_NR, OBJ_NUMMER and OBJ_TYP_NR, this table has separate
            /// _UEB and _OBJ variants, such as OBJ_NUMMER_UEB and OBJ_NUMMER_OBJ. These are
            /// distinct columns, not aliases.
            /// </summary>
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string DOK_PFAD = "DOK_PFAD";
            public string BEZ = "BEZ";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string STATUS = "STATUS";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string MODUL = "MODUL";
            public string DOK_NAME = "DOK_NAME";
            public string DOK_TYP_NR = "DOK_TYP_NR";
            public string ERSTELLER = "ERSTELLER";
            /// <summary>
            /// The DOK_TYP counterpart is spelled LAYOUT_PATH.
            /// </summary>
            public string LAYOUT_PFAD = "LAYOUT_PFAD";
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string LAYOUT_NAME = "LAYOUT_NAME";
            public string SUCHBEGRIFF = "SUCHBEGRIFF";
            public string SPRACHE = "SPRACHE";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string SORTIER_NR = "SORTIER_NR";
            /// <summary>
            /// Index 1 has four columns: TAB_VERZ_NR_1, TAB_EINTR_NR_1, DATUM_1 and MITARBEITER_1.
            /// Indexes 2 and 3 repeat the same four.
            /// </summary>
            public string TAB_VERZ_NR_1 = "TAB_VERZ_NR_1";
            public string TAB_EINTR_NR_1 = "TAB_EINTR_NR_1";
            public string DATUM_1 = "DATUM_1";
            public string MITARBEITER_1 = "MITARBEITER_1";
            public string TAB_VERZ_NR_2 = "TAB_VERZ_NR_2";
            public string TAB_EINTR_NR_2 = "TAB_EINTR_NR_2";
            public string DATUM_2 = "DATUM_2";
            public string MITARBEITER_2 = "MITARBEITER_2";
            public string TAB_VERZ_NR_3 = "TAB_VERZ_NR_3";
            public string TAB_EINTR_NR_3 = "TAB_EINTR_NR_3";
            public string DATUM_3 = "DATUM_3";
            public string MITARBEITER_3 = "MITARBEITER_3";
            public string DOK_GESPERRT_JN = "DOK_GESPERRT_JN";
            public string OBJ_TYP_OBJ = "OBJ_TYP_OBJ";
            public string OBJ_NUMMER_OBJ = "OBJ_NUMMER_OBJ";
            public string OBJ_ZUST_NR_OBJ = "OBJ_ZUST_NR_OBJ";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string DMS_DOK_NR = "DMS_DOK_NR";
            public string SERVER_SITE = "SERVER_SITE";
            public string SERVER_LIST = "SERVER_LIST";
            #endregion
        }

        /// <summary>
        /// Column names for PARTNER_ARCHIV. It is one of two classes here, with KONTO, that declare
        /// _ExcludeLargeObjectCols, and one of two, with PA_TYP_DO_TYP, whose user column is
        /// MUT_USR.
        /// </summary>
        public class PDPartnerArchiv : IGColNameBase
        {
            #region Allgemein
            public string _TableName = "PARTNER_ARCHIV";
            /// <summary>
            /// Like _TableName, this field has an underscore prefix and its value is not a column
            /// name: it is its identifier without the underscore.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string ARCH_NR_INT = "ARCH_NR_INT";
            public string ARCHIV_NR = "ARCHIV_NR";
            public string NAME = "NAME";
            public string VORNAME = "VORNAME";
            public string GEB_DATUM = "GEB_DATUM";
            public string ARCHIV_JAHR = "ARCHIV_JAHR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// This is MUT_USR, not MUT_USER, so code that uses the MUT_USER string from other
            /// classes will not find this column.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string PA_NUMMER = "PA_NUMMER";
            public string STANDORT = "STANDORT";
            public string BEMERKUNG = "BEMERKUNG";
            public string UNTERL_SEIT = "UNTERL_SEIT";
            public string UNTERL_BEI = "UNTERL_BEI";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
            #endregion

            /// <summary>
            /// Field initializers run before the base constructor call, so every string above is
            /// already set when IGColNameBase's constructor runs. This explicit constructor behaves
            /// the same as the implicit one the compiler gives the classes without one.
            /// </summary>
            public PDPartnerArchiv() : base() { }
        }

        /// <summary>
        /// Column names for OBJEKT_TABELLE. Its OBJ_ZUST_NR, OBJ_NUMMER and OBJ_TYP_NR strings
        /// match those in DOKUMENTE, and DOSSIER_NR and PA_NUMMER also appear in KONTO.
        /// </summary>
        public class PDObjektTabelle : IGColNameBase
        {
            #region Allgemein
            public string _TableName = "OBJEKT_TABELLE";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string DOSSIER_JN = "DOSSIER_JN";
            public string DOSSIER_NR = "DOSSIER_NR";
            public string DOSSIER_TYP = "DOSSIER_TYP";
            /// <summary>
            /// This is ZUST_MA with an underscore, unlike the ZUSMA suffix in DOK_TYP.
            /// </summary>
            public string ZUST_MA = "ZUST_MA";
            public string PA_NR_DT = "PA_NR_DT";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string BEZEICHNUNG = "BEZEICHNUNG";
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string rowid = "rowid";
            public string STATUS = "STATUS";
            public string MA_GRP_NR = "MA_GRP_NR";
            /// <summary>
            /// PA_NUMMER is a separate column from PA_NR_DT above. The same PA_NUMMER string also
            /// appears in PARTNER_ARCHIV, KONTO and ADR_NACHWEIS.
            /// </summary>
            public string PA_NUMMER = "PA_NUMMER";
            #endregion
        }

        /// <summary>
        /// Column names for KK_KONTO_TYP. KTO_TYP_NR_INT is the same string as in KONTO, and
        /// LIMITE_POS and LIMITE_NEG appear in both classes.
        /// </summary>
        public class PDKkKontoTyp : IGColNameBase
        {
            #region Allgemein
            public string _TableName = "KK_KONTO_TYP";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            public string KTO_TYP_NR_INT = "KTO_TYP_NR_INT";
            public string KTO_TYP_BEZ_NR = "KTO_TYP_BEZ_NR";
            public string KTO_TYP_KTO_ART = "KTO_TYP_KTO_ART";
            public string KTO_TYP_STAT = "KTO_TYP_STAT";
            public string VW_KONTO = "VW_KONTO";
            public string MODUL = "MODUL";
            public string PRIO = "PRIO";
            public string OP_FORD = "OP_FORD";
            public string KTO_TYP_NR_EXT = "KTO_TYP_NR_EXT";
            /// <summary>
            /// The four BUCH_SCH_NR_ columns end in FO, VP, ZE and ZA. The two saldo columns pair
            /// them as FOVP and ZEZA, and only FO and VP get _KPF variants further down.
            /// </summary>
            public string BUCH_SCH_NR_FO = "BUCH_SCH_NR_FO";
            public string BUCH_SCH_NR_VP = "BUCH_SCH_NR_VP";
            public string BUCH_SCH_NR_ZE = "BUCH_SCH_NR_ZE";
            public string BUCH_SCH_NR_ZA = "BUCH_SCH_NR_ZA";
            public string SAMMEL_OP_KTO = "SAMMEL_OP_KTO";
            public string BUCH_SALDO_FOVP = "BUCH_SALDO_FOVP";
            public string BUCH_SALDO_ZEZA = "BUCH_SALDO_ZEZA";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ZV_KONTO = "ZV_KONTO";
            public string LIMITE_POS = "LIMITE_POS";
            public string LIMITE_NEG = "LIMITE_NEG";
            public string POOL_KONTO = "POOL_KONTO";
            public string KTO_BIZ_NR = "KTO_BIZ_NR";
            public string KTO_LIQ_NR = "KTO_LIQ_NR";
            public string MV_VERS_NR = "MV_VERS_NR";
            public string MS_NR_INT = "MS_NR_INT";
            public string KTO_TYP_KURZ_BEZ = "KTO_TYP_KURZ_BEZ";
            public string FINIS_EXP = "FINIS_EXP";
            public string EFFEKTIV = "EFFEKTIV";
            public string BA_SALDOUEBERTR = "BA_SALDOUEBERTR";
            public string BA_VORSCHUSS = "BA_VORSCHUSS";
            public string ZINS_DEF_NR = "ZINS_DEF_NR";
            public string BUCH_SCH_NR_FO_KPF = "BUCH_SCH_NR_FO_KPF";
            public string BUCH_SCH_NR_VP_KPF = "BUCH_SCH_NR_VP_KPF";
            public string BRUT_PENS_JN = "BRUT_PENS_JN";
            public string QA_CHECK_JN = "QA_CHECK_JN";
            public string SK_BUCH_KTO = "SK_BUCH_KTO";
            public string BUCH_SCH_KTO_TYP = "BUCH_SCH_KTO_TYP";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            #endregion
        }

        /// <summary>
        /// Column names for KONTO. It carries _ExcludeLargeObjectCols, like PDPartnerArchiv. It
        /// shares KTO_TYP_NR_INT with KK_KONTO_TYP and BANK_KTO_NR_INT with ADR_NACHWEIS.
        /// </summary>
        public class PDKonto : IGColNameBase
        {
            #region Allgemein
            public string _TableName = "KONTO";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";
            public string KTO_NR_INT = "KTO_NR_INT";
            /// <summary>
            /// The KTO_WS_ columns are spread through the class rather than kept together. Besides
            /// this one there are _VERF, _KURS, _ZINSS, _VST, _LZ_VON, _LZ_BIS and _VALNR.
            /// </summary>
            public string KTO_WS_NW = "KTO_WS_NW";
            public string KTO_AUFH_NR = "KTO_AUFH_NR";
            public string KTO_SUCHBEGR = "KTO_SUCHBEGR";
            public string KTO_BEZ_1 = "KTO_BEZ_1";
            public string KTO_BEZ_2 = "KTO_BEZ_2";
            public string KTO_BIZ_SCHL = "KTO_BIZ_SCHL";
            public string BANK_KTO_NR_INT = "BANK_KTO_NR_INT";
            public string KTO_WS_VERF = "KTO_WS_VERF";
            public string KTO_WS_KURS = "KTO_WS_KURS";
            public string KTO_WS_ZINSS = "KTO_WS_ZINSS";
            public string KTO_WS_VST = "KTO_WS_VST";
            public string KTO_AUFHDAT = "KTO_AUFHDAT";
            public string KTO_TYP_NR_INT = "KTO_TYP_NR_INT";
            public string KTO_ERSTDAT = "KTO_ERSTDAT";
            public string KTO_WS_LZ_VON = "KTO_WS_LZ_VON";
            public string KTO_WS_LZ_BIS = "KTO_WS_LZ_BIS";
            public string KTO_WS_VALNR = "KTO_WS_VALNR";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string MANDANT = "MANDANT";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string MODUL = "MODUL";
            public string DOSSIER_NR = "DOSSIER_NR";
            /// <summary>
            /// There are four turnover columns, with S or H crossed with FOVP or ZEZA, matching the
            /// FOVP/ZEZA pairing of BUCH_SALDO_ in KK_KONTO_TYP.
            /// </summary>
            public string UMS_S_FOVP = "UMS_S_FOVP";
            public string UMS_H_FOVP = "UMS_H_FOVP";
            public string STATUS = "STATUS";
            public string PA_NUMMER = "PA_NUMMER";
            public string VERR_KONTO = "VERR_KONTO";
            public string UMS_S_ZEZA = "UMS_S_ZEZA";
            public string UMS_H_ZEZA = "UMS_H_ZEZA";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string LIMITE_POS = "LIMITE_POS";
            public string LIMITE_NEG = "LIMITE_NEG";
            public string SORTIER_NR = "SORTIER_NR";
            public string BANK_KB = "BANK_KB";
            public string KTO_NR_FREMD = "KTO_NR_FREMD";
            public string VERF_BERECHT = "VERF_BERECHT";
            public string VERZ_TUTORIS = "VERZ_TUTORIS";
            public string VERZ_VON = "VERZ_VON";
            public string VERZ_BIS = "VERZ_BIS";
            /// <summary>
            /// This is the start of the five KTO_REV_ columns: DATUM, REV_NR, KURZZ, BEM and CODE.
            /// </summary>
            public string KTO_REV_DATUM = "KTO_REV_DATUM";
            public string KTO_REV_REV_NR = "KTO_REV_REV_NR";
            public string KTO_REV_KURZZ = "KTO_REV_KURZZ";
            public string KTO_REV_BEM = "KTO_REV_BEM";
            public string KTO_REV_CODE = "KTO_REV_CODE";
            public string DEPOT_NR = "DEPOT_NR";
            public string KONTO_GESPERRT = "KONTO_GESPERRT";
            public string VERR_SATZ = "VERR_SATZ";
            /// <summary>
            /// KK_KTO_NUMMER is a separate column from KTO_NR_INT and KTO_NR_FREMD.
            /// </summary>
            public string KK_KTO_NUMMER = "KK_KTO_NUMMER";
            public string MAHN_SPERRE = "MAHN_SPERRE";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// These last two columns use mixed case, unlike the rest of KONTO, and their strings
            /// keep that exact case.
            /// </summary>
            public string InkVerlaufNrBev = "InkVerlaufNrBev";
            public string InkVerlaufNrNBev = "InkVerlaufNrNBev";
            #endregion

        }

        /// <summary>
        /// Column names for PA_TYP_DO_TYP. Like PDPartnerArchiv, it uses MUT_USR and declares an
        /// explicit constructor that behaves the same as the implicit one.
        /// </summary>
        public class PDPaTypDoTyp : IGColNameBase
        {
            #region Allgemein
            public string _TableName = "PA_TYP_DO_TYP";
            /// <summary>
            /// This key column repeats the table name with _NR added; the type and hierarchy
            /// numbers follow as separate columns.
            /// </summary>
            public string PA_TYP_DO_TYP_NR = "PA_TYP_DO_TYP_NR";
            public string PA_TYP_NR = "PA_TYP_NR";
            public string PA_TYP_MODUL_NR = "PA_TYP_MODUL_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_TYP_HIER_NR = "OBJ_TYP_HIER_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
            #endregion

            public PDPaTypDoTyp() : base() { }
        }

        /// <summary>
        /// Column names for ADR_NACHWEIS. ADR_NW_ROLLE matches both the table name and a column in
        /// ADR_NW_ROLLE, and BANK_KTO_NR_INT matches KONTO. The object type column here is OBJ_TYP,
        /// not OBJ_TYP_NR as elsewhere.
        /// </summary>
        public class PDAdrNachwei : IGColNameBase
        {
            #region Allgemein
            public string _TableName = "ADR_NACHWEIS";
            public string PA_NUMMER = "PA_NUMMER";
            public string ADR_NUMMER = "ADR_NUMMER";
            public string ADR_NW_NR = "ADR_NW_NR";
            public string PA_PA_ROLLE_NR = "PA_PA_ROLLE_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            /// <summary>
            /// This string is identical to PDAdrNwRolle's _TableName and to its ADR_NW_ROLLE
            /// column, so the same literal names both a table and a column.
            /// </summary>
            public string ADR_NW_ROLLE = "ADR_NW_ROLLE";
            public string MANDANT = "MANDANT";
            public string OBJ_TYP = "OBJ_TYP";
            public string BANK_KTO_NR_INT = "BANK_KTO_NR_INT";
            public string MODUL = "MODUL";
            public string TN_NR_INT = "TN_NR_INT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string rowid = "rowid";
            #endregion

            /// <summary>
            /// Field initializers have already run when base() is called, the same as in the other
            /// explicit constructors.
            /// </summary>
            public PDAdrNachwei() : base() { }
        }

        /// <summary>
        /// Column names for ADR_NW_ROLLE. It is the only class here without a MODUL column.
        /// </summary>
        public class PDAdrNwRolle : IGColNameBase
        {
            #region Allgemein
            public string _TableName = "ADR_NW_ROLLE";
            public string MANDANT = "MANDANT";
            /// <summary>
            /// This column name is the same string as this class's _TableName.
            /// </summary>
            public string ADR_NW_ROLLE = "ADR_NW_ROLLE";
            public string ADR_NW_ROLLE_BEZ = "ADR_NW_ROLLE_BEZ";
            public string PRIO = "PRIO";
            public string ADR_NW_ROLLE_EXT = "ADR_NW_ROLLE_EXT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string rowid = "rowid";
            #endregion

            public PDAdrNwRolle() : base() { }
        }
}
}
