/*
 * Maps database tables to the exact text of their table and column names, one nested class per
 * table, so that other code can name a column through a field instead of typing the string. Every
 * nested class implements IGColNameBase and holds only public string instance fields set in their
 * declarations. Nothing here runs a query, checks a schema or shares state between instances.
 * _TableName carries the table name, _ExcludeLargeObjectCols appears in some classes only, and
 * every other field holds a column name whose text equals the field name. Two audit-column styles
 * occur: upper-case MUTDATETIME, MUT_USER, ERF_DATUM and ERF_USER, or mixed-case CDate, CUser,
 * MDate and MUser.
 */
using System;


namespace Ch.QuaroRa
{
    /// <summary>
    /// Works only as a container. The nested column-name classes are reached by type name, as
    /// ALColName.ALBeruf and so on, and the outer class has no fields of its own.
    /// </summary>
    public class ALColName
    {
        /// <summary>
        /// Does nothing. An ALColName instance is never needed to create a nested class, because
        /// nested types are named through the outer type and not through an instance of it.
        /// </summary>
        public ALColName()
        {
        }


        /// <summary>
        /// Names for table BERUF. The fields are instance fields, not const or static, so a caller
        /// must create an ALBeruf before reading, for example, BERUF_NR. Each instance gets its own
        /// fields, so reassigning one on an instance changes later reads of that instance only and
        /// leaves every other instance unaffected.
        /// </summary>
        public class ALBeruf : IGColNameBase
        {
            /// <summary>
            /// The leading underscore separates the table name from the column fields. Its value
            /// BERUF differs from the class name, so the table name has to be read from this field
            /// rather than derived from the class name.
            /// </summary>
            public string _TableName = "BERUF";
            /// <summary>
            /// MANDANT, MUTDATETIME, MUT_USER, MAND_HERK, ERF_DATUM and ERF_USER recur across many
            /// classes in this file with identical text. A column shared by several tables
            /// therefore yields the same string whichever of those classes it is read from.
            /// </summary>
            public string MANDANT = "MANDANT";
            public string BERUF_NR = "BERUF_NR";
            public string BERUF_TEXT_NR = "BERUF_TEXT_NR";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string BFS_CODE = "BFS_CODE";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// rowid is lower case here. Other classes spell this field and its value RowID, ROWID,
            /// RowId or rowID, and C# field names are case-sensitive, so code written with one
            /// class's spelling will not compile against a class that uses another.
            /// </summary>
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table CHILD_OBJ_BEZ. Besides its upper-case columns it holds two mixed-case
        /// column names, MainControlName and ControlName, whose values keep that casing exactly.
        /// </summary>
        public class ALChildObjBez : IGColNameBase
        {
            public string _TableName = "CHILD_OBJ_BEZ";
            public string CHILD_OBJ_BEZ_NR = "CHILD_OBJ_BEZ_NR";
            public string WINDOW_NAME = "WINDOW_NAME";
            public string CHILD_OBJ_NAME = "CHILD_OBJ_NAME";
            /// <summary>
            /// The field CHILD_OBJ_BEZ holds the same text as _TableName. Both return
            /// CHILD_OBJ_BEZ, but one sits among the column fields and the other is the
            /// underscore-marked table entry.
            /// </summary>
            public string CHILD_OBJ_BEZ = "CHILD_OBJ_BEZ";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            /// <summary>
            /// CHILD_OBJ_BEZ, CHILD_OBJ_BEZF and CHILD_OBJ_BEZI are three separate columns whose
            /// texts differ only in their last letter.
            /// </summary>
            public string CHILD_OBJ_BEZF = "CHILD_OBJ_BEZF";
            public string CHILD_OBJ_BEZI = "CHILD_OBJ_BEZI";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string MainControlName = "MainControlName";
            public string ControlName = "ControlName";
            /// <summary>
            /// MUSSFELD here is written without an underscore. ALCursorDef has MUSS_FELD instead, a
            /// different string.
            /// </summary>
            public string MUSSFELD = "MUSSFELD";
            public string VORGABE_WERT = "VORGABE_WERT";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

        }
        /// <summary>
        /// Names for table KOR_SPRACHE. Its column texts are MANDANT, SPRACHE, SPRACHE_TEXT_NR, the
        /// upper-case audit columns and rowid. These are the same texts as in ALAppSprache further
        /// down; only _TableName differs between the two classes.
        /// </summary>
        public class ALKorSprache : IGColNameBase
        {
            public string _TableName = "KOR_SPRACHE";
            public string MANDANT = "MANDANT";
            public string SPRACHE = "SPRACHE";
            public string SPRACHE_TEXT_NR = "SPRACHE_TEXT_NR";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table NUMMERATOR. Unlike most classes here it has no MANDANT, MODUL,
        /// MUTDATETIME or MUT_USER field. Its only audit columns are ERF_DATUM and ERF_USER.
        /// </summary>
        public class ALNummerator : IGColNameBase
        {
            public string _TableName = "NUMMERATOR";
            public string rowid = "rowid";
            public string FILE_NAME = "FILE_NAME";
            /// <summary>
            /// NEXT_NR appears here and in ALNummeratorDok with the same text. Which table the
            /// string belongs to depends only on which class's _TableName it is used with.
            /// </summary>
            public string NEXT_NR = "NEXT_NR";
            public string FILE_NR = "FILE_NR";
            public string TRANSFER = "TRANSFER";
            public string KEY_COLUMN = "KEY_COLUMN";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table POSTLEITZAHL. It has no MANDANT and no change-tracking columns, only
        /// ERF_DATUM and ERF_USER for its audit data.
        /// </summary>
        public class ALPostleitzahl : IGColNameBase
        {
            public string _TableName = "POSTLEITZAHL";
            public string PLZ = "PLZ";
            public string PLZZUS = "PLZZUS";
            public string PLZ_ORT = "PLZ_ORT";
            public string PLZ_KANTON = "PLZ_KANTON";
            public string AUSL_ADR_JN = "AUSL_ADR_JN";
            public string BFSNR = "BFSNR";
            public string ONRP_ERSATZ = "ONRP_ERSATZ";
            public string ONRP = "ONRP";
            public string POSTLEITZAHL_KEY = "POSTLEITZAHL_KEY";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
            /// <summary>
            /// KeinHeimatOrt is the one mixed-case column in this class and is listed after rowid.
            /// Its value keeps exactly that casing.
            /// </summary>
            public string KeinHeimatOrt = "KeinHeimatOrt";
        }
        /// <summary>
        /// Names for table STAAT. STAATCD also appears, with the same text, in ALStaatCd, whose
        /// table is STAAT_CD.
        /// </summary>
        public class ALStaat : IGColNameBase
        {
            public string _TableName = "STAAT";
            public string STAATCD = "STAATCD";
            public string STAATBEZ = "STAATBEZ";
            public string KURZBEZ = "KURZBEZ";
            public string SPRACHE = "SPRACHE";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string BFS_CODE = "BFS_CODE";
            public string rowid = "rowid";
            public string AKTIV = "AKTIV";
            /// <summary>
            /// STAATNRBFS and BFS_CODE are separate columns. BFSNR in ALPostleitzahl and BFSNummer
            /// in ALStrassenverzeichnis are different texts again, so each must be taken from its
            /// own class.
            /// </summary>
            public string STAATNRBFS = "STAATNRBFS";
            
        }
        /// <summary>
        /// Names for table STAAT_CD. Besides _TableName it has just four column fields: STAATCD,
        /// the two ERF columns and rowid.
        /// </summary>
        public class ALStaatCd : IGColNameBase
        {
            public string _TableName = "STAAT_CD";
            public string STAATCD = "STAATCD";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table TAB_EINTRAG. Its TAB_VERZ_NR has the same text as the field of that name
        /// in ALTabVerzeichnis, ALVerzQa, ALFeldVerzBez and ALTabAbhaengig.
        /// </summary>
        public class ALTabEintrag : IGColNameBase
        {
            public string _TableName = "TAB_EINTRAG";
            public string TAB_EINTR_AF = "TAB_EINTR_AF";
            public string TAB_EINTR_BEZ = "TAB_EINTR_BEZ";
            public string TAB_EINTR_CD = "TAB_EINTR_CD";
            /// <summary>
            /// TAB_EINTR_LEN also appears in ALTabVerzeichnis with the same text.
            /// </summary>
            public string TAB_EINTR_LEN = "TAB_EINTR_LEN";
            public string TAB_EINTR_NR = "TAB_EINTR_NR";
            public string TAB_EINTR_SPR_CD = "TAB_EINTR_SPR_CD";
            public string TAB_EINTR_STATUS = "TAB_EINTR_STATUS";
            public string TAB_VERZ_NR = "TAB_VERZ_NR";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string MODUL = "MODUL";
            public string BFS_CODE = "BFS_CODE";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// BLINK_CODE is listed after ERF_USER. Field order has no effect on any value, because
            /// each field is initialised from its own literal.
            /// </summary>
            public string BLINK_CODE = "BLINK_CODE";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table TAB_VERZEICHNIS. Besides MODUL it has MODUL_UNABH and IMPORT_FELD, and
        /// no other class in this file lists either of those two.
        /// </summary>
        public class ALTabVerzeichnis : IGColNameBase
        {
            public string _TableName = "TAB_VERZEICHNIS";

