/*
 * Maps database tables to column names. Each nested class of PDColName stands for one table:
 * _TableName holds the table name, and each column gets a public string field whose value is the
 * column name, spelled exactly like the field. Reading a field instead of typing the literal lets
 * the compiler catch a misspelt column. The fields are instance fields and not readonly, so
 * reading them needs an instance of the nested class, and any holder of that instance can reassign
 * them. The classes share no state and need no call order. Several classes also carry a rowid or
 * ROWID entry and an _ExcludeLargeObjectCols entry whose value is that marker text itself, not a
 * column.
 */
using Janus.Data;
using Janus.Windows.ExplorerBar;

namespace Ch.QuaroRa
{
	public partial class PDColName
	{
        /// <summary>
        /// Column names for table ZIEL_HANDL_SCHR. Besides its own key it has OBJ_ZUST_NR_UEB but
        /// no OBJ_TYP_UEB, while the similar AUFLAGE_POS and RD_JUR_ANG classes carry both. Code
        /// written against those classes cannot assume this table has a type column for the parent.
        /// </summary>
        public class PDZielHandlSchr : IGColNameBase
        {
            /// <summary>
            /// Only this entry names a table rather than a column. Changing it changes the table
            /// that any reader of this field addresses, while every column string in the class
            /// stays the same.
            /// </summary>
            public string _TableName = "ZIEL_HANDL_SCHR";
            /// <summary>
            /// The value is the marker text itself, not a column of ZIEL_HANDL_SCHR. Only some
            /// classes have this entry (PDBfsObjekt and PDAlimente lack it, for example). C#
            /// interfaces cannot declare fields, so it can only be read through the concrete nested
            /// type, never through IGColNameBase.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            /// <summary>
            /// Lower case here, but the PA_* and PLATZIERUNG classes spell the same entry ROWID.
            /// Any comparison of these two strings must ignore case to treat them as equal.
            /// </summary>
            public string rowid = "rowid";		// Datenbank dependent

