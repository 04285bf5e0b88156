
/*
 * Holds, as nested classes of the partial class PDColName, one column-name catalog per database
 * table, each implementing IGColNameBase and listing that table's columns as public string fields.
 * Every field other than _TableName and _ExcludeLargeObjectCols has a value identical to its own
 * field name, while _TableName holds the table's name, which is not always the class name in
 * another spelling. The fields are instance fields rather than constants, so code reads them
 * through an object of the nested class, and an assignment to one changes only that object. No
 * class here refers to another; they only repeat column texts such as MANDANT or rowid, and each
 * class holds its own copy of those strings.
 */
namespace Ch.QuaroRa {
    /// <summary>
    /// For Passing Data
    /// </summary>
    public partial class PDColName {
        // Code for Properties of each Table
        #region Bemerkung

        public class PDBemerkung : IGColNameBase {
            /// <summary>
            /// The table name is upper case while rowid below is lower case; the strings keep
            /// exactly the casing written, and C# string equality is ordinal and case-sensitive by
            /// default, so "rowid" and "ROWID" do not compare equal.
            /// </summary>
            public string _TableName = "BEMERKUNG";
            /// <summary>
            /// Like _TableName, this field's value differs from its name: the value lacks the
            /// leading underscore. Seven of the twenty-three classes here carry it, and those seven
            /// include every class with a column text ending in _RTF, such as BEM_TEXT_RTF below.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            /// <summary>
            /// Key columns ending in NR_INT go by different texts across tables: BEM_NR_INT here,
            /// NR_INT in PDPoRolleGrp, and FRIST_NR_INT in PDAktivitaetFrist. A text taken from one
            /// class therefore names a column of that table only.
            /// </summary>
            public string BEM_NR_INT = "BEM_NR_INT";
            /// <summary>
            /// OBJ_TYP here and OBJ_TYP_NR further down are two distinct columns of this table, as
            /// are OBJ_NUMMER and OBJ_NUMMER_GUID, so picking a field by a shortened name selects a
            /// different column.
            /// </summary>
            public string OBJ_TYP = "OBJ_TYP";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string BEM_TEXT = "BEM_TEXT";
            public string BEM_STATUS = "BEM_STATUS";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            /// <summary>
            /// BEM_TEXT_RTF and BEM_TEXT are separate columns, each with its own field.
            /// </summary>
            public string BEM_TEXT_RTF = "BEM_TEXT_RTF";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_NUMMER_GUID = "OBJ_NUMMER_GUID";


        }
        #endregion

        #region PcAmt

        public class PDPcAmt : IGColNameBase {
            /// <summary>
            /// Five column fields only. Unlike most classes here, there is no MANDANT, MODUL,
            /// MUTDATETIME or MUT_USER field, only the ERF_DATUM and ERF_USER pair beside the key
            /// and text columns.
            /// </summary>
            public string _TableName = "PC_AMT";
            public string PC_AMT_NR = "PC_AMT_NR";
            public string PC_AMT_BEZ = "PC_AMT_BEZ";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

        }
        #endregion

        #region PtmKontoTyp

        public class PDPtmKontoTyp : IGColNameBase {
            /// <summary>
            /// PTM_KONTO_TYP_NR, PA_TYP_MODUL_NR and KK_KONTO_TYP_NR are three separate column
            /// texts of this table.
            /// </summary>
            public string _TableName = "PTM_KONTO_TYP";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string PTM_KONTO_TYP_NR = "PTM_KONTO_TYP_NR";
            public string PA_TYP_MODUL_NR = "PA_TYP_MODUL_NR";
            public string KK_KONTO_TYP_NR = "KK_KONTO_TYP_NR";
            /// <summary>
            /// PRIO appears with the same text in PDAktivitaetArt, PDAktivitaetFrist and
            /// PDZielDefinition. Each class keeps its own copy, so changing the value here leaves
            /// the others unchanged.
            /// </summary>
            public string PRIO = "PRIO";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

        }
        #endregion

        #region OBJEKT_UEB

        public class PDObjektUeb : IGColNameBase {
            /// <summary>
            /// Holds OBJ_NUMMER and OBJ_TYP_NR as its object columns, with no OBJ_ZUST_NR field,
            /// unlike PDObjektAlg and several classes further down.
            /// </summary>
            public string _TableName = "OBJEKT_UEB";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string rowid = "rowid";

        }