            public string TAB_EINTR_LEN = "TAB_EINTR_LEN";
            public string TAB_VERZ_BEZ = "TAB_VERZ_BEZ";
            public string TAB_VERZ_NR = "TAB_VERZ_NR";
            public string TAB_VERZ_SPR_CD = "TAB_VERZ_SPR_CD";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string MODUL = "MODUL";
            public string MODUL_UNABH = "MODUL_UNABH";
            public string IMPORT_FELD = "IMPORT_FELD";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table TEXTVERZ: TEXT_NR and SPRACHE with TEXT_INH, plus MODUL and the
        /// upper-case audit columns. TEXT_NR also appears with the same text in ALFunktion,
        /// ALObjVerz and ALSchrittDef.
        /// </summary>
        public class ALTextverz : IGColNameBase
        {
            public string _TableName = "TEXTVERZ";
            public string MANDANT = "MANDANT";
            public string TEXT_NR = "TEXT_NR";
            public string SPRACHE = "SPRACHE";
            public string TEXT_INH = "TEXT_INH";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string MODUL = "MODUL";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table KLIENT_ART, one of the wider classes here. The upper-case columns come
        /// first, then rowid, then five mixed-case columns from MitZimmerBelegung to KeinBFS, whose
        /// values keep that casing.
        /// </summary>
        public class ALKlientArt : IGColNameBase
        {
            public string _TableName = "KLIENT_ART";
            public string KLI_ART_INT = "KLI_ART_INT";
            public string KLI_ART_BEZ = "KLI_ART_BEZ";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string PRIO = "PRIO";
            public string KLI_ART_EXT = "KLI_ART_EXT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            /// <summary>
            /// VW_KTO_NR_AUFW and VW_KTO_NR_ERTR differ only in their suffix. The four ZT_ART_
            /// fields below combine FORD or VERP with an optional _KK ending, so each of the four
            /// texts is distinct.
            /// </summary>
            public string VW_KTO_NR_AUFW = "VW_KTO_NR_AUFW";
            public string VW_KTO_NR_ERTR = "VW_KTO_NR_ERTR";
            public string DOSSIER_KLI = "DOSSIER_KLI";
            public string DOSSIER_BEH = "DOSSIER_BEH";
            public string LAST_AUSGL_JN = "LAST_AUSGL_JN";
            public string RUECK_JN = "RUECK_JN";
            public string KST_ERSATZ_JN = "KST_ERSATZ_JN";
            public string ZT_ART_FORD = "ZT_ART_FORD";
            public string ZT_ART_VERP = "ZT_ART_VERP";
            public string ZT_ART_FORD_KK = "ZT_ART_FORD_KK";
            public string ZT_ART_VERP_KK = "ZT_ART_VERP_KK";
            public string BETR_PERIODIZ = "BETR_PERIODIZ";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string KST_NR = "KST_NR";
            public string rowid = "rowid";
            /// <summary>
            /// MitZimmerBelegung, SperrenAnzTag, OhneDefaultBetraege, BfsLeistungsart and KeinBFS
            /// are the only mixed-case values in this class. KeinBFS ends in upper-case BFS, while
            /// BfsLeistungsart starts with Bfs.
            /// </summary>
            public string MitZimmerBelegung = "MitZimmerBelegung";
            public string SperrenAnzTag = "SperrenAnzTag";
            public string OhneDefaultBetraege = "OhneDefaultBetraege";
            public string BfsLeistungsart = "BfsLeistungsart";
            public string KeinBFS = "KeinBFS";
        }
        /// <summary>
        /// Names for table BuFassade. It uses the mixed-case audit style CDate, CUser, MDate and
        /// MUser, spells the row identifier RowID, and has neither a MANDANT nor a MODUL field.
        /// </summary>
        public class ALBuFassade : IGColNameBase
        {
            public string _TableName = "BuFassade";
            /// <summary>
            /// _ExcludeLargeObjectCols shares the leading underscore of _TableName, and its value
            /// matches none of the column fields in this class. The same field, with the same
            /// value, appears in 14 classes: this one, ALBuFaObjektTyp, ALXmlAblage, ALInit,
            /// ALOrgaStruktur, ALWhereZusatz, ALBildobjekt, ALXmlDiverse, ALInitMa, ALReportDef,
            /// ALFeldVerzBez, ALTextKonserve, ALUserCustom and ALSecurityCode.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string BuFaID = "BuFaID";
            public string BuFaBez = "BuFaBez";
            public string BuFaKlasse = "BuFaKlasse";
            public string BuFaDesc = "BuFaDesc";
            public string BuFaXsd = "BuFaXsd";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
        }
        /// <summary>
        /// Names for table BERECHT_OBJ_TYP. Its change-user column is MUT_USR and there is no
        /// MUT_USER field. The same spelling is used in ALMaGrpBez, ALMaGruppe, ALKliArtObjTyp,
        /// ALBfsBerufe, ALBfsObjfelder and ALBfsObjpara.
        /// </summary>
        public class ALBerechtObjTyp : IGColNameBase
        {
            public string _TableName = "BERECHT_OBJ_TYP";

            public string rowid = "rowid";
            /// <summary>
            /// FUNK_NR also appears in ALFunktion, ALBerechtigung and ALModulBerechtigung.
            /// OBJ_TYP_NR appears in several other classes. In every case the text is identical to
            /// the field name.
            /// </summary>
            public string BETYP_NR_INT = "BETYP_NR_INT";
            public string FUNK_NR = "FUNK_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table FUNKTION. ABSTIMM_BEL_JN and BELEG_NR_PREFIX occur in no other class in
        /// this file.
        /// </summary>
        public class ALFunktion : IGColNameBase
        {
            public string _TableName = "FUNKTION";
            public string rowid = "rowid";
            public string FUNK_NR = "FUNK_NR";
            public string MANDANT = "MANDANT";
            public string TEXT_NR = "TEXT_NR";
            public string FUNK_STATUS = "FUNK_STATUS";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string MODUL = "MODUL";
            public string ABSTIMM_BEL_JN = "ABSTIMM_BEL_JN";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string BELEG_NR_PREFIX = "BELEG_NR_PREFIX";
        }
        /// <summary>
        /// Names for table FUNKTIONSINHABER. Its key columns carry an FI_ prefix (FI_NR, FI_PA_NR,
        /// FI_FUNK_NR, FI_OS_NR). FI_FUNK_NR is therefore a different string from the FUNK_NR
        /// column of ALFunktion and cannot stand in for it.
        /// </summary>
        public class ALFunktionsinhaber : IGColNameBase
        {
            public string _TableName = "FUNKTIONSINHABER";
            public string rowid = "rowid";
            public string FI_NR = "FI_NR";
            public string FI_PA_NR = "FI_PA_NR";
            public string FI_FUNK_NR = "FI_FUNK_NR";
            public string FI_OS_NR = "FI_OS_NR";
            public string MANDANT = "MANDANT";
            public string PRIO = "PRIO";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string MODUL = "MODUL";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string DEFAULT_JN = "DEFAULT_JN";
        }
        /// <summary>
        /// Names for table BuFaObjektTyp in the mixed-case audit style. BuFaObjektTypID also
        /// appears in ALBuFaRole with the same text.
        /// </summary>
        public class ALBuFaObjektTyp : IGColNameBase
        {
            public string _TableName = "BuFaObjektTyp";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string BuFaObjektTypID = "BuFaObjektTypID";
            public string ObjektTypID = "ObjektTypID";
            public string SubObjektTypID = "SubObjektTypID";
            public string ObjektTypBez = "ObjektTypBez";
            public string BspObjektNrID = "BspObjektNrID";
            public string BspObjektVersID = "BspObjektVersID";
            /// <summary>
            /// BspXml is one of several columns in this file with Xml in the name, each with a
            /// distinct text: BspXml, XmlString, CustomXml, IGKeyXml and FremdKeyXml. BuFaXsd in
            /// ALBuFassade is another distinct text.
            /// </summary>
            public string BspXml = "BspXml";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
        }
        /// <summary>
        /// Names for table ALXmlAblage. Unlike every other class here, its _TableName keeps the AL
        /// prefix of the class name, so stripping that prefix from the class name does not give
        /// this table's name.
        /// </summary>
        public class ALXmlAblage : IGColNameBase
        {
            public string _TableName = "ALXmlAblage";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string XmlKey = "XmlKey";
            public string XmlProject = "XmlProject";
            public string XmlType = "XmlType";
            public string XmlObjektKey = "XmlObjektKey";
            public string XmlTitel = "XmlTitel";
            public string XmlArt = "XmlArt";
            /// <summary>
            /// XmlString appears with the same text here, in ALXmlDiverse and in ALReportDef.
            /// </summary>
            public string XmlString = "XmlString";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table MODUL. The column field MODUL and _TableName hold equal strings.
        /// </summary>
        public class ALModul : IGColNameBase
        {
            public string _TableName = "MODUL";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MODUL_BEZ_NR = "MODUL_BEZ_NR";
            public string BP_IND_ZEN = "BP_IND_ZEN";
            public string BEL_NUM = "BEL_NUM";
            public string MODUL_STAT = "MODUL_STAT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table INIT. SCHLUESSEL, WERT, WERTLONG and BEMERKUNG recur in ALInitMa with
        /// identical text.
        /// </summary>
        public class ALInit : IGColNameBase
        {
            public string _TableName = "INIT";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";
            public string SCHLUESSEL = "SCHLUESSEL";
            public string WERT = "WERT";
            public string WERTLONG = "WERTLONG";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string BEMERKUNG = "BEMERKUNG";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string BESCHREIBUNG = "BESCHREIBUNG";
            /// <summary>
            /// ABTUTVERSION and BESCHREIBUNG are absent from ALInitMa. ABTUTVERSION occurs only in
            /// this class.
            /// </summary>
            public string ABTUTVERSION = "ABTUTVERSION";
        }
        /// <summary>
        /// Names for table NUMMERATOR_DOK: rowid, NEXT_NR, PREFIX and the two ERF columns, with no
        /// MANDANT field.
        /// </summary>
        public class ALNummeratorDok : IGColNameBase
        {
            public string _TableName = "NUMMERATOR_DOK";
            public string rowid = "rowid";
            public string NEXT_NR = "NEXT_NR";
            public string PREFIX = "PREFIX";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }

        /// <summary>
        /// Names for table BERECHTIGUNG. OBJ_NAME, MA_EIGENE, MA_GRUPPE and LOESCHEN_JN also appear
        /// in ALObjVerz, with identical text in both classes.
        /// </summary>
        public class ALBerechtigung : IGColNameBase
        {
            public string _TableName = "BERECHTIGUNG";
            public string rowid = "rowid";
            public string BER_NR = "BER_NR";
            public string OBJ_NAME = "OBJ_NAME";
            public string FUNK_NR = "FUNK_NR";
            public string STATUS = "STATUS";
            public string MANDANT = "MANDANT";
            public string MA_EIGENE = "MA_EIGENE";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string MODUL = "MODUL";
            public string MA_GRUPPE = "MA_GRUPPE";
            public string NUR_ANZEIGEN = "NUR_ANZEIGEN";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string LOESCHEN_JN = "LOESCHEN_JN";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table MA_GRP_BEZ, using MUT_USR for the change user. MA_GRP_NR has the same
        /// text as the column in ALMaGruppe.
        /// </summary>
        public class ALMaGrpBez : IGColNameBase
        {
            public string _TableName = "MA_GRP_BEZ";
            public string rowid = "rowid";
            public string MA_GRP_BEZ_NR = "MA_GRP_BEZ_NR";
            public string PA_NUMMER = "PA_NUMMER";
            public string MA_GRP_NR = "MA_GRP_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// DEF_DO_GRP occurs only in this class.
            /// </summary>
            public string DEF_DO_GRP = "DEF_DO_GRP";
        }

        /// <summary>
        /// Names for table MA_GRUPPE. Its column MA_GRP_BEZ has the same text as the _TableName of
        /// ALMaGrpBez, so this string is a column name in one class and a table name in another.
        /// </summary>
        public class ALMaGruppe : IGColNameBase
        {
            public string _TableName = "MA_GRUPPE";
            public string rowid = "rowid";
            public string MA_GRP_NR = "MA_GRP_NR";
            public string PRIO = "PRIO";
            public string MA_GRP_BEZ = "MA_GRP_BEZ";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string GRP_LEITER = "GRP_LEITER";
        }
        /// <summary>
        /// Names for table BuFaRole. It has no row-identifier field in any casing and no
        /// _ExcludeLargeObjectCols. Its field BuFaRole holds the same text as _TableName.
        /// </summary>
        public class ALBuFaRole : IGColNameBase
        {
            public string _TableName = "BuFaRole";
            public string BuFaRoleID = "BuFaRoleID";
            public string BuFaRole = "BuFaRole";
            public string BuFaDefault = "BuFaDefault";
            public string BuFaObjektTypID = "BuFaObjektTypID";
            public string BuFaID = "BuFaID";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
        }
        /// <summary>
        /// Names for table KLI_ART_OBJ_TYP, using MUT_USR. Its object-type column is OBJ_TYP, a
        /// different text from the OBJ_TYP_NR column in ALBerechtObjTyp or ALPraesDoTyp.
        /// </summary>
        public class ALKliArtObjTyp : IGColNameBase
        {
            public string _TableName = "KLI_ART_OBJ_TYP";
            public string KLOB_NR_INT = "KLOB_NR_INT";
            public string DOSSIER_ART = "DOSSIER_ART";
            public string OBJ_TYP = "OBJ_TYP";
            public string OBJ_TYP_HIER_NR = "OBJ_TYP_HIER_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table ORGA_STRUKTUR, which mixes both naming styles. The OS_ columns, PRIO and
        /// the audit columns are upper case, while the six columns from IsPoolImportRechnung to
        /// ZtArt are mixed case.
        /// </summary>
        public class ALOrgaStruktur : IGColNameBase
        {
            public string _TableName = "ORGA_STRUKTUR";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string rowid = "rowid";
            /// <summary>
            /// OS_NR and OS_UEBG_NR are separate columns. FI_OS_NR in ALFunktionsinhaber carries
            /// its own prefix and is not the same text as OS_NR.
            /// </summary>
            public string OS_NR = "OS_NR";
            public string OS_PA_NR = "OS_PA_NR";
            public string OS_BEZ_CODE = "OS_BEZ_CODE";
            public string OS_UEBG_NR = "OS_UEBG_NR";
            public string PRIO = "PRIO";
            public string IsPoolImportRechnung = "IsPoolImportRechnung";
            public string DokumentPoolNr = "DokumentPoolNr";
            public string DokumentPoolName = "DokumentPoolName";
            public string PfadImportRech = "PfadImportRech";
            public string PfadImportXml = "PfadImportXml";
            public string ZtArt = "ZtArt";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table ObjTypVariabel, mixed case throughout apart from rowid. After the key
        /// fields come ten numbered TabVerzNr columns. Then come three groups, CheckBox, TextBox
        /// and Datum, each numbered 1 to 10 with both a JN and a BezNr column.
        /// </summary>
        public class ALObjTypVariabel : IGColNameBase
        {
            public string _TableName = "ObjTypVariabel";
            /// <summary>
            /// NrInt, MandantNr and Modul take the place of the upper-case NR_INT, MANDANT and
            /// MODUL used by other classes. Code that reads MANDANT from this class will not
            /// compile, because the field is called MandantNr.
            /// </summary>
            public string NrInt = "NrInt";
            public string MandantNr = "MandantNr";
            public string Modul = "Modul";
            public string ObjTypID = "ObjTypID";
            public string SubObjTypID = "SubObjTypID";
            /// <summary>
            /// Each numbered value is a prefix plus an index plus an optional suffix. For example,
            /// CheckBox, 3 and JN give CheckBox3JN, which equals the field CheckBox3JN. Indices run
            /// from 1 to 10 only, so a name built with 0 or 11 matches no field.
            /// </summary>
            public string TabVerzNr1 = "TabVerzNr1";
            public string TabVerzNr2 = "TabVerzNr2";
            public string TabVerzNr3 = "TabVerzNr3";
            public string TabVerzNr4 = "TabVerzNr4";
            public string TabVerzNr5 = "TabVerzNr5";
            public string TabVerzNr6 = "TabVerzNr6";
            public string TabVerzNr7 = "TabVerzNr7";
            public string TabVerzNr8 = "TabVerzNr8";
            public string TabVerzNr9 = "TabVerzNr9";
            public string TabVerzNr10 = "TabVerzNr10";
            /// <summary>
            /// Each index n has a CheckBox-n-JN and a CheckBox-n-BezNr field, and TextBox and Datum
            /// follow the same pairing. The three groups therefore contribute 3 × 10 × 2 = 60
            /// fields.
            /// </summary>
            public string CheckBox1JN = "CheckBox1JN";
            public string CheckBox1BezNr = "CheckBox1BezNr";
            public string CheckBox2JN = "CheckBox2JN";
            public string CheckBox2BezNr = "CheckBox2BezNr";
            public string CheckBox3JN = "CheckBox3JN";
            public string CheckBox3BezNr = "CheckBox3BezNr";
            public string CheckBox4JN = "CheckBox4JN";
            public string CheckBox4BezNr = "CheckBox4BezNr";
            public string CheckBox5JN = "CheckBox5JN";
            public string CheckBox5BezNr = "CheckBox5BezNr";
            public string CheckBox6JN = "CheckBox6JN";
            public string CheckBox6BezNr = "CheckBox6BezNr";
            public string CheckBox7JN = "CheckBox7JN";
            public string CheckBox7BezNr = "CheckBox7BezNr";
            public string CheckBox8JN = "CheckBox8JN";
            public string CheckBox8BezNr = "CheckBox8BezNr";
            public string CheckBox9JN = "CheckBox9JN";
            public string CheckBox9BezNr = "CheckBox9BezNr";
            public string CheckBox10JN = "CheckBox10JN";
            public string CheckBox10BezNr = "CheckBox10BezNr";
            public string TextBox1JN = "TextBox1JN";
            public string TextBox1BezNr = "TextBox1BezNr";
            public string TextBox2JN = "TextBox2JN";
            public string TextBox2BezNr = "TextBox2BezNr";
            public string TextBox3JN = "TextBox3JN";
            public string TextBox3BezNr = "TextBox3BezNr";
            public string TextBox4JN = "TextBox4JN";
            public string TextBox4BezNr = "TextBox4BezNr";
            public string TextBox5JN = "TextBox5JN";
            public string TextBox5BezNr = "TextBox5BezNr";
            public string TextBox6JN = "TextBox6JN";
            public string TextBox6BezNr = "TextBox6BezNr";
            public string TextBox7JN = "TextBox7JN";
            public string TextBox7BezNr = "TextBox7BezNr";
            public string TextBox8JN = "TextBox8JN";
            public string TextBox8BezNr = "TextBox8BezNr";
            public string TextBox9JN = "TextBox9JN";
            public string TextBox9BezNr = "TextBox9BezNr";
            public string TextBox10JN = "TextBox10JN";
            public string TextBox10BezNr = "TextBox10BezNr";
            public string Datum1JN = "Datum1JN";
            public string Datum1BezNr = "Datum1BezNr";
            public string Datum2JN = "Datum2JN";
            public string Datum2BezNr = "Datum2BezNr";
            public string Datum3JN = "Datum3JN";
            public string Datum3BezNr = "Datum3BezNr";
            public string Datum4JN = "Datum4JN";
            public string Datum4BezNr = "Datum4BezNr";
            public string Datum5JN = "Datum5JN";
            public string Datum5BezNr = "Datum5BezNr";
            public string Datum6JN = "Datum6JN";
            public string Datum6BezNr = "Datum6BezNr";
            public string Datum7JN = "Datum7JN";
            public string Datum7BezNr = "Datum7BezNr";
            public string Datum8JN = "Datum8JN";
            public string Datum8BezNr = "Datum8BezNr";
            public string Datum9JN = "Datum9JN";
            public string Datum9BezNr = "Datum9BezNr";
            public string Datum10JN = "Datum10JN";
            public string Datum10BezNr = "Datum10BezNr";