            /// <summary>
            /// Every column entry below holds its own field name as its value. Renaming the field
            /// with a refactoring tool leaves the string unchanged, and editing only the string
            /// makes field and column disagree without any compiler error.
            /// </summary>
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Spelled MUT_USER here. The BFS_OBJEKT, BFS_FRKATALOGE, STAT_VERZ and ALIM_URTEILSDAT
            /// classes use MUT_USR instead, so the same change-user column cannot be addressed by
            /// one shared name across all tables.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string PRIO = "PRIO";
            public string BESCHREIBUNG = "BESCHREIBUNG";
            /// <summary>
            /// BESCHREIBUNG and BESCHREIBUNG_RTF are two separate column strings. Renaming or
            /// dropping one leaves the other entry as it is.
            /// </summary>
            public string BESCHREIBUNG_RTF = "BESCHREIBUNG_RTF";
            /// <summary>
            /// PDAuflagePos declares ZU_ERL_DURCH and ZU_ERL_AM in the opposite order. Declaration
            /// order has no effect on any value.
            /// </summary>
            public string ZU_ERL_AM = "ZU_ERL_AM";
            public string ZU_ERL_DURCH = "ZU_ERL_DURCH";
            public string WIRKUNG_DATUM = "WIRKUNG_DATUM";
            public string WIRKUNG_CODE = "WIRKUNG_CODE";
        }
        /// <summary>
        /// Column names for table AUFL_ANORD. Its leading columns (OBJ_ZUST_NR, OBJ_NUMMER,
        /// OBJ_TYP_NR, OBJ_NUMMER_UEB, OBJ_TYP_UEB, BEZ, SORTIER_NR, then the MODUL…ERF_USER group
        /// and BETRIFFT_PA) match PDRechtsdienst name for name. Code shared between the two can
        /// therefore use the same strings for those columns.
        /// </summary>
        public class PDAuflAnord : IGColNameBase
        {
            public string _TableName = "AUFL_ANORD";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";		// Datenbank dependent

            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            /// <summary>
            /// This table has OBJ_NUMMER_UEB and OBJ_TYP_UEB but no OBJ_ZUST_NR_UEB. PDAuflagePos
            /// has the reverse pair (OBJ_ZUST_NR_UEB with OBJ_TYP_UEB, no OBJ_NUMMER_UEB), so the
            /// parent reference is stored under different column names in the two tables.
            /// </summary>
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string SORTIER_NR = "SORTIER_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string BETRIFFT_PA = "BETRIFFT_PA";
            /// <summary>
            /// EVAL_DATUM also exists in AUFLAGE_POS, but the other EVAL_ columns here (EVAL_DURCH,
            /// EVAL_ERSTELLT_AM, EVAL_ERSTELLT_DURCH) have no match there, where EVAL_WERT stands
            /// instead.
            /// </summary>
            public string EVAL_DATUM = "EVAL_DATUM";
            public string EVAL_DURCH = "EVAL_DURCH";
            public string EVAL_ERSTELLT_AM = "EVAL_ERSTELLT_AM";
            public string EVAL_ERSTELLT_DURCH = "EVAL_ERSTELLT_DURCH";
            public string STATUS = "STATUS";
            public string BEM_KLIENT = "BEM_KLIENT";
            /// <summary>
            /// Like the description pair in ZIEL_HANDL_SCHR, each remark has a plain column and a
            /// separate _RTF column. BEM_KLIENT and BEM_BETREUER give two such pairs.
            /// </summary>
            public string BEM_KLIENT_RTF = "BEM_KLIENT_RTF";
            public string BEM_BETREUER = "BEM_BETREUER";
            public string BEM_BETREUER_RTF = "BEM_BETREUER_RTF";
            public string AA_ERSTELLT_AM = "AA_ERSTELLT_AM";
            public string AA_ERSTELLT_DURCH = "AA_ERSTELLT_DURCH";
            /// <summary>
            /// BEGINN and ENDE here keep the same spelling as in RECHTSDIENST, ALIMENTE,
            /// INDEX_STAND and PLATZIERUNG.
            /// </summary>
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
        }
        /// <summary>
        /// Column names for table AUFLAGE_POS. Apart from the parent pair and the shared
        /// MODUL…ERF_USER group, its columns are its own. The description pair here is
        /// BESCHR/BESCHR_RTF, not BESCHREIBUNG/BESCHREIBUNG_RTF as in ZIEL_HANDL_SCHR.
        /// </summary>
        public class PDAuflagePos : IGColNameBase
        {
            public string _TableName = "AUFLAGE_POS";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";		// Datenbank dependent

            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string PRIO = "PRIO";
            /// <summary>
            /// Same spelling as the description pair in RD_JUR_ANG, so the two classes hold
            /// identical strings for these columns.
            /// </summary>
            public string BESCHR = "BESCHR";
            public string BESCHR_RTF = "BESCHR_RTF";
            public string ZU_ERL_DURCH = "ZU_ERL_DURCH";
            public string ZU_ERL_AM = "ZU_ERL_AM";
            /// <summary>
            /// GEMAHNT_DURCH, GEMAHNT_AM, MAHNFRIST and WIEDERKEHREND occur only in this class
            /// among all those shown.
            /// </summary>
            public string GEMAHNT_DURCH = "GEMAHNT_DURCH";
            public string GEMAHNT_AM = "GEMAHNT_AM";
            public string EVAL_DATUM = "EVAL_DATUM";
            public string EVAL_WERT = "EVAL_WERT";
            public string MAHNFRIST = "MAHNFRIST";
            public string WIEDERKEHREND = "WIEDERKEHREND";
        }
        /// <summary>
        /// Column names for table BFS_OBJEKT, the largest class here. It has no
        /// _ExcludeLargeObjectCols entry, and rowid comes last instead of near the top; neither
        /// fact changes any string. It uses MUT_USR rather than MUT_USER.
        /// </summary>
        public class PDBfsObjekt : IGColNameBase
        {
            public string _TableName = "BFS_OBJEKT";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string DATUM_FALL_VON = "DATUM_FALL_VON";
            public string DATUM_FALL_BIS = "DATUM_FALL_BIS";
            /// <summary>
            /// UnterstuetzungsBeginn, UnterstuetzungsEnde, BudgetMonat and the Is… entries keep
            /// their mixed case exactly. Every other column in the class is upper case, so any name
            /// comparison that respects case needs these written just as shown.
            /// </summary>
            public string UnterstuetzungsBeginn = "UnterstuetzungsBeginn";
            public string UnterstuetzungsEnde = "UnterstuetzungsEnde";
            public string BudgetMonat = "BudgetMonat";
            public string IsAnfangszustand = "IsAnfangszustand";
            public string IsStichtagNeuerFall = "IsStichtagNeuerFall";
            public string IsStichtag = "IsStichtag";
            public string IsStichtagFallAbschluss = "IsStichtagFallAbschluss";
            public string IsStichtagFallAbschlussVJ = "IsStichtagFallAbschlussVJ";
            public string IsWiederaufnahme = "IsWiederaufnahme";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            /// <summary>
            /// The ID and DE entries are kept as they stand. Several share a stem with suffixed
            /// variants (ID0206, ID0206ZUS, ID0206BFS), and each variant is a distinct column
            /// string, so a reference to the stem never reaches a suffixed column.
            /// </summary>
            public string ID0100 = "ID0100";
            public string ID0101 = "ID0101";
            public string ID0101TYP = "ID0101TYP";
            public string ID0101GEM = "ID0101GEM";
            public string ID0102 = "ID0102";
            public string ID0103 = "ID0103";
            public string ID0201 = "ID0201";
            public string ID0202 = "ID0202";
            public string ID0203 = "ID0203";
            public string ID0204 = "ID0204";
            public string ID0205 = "ID0205";
            public string ID0206 = "ID0206";
            public string ID0206ZUS = "ID0206ZUS";
            public string ID0305 = "ID0305";
            public string ID0305ZUS = "ID0305ZUS";
            public string ID0301 = "ID0301";
            public string ID0301ZUS = "ID0301ZUS";
            public string ID0303 = "ID0303";
            public string ID0303ZUS = "ID0303ZUS";
            public string ID0305AUS = "ID0305AUS";
			/// <summary>
			/// These lines differ from their neighbours only in indentation. Their values follow
			/// the same rule as every other entry.
			/// </summary>
			public string ID0306G = "ID0306G";
			public string ID0306 = "ID0306";
			public string ID0308 = "ID0308";
            public string ID0308ZUS = "ID0308ZUS";
            public string ID0308GEM = "ID0308GEM";
			public string ID0309 = "ID0309";
			public string ID0310G = "ID0310G";
			public string ID0310 = "ID0310";
			public string ID0312 = "ID0312";
            public string ID0312ZUS = "ID0312ZUS";
            public string ID0312ISO = "ID0312ISO";
            public string DE0401 = "DE0401";
            public string DE0402 = "DE0402";
            public string DE0403 = "DE0403";
            public string DE0404 = "DE0404";
            public string DE0405 = "DE0405";
            public string DE0406 = "DE0406";
            public string DE0407 = "DE0407";
            public string DE0408 = "DE0408";
            public string DE0409 = "DE0409";
            /// <summary>
            /// A second group of …BFS variants (ID0206BFS through ID0312BFS) sits apart from the
            /// …ZUS entries above. Its stems match those of the …ZUS entries, except that ID0305
            /// also has an ID0305AUS.
            /// </summary>
            public string ID0206BFS = "ID0206BFS";
            public string ID0301BFS = "ID0301BFS";
            public string ID0303BFS = "ID0303BFS";
            public string ID0305BFS = "ID0305BFS";
            public string ID0308BFS = "ID0308BFS";
            public string ID0312BFS = "ID0312BFS";
            public string ID0105 = "ID0105";
            public string ID0112 = "ID0112";
            public string ID0113 = "ID0113";
            public string ID0114 = "ID0114";
            public string STATUS = "STATUS";
            /// <summary>
            /// KATALOG_NR is also a column of BFS_FRKATALOGE under the identical string.
            /// </summary>
            public string KATALOG_NR = "KATALOG_NR";
            public string SORTIER_NR = "SORTIER_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// MUT_USR, not MUT_USER, in this table.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string ID0104 = "ID0104";
            public string ID0312L = "ID0312L";
            /// <summary>
            /// FILTERFUEHR and OBJ_TYP_NR come after the ID entries, but where they are declared
            /// affects no value.
            /// </summary>
            public string FILTERFUEHR = "FILTERFUEHR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string rowid = "rowid";		// Datenbank dependent
        }
        /// <summary>
        /// Column names for table BFS_FRKATALOGE. Its key entry is FRKA_NR_INT, it shares
        /// KATALOG_NR with BFS_OBJEKT, and it uses MUT_USR. It has no _ExcludeLargeObjectCols
        /// entry.
        /// </summary>
        public class PDBfsFrkataloge : IGColNameBase
        {
            public string _TableName = "BFS_FRKATALOGE";
            public string FRKA_NR_INT = "FRKA_NR_INT";
            public string KATALOG_NR = "KATALOG_NR";
            public string LEIST_ART = "LEIST_ART";
            public string DEFAULT_JN = "DEFAULT_JN";
            public string TAB_VERZ_NR = "TAB_VERZ_NR";
            public string TAB_EINTR_NR = "TAB_EINTR_NR";
            public string LEIST_BEZOGEN = "LEIST_BEZOGEN";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string MODUL = "MODUL";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";		// Datenbank dependent
        }
        /// <summary>
        /// Column names for table STAT_VERZ. It has both STAT_NR_INT and STAT_NR as separate
        /// columns, plus the date range STAT_DAT_VON/STAT_DAT_BIS. It also uses MUT_USR.
        /// </summary>
        public class PDStatVerz : IGColNameBase
        {
            public string _TableName = "STAT_VERZ";
            public string STAT_NR_INT = "STAT_NR_INT";
            public string STAT_NR = "STAT_NR";
            public string STAT_DAT_VON = "STAT_DAT_VON";
            public string STAT_DAT_BIS = "STAT_DAT_BIS";
            public string STAT_BEZ = "STAT_BEZ";
            public string STATUS = "STATUS";
            public string ANF_ZUSTAND = "ANF_ZUSTAND";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";		// Datenbank dependent
        }
        /// <summary>
        /// Column names for table SV_ABKL_STAND. Its key is SV_ABKL_STAND_NR, and of the shared
        /// group it has all members except MAND_HERK, so a lookup of MAND_HERK through this class
        /// does not compile.
        /// </summary>
        public class PDSvAbklStand : IGColNameBase
        {
            public string _TableName = "SV_ABKL_STAND";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string SV_ABKL_STAND_NR = "SV_ABKL_STAND_NR";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string ABKL_DATUM = "ABKL_DATUM";
            public string ABKL_STATUS = "ABKL_STATUS";
            /// <summary>
            /// ABKL_BEMERKUNG and its _RTF column form another plain/RTF pair.
            /// </summary>
            public string ABKL_BEMERKUNG = "ABKL_BEMERKUNG";
            public string ABKL_BEMERKUNG_RTF = "ABKL_BEMERKUNG_RTF";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Column names for table RD_JUR_ANG. It has the same parent pair as AUFLAGE_POS
        /// (OBJ_ZUST_NR_UEB and OBJ_TYP_UEB), the full shared group, and a BESCHR/BESCHR_RTF pair.
        /// </summary>
        public class PDRDJurAng : IGColNameBase
        {
            public string _TableName = "RD_JUR_ANG";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string JUR_ANG_DATUM = "JUR_ANG_DATUM";
            public string BESCHR = "BESCHR";
            public string BESCHR_RTF = "BESCHR_RTF";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Column names for table RECHTSDIENST. It repeats the AUFL_ANORD leading set and adds
        /// DOSSIER_BEREICH, THEMA, VERARB_STATUS, six code columns, OBJ_INTERNET and a remark pair.
        /// </summary>
        public class PDRechtsdienst : IGColNameBase
        {
            public string _TableName = "RECHTSDIENST";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string SORTIER_NR = "SORTIER_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string BETRIFFT_PA = "BETRIFFT_PA";
            public string STATUS = "STATUS";
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string DOSSIER_BEREICH = "DOSSIER_BEREICH";
            public string THEMA = "THEMA";
            public string VERARB_STATUS = "VERARB_STATUS";
            /// <summary>
            /// RD_CODE_1 to RD_CODE_6 are six fixed columns. A seventh code column would need a new
            /// field here, because nothing builds these names from a counter.
            /// </summary>
            public string RD_CODE_1 = "RD_CODE_1";
            public string RD_CODE_2 = "RD_CODE_2";
            public string RD_CODE_3 = "RD_CODE_3";
            public string RD_CODE_4 = "RD_CODE_4";
            public string RD_CODE_5 = "RD_CODE_5";
            public string RD_CODE_6 = "RD_CODE_6";
            public string OBJ_INTERNET = "OBJ_INTERNET";
            public string BEM_RECHTSDIENST = "BEM_RECHTSDIENST";
            public string BEM_RECHTSDIENST_RTF = "BEM_RECHTSDIENST_RTF";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Column names for table ALIMENTE. It has no _ExcludeLargeObjectCols entry, and its rowid
        /// is declared right after the table name. It also has FALL_AUFN and FALL_ENDE beside
        /// BEGINN and ENDE.
        /// </summary>
        public class PDAlimente : IGColNameBase
        {
            public string _TableName = "ALIMENTE";
            public string rowid = "rowid";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string VERM_GLAEUB = "VERM_GLAEUB";
            public string EINK_GLAEUB = "EINK_GLAEUB";
            public string PER = "PER";
            public string BEVORSCH_JN = "BEVORSCH_JN";
            public string STATUS = "STATUS";
            public string SORTIER_NR = "SORTIER_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string FALL_AUFN = "FALL_AUFN";
            public string FALL_ENDE = "FALL_ENDE";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for table PA_ARBEIT_BEW. Its own key is PA_ARBBEW_ID, and PA_NUMMER is the
        /// column name it shares with the other PA_* classes and PLATZIERUNG. It uses upper-case
        /// ROWID and has no MAND_HERK.
        /// </summary>
        public class PDPaArbeitBew : IGColNameBase
        {
            public string _TableName = "PA_ARBEIT_BEW";
            public string ROWID = "ROWID";			// Datenbank dependent
            public string PA_ARBBEW_ID = "PA_ARBBEW_ID";
            public string PA_NUMMER = "PA_NUMMER";
            public string ARBBEWILLIGUNG = "ARBBEWILLIGUNG";
            public string VONDATUM = "VONDATUM";
            public string BISDATUM = "BISDATUM";
            public string MANUELL = "MANUELL";
            public string ALTERSCODE = "ALTERSCODE";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for table PA_FINASI_BEST. It has the same layout as PA_ARBEIT_BEW, with its
        /// own _ID key, plus FINASI_CODE and an extra ANFANGSDATUM beside the VONDATUM/BISDATUM
        /// range.
        /// </summary>
        public class PDPaFinasiBest : IGColNameBase
        {
            public string _TableName = "PA_FINASI_BEST";
            public string ROWID = "ROWID";			// Datenbank dependent
            public string PA_FINASI_BEST_ID = "PA_FINASI_BEST_ID";
            public string PA_NUMMER = "PA_NUMMER";
            public string FINASI_CODE = "FINASI_CODE";
            public string ANFANGSDATUM = "ANFANGSDATUM";
            public string VONDATUM = "VONDATUM";
            public string BISDATUM = "BISDATUM";
            public string MANUELL = "MANUELL";
            public string ALTERSCODE = "ALTERSCODE";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for table PA_FINASI_FLUSS. It shares FINASI_CODE with PA_FINASI_BEST, but
        /// has RELDATUM and VONDATUM and no BISDATUM, so a date-range lookup written for the other
        /// PA classes does not carry over.
        /// </summary>
        public class PDPaFinasiFluss : IGColNameBase
        {
            public string _TableName = "PA_FINASI_FLUSS";
            public string ROWID = "ROWID";			// Datenbank dependent
            public string PA_FINASI_FLUSS_ID = "PA_FINASI_FLUSS_ID";
            public string PA_NUMMER = "PA_NUMMER";
            public string FINASI_CODE = "FINASI_CODE";
            public string RELDATUM = "RELDATUM";
            public string VONDATUM = "VONDATUM";
            public string MANUELL = "MANUELL";
            public string ALTERSCODE = "ALTERSCODE";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for table ALIMENTE_POS, the longest alimony class. Besides the parent
        /// columns it holds the amount, index and adjustment settings, booking targets and codes.
        /// Its two trailing comments are the only ones describing a column.
        /// </summary>
        public class PDAlimentePos : IGColNameBase
        {
            public string _TableName = "ALIMENTE_POS";
            public string rowid = "rowid";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            /// <summary>
            /// PA_NR_AL_EMPF and PA_NR_SCHULDNER are two separate column strings, unlike the single
            /// PA_NUMMER of the PA_* classes.
            /// </summary>
            public string PA_NR_AL_EMPF = "PA_NR_AL_EMPF";
            public string GEB_DAT_AL_EMPF = "GEB_DAT_AL_EMPF";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
            public string PA_NR_SCHULDNER = "PA_NR_SCHULDNER";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string ALIM_ZAHL_ENDE = "ALIM_ZAHL_ENDE";
            public string ARTIKEL_NR = "ARTIKEL_NR";
            public string ALIM_BETRAG = "ALIM_BETRAG";
            /// <summary>
            /// INDEX_ART_NR and INDEX_STAND_NR carry no _INT suffix. The INDEX_ART and INDEX_STAND
            /// classes name their keys INDEX_ART_NR_INT and INDEX_STAND_NR_INT, so these strings
            /// differ from those keys.
            /// </summary>
            public string INDEX_ART_NR = "INDEX_ART_NR";
            public string INDEX_STAND_NR = "INDEX_STAND_NR";
            public string BETR_ANGEPASST = "BETR_ANGEPASST";
            public string BETR_BEVORSCH_J = "BETR_BEVORSCH_J";
            public string BETR_BEVORSCH_N = "BETR_BEVORSCH_N";
            public string ID_PKT_NEXT_ANPASS = "ID_PKT_NEXT_ANPASS";
            /// <summary>
            /// The ANPASS_, _ANP and _JN entries are each separate columns. Nothing in this class
            /// ties one to another, so each must be read or written by its own name.
            /// </summary>
            public string ANPASS_ART_FIX = "ANPASS_ART_FIX";
            public string ANPASS_ART_PROZ = "ANPASS_ART_PROZ";
            public string ANPASS_PERI_JAHR = "ANPASS_PERI_JAHR";
            public string ANPASS_PERI_MONAT = "ANPASS_PERI_MONAT";
            public string LETZTE_ANPASSUNG = "LETZTE_ANPASSUNG";
            public string STATUS = "STATUS";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string INDEX_STAND_URTEIL = "INDEX_STAND_URTEIL";
            public string BETRAG_VEREINBAHRT = "BETRAG_VEREINBAHRT";
            public string RUNDEN_AKTIV = "RUNDEN_AKTIV";
            public string RUNDUNG_BETR = "RUNDUNG_BETR";
            public string PKT_STAND_ANP = "PKT_STAND_ANP";
            public string BETR_ANP_FIX_JN = "BETR_ANP_FIX_JN";
            public string BETRAG_ANP_FIX = "BETRAG_ANP_FIX";
            public string PROZ_ANT_ANP_JN = "PROZ_ANT_ANP_JN";
            public string PUNKT_ANP_JN = "PUNKT_ANP_JN";
            public string ANPASS_PERI_MAN = "ANPASS_PERI_MAN";
            public string BEZ_PKT_STAND_ANP = "BEZ_PKT_STAND_ANP";
            public string BEZ_BETR_URTEIL = "BEZ_BETR_URTEIL";
            public string ZT_ART_FORD = "ZT_ART_FORD";
            public string ZT_ART_VERP = "ZT_ART_VERP";
            public string BEDINGUNG = "BEDINGUNG";
            /// <summary>
            /// AL_CODE_1 to AL_CODE_3 follow the same fixed pattern as RD_CODE_1 to RD_CODE_6 in
            /// RECHTSDIENST.
            /// </summary>
            public string AL_CODE_1 = "AL_CODE_1";
            public string AL_CODE_2 = "AL_CODE_2";
            public string AL_CODE_3 = "AL_CODE_3";
            public string RECHTSTITEL = "RECHTSTITEL";
            public string INDEX_MONAT_ANP = "INDEX_MONAT_ANP";
            public string MAX_BEV_DEF = "MAX_BEV_DEF";
            public string MAX_BETRAG_BEV = "MAX_BETRAG_BEV";
            public string PROZ_ANT_ANP = "PROZ_ANT_ANP";
            /// <summary>
            /// ALUR_NR_INT is the same column string as the key in ALIM_URTEILSDAT and in
            /// ALIM_URTEILS_T1 to ALIM_URTEILS_T3.
            /// </summary>
            public string ALUR_NR_INT = "ALUR_NR_INT";
            public string DOSSIER_VERR_ALIM = "DOSSIER_VERR_ALIM";
            public string KONTO_VERR_ALIM = "KONTO_VERR_ALIM";
            public string BA_VERR_ALIM_BEV_J = "BA_VERR_ALIM_BEV_J";
            public string BA_VERR_ALIM_BEV_N = "BA_VERR_ALIM_BEV_N";
            public string ZT_ART_VERP2 = "ZT_ART_VERP2";           // Forderung Alimentenansprueche
            public string ALT_ANPASS_JN = "ALT_ANPASS_JN";            // alternative Anpassungsregel
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for table ALIM_URTEILS_T1. It and the T2 and T3 classes differ only in
        /// table name and text column (TEXT1, TEXT2, TEXT3). None of the three has rowid,
        /// MUTDATETIME, MUT_USER or MAND_HERK.
        /// </summary>
        public class PDAlimUrteilsT1 : IGColNameBase
        {
            public string _TableName = "ALIM_URTEILS_T1";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string ALUR_NR_INT = "ALUR_NR_INT";
            public string TEXT1 = "TEXT1";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Same layout as ALIM_URTEILS_T1, with TEXT2 as its text column.
        /// </summary>
        public class PDAlimUrteilsT2 : IGColNameBase
        {
            public string _TableName = "ALIM_URTEILS_T2";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string ALUR_NR_INT = "ALUR_NR_INT";
            public string TEXT2 = "TEXT2";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Same layout as ALIM_URTEILS_T1, with TEXT3 as its text column.
        /// </summary>
        public class PDAlimUrteilsT3 : IGColNameBase
        {
            public string _TableName = "ALIM_URTEILS_T3";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string ALUR_NR_INT = "ALUR_NR_INT";
            public string TEXT3 = "TEXT3";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for table ALIM_URTEILSDAT. It holds ALUR_NR_INT plus dates, amount and case
        /// data. It spells the change user MUT_USR, while ALIMENTE_POS uses MUT_USER.
        /// </summary>
        public class PDAlimUrteilsdat : IGColNameBase
        {
            public string _TableName = "ALIM_URTEILSDAT";
            public string rowid = "rowid";		// Datenbank dependent
            public string ALUR_NR_INT = "ALUR_NR_INT";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
            public string VEREINBARUNG = "VEREINBARUNG";
            public string KLIENT_NR = "KLIENT_NR";
            public string GUELTIG_PER = "GUELTIG_PER";
            public string BETRAG = "BETRAG";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string VER_VOM = "VER_VOM";
            public string IN_KRAFT_PER = "IN_KRAFT_PER";
            public string VERFALL = "VERFALL";
            public string ZUSATZINFO = "ZUSATZINFO";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string FALL_NR = "FALL_NR";
            public string BESCHL_INSTANZ = "BESCHL_INSTANZ";
            public string BEZ = "BEZ";

            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for table INDEX_ART: a key, INDEX_ART_BEZ_NR and the shared group.
        /// </summary>
        public class PDIndexArt : IGColNameBase
        {
            public string _TableName = "INDEX_ART";
            public string rowid = "rowid";		// Datenbank dependent
            public string INDEX_ART_NR_INT = "INDEX_ART_NR_INT";
            public string INDEX_ART_BEZ_NR = "INDEX_ART_BEZ_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for table INDEX_STAND. It carries INDEX_ART_NR_INT under the same string as
        /// INDEX_ART's key, and adds INDEX_PUNKTE with a BEGINN/ENDE range.
        /// </summary>
        public class PDIndexStand : IGColNameBase
        {
            public string _TableName = "INDEX_STAND";
            public string rowid = "rowid";		// Datenbank dependent
            public string INDEX_STAND_NR_INT = "INDEX_STAND_NR_INT";
            public string INDEX_ART_NR_INT = "INDEX_ART_NR_INT";
            public string INDEX_STAND_BEZ = "INDEX_STAND_BEZ";
            public string INDEX_PUNKTE = "INDEX_PUNKTE";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string ANGEPASST_JN = "ANGEPASST_JN";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Column names for table PLATZIERUNG. Its own key is PLAT_ZUST_NR, not OBJ_ZUST_NR, and it
        /// keeps all three parent entries (OBJ_TYP_UEB, OBJ_NUMMER_UEB, OBJ_ZUST_NR_UEB). It is the
        /// only class here with upper-case ROWID together with _ExcludeLargeObjectCols.
        /// </summary>
        public class PDPlatzierung : IGColNameBase
        {
            public string _TableName = "PLATZIERUNG";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string ROWID = "ROWID";			// Datenbank dependent
            public string PLAT_ZUST_NR = "PLAT_ZUST_NR";
            /// <summary>
            /// PA_NUMMER has the same spelling as in the three PA_* classes.
            /// </summary>
            public string PA_NUMMER = "PA_NUMMER";
            public string PLST_NUMMER = "PLST_NUMMER";
            public string PLST_NR_UNT = "PLST_NR_UNT";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string STATUS = "STATUS";
            public string BEENDIGUNG = "BEENDIGUNG";
            public string BEMERKUNG = "BEMERKUNG";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string INFORMATIV = "INFORMATIV";
            public string EXPORTIERTAM = "EXPORTIERTAM";
            public string ASYL_FL_NO = "ASYL_FL_NO";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
        }
    }
}