        #endregion

        #region eSchnittstellePartner

        public class PDESchnittstellePartner : IGColNameBase {
            /// <summary>
            /// The only class here with no rowid field, and with no MANDANT, MODUL, MUT_ or ERF_
            /// field. Its table name and column texts are mixed case and stay exactly so, so they
            /// do not equal upper-case spellings under a case-sensitive comparison.
            /// </summary>
            public string _TableName = "eSchnittstellePartner";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string TutorisPartnerID = "TutorisPartnerID";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Strasse = "Strasse";
            public string Plz = "Plz";
            public string Ort = "Ort";
            public string Postfach = "Postfach";
            /// <summary>
            /// The contact columns come in pairs ending in P and G (TelefonP/TelefonG, FaxP/FaxG,
            /// MailP/MailG), and each member of a pair is a distinct column text.
            /// </summary>
            public string TelefonP = "TelefonP";
            public string TelefonG = "TelefonG";
            public string FaxP = "FaxP";
            public string FaxG = "FaxG";
            public string MailP = "MailP";
            public string MailG = "MailG";
            public string TutorisNationID = "TutorisNationID";
            public string TutorisReligionID = "TutorisReligionID";
            public string GeschlechtID = "GeschlechtID";
            public string TutorisZivilstandID = "TutorisZivilstandID";
            public string Geburtsdatum = "Geburtsdatum";
            public string Beruf = "Beruf";
            /// <summary>
            /// Zusatz1ID, Zusatz2ID and Zusatz3ID are three numbered columns, written with no
            /// separator before the digit.
            /// </summary>
            public string Zusatz1ID = "Zusatz1ID";
            public string Zusatz2ID = "Zusatz2ID";
            public string Zusatz3ID = "Zusatz3ID";
            /// <summary>
            /// This column text "Bemerkung" is a different string from the "BEMERKUNG" table name
            /// in PDBemerkung, because the casing differs.
            /// </summary>
            public string Bemerkung = "Bemerkung";
            public string DossierID = "DossierID";
            public string DossiertypID = "DossiertypID";

        }
        #endregion

        #region FREMD_FINANZIERUNG

        public class PDFremdFinanzierung : IGColNameBase {
            /// <summary>
            /// Shares OBJ_ZUST_NR, OBJ_TYP_NR, OBJ_NUMMER, OBJ_TYP_UEB, OBJ_NUMMER_UEB, BEGINN,
            /// ENDE, BEZ, STATUS and SORTIER_NR with PDObjektAlg and PDZielEval under identical
            /// texts, though each class holds separate strings.
            /// </summary>
            public string _TableName = "FREMD_FINANZIERUNG";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            /// <summary>
            /// OBJ_NUMMER_UEB and OBJ_TYP_UEB sit next to OBJ_NUMMER and OBJ_TYP_NR but are
            /// separate columns; note OBJ_TYP_UEB has no _NR.
            /// </summary>
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string OBJ_INTERNET = "OBJ_INTERNET";
            public string ANMELDE_DATUM = "ANMELDE_DATUM";
            public string LEISTUNGS_ART = "LEISTUNGS_ART";
            public string PERIODIZITAET = "PERIODIZITAET";
            public string RUECKZAHLB_LEIST = "RUECKZAHLB_LEIST";
            public string BEITRAG = "BEITRAG";
            public string SORTIER_NR = "SORTIER_NR";
            public string STATUS = "STATUS";
            public string BEZ = "BEZ";
            public string rowid = "rowid";

        }
        #endregion

        #region PA_PA_ROLLE_UEB

        public class PDPaPaRolleUeb : IGColNameBase {
            /// <summary>
            /// Field order here does not keep related columns together: PA_OBJ_ROLLE comes early,
            /// while PA_OBJ_ROLLE_2 follows the ERF_ fields.
            /// </summary>
            public string _TableName = "PA_PA_ROLLE_UEB";
            public string MANDANT = "MANDANT";
            public string PA_PA_ROLLE_UEB_NR = "PA_PA_ROLLE_UEB_NR";
            public string PA_PA_ROLLE = "PA_PA_ROLLE";
            public string PA_OBJ_ROLLE = "PA_OBJ_ROLLE";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// A distinct column from PA_OBJ_ROLLE above; the suffix is part of the text.
            /// </summary>
            public string PA_OBJ_ROLLE_2 = "PA_OBJ_ROLLE_2";
            public string rowid = "rowid";

        }
        #endregion