            /// <summary>
            /// The audit columns are listed in the mixed-case style as CUser, CDate, MUser and
            /// MDate, followed by rowid in lower case.
            /// </summary>
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table ObjTypVarLayout. It shares NrInt, ObjTypID, SubObjTypID, MandantNr and
        /// Modul with ALObjTypVariabel but has no row-identifier field.
        /// </summary>
        public class ALObjTypVarLayout : IGColNameBase
        {
            public string _TableName = "ObjTypVarLayout";
            public string NrInt = "NrInt";
            public string ObjTypID = "ObjTypID";
            public string SubObjTypID = "SubObjTypID";
            public string RowNumber = "RowNumber";
            public string ColNumer = "ColNumer";
            /// <summary>
            /// ControlName also appears in ALChildObjBez with identical text.
            /// </summary>
            public string ControlName = "ControlName";
            public string TabOrder = "TabOrder";

            public string MandantNr = "MandantNr";
            public string Modul = "Modul";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
        }
        /// <summary>
        /// Names for table WHERE_ZUSATZ. SSELECT, SFROM, SWHERE and SORDER are four separate
        /// columns. SSELECT is listed after COL_TITLE_BEZ_NR rather than next to the other three,
        /// which changes no value.
        /// </summary>
        public class ALWhereZusatz : IGColNameBase
        {
            public string _TableName = "WHERE_ZUSATZ";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string NR_INT = "NR_INT";
            public string FORM_NAME = "FORM_NAME";
            public string BEZ_NR = "BEZ_NR";
            public string SFROM = "SFROM";
            public string SWHERE = "SWHERE";
            public string SORDER = "SORDER";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MAND_HERK = "MAND_HERK";
            public string MUT_USER = "MUT_USER";
            public string COL_TITLE_BEZ_NR = "COL_TITLE_BEZ_NR";
            public string SSELECT = "SSELECT";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table BFS_BERUFE, using MUT_USR. BERUF_NR has the same text as the column in
        /// ALBeruf.
        /// </summary>
        public class ALBfsBerufe : IGColNameBase
        {
            public string _TableName = "BFS_BERUFE";
            public string BERUF_NR = "BERUF_NR";
            public string BEZ_M = "BEZ_M";
            public string BEZ_W = "BEZ_W";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// Of BEZ_M and BEZ_W, only BEZ_M has a _FRANZ variant here. BESCHREIBUNG_FRANZ in
            /// ALReportDef carries the same suffix.
            /// </summary>
            public string BEZ_M_FRANZ = "BEZ_M_FRANZ";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table BFS_OBJFELDER, using MUT_USR. OBJ_FELD_NR and OBJ_ZUSATZ also appear in
        /// ALBfsObjpara with identical text.
        /// </summary>
        public class ALBfsObjfelder : IGColNameBase
        {
            public string _TableName = "BFS_OBJFELDER";
            public string OBJ_FELD_NR = "OBJ_FELD_NR";
            public string OBJ_NAME = "OBJ_NAME";
            public string OBJ_FELD_NAME = "OBJ_FELD_NAME";
            public string OBJ_FELD_BEZ_NR = "OBJ_FELD_BEZ_NR";
            public string OBJ_ZUSATZ = "OBJ_ZUSATZ";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table BFS_OBJPARA, using MUT_USR. ROLLE_SP is listed after ERF_USER, away from
        /// ROLLE_TUT and ROLLE_BFS, which has no effect on its value.
        /// </summary>
        public class ALBfsObjpara : IGColNameBase
        {
            public string _TableName = "BFS_OBJPARA";
            public string OBPA_NR_INT = "OBPA_NR_INT";
            public string BFS_FELD_NR = "BFS_FELD_NR";
            public string OBJ_FELD_NR = "OBJ_FELD_NR";
            public string OBJ_ZUSATZ = "OBJ_ZUSATZ";
            public string ARTIKEL_ART = "ARTIKEL_ART";
            public string PARA_ART = "PARA_ART";
            public string ROLLE_TUT = "ROLLE_TUT";
            public string ROLLE_BFS = "ROLLE_BFS";
            public string SKOS_2005 = "SKOS_2005";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string ROLLE_SP = "ROLLE_SP";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table MANDANT. As in ALModul, one column field holds the same text as
        /// _TableName.
        /// </summary>
        public class ALMandant : IGColNameBase
        {
            public string _TableName = "MANDANT";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            public string MANDANT_BEZ = "MANDANT_BEZ";
            public string MANDANT_JOURNAL = "MANDANT_JOURNAL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table GEMEINDEN. It has MUTDATETIME and MUT_USER but neither MAND_HERK nor
        /// MANDANT, and it ends with two mixed-case columns, Bezirk and BezirkName.
        /// </summary>
        public class ALGemeinden : IGColNameBase
        {
            public string _TableName = "GEMEINDEN";
            public string GEM_NR_INT = "GEM_NR_INT";
            public string PLZ_ID = "PLZ_ID";
            public string GEM_ID = "GEM_ID";
            public string GMF_STATUS_ID = "GMF_STATUS_ID";
            public string PLZ = "PLZ";
            public string ZUSATZZIFFER_POS = "ZUSATZZIFFER_POS";
            public string ORT = "ORT";
            public string NAME_GEM = "NAME_GEM";
            public string KANTON = "KANTON";
            public string AKTIV = "AKTIV";
            public string STATUS = "STATUS";
            public string DAT_VON = "DAT_VON";
            public string DAT_BIS = "DAT_BIS";
            public string PLZ_GUELTIG_AB_DATUM = "PLZ_GUELTIG_AB_DATUM";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
            public string ORDNUNGSNUMMER_POST = "ORDNUNGSNUMMER_POST";
            public string GUELTIG_AB_VERSION = "GUELTIG_AB_VERSION";
            public string NAME_POLITNAME_KANTON = "NAME_POLITNAME_KANTON";
            /// <summary>
            /// The five INSTITUT_ columns differ only in their suffix: SH, AL, KKBB, KB or ZH. Each
            /// is a separate field, so any further suffix would need a field of its own here.
            /// </summary>
            public string INSTITUT_SH = "INSTITUT_SH";
            public string INSTITUT_AL = "INSTITUT_AL";
            public string INSTITUT_KKBB = "INSTITUT_KKBB";
            public string INSTITUT_KB = "INSTITUT_KB";
            public string INSTITUT_ZH = "INSTITUT_ZH";
            public string Bezirk = "Bezirk";
            public string BezirkName = "BezirkName";
        }
        /// <summary>
        /// Names for table BILDOBJEKT. The row identifier is ROWID in upper case, while
        /// BildObjektNr, BildObjekt, Dateiname, Extension and FileTyp are mixed case.
        /// </summary>
        public class ALBildobjekt : IGColNameBase
        {
            public string _TableName = "BILDOBJEKT";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            /// <summary>
            /// BildObjektNr also appears in ALBildobjektBez with the same text.
            /// </summary>
            public string BildObjektNr = "BildObjektNr";
            public string BildObjekt = "BildObjekt";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string ROWID = "ROWID";
            public string Dateiname = "Dateiname";
            public string Extension = "Extension";
            public string FileTyp = "FileTyp";

        }
        /// <summary>
        /// Names for table XmlDiverse, mixed case throughout. It uses Mandant and Modul instead of
        /// MANDANT and MODUL, and RowID for the row identifier.
        /// </summary>
        public class ALXmlDiverse : IGColNameBase
        {
            public string _TableName = "XmlDiverse";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            /// <summary>
            /// XmlKey, XmlProject, XmlArt and XmlString share their text with the same-named fields
            /// of ALXmlAblage. The other Xml columns in this class occur nowhere else in this file.
            /// </summary>
            public string XmlKey = "XmlKey";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string XmlProject = "XmlProject";
            public string XmlObjektTyp = "XmlObjektTyp";
            public string XmlQuartal = "XmlQuartal";
            public string XmlJahr = "XmlJahr";
            public string XmlBeginn = "XmlBeginn";
            public string XmlEnde = "XmlEnde";
            public string XmlFK1Int = "XmlFK1Int";
            public string XmlZusatzkey = "XmlZusatzkey";
            public string XmlArt = "XmlArt";
            public string XmlString = "XmlString";

            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";

        }
        /// <summary>
        /// Names for table OBJ_VERZ. It has ERF_DATUM and ERF_USER but neither MANDANT nor the
        /// MUTDATETIME and MUT_USER pair, and it ends with the mixed-case IsRolleId.
        /// </summary>
        public class ALObjVerz : IGColNameBase
        {
            public string _TableName = "OBJ_VERZ";
            public string rowid = "rowid";
            public string OBJ_NAME = "OBJ_NAME";
            public string PRIO = "PRIO";
            public string MODUL_BERECHT = "MODUL_BERECHT";
            public string MA_EIGENE = "MA_EIGENE";
            public string MODUL = "MODUL";
            public string STATUS = "STATUS";
            public string TEXT_NR = "TEXT_NR";
            public string MA_GRUPPE = "MA_GRUPPE";
            public string HILFE_DATEI = "HILFE_DATEI";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string BERECHTIGEN_JN = "BERECHTIGEN_JN";
            public string LOESCHEN_JN = "LOESCHEN_JN";
            public string GRUPPE_NR = "GRUPPE_NR";
            public string NORROLIX_DATEI = "NORROLIX_DATEI";
            public string IsRolleId = "IsRolleId";
        }
        /// <summary>
        /// Names for table APP_SPRACHE. Its column texts are the same as those of ALKorSprache,
        /// listed with rowid first.
        /// </summary>
        public class ALAppSprache : IGColNameBase
        {
            public string _TableName = "APP_SPRACHE";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            public string SPRACHE = "SPRACHE";
            public string SPRACHE_TEXT_NR = "SPRACHE_TEXT_NR";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table PRAES_DO_TYP. PRAES_ART_NR shares its text with the column of the same
        /// name in ALPraesenzArt.
        /// </summary>
        public class ALPraesDoTyp : IGColNameBase
        {
            public string _TableName = "PRAES_DO_TYP";
            public string rowid = "rowid";
            public string PRAES_DO_TYP_NR = "PRAES_DO_TYP_NR";
            public string PRAES_ART_NR = "PRAES_ART_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table PRAESENZ_ART. AB_TAG and BIS_TAG are separate columns, and ART_NR also
        /// appears with the same text in ALSchrittDef.
        /// </summary>
        public class ALPraesenzArt : IGColNameBase
        {
            public string _TableName = "PRAESENZ_ART";
            public string rowid = "rowid";
            public string PRAES_ART_NR = "PRAES_ART_NR";
            public string ART_NR = "ART_NR";
            public string AB_TAG = "AB_TAG";
            public string BIS_TAG = "BIS_TAG";
            public string GRUPPE_CD = "GRUPPE_CD";
            public string BES_UBF_CD = "BES_UBF_CD";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string EINMALIG_JN = "EINMALIG_JN";
            public string DOSSIER_DAT_JN = "DOSSIER_DAT_JN";
            public string AKTIV_JN = "AKTIV_JN";
            public string LETZTER_TAG_JN = "LETZTER_TAG_JN";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// PAUSCHALE_PRO_PERS follows the audit columns. The two PAUSCHALE_ columns in
            /// ALPauschDef are different texts.
            /// </summary>
            public string PAUSCHALE_PRO_PERS = "PAUSCHALE_PRO_PERS";
        }
        /// <summary>
        /// Names for table VERZ_QA: VERZ_QA_NR, TAB_VERZ_NR, rowid and the usual upper-case
        /// columns.
        /// </summary>
        public class ALVerzQa : IGColNameBase
        {
            public string _TableName = "VERZ_QA";
            public string rowid = "rowid";
            public string VERZ_QA_NR = "VERZ_QA_NR";
            public string TAB_VERZ_NR = "TAB_VERZ_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }

        /// <summary>
        /// Names for table INIT_MA. It repeats SCHLUESSEL, WERT, WERTLONG and BEMERKUNG from ALInit
        /// with identical text and adds PA_NUMMER, but it has no BESCHREIBUNG or ABTUTVERSION
        /// field.
        /// </summary>
        public class ALInitMa : IGColNameBase
        {
            public string _TableName = "INIT_MA";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string PA_NUMMER = "PA_NUMMER";
            public string SCHLUESSEL = "SCHLUESSEL";
            public string WERT = "WERT";
            public string WERTLONG = "WERTLONG";
            public string BEMERKUNG = "BEMERKUNG";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table SCHRITT_BESCHR. SCHR_DEF_NR has the same text as the column in
        /// ALSchrittDef and ALSchrittStatu.
        /// </summary>
        public class ALSchrittBeschr : IGColNameBase
        {
            public string _TableName = "SCHRITT_BESCHR";
            public string SCHR_BESCHR_NR = "SCHR_BESCHR_NR";
            public string SCHR_DEF_NR = "SCHR_DEF_NR";
            public string PRIO = "PRIO";
            public string BESCHR_NR = "BESCHR_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";

            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";

            public string rowid = "rowid";

        }
        /// <summary>
        /// Names for table SCHRITT_DEF. TEXT_NR and the four TEXT_NR_FELD columns numbered 1 to 4
        /// are separate fields, as are PRIO and PRIO_SA.
        /// </summary>
        public class ALSchrittDef : IGColNameBase
        {
            public string _TableName = "SCHRITT_DEF";
            public string SCHR_DEF_NR = "SCHR_DEF_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string TEXT_NR = "TEXT_NR";
            public string PRIO = "PRIO";
            public string ART_NR = "ART_NR";
            public string ALLOCATE_NR = "ALLOCATE_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string NR_EXT = "NR_EXT";
            /// <summary>
            /// TEXT_NR_FELD is followed by an index from 1 to 4. For example, index 2 gives
            /// TEXT_NR_FELD2, while index 5 matches no field.
            /// </summary>
            public string TEXT_NR_FELD1 = "TEXT_NR_FELD1";
            public string TEXT_NR_FELD2 = "TEXT_NR_FELD2";
            public string TEXT_NR_FELD3 = "TEXT_NR_FELD3";
            public string TEXT_NR_FELD4 = "TEXT_NR_FELD4";
            public string PRIO_SA = "PRIO_SA";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table SCHRITT_STATUS. The class name ends in Statu while _TableName ends in
        /// STATUS, so the table text must come from _TableName.
        /// </summary>
        public class ALSchrittStatu : IGColNameBase
        {
            public string _TableName = "SCHRITT_STATUS";
            public string SCHR_STAT_NR = "SCHR_STAT_NR";
            public string SCHR_DEF_NR = "SCHR_DEF_NR";
            public string PRIO = "PRIO";
            public string STATUS_TEXT_NR = "STATUS_TEXT_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";

            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";

            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table AKT_ZEITRAUM. VON and BIS are separate columns and are listed apart from
        /// each other, which changes neither value.
        /// </summary>
        public class ALAktZeitraum : IGColNameBase
        {
            public string _TableName = "AKT_ZEITRAUM";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string AKT_ZEITRAUM_NR = "AKT_ZEITRAUM_NR";
            public string BEZ_TEXT_NR = "BEZ_TEXT_NR";
            public string VON = "VON";
            public string PRIO = "PRIO";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string BIS = "BIS";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table ALTERS_GRP. ALTER_VON and ALTER_BIS are separate columns. BEZEICHNUNG is
        /// a text also used in ALGrpMenFuBez, ALZahllInvalideTage and ALZahllItHist.
        /// </summary>
        public class ALAltersGrp : IGColNameBase
        {
            public string _TableName = "ALTERS_GRP";
            public string ALTERS_GRP_NR_INT = "ALTERS_GRP_NR_INT";
            public string ALTER_VON = "ALTER_VON";
            public string ALTER_BIS = "ALTER_BIS";
            public string BEZEICHNUNG = "BEZEICHNUNG";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table ATTR: ATTR_NR, TB_NAME, ATTR_NAME, ATTR_BEZ_DEF, the two ERF columns and
        /// rowid. ATTR_NR also appears in ALAttrModul with the same text.
        /// </summary>
        public class ALAttr : IGColNameBase
        {
            public string _TableName = "ATTR";
            public string ATTR_NR = "ATTR_NR";
            public string TB_NAME = "TB_NAME";
            public string ATTR_NAME = "ATTR_NAME";
            public string ATTR_BEZ_DEF = "ATTR_BEZ_DEF";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table ATTR_MODUL. LEERZEILE occurs only in this class.
        /// </summary>
        public class ALAttrModul : IGColNameBase
        {
            public string _TableName = "ATTR_MODUL";
            public string ATTR_MODUL_NR = "ATTR_MODUL_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string PA_TYP_NR = "PA_TYP_NR";
            public string ATTR_NR = "ATTR_NR";
            public string ATTR_BEZ_TEXT_NR = "ATTR_BEZ_TEXT_NR";
            public string PRIO = "PRIO";
            public string LEERZEILE = "LEERZEILE";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }

        /// <summary>
        /// Names for table REPORT_DEF. It carries _ExcludeLargeObjectCols and an XmlString column,
        /// and has three PRINTER_ columns after OHNE_VORSCHAU.
        /// </summary>
        public class ALReportDef : IGColNameBase
        {
            public string _TableName = "REPORT_DEF";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string REPORT_DEF_NR = "REPORT_DEF_NR";
            public string REPORT_NORROLIX = "REPORT_NORROLIX";
            public string REPORT_KUNDE = "REPORT_KUNDE";
            public string BESCHREIBUNG = "BESCHREIBUNG";
            public string BESCHREIBUNG_FRANZ = "BESCHREIBUNG_FRANZ";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OHNE_VORSCHAU = "OHNE_VORSCHAU";
            public string XmlString = "XmlString";
            public string PRINTER_DEVICE = "PRINTER_DEVICE";
            public string PRINTER_DRIVER = "PRINTER_DRIVER";
            public string PRINTER_PORT = "PRINTER_PORT";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table MODUL_BERECHTIGUNG. MB_NR and MB_FLAG occur only here, and FUNK_NR
        /// matches the field in ALFunktion.
        /// </summary>
        public class ALModulBerechtigung : IGColNameBase
        {
            public string _TableName = "MODUL_BERECHTIGUNG";
            public string rowid = "rowid";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MB_NR = "MB_NR";
            public string MB_FLAG = "MB_FLAG";
            public string FUNK_NR = "FUNK_NR";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }

        /// <summary>
        /// Names for table HIST_TAB_DEF. Its TAB_NAME column is a different text from TB_NAME in
        /// ALAttr.
        /// </summary>
        public class ALHistTabDef : IGColNameBase
        {
            public string _TableName = "HIST_TAB_DEF";
            public string HIST_TAB_DEF_NR = "HIST_TAB_DEF_NR";
            public string PRIO = "PRIO";
            public string HIST_ATTR = "HIST_ATTR";
            public string TAB_NAME = "TAB_NAME";
            public string STATUS = "STATUS";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table BA_ZUORD_ALIM. The BA_ columns, ARTIKEL_VERR_SH and the three GEBUEHR
        /// columns are all distinct texts, and GEBUEHR_PROZ and GEBUEHR_BETR differ only in their
        /// suffix.
        /// </summary>
        public class ALBaZuordAlim : IGColNameBase
        {
            public string _TableName = "BA_ZUORD_ALIM";
            public string rowid = "rowid";
            public string BA_ZUORD_NR_INT = "BA_ZUORD_NR_INT";
            public string BA_AUSW_NR = "BA_AUSW_NR";
            public string BA_BEV_FO_NR = "BA_BEV_FO_NR";
            public string BA_VP_NR = "BA_VP_NR";
            public string BA_BEV_VP_NR = "BA_BEV_VP_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ARTIKEL_VERR_SH = "ARTIKEL_VERR_SH";
            public string BA_VERR_SH_NBEV = "BA_VERR_SH_NBEV";
            public string BA_GEBUEHR = "BA_GEBUEHR";
            public string GEBUEHR_PROZ = "GEBUEHR_PROZ";
            public string GEBUEHR_BETR = "GEBUEHR_BETR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table Strassenverzeichnis, in mixed case, with RowID first and CUser, CDate,
        /// MUser and MDate last. It has no Mandant field.
        /// </summary>
        public class ALStrassenverzeichnis : IGColNameBase
        {
            public string _TableName = "Strassenverzeichnis";
            public string RowID = "RowID";
            public string StrassenID = "StrassenID";
            public string StrassenZusatz = "StrassenZusatz";
            public string Region = "Region";
            public string BFSNummer = "BFSNummer";
            public string PLZ = "PLZ";
            public string PLZZusatz = "PLZZusatz";
            public string Strassenname1 = "Strassenname1";
            public string Strassenname2 = "Strassenname2";
            /// <summary>
            /// Strassenname1old and Strassenname2old are columns of their own, separate from
            /// Strassenname1 and Strassenname2.
            /// </summary>
            public string Strassenname1old = "Strassenname1old";
            public string Strassenname2old = "Strassenname2old";
            public string PTTFileImport = "PTTFileImport";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";


        }
        /// <summary>
        /// Names for table FELD_VERZ_BEZ. FELD_DB also appears in ALFremdFeldBez, while STATEMENT
        /// occurs only in this class.
        /// </summary>
        public class ALFeldVerzBez : IGColNameBase
        {
            public string _TableName = "FELD_VERZ_BEZ";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string FELD_VERZ_BEZ_NR = "FELD_VERZ_BEZ_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string FELD_DB = "FELD_DB";
            public string TAB_VERZ_NR = "TAB_VERZ_NR";
            public string STATEMENT = "STATEMENT";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table FREMD_FELD_BEZ. NUR_CODE and FREMD_SCHLUESSEL occur only in this class.
        /// </summary>
        public class ALFremdFeldBez : IGColNameBase
        {
            public string _TableName = "FREMD_FELD_BEZ";
            public string FREMD_FELD_BEZ_NR = "FREMD_FELD_BEZ_NR";
            public string FREMD_SCHLUESSEL = "FREMD_SCHLUESSEL";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string FELD_DB = "FELD_DB";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string NUR_CODE = "NUR_CODE";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table GEMEINDEN_ZUS. GEM_NR_INT shares its text with ALGemeinden, and PLZZUS
        /// with ALPostleitzahl. ALStrassenverzeichnis has PLZZusatz instead, which is a different
        /// string.
        /// </summary>
        public class ALGemeindenZus : IGColNameBase
        {
            public string _TableName = "GEMEINDEN_ZUS";
            public string GEM_NR_INT = "GEM_NR_INT";
            public string PLZ = "PLZ";
            public string PLZZUS = "PLZZUS";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table TAB_ABHAENGIG. TAB_ETR_AUSW and TAB_ETR_WENN use the prefix TAB_ETR_,
        /// not the TAB_EINTR_ prefix of ALTabEintrag, so their texts differ from those columns.
        /// </summary>
        public class ALTabAbhaengig : IGColNameBase
        {
            public string _TableName = "TAB_ABHAENGIG";
            public string TAB_ABHA_NR = "TAB_ABHA_NR";
            public string TAB_VERZ_NR = "TAB_VERZ_NR";
            public string TAB_ETR_AUSW = "TAB_ETR_AUSW";
            public string TAB_ETR_WENN = "TAB_ETR_WENN";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MODUL = "MODUL";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table TEXT_KONSERVE, with ROWID in upper case and _ExcludeLargeObjectCols.
        /// SYS_BENUTZER occurs only in this class.
        /// </summary>
        public class ALTextKonserve : IGColNameBase
        {
            public string _TableName = "TEXT_KONSERVE";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string ROWID = "ROWID";
            public string TEXT_KONSERVE_NR = "TEXT_KONSERVE_NR";
            public string TEXT_KONSERVE_TYP = "TEXT_KONSERVE_TYP";
            public string KONSERVE = "KONSERVE";
            public string STICHWORT = "STICHWORT";
            public string SYS_BENUTZER = "SYS_BENUTZER";

            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
        }
        /// <summary>
        /// Names for table OBJ_DEF_BEZ. FELD_BEZ and FELD_NAME share their text with the columns in
        /// ALCursorDef.
        /// </summary>
        public class ALObjDefBez : IGColNameBase
        {
            public string _TableName = "OBJ_DEF_BEZ";
            public string OBJ_DEF_BEZ_NR = "OBJ_DEF_BEZ_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string FELD_TYP = "FELD_TYP";
            public string FELD_BEZ = "FELD_BEZ";
            public string FELD_NAME = "FELD_NAME";
            public string TRENNZEICHEN = "TRENNZEICHEN";
            public string PRIO = "PRIO";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table FremdSystemKey. It has four IGKey columns (IGKeyVerweis, IGKeyVerweis2,
        /// IGKeyType, IGKeyXml) against three FremdKey columns (FremdKeyVerweis, FremdKeyType,
        /// FremdKeyXml). Only the IG side has a second Verweis column.
        /// </summary>
        public class ALFremdSystemKey : IGColNameBase
        {
            public string _TableName = "FremdSystemKey";
            public string RowID = "RowID";
            public string ID = "ID";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string ObjTypNr = "ObjTypNr";
            public string IGKeyVerweis = "IGKeyVerweis";
            public string IGKeyVerweis2 = "IGKeyVerweis2";
            public string IGKeyType = "IGKeyType";
            public string IGKeyXml = "IGKeyXml";
            public string FremdSystemName = "FremdSystemName";
            public string FremdKeyVerweis = "FremdKeyVerweis";
            public string FremdKeyType = "FremdKeyType";
            public string FremdKeyXml = "FremdKeyXml";

            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
        }
        /// <summary>
        /// Names for table GRP_MEN_FU_BEZ. GRUPPE_MENUE_NR and MENUE_FUNKTION_NR share their text
        /// with ALGruppeMenue and ALMenueFunktion, and ABFRAGE_NR_INT with ALAbfrage.
        /// </summary>
        public class ALGrpMenFuBez : IGColNameBase
        {
            public string _TableName = "GRP_MEN_FU_BEZ";
            public string GRP_MEN_FU_BEZ_NR = "GRP_MEN_FU_BEZ_NR";
            public string GRUPPE_MENUE_NR = "GRUPPE_MENUE_NR";
            public string MENUE_FUNKTION_NR = "MENUE_FUNKTION_NR";
            public string BEZEICHNUNG = "BEZEICHNUNG";
            /// <summary>
            /// ERFASS_USER and ERF_USER are two different columns. Both are present here, in
            /// ALGruppeMenue and in ALAbfrage.
            /// </summary>
            public string ERFASS_USER = "ERFASS_USER";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string PRIO = "PRIO";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string ABFRAGE_NR_INT = "ABFRAGE_NR_INT";
            public string GRP_MEN_FU_GLOB = "GRP_MEN_FU_GLOB";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table GRUPPE_MENUE. Its audit set, including ERFASS_USER, is the same as in
        /// ALGrpMenFuBez.
        /// </summary>
        public class ALGruppeMenue : IGColNameBase
        {
            public string _TableName = "GRUPPE_MENUE";
            public string GRUPPE_MENUE_NR = "GRUPPE_MENUE_NR";
            public string GRUPPE_BEZ = "GRUPPE_BEZ";
            public string ERFASS_USER = "ERFASS_USER";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string PRIO = "PRIO";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table MENUE_FUNKTION: the key, MENUE_FUNKTION (the same text as _TableName),
        /// FUNK_WINS, the two ERF columns and rowid.
        /// </summary>
        public class ALMenueFunktion : IGColNameBase
        {
            public string _TableName = "MENUE_FUNKTION";
            public string MENUE_FUNKTION_NR = "MENUE_FUNKTION_NR";
            public string MENUE_FUNKTION = "MENUE_FUNKTION";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string FUNK_WINS = "FUNK_WINS";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table UserCustom. Its mixed-case key columns sit beside the upper-case audit
        /// columns MUTDATETIME, MUT_USER, ERF_DATUM and ERF_USER, and there is no row-identifier
        /// field.
        /// </summary>
        public class ALUserCustom : IGColNameBase
        {
            public string _TableName = "UserCustom";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string UserCustomNr = "UserCustomNr";
            public string KundeID = "KundeID";
            public string MI_PA_NR = "MI_PA_NR";
            public string MI_USER = "MI_USER";
            public string CustomArt = "CustomArt";
            public string CustomXml = "CustomXml";
            public string Mandant = "Mandant";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";

        }
        /// <summary>
        /// Names for table ZAHLL_INVALIDE_TAGE: NR_INT, DATUM and BEZEICHNUNG plus four audit
        /// columns, with no MANDANT and no row-identifier field.
        /// </summary>
        public class ALZahllInvalideTage : IGColNameBase
        {
            public string _TableName = "ZAHLL_INVALIDE_TAGE";
            public string NR_INT = "NR_INT";
            public string DATUM = "DATUM";
            public string BEZEICHNUNG = "BEZEICHNUNG";

            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";
        }
        /// <summary>
        /// Names for table ZAHLL_IT_HIST. It repeats every column of ALZahllInvalideTage with
        /// identical text and adds HIST_NR_INT and LOG_TEXT, so each column of that class has a
        /// same-named counterpart here.
        /// </summary>
        public class ALZahllItHist : IGColNameBase
        {
            public string _TableName = "ZAHLL_IT_HIST";
            public string HIST_NR_INT = "HIST_NR_INT";
            public string LOG_TEXT = "LOG_TEXT";

            public string NR_INT = "NR_INT";
            public string DATUM = "DATUM";
            public string BEZEICHNUNG = "BEZEICHNUNG";

            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";
        }
        /// <summary>
        /// Names for table BILDOBJEKT_BEZ. Bezeichnung here is mixed case and is a different text
        /// from the upper-case BEZEICHNUNG of other classes; ROWID is upper case.
        /// </summary>
        public class ALBildobjektBez : IGColNameBase
        {
            public string _TableName = "BILDOBJEKT_BEZ";
            public string BILDOBJ_BEZ_NR = "BILDOBJ_BEZ_NR";
            public string OBJEKT_NR = "OBJEKT_NR";
            public string OBJEKT_TYP = "OBJEKT_TYP";
            public string BildObjektNr = "BildObjektNr";

            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string Bezeichnung = "Bezeichnung";
            public string Extern = "Extern";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ROWID = "ROWID";
        }

        /// <summary>
        /// Names for table DATEN_TRANSFER, with 61 column fields, more than any class except
        /// ALObjTypVariabel. The upper-case transfer columns and ROWID come first, then mixed-case
        /// columns from Anrede to Geburtsort. After those come eight numbered FremdNr columns,
        /// three Zuzug columns, AsylEntscheidDatum and, last, the upper-case audit columns.
        /// </summary>
        public class ALDatenTransfer : IGColNameBase
        {
            public string _TableName = "DATEN_TRANSFER";
            public string ROWID = "ROWID";
            public string EXPORT_NR = "EXPORT_NR";
            /// <summary>
            /// PA_NUMER is the exact column text here. It is a different string from PA_NUMMER in
            /// ALMaGrpBez and ALInitMa, so the fields are not interchangeable.
            /// </summary>
            public string PA_NUMER = "PA_NUMER";
            public string TRANSFER_STATUS = "TRANSFER_STATUS";
            public string EXPORT_DATUM = "EXPORT_DATUM";
            public string EXPORT_DURCH = "EXPORT_DURCH";
            public string IMPORT_DATUM = "IMPORT_DATUM";
            public string IMPORT_DURCH = "IMPORT_DURCH";
            public string Anrede = "Anrede";
            public string Titel = "Titel";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Zustatz = "Zustatz";
            public string Strasse = "Strasse";
            public string PLZ = "PLZ";
            public string Ort = "Ort";
            public string Postfach = "Postfach";
            public string TelefonP = "TelefonP";
            public string TelefonM = "TelefonM";
            public string Fax = "Fax";
            public string Email = "Email";
            public string Geschlecht = "Geschlecht";
            public string Geburtsdatum = "Geburtsdatum";
            public string PaAlter = "PaAlter";
            public string Zivilstand = "Zivilstand";
            public string Ausweiskategorie = "Ausweiskategorie";
            public string AusweisGueltigAb = "AusweisGueltigAb";
            public string AusweisGueltigBis = "AusweisGueltigBis";
            public string Nation = "Nation";
            public string SVNR = "SVNR";
            public string Krankenkasse = "Krankenkasse";
            public string Unfallversicherung = "Unfallversicherung";
            public string AnmeldungArt = "AnmeldungArt";
            public string AnmeldungFuer = "AnmeldungFuer";
            public string Mandatsphase = "Mandatsphase";
            public string Kanton = "Kanton";
            public string KorrSprache = "KorrSprache";
            public string Religion = "Religion";
            public string KlientNrExtern = "KlientNrExtern";
            public string LetzterBeruf = "LetzterBeruf";
            public string HoechsteAusbildung = "HoechsteAusbildung";
            public string Pensum = "Pensum";
            public string Ethnie = "Ethnie";
            public string Geburtsort = "Geburtsort";
            /// <summary>
            /// FremdNr is followed by an index from 1 to 8. For example, index 5 gives FremdNr5,
            /// while index 9 matches no field.
            /// </summary>
            public string FremdNr1 = "FremdNr1";
            public string FremdNr2 = "FremdNr2";
            public string FremdNr3 = "FremdNr3";
            public string FremdNr4 = "FremdNr4";
            public string FremdNr5 = "FremdNr5";
            public string FremdNr6 = "FremdNr6";
            public string FremdNr7 = "FremdNr7";
            public string FremdNr8 = "FremdNr8";
            public string ZuzugKanton = "ZuzugKanton";
            public string ZuzugGemeinde = "ZuzugGemeinde";
            public string ZuzugSchweiz = "ZuzugSchweiz";
            public string AsylEntscheidDatum = "AsylEntscheidDatum";

            public string MANDANT = "MANDANT";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";


        }
        /// <summary>
        /// Names for table DATEN_TRANSFER_DEFS, whose _TableName ends in DEFS although the class
        /// name ends in Def. The three eDV columns start with a lower-case e, and their values keep
        /// it.
        /// </summary>
        public class ALDatenTransferDef : IGColNameBase
        {
            public string _TableName = "DATEN_TRANSFER_DEFS";
            public string ROWID = "ROWID";
            public string DEFID = "DEFID";
            public string Titel = "Titel";
            public string TabVerzNr = "TabVerzNr";
            public string TabEintrNr = "TabEintrNr";
            public string TabEintrText = "TabEintrText";
            public string eDVTYP = "eDVTYP";
            public string eDVID = "eDVID";
            public string eDVText = "eDVText";


            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";


        }
        /// <summary>
        /// Names for table CURSOR_DEF. MUSS_FELD here and MUSSFELD in ALChildObjBez are different
        /// texts, while WINDOW_NAME matches ALChildObjBez and ALAbfrage.
        /// </summary>
        public class ALCursorDef : IGColNameBase
        {
            public string _TableName = "CURSOR_DEF";
            public string CURSOR_DEF_NR = "CURSOR_DEF_NR";
            public string WINDOW_NAME = "WINDOW_NAME";
            public string FELD_BEZ = "FELD_BEZ";
            public string FELD_NAME = "FELD_NAME";
            public string PRIO = "PRIO";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string MUSS_FELD = "MUSS_FELD";
            public string FELD_FARBE = "FELD_FARBE";
            public string NICHT_ANZEIGEN = "NICHT_ANZEIGEN";
            public string rowid = "rowid";
        }
        /// <summary>
        /// Names for table ABFRAGE. ABFRAGE_NR_INT and ABFRAGE_NR_GLOB are separate columns, and
        /// MANDANT_UEBERGREIF follows rowid at the end.
        /// </summary>
        public class ALAbfrage : IGColNameBase
        {
            public string _TableName = "ABFRAGE";
            public string ABFRAGE_NR_INT = "ABFRAGE_NR_INT";
            public string ABFRAGEBEZ = "ABFRAGEBEZ";
            public string WINDOW_NAME = "WINDOW_NAME";
            public string ERFASS_USER = "ERFASS_USER";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string DEFAULT_JN = "DEFAULT_JN";
            public string AUTO_SUCHEN_JN = "AUTO_SUCHEN_JN";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string ABFRAGE_NR_GLOB = "ABFRAGE_NR_GLOB";
            public string rowid = "rowid";
            public string MANDANT_UEBERGREIF = "MANDANT_UEBERGREIF";
        }

        /// <summary>
        /// Names for table Kompetenzen, all mixed case, with the row identifier spelt rowID. VonCHF
        /// and BisCHF are columns of their own, separate from Von and Bis.
        /// </summary>
        public class ALKompetenzen : IGColNameBase
        {
            public string _TableName = "Kompetenzen";

            public string KompetenzID = "KompetenzID";
            public string OrgaStrukturNr = "OrgaStrukturNr";
            public string PartnerNr = "PartnerNr";
            public string StellenBez = "StellenBez";
            public string Vervollstaendigen = "Vervollstaendigen";
            public string SachlichesVisum = "SachlichesVisum";
            public string FinanzellesVisum = "FinanzellesVisum";
            public string VonCHF = "VonCHF";
            public string BisCHF = "BisCHF";
            public string IsUnbeschraenkt = "IsUnbeschraenkt";
            public string IsAktiv = "IsAktiv";
            public string PartnerNrStv = "PartnerNrStv";
            public string Von = "Von";
            public string Bis = "Bis";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string rowID = "rowID";
        }
        /// <summary>
        /// Names for table PAUSCH_DEF. It has MUTDATETIME and MUT_USER but neither ERF_DATUM nor
        /// ERF_USER, unlike most upper-case classes here.
        /// </summary>
        public class ALPauschDef : IGColNameBase
        {
            public string _TableName = "PAUSCH_DEF";
            public string ROWID = "ROWID";
            public string PAUSCH_DEF_NR_INT = "PAUSCH_DEF_NR_INT";
            public string USTUETZ_UBRING = "USTUETZ_UBRING";
            public string BES_UBRING = "BES_UBRING";
            public string KK_FRANCH_ERW = "KK_FRANCH_ERW";
            public string KK_FRANCH_MIND = "KK_FRANCH_MIND";
            public string ALTER_MINDERJ = "ALTER_MINDERJ";
            /// <summary>
            /// GUELTIG_VON and GUELTIG_BIS are two columns. KK_FRANCH_ERW and KK_FRANCH_MIND
            /// likewise differ only in their suffix.
            /// </summary>
            public string GUELTIG_VON = "GUELTIG_VON";
            public string GUELTIG_BIS = "GUELTIG_BIS";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MODUL = "MODUL";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string PAUSCHALE_ASYL = "PAUSCHALE_ASYL";
            public string PAUSCHALE_NOTH = "PAUSCHALE_NOTH";

        }
        /// <summary>
        /// Names for table SecurityCodes. The class name is singular while _TableName ends in s.
        /// Salt, Hash and Version are column names only, and this class holds none of their values.
        /// </summary>
        public class ALSecurityCode : IGColNameBase
        {
            public string _TableName = "SecurityCodes";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowId = "RowId";
            public string NrIntern = "NrIntern";
            public string TabellenName = "TabellenName";
            public string ID = "ID";
            public string Salt = "Salt";
            public string Hash = "Hash";
            public string Version = "Version";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }
        /// <summary>
        /// Names for table FachBereich, in mixed case, with the audit columns before RowId.
        /// FachBereichNr also appears in ALFachBereichMitarbeiterBez with the same text.
        /// </summary>
        public class ALFachBereich : IGColNameBase
        {
            public string _TableName = "FachBereich";
            public string FachBereichNr = "FachBereichNr";
            public string BezeichnungNr = "BezeichnungNr";
            public string Betrag = "Betrag";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string RowId = "RowId";

        }
        /// <summary>
        /// Names for table FachBereichMitarbeiterBez. Its PaNummer column is a different text from
        /// PA_NUMMER and PA_NUMER in other classes.
        /// </summary>
        public class ALFachBereichMitarbeiterBez : IGColNameBase
        {
            public string _TableName = "FachBereichMitarbeiterBez";
            public string FachBereichMitarbeiterBezNr = "FachBereichMitarbeiterBezNr";
            public string Mandant = "Mandant";
            public string Modul = "Modul";
            public string FachBereichNr = "FachBereichNr";
            public string PaNummer = "PaNummer";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string RowId = "RowId";

        }

        /// <summary>
        /// Names for table PostLaenderCodes, whose _TableName is plural while the class name is
        /// singular. PLZCheck, PLZFormatCheck and PLZFormat are three separate columns.
        /// </summary>
        public class ALPostLaenderCode : IGColNameBase
        {
            public string _TableName = "PostLaenderCodes";
            public string RowID = "RowID";
            public string LandCodeID = "LandCodeID";
            public string LandCode = "LandCode";
            public string LandTextID = "LandTextID";
            public string PLZCheck = "PLZCheck";
            public string PLZFormatCheck = "PLZFormatCheck";
            public string PLZFormat = "PLZFormat";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }

        /// <summary>
        /// Names for table TexteAlg, in mixed case with RowID first. TextID and SpracheID are
        /// different texts from TEXT_NR and SPRACHE in ALTextverz, so the two classes share no
        /// column strings.
        /// </summary>
        public class ALTexteAlg : IGColNameBase
        {
            public string _TableName = "TexteAlg";
            public string RowID = "RowID";
            public string TextID = "TextID";
            public string SpracheID = "SpracheID";
            public string Text = "Text";
            public string BezugZuTabelle = "BezugZuTabelle";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";

        }

    }
}