        #region AG_DA_BEZ

        public class PDAgDaBez : IGColNameBase {
            /// <summary>
            /// Matches PDKstpfDaBez field for field, apart from the table name and the first column
            /// (AG_DA_NR here, KSTPF_DA_NR there). A change to any of the other columns keeps the
            /// two alike only if it is made in both classes.
            /// </summary>
            public string _TableName = "AG_DA_BEZ";
            public string AG_DA_NR = "AG_DA_NR";
            public string PA_NUMMER = "PA_NUMMER";
            public string DOSSIER_ART = "DOSSIER_ART";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MAND_HERK = "MAND_HERK";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            /// <summary>
            /// DOS_DEFAULT appears in this class and in PDKstpfDaBez, with the same text in both.
            /// </summary>
            public string DOS_DEFAULT = "DOS_DEFAULT";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

        }
        #endregion
        #region KSTPF_DA_BEZ

        public class PDKstpfDaBez : IGColNameBase {
            /// <summary>
            /// Same column set as PDAgDaBez, but with KSTPF_DA_NR as its first column and its own
            /// table name.
            /// </summary>
            public string _TableName = "KSTPF_DA_BEZ";
            public string KSTPF_DA_NR = "KSTPF_DA_NR";
            public string PA_NUMMER = "PA_NUMMER";
            public string DOSSIER_ART = "DOSSIER_ART";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MAND_HERK = "MAND_HERK";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string DOS_DEFAULT = "DOS_DEFAULT";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

        }
        #endregion

        #region PO_ROLLE_GRP

        public class PDPoRolleGrp : IGColNameBase {
            /// <summary>
            /// Its key column text is the bare NR_INT, which PDPoRolleGrpBez and PDObjTypTabVerz
            /// also use. The text alone does not tell the tables apart; the table comes from
            /// _TableName on the same object.
            /// </summary>
            public string _TableName = "PO_ROLLE_GRP";
            public string NR_INT = "NR_INT";
            /// <summary>
            /// This column text equals the _TableName of PDPoRolleGrpBez, so one string names a
            /// column here and a table there.
            /// </summary>
            public string PO_ROLLE_GRP_BEZ = "PO_ROLLE_GRP_BEZ";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string MEHRFACH = "MEHRFACH";
            public string MUSS = "MUSS";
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

        #region PO_ROLLE_GRP_BEZ

        public class PDPoRolleGrpBez : IGColNameBase {
            public string _TableName = "PO_ROLLE_GRP_BEZ";
            public string NR_INT = "NR_INT";
            /// <summary>
            /// This text differs from the NR_INT key of PDPoRolleGrp, so each side's column name
            /// has to come from its own class.
            /// </summary>
            public string PO_ROLLE_GRP_NR = "PO_ROLLE_GRP_NR";
            /// <summary>
            /// PA_OBJ_ROLLE_NR also appears in PDDossierBfsp with the same text.
            /// </summary>
            public string PA_OBJ_ROLLE_NR = "PA_OBJ_ROLLE_NR";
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

        #region PDObjTypTabEintr 
        /// <summary>
        /// OBJ_TYP_TAB_EINTR
        /// </summary>
        public class PDObjTypTabEintr : IGColNameBase {
            /// <summary>
            /// The field OBJ_TYP_TAB_EINTR below holds the same string as _TableName, so in this
            /// class one text names both the table and one of its columns.
            /// </summary>
            public string _TableName = "OBJ_TYP_TAB_EINTR";
            public string OBJ_TYP_TAB_EINTR = "OBJ_TYP_TAB_EINTR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string TAB_VERZ_NR = "TAB_VERZ_NR";
            public string TAB_EINTR_NR = "TAB_EINTR_NR";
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
        #region PDObjTypTabVerz 
        /// <summary>
        /// OBJ_TYP_TAB_VERZ
        /// </summary>
        public class PDObjTypTabVerz : IGColNameBase {
            public string _TableName = "OBJ_TYP_TAB_VERZ";
            /// <summary>
            /// As in PDPoRolleGrp, the key is the bare NR_INT, so only _TableName ties it to this
            /// table.
            /// </summary>
            public string NR_INT = "NR_INT";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            /// <summary>
            /// OBJ_TAB_NR_1 to OBJ_TAB_NR_3 are three numbered columns with an underscore before
            /// the digit. TEXT_NR_FELD1 to TEXT_NR_FELD4 below are four with no underscore. The two
            /// series are used exactly as written.
            /// </summary>
            public string OBJ_TAB_NR_1 = "OBJ_TAB_NR_1";
            public string OBJ_TAB_NR_2 = "OBJ_TAB_NR_2";
            public string OBJ_TAB_NR_3 = "OBJ_TAB_NR_3";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string TEXT_NR_FELD1 = "TEXT_NR_FELD1";
            public string TEXT_NR_FELD2 = "TEXT_NR_FELD2";
            public string TEXT_NR_FELD3 = "TEXT_NR_FELD3";
            public string TEXT_NR_FELD4 = "TEXT_NR_FELD4";
            public string OBJ_SCHR_BER_JN = "OBJ_SCHR_BER_JN";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

        }
        #endregion

        #region TABLE OBJEKT_ALG

        public class PDObjektAlg : IGColNameBase {
            /// <summary>
            /// The widest of the object tables here. Beside the shared object and date columns, it
            /// has three each of OBJ_CODE_n, TEXTn, CODEn and DATUM_n. OBJ_CODE_ and DATUM_ put an
            /// underscore before the digit; TEXT and CODE do not.
            /// </summary>
            public string _TableName = "OBJEKT_ALG";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            /// <summary>
            /// OBJ_TYP_UEB and OBJ_NUMMER_UEB are separate from OBJ_TYP_NR and OBJ_NUMMER above.
            /// </summary>
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string BEZ = "BEZ";
            public string STATUS = "STATUS";
            public string OBJ_CODE_1 = "OBJ_CODE_1";
            public string OBJ_CODE_2 = "OBJ_CODE_2";
            public string OBJ_CODE_3 = "OBJ_CODE_3";
            public string TEXT1 = "TEXT1";
            public string TEXT2 = "TEXT2";
            public string TEXT3 = "TEXT3";
            public string CODE1 = "CODE1";
            public string CODE2 = "CODE2";
            public string CODE3 = "CODE3";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string SORTIER_NR = "SORTIER_NR";
            public string DATUM_1 = "DATUM_1";
            public string DATUM_2 = "DATUM_2";
            public string DATUM_3 = "DATUM_3";
            public string rowid = "rowid";

        }
        #endregion

        #region PDAktivitaet

        public class PDAktivitaet : IGColNameBase {
            /// <summary>
            /// The largest class here, with rowid placed first, as in PDBemerkung, PDAktivitaetArt,
            /// PDZielDefinition and PDZielEval; other classes list it last.
            /// </summary>
            public string _TableName = "AKTIVITAET";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            public string MAND_HERK = "MAND_HERK";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MODUL = "MODUL";
            /// <summary>
            /// The object-state key comes in three variants in this class: OBJ_ZUST_NR here,
            /// OBJ_ZUST_NR_UEB and OBJ_ZUST_NR_OBJ further down. Each is a separate column text.
            /// </summary>
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            /// <summary>
            /// OBJ_NUMMER_UEB here and OBJ_NR_UEB_OBJ further down are different columns with
            /// different spellings of the number part.
            /// </summary>
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string BESCHREIBUNG = "BESCHREIBUNG";
            public string AKT_ART_NR = "AKT_ART_NR";
            public string ERSTELLER = "ERSTELLER";
            public string ERLEDIGER = "ERLEDIGER";
            public string DAUER = "DAUER";
            public string ANZEIGEN_AB = "ANZEIGEN_AB";
            public string ERSTELLT_AM = "ERSTELLT_AM";
            public string AKT_DATUM = "AKT_DATUM";
            public string STATUS = "STATUS";
            /// <summary>
            /// Spelled ABRECHN_ here but ABRECH_NR further down. Similar-looking texts in this
            /// class do not share a common spelling, so each one is copied exactly.
            /// </summary>
            public string ABRECHN_BERECHT = "ABRECHN_BERECHT";
            public string PA_NUMMER = "PA_NUMMER";
            public string DOSSIER_NR = "DOSSIER_NR";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string ERLEDIGT_AM = "ERLEDIGT_AM";
            public string ERLEDIGT_STATUS = "ERLEDIGT_STATUS";
            public string DOK_NR = "DOK_NR";
            public string SORTIER_NR = "SORTIER_NR";
            public string AKTENNOTIZ = "AKTENNOTIZ";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
            public string OBJ_NR_UEB_OBJ = "OBJ_NR_UEB_OBJ";
            public string OBJ_TYP_OBJ = "OBJ_TYP_OBJ";
            /// <summary>
            /// This text is ZU_ERLED_DURCH, whereas PDAktivitaetArt has ZU_ERL_DURCH. They are
            /// different strings.
            /// </summary>
            public string ZU_ERLED_DURCH = "ZU_ERLED_DURCH";
            public string BUCH_SPERRE = "BUCH_SPERRE";
            public string OBJ_ZUST_NR_OBJ = "OBJ_ZUST_NR_OBJ";
            public string ELEMENT_NR = "ELEMENT_NR";
            public string BEZ = "BEZ";
            /// <summary>
            /// OBJ_NR_AKTIVITAET, OBJ_NR_AKTIVITAET_S and OBJ_NR_AKT_S all appear in this class as
            /// three distinct columns.
            /// </summary>
            public string OBJ_NR_AKTIVITAET = "OBJ_NR_AKTIVITAET";
            public string SPLIT_JN = "SPLIT_JN";
            public string ZUSAMMEN_JN = "ZUSAMMEN_JN";
            public string LEIST_GRP_NR = "LEIST_GRP_NR";
            public string LEIST_ART_NR = "LEIST_ART_NR";
            public string GRUPPEN_GES = "GRUPPEN_GES";
            public string LEIST_ERBRINGER = "LEIST_ERBRINGER";
            public string LEIST_VON = "LEIST_VON";
            public string LEIST_BIS = "LEIST_BIS";
            public string ANZAHL = "ANZAHL";
            public string TARIF = "TARIF";
            public string BETRAG = "BETRAG";
            public string ABRECH_NR = "ABRECH_NR";
            /// <summary>
            /// ABR_IN_STD, ABR_IN_TAGEN, ABR_PAUSCH_TEILN and ABR_PAUSCHAL are four separate
            /// columns sharing the ABR_ prefix.
            /// </summary>
            public string ABR_IN_STD = "ABR_IN_STD";
            public string ABR_IN_TAGEN = "ABR_IN_TAGEN";
            public string ABR_PAUSCH_TEILN = "ABR_PAUSCH_TEILN";
            public string ABR_PAUSCHAL = "ABR_PAUSCHAL";
            public string OBJ_NR_AKTIVITAET_S = "OBJ_NR_AKTIVITAET_S";
            public string ZUSAMM_FIRST = "ZUSAMM_FIRST";
            public string LEIST_PROZENT = "LEIST_PROZENT";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_NR_AKT_S = "OBJ_NR_AKT_S";
            /// <summary>
            /// AKT_DATUM_BIS is its own column, apart from AKT_DATUM above.
            /// </summary>
            public string AKT_DATUM_BIS = "AKT_DATUM_BIS";
            public string FRIST = "FRIST";
            public string TERMIN_JN = "TERMIN_JN";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        #endregion

        #region PDAktivitaetArt

        public class PDAktivitaetArt : IGColNameBase {
            /// <summary>
            /// Shares AKT_ART_NR, ABRECHN_BERECHT, AKTENNOTIZ, BUCH_SPERRE and STATUS with
            /// PDAktivitaet under identical texts, held as separate strings in each class.
            /// </summary>
            public string _TableName = "AKTIVITAET_ART";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string AKT_ART_NR = "AKT_ART_NR";
            public string AKT_ART_TEXT_NR = "AKT_ART_TEXT_NR";
            public string ABRECHN_BERECHT = "ABRECHN_BERECHT";
            public string PRIO = "PRIO";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string AKTENNOTIZ = "AKTENNOTIZ";
            /// <summary>
            /// DEF_ZEIT, MIN_ZEIT and MAX_ZEIT are three separate columns.
            /// </summary>
            public string DEF_ZEIT = "DEF_ZEIT";
            public string MIN_ZEIT = "MIN_ZEIT";
            public string MAX_ZEIT = "MAX_ZEIT";
            public string BUCH_SPERRE = "BUCH_SPERRE";
            public string BETRIFFT_PA = "BETRIFFT_PA";
            public string BETRIFFT_DO = "BETRIFFT_DO";
            public string BETRIFFT_ERLD = "BETRIFFT_ERLD";
            public string AKT_ART_LEIST = "AKT_ART_LEIST";
            public string AKT_ART_GRP = "AKT_ART_GRP";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string ERSTELLT_VON = "ERSTELLT_VON";
            public string ZU_ERL_DURCH = "ZU_ERL_DURCH";
            /// <summary>
            /// The day and month columns come in pairs: AKT_DAT_TAGE with AKT_DAT_MONATE, and
            /// ANZ_AB_TAGE with ANZ_AB_MONATE. Each is its own text.
            /// </summary>
            public string AKT_DAT_TAGE = "AKT_DAT_TAGE";
            public string AKT_DAT_MONATE = "AKT_DAT_MONATE";
            public string ANZ_AB_TAGE = "ANZ_AB_TAGE";
            public string ANZ_AB_MONATE = "ANZ_AB_MONATE";
            public string STATUS = "STATUS";
            public string ERLEDIGT_JN = "ERLEDIGT_JN";
            public string AKTIV_JN = "AKTIV_JN";
        }

        #endregion

        #region PDAktivitaetRtf

        public class PDAktivitaetRtf : IGColNameBase {
            /// <summary>
            /// Holds one _RTF column, BESCHR_RTF, next to OBJ_ZUST_NR. PDAktivitaet has
            /// BESCHREIBUNG but no column ending in _RTF.
            /// </summary>
            public string _TableName = "AKTIVITAET_RTF";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string BESCHR_RTF = "BESCHR_RTF";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        #endregion

        #region PDAktivitaetFrist

        public class PDAktivitaetFrist : IGColNameBase {
            /// <summary>
            /// The table text is AKTIVIT_FRIST, which is not the class name turned into upper case
            /// with underscores, so it is read from _TableName rather than built from the class
            /// name.
            /// </summary>
            public string _TableName = "AKTIVIT_FRIST";
            public string FRIST_NR_INT = "FRIST_NR_INT";
            public string FRIST_TEXT_NR = "FRIST_TEXT_NR";
            public string PRIO = "PRIO";
            /// <summary>
            /// STUNDEN, MINUTEN and TAGE are separate columns. TAGE is listed after MAND_HERK, not
            /// beside the other two.
            /// </summary>
            public string STUNDEN = "STUNDEN";
            public string MINUTEN = "MINUTEN";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string TAGE = "TAGE";
            public string ENDE_NICHT_SETZEN = "ENDE_NICHT_SETZEN";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        #endregion

        #region PDDossierBfs

        public class PDDossierBfs : IGColNameBase {
            /// <summary>
            /// Upper-case column texts are mixed here with mixed-case ones such as
            /// IsAnfangszustand, KatalogNr, LetzteAusz and Ausweiskategorie. Each string keeps its
            /// casing exactly.
            /// </summary>
            public string _TableName = "DOSSIER_BFS";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_ZUST_DOS = "OBJ_ZUST_DOS";
            public string WOHN_STATUS = "WOHN_STATUS";
            public string ANZ_ZIMMER = "ANZ_ZIMMER";
            public string MKOST_INKL = "MKOST_INKL";
            public string MKOST_EFF = "MKOST_EFF";
            public string BERUF_ID = "BERUF_ID";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string OBJ_NUMMER_DOS = "OBJ_NUMMER_DOS";
            public string OBJ_TYP_DOS = "OBJ_TYP_DOS";
            public string BFS_JN = "BFS_JN";
            public string IsAnfangszustand = "IsAnfangszustand";
            public string IsStichtagNeuerFall = "IsStichtagNeuerFall";
            public string IsStichtagFallAbschluss = "IsStichtagFallAbschluss";
            public string KatalogNr = "KatalogNr";
            public string LeistungsArtNr = "LeistungsArtNr";
            public string AbschlussgrundNr = "AbschlussgrundNr";
            public string GEM_ID = "GEM_ID";
            public string Ausweiskategorie = "Ausweiskategorie";
            /// <summary>
            /// ERWERBSSITU_1 here differs from the ERW_SITU_1 of PDDossierBfsp. Only this numbered
            /// variant exists in this class.
            /// </summary>
            public string ERWERBSSITU_1 = "ERWERBSSITU_1";
            public string FALL_AUFNAHME = "FALL_AUFNAHME";
            public string FALL_ENDE = "FALL_ENDE";
            public string ERSTE_AUSZ = "ERSTE_AUSZ";
            /// <summary>
            /// LetzteAusz is mixed case while ERSTE_AUSZ just above is upper case with an
            /// underscore.
            /// </summary>
            public string LetzteAusz = "LetzteAusz";
            /// <summary>
            /// WIEDERAUFNAHME, WIEDERAUFN_DAT and WIEDERAUFN_AUSZ appear in PDDossierBfsp with the
            /// same texts.
            /// </summary>
            public string WIEDERAUFNAHME = "WIEDERAUFNAHME";
            public string WIEDERAUFN_DAT = "WIEDERAUFN_DAT";
            public string WIEDERAUFN_AUSZ = "WIEDERAUFN_AUSZ";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        #endregion

        #region PDDossierBfsp

        public class PDDossierBfsp : IGColNameBase {
            /// <summary>
            /// Shares OBJ_ZUST_NR, OBJ_ZUST_DOS, OBJ_NUMMER_DOS, OBJ_TYP_DOS, ERSTE_AUSZ and the
            /// three WIEDERAUFN columns with PDDossierBfs under identical texts, though each class
            /// keeps its own copy.
            /// </summary>
            public string _TableName = "DOSSIER_BFSP";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_ZUST_DOS = "OBJ_ZUST_DOS";
            public string PA_NUMMER = "PA_NUMMER";
            public string PA_OBJ_ROLLE_NR = "PA_OBJ_ROLLE_NR";
            /// <summary>
            /// ERW_SITU_1 to ERW_SITU_4 are four numbered columns, each with an underscore before
            /// the digit.
            /// </summary>
            public string ERW_SITU_1 = "ERW_SITU_1";
            public string ERW_SITU_2 = "ERW_SITU_2";
            public string ERW_SITU_3 = "ERW_SITU_3";
            public string ERW_SITU_4 = "ERW_SITU_4";
            public string BESCH_GRAD = "BESCH_GRAD";
            public string AUSBILDUNG = "AUSBILDUNG";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_NUMMER_DOS = "OBJ_NUMMER_DOS";
            public string OBJ_TYP_DOS = "OBJ_TYP_DOS";
            public string ERSTE_AUSZ = "ERSTE_AUSZ";
            public string WIEDERAUFNAHME = "WIEDERAUFNAHME";
            public string WIEDERAUFN_DAT = "WIEDERAUFN_DAT";
            public string WIEDERAUFN_AUSZ = "WIEDERAUFN_AUSZ";
            public string BFS_RELEVANT = "BFS_RELEVANT";
            public string BEZ_ROLLE = "BEZ_ROLLE";
            public string N_UNT_PERSON = "N_UNT_PERSON";
            public string SEPARATE_UNT = "SEPARATE_UNT";

            /// <summary>
            /// A blank line separates this field from the others, but it belongs to the same class
            /// and is its last field.
            /// </summary>
            public string rowid = "rowid";
        }
        #endregion

        #region PDDossierZus

        public class PDDossierZus : IGColNameBase {
            /// <summary>
            /// Carries _ExcludeLargeObjectCols even though none of its column texts ends in _RTF.
            /// </summary>
            public string _TableName = "DOSSIER_ZUS";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_ZUST_UEB = "OBJ_ZUST_UEB";
            public string THEMA = "THEMA";
            public string LEIST_GRUPPE = "LEIST_GRUPPE";
            public string ZIEL_GRUPPE = "ZIEL_GRUPPE";
            public string MAX_TEILN = "MAX_TEILN";
            public string CODE = "CODE";
            public string KURSDAUER = "KURSDAUER";
            public string BEM = "BEM";
            public string PRO_STATUS = "PRO_STATUS";
            public string LEIST_ART = "LEIST_ART";
            /// <summary>
            /// DEF_FRBOG_NR and DEF_FRBOG_ZUL have _AG counterparts, DEF_FRBOG_NR_AG and
            /// DEF_FRBOG_ZUL_AG further down. The four are distinct columns.
            /// </summary>
            public string DEF_FRBOG_NR = "DEF_FRBOG_NR";
            public string DEF_FRBOG_ZUL = "DEF_FRBOG_ZUL";
            public string ORT_DURCHF = "ORT_DURCHF";
            public string ORT_ZUSATZ = "ORT_ZUSATZ";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MODUL = "MODUL";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string DEF_FRBOG_NR_AG = "DEF_FRBOG_NR_AG";
            public string DEF_FRBOG_ZUL_AG = "DEF_FRBOG_ZUL_AG";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

        }
        #endregion

        #region PDZielDefinition
        public class PDZielDefinition : IGColNameBase {
            /// <summary>
            /// ZIEL_BESCHR and ZIEL_BESCHR_RTF are separate columns. EVAL_DATUM also appears, with
            /// the same text, in PDZielEval.
            /// </summary>
            public string _TableName = "ZIEL_DEFINITION";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";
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
            public string THEMA = "THEMA";
            public string ZIEL_BESCHR = "ZIEL_BESCHR";
            public string ZIEL_BESCHR_RTF = "ZIEL_BESCHR_RTF";
            public string MESSKRITERIUM = "MESSKRITERIUM";
            public string EVAL_DATUM = "EVAL_DATUM";
            public string EVAL_WERT = "EVAL_WERT";
            public string GRUND = "GRUND";
        }

        #endregion

        #region ZIEL_EVAL

        public class PDZielEval : IGColNameBase {
            /// <summary>
            /// Three of its columns end in _RTF, each with a plain counterpart: KEINE_ZIELV_BEM,
            /// BEM_KLIENT and BEM_BETREUER.
            /// </summary>
            public string _TableName = "ZIEL_EVAL";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string SORTIER_NR = "SORTIER_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string BETRIFFT_PA = "BETRIFFT_PA";
            public string ANZ_GESPR = "ANZ_GESPR";
            public string EVAL_DATUM = "EVAL_DATUM";
            public string EVAL_DURCH = "EVAL_DURCH";
            public string EVAL_ERSTELLT_AM = "EVAL_ERSTELLT_AM";
            public string EVAL_ERSTELLT_DURCH = "EVAL_ERSTELLT_DURCH";
            public string STATUS = "STATUS";
            /// <summary>
            /// The KEINE_ZIELV group has five columns (KEINE_ZIELV, _GRUND, _GR_AND, _BEM,
            /// _BEM_RTF), each with its own text.
            /// </summary>
            public string KEINE_ZIELV = "KEINE_ZIELV";
            public string KEINE_ZIELV_GRUND = "KEINE_ZIELV_GRUND";
            public string KEINE_ZIELV_GR_AND = "KEINE_ZIELV_GR_AND";
            public string KEINE_ZIELV_BEM = "KEINE_ZIELV_BEM";
            public string KEINE_ZIELV_BEM_RTF = "KEINE_ZIELV_BEM_RTF";
            public string BEM_KLIENT = "BEM_KLIENT";
            public string BEM_KLIENT_RTF = "BEM_KLIENT_RTF";
            public string BEM_BETREUER = "BEM_BETREUER";
            public string BEM_BETREUER_RTF = "BEM_BETREUER_RTF";
            /// <summary>
            /// ZV_ERSTELLT_AM and ZV_ERSTELLT_DURCH are separate from EVAL_ERSTELLT_AM and
            /// EVAL_ERSTELLT_DURCH above.
            /// </summary>
            public string ZV_ERSTELLT_AM = "ZV_ERSTELLT_AM";
            public string ZV_ERSTELLT_DURCH = "ZV_ERSTELLT_DURCH";
            public string THEMA_TEXT = "THEMA_TEXT";
            /// <summary>
            /// IZU_BETRAG, IZU_ANZ_MONATE and IZU_ANSPRUCH are three separate columns.
            /// </summary>
            public string IZU_BETRAG = "IZU_BETRAG";
            public string IZU_ANZ_MONATE = "IZU_ANZ_MONATE";
            public string IZU_ANSPRUCH = "IZU_ANSPRUCH";
            /// <summary>
            /// ZIEL_CODE_1 to ZIEL_CODE_3 are three numbered columns with an underscore before the
            /// digit, like OBJ_CODE_n in PDObjektAlg.
            /// </summary>
            public string ZIEL_CODE_1 = "ZIEL_CODE_1";
            public string ZIEL_CODE_2 = "ZIEL_CODE_2";
            public string ZIEL_CODE_3 = "ZIEL_CODE_3";
        }

        #endregion

    }
}
