/*
 * Gathers table and column names as strings, one nested class per table inside the partial class
 * ECColName, each derived from IGColNameBase. Every class holds its table name in _TableName. In
 * every other field except _ExcludeLargeObjectCols, the string equals the field's own identifier,
 * so reading a field yields exactly that column text. Twenty of the thirty-eight classes also
 * declare _ExcludeLargeObjectCols with one fixed literal. All values are public instance fields
 * set by initializers, so a caller needs an instance before it can read any name.
 */
using Janus.Windows.GridEX;
using Janus.Data;

namespace Ch.QuaroRa
{
    public partial class ECColName
    {
        /// <summary>
        /// Names for one table; four of its fields start with FK and otherwise repeat ID names
        /// declared further down. FKOEID matches OEID in ECeBELOrganisationseinheit,
        /// FKKostenstelleID matches ECeBELKostenstelle and FKMerkmalID matches ECeBELMerkmal.
        /// FKPlatztypID matches PlatzTypID of ECeBELPlatztyp only if letter case is ignored.
        /// Because the fields are instance members, an object of this class must be created before
        /// any of these names can be read.
        /// </summary>
        public class ECeBELBereich:IGColNameBase
        {
            /// <summary>
            /// Take the table name from this field rather than building it from the class name. The
            /// two differ here by the EC prefix and the underscore, and elsewhere in ways that
            /// follow no single rule, for example ECeBELBelstatus against eBEL_Belegungsstatus.
            /// </summary>
            public string _TableName = "eBEL_Bereich";
            /// <summary>
            /// Unlike the column fields, this value is not the field's own identifier. It is the
            /// same literal in every class that declares it. The classes built around two FK
            /// columns, and the ePRE, eInterflex, eFunktion, eBenutzer and eABUB classes, do not
            /// declare it.
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            /// <summary>
            /// RowID, CUser, MUser, CDate and MDate appear with identical strings in every class
            /// except ECeABUBModul, so code handling these five can use the same names across those
            /// tables. Their declaration order varies, but that does not affect a lookup by field.
            /// </summary>
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            /// <summary>
            /// This ID name reappears in other classes with an FK prefix but in different
            /// spellings: FKBereichID in ECeBELStandort, FKBEREICHID in the two-key classes and
            /// FKBereich in ECeBELPlatz. A search for columns that carry this name must allow for
            /// letter case and a missing ID suffix.
            /// </summary>
            public string BereichID = "BereichID";
            public string Status = "Status";
            /// <summary>
            /// GueVon and GueBis are declared together in every class that has either of them; no
            /// class here carries only one of the pair.
            /// </summary>
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            /// <summary>
            /// Each numbered Zusatz column is a separate field with no shared list behind it.
            /// Adding another one therefore means declaring a new field in each class that should
            /// have it.
            /// </summary>
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            public string FKOEID = "FKOEID";
            public string FKPlatztypID = "FKPlatztypID";
            public string FKKostenstelleID = "FKKostenstelleID";
            public string FKMerkmalID = "FKMerkmalID";
        }

        /// <summary>
        /// Has the same fields as ECeBELBereich without the four FK columns: an ID, Status, the
        /// GueVon/GueBis pair, Bezeichnung, Kuerzel, Bemerkung, Farbe, XMLData and three Zusatz
        /// fields. ECeBELBelegung reuses EintrittsgrundID verbatim, without an FK prefix.
        /// </summary>
        public class ECeBELEintrittsgrund:IGColNameBase
        {
            public string _TableName = "eBEL_Eintrittsgrund";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string EintrittsgrundID = "EintrittsgrundID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
        }

        /// <summary>
        /// Unlike most single-table classes, this one has no GueVon/GueBis pair and no Zusatz
        /// fields. It adds XMLDataZusatz next to XMLData. FeiertageID reappears as FKFeiertageID in
        /// ECeBELOrganisationseinheit.
        /// </summary>
        public class ECeBELFeiertage:IGColNameBase
        {
            public string _TableName = "eBEL_Feiertage";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string FeiertageID = "FeiertageID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string Bemerkung = "Bemerkung";
            public string Kuerzel = "Kuerzel";
            public string XMLData = "XMLData";
            public string XMLDataZusatz = "XMLDataZusatz";
            public string Farbe = "Farbe";
        }

        /// <summary>
        /// The ID field is KalenderID rather than a name built from the class name; that text
        /// reappears as FKKalenderID in ECeBELOrganisationseinheit. Like ECeBELFeiertage, it
        /// carries XMLDataZusatz instead of the numbered Zusatz fields, but it keeps GueVon and
        /// GueBis.
        /// </summary>
        public class ECeBELGeschaeftskalender:IGColNameBase
        {
            public string _TableName = "eBEL_Geschaeftskalender";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KalenderID = "KalenderID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string XMLData = "XMLData";
            public string XMLDataZusatz = "XMLDataZusatz";
            public string Farbe = "Farbe";
        }

        /// <summary>
        /// Has the same fields as ECeBELEintrittsgrund, with KostenstelleID as the ID. That name
        /// reappears as FKKostenstelleID in ECeBELBereich and as FKKostenstelle, without the ID
        /// suffix, in ECeBELPlatz.
        /// </summary>
        public class ECeBELKostenstelle:IGColNameBase
        {
            public string _TableName = "eBEL_Kostenstelle";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KostenstelleID = "KostenstelleID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
        }

        /// <summary>
        /// Has the usual fields plus Platzmerkmal and Belegungsmerkmal. MerkmalID reappears as
        /// FKMerkmalID in ECeBELBereich and ECeBELBELMERUse, and in upper case as FKMERKMALID in
        /// ECeBELBermerkuse and ECeBELPLAMERUSE.
        /// </summary>
        public class ECeBELMerkmal:IGColNameBase
        {
            public string _TableName = "eBEL_Merkmal";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string MerkmalID = "MerkmalID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            public string Platzmerkmal = "Platzmerkmal";
            public string Belegungsmerkmal = "Belegungsmerkmal";
        }

        /// <summary>
        /// The ID field is OEID, which reappears as FKOEID in ECeBELBereich, ECeBELOEMAUse and
        /// ECeBELOeberuse. FKKalenderID and FKFeiertageID repeat the ID names of
        /// ECeBELGeschaeftskalender and ECeBELFeiertage. This class has three XMLData fields,
        /// AnzWocheStandardwoche and no Zusatz fields, and declares GueVon/GueBis last.
        /// </summary>
        public class ECeBELOrganisationseinheit:IGColNameBase
        {
            public string _TableName = "eBEL_Organisationseinheit";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string OEID = "OEID";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Status = "Status";
            public string Farbe = "Farbe";
            public string FKKalenderID = "FKKalenderID";
            public string FKFeiertageID = "FKFeiertageID";
            public string FKTeamtermineID = "FKTeamtermineID";
            public string FKKliententermineID = "FKKliententermineID";
            public string XMLData = "XMLData";
            /// <summary>
            /// XMLData1 and XMLData2 are separate column names, not suffixes added at run time.
            /// Code that reads every XML column of this table has to name all three fields.
            /// </summary>
            public string XMLData1 = "XMLData1";
            public string XMLData2 = "XMLData2";
            public string AnzWocheStandardwoche = "AnzWocheStandardwoche";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
        }

        /// <summary>
        /// Has the same fields as ECeBELEintrittsgrund, with RolleID as the ID.
        /// </summary>
        public class ECeBELRolle:IGColNameBase
        {
            public string _TableName = "eBEL_Rolle";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string RolleID = "RolleID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
        }

        /// <summary>
        /// Has the same fields as ECeBELEintrittsgrund, with SperrgrundID as the ID.
        /// </summary>
        public class ECeBELSperrgrund:IGColNameBase
        {
            public string _TableName = "eBEL_Sperrgrund";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string SperrgrundID = "SperrgrundID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
        }

        /// <summary>
        /// Has the usual fields plus FKAdressID and FKBereichID. StandortID reappears in upper case
        /// as FKSTANDORTID in ECeBELSTABERUSE and ECeBELDoartstause, and as FKStandort in
        /// ECeBELPlatz.
        /// </summary>
        public class ECeBELStandort:IGColNameBase
        {
            public string _TableName = "eBEL_Standort";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string StandortID = "StandortID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            public string FKAdressID = "FKAdressID";
            public string FKBereichID = "FKBereichID";
        }

        /// <summary>
        /// The class name and the table string use the spelling Belgungs, while the ID column is
        /// BelegungsvolumenID. Each field's string is what a caller receives, so neither name can
        /// be built from the other. Besides the usual fields, it adds Volumen, Anzahl and
        /// FKBelegungsartID.
        /// </summary>
        public class ECeBELBelgungsvolumen:IGColNameBase
        {
            public string _TableName = "eBEL_Belgungsvolumen";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BelegungsvolumenID = "BelegungsvolumenID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string Volumen = "Volumen";
            public string Anzahl = "Anzahl";
            public string FKBelegungsartID = "FKBelegungsartID";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
        }

        /// <summary>
        /// Declares two ID fields, BELMitarbeiterID and MitarbeiterID. It names its colour column
        /// FarbeBKG, so code that reads a Farbe field across classes will not find one here. It has
        /// three XMLData fields and no Zusatz fields.
        /// </summary>
        public class ECeBELMitarbeiter:IGColNameBase
        {
            public string _TableName = "eBEL_Mitarbeiter";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BELMitarbeiterID = "BELMitarbeiterID";
            public string MitarbeiterID = "MitarbeiterID";
            public string Status = "Status";
            public string Bezeichnung = "Bezeichnung";
            public string Bemerkung = "Bemerkung";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Kuerzel = "Kuerzel";
            public string FarbeBKG = "FarbeBKG";
            public string XMLData = "XMLData";
            public string XMLData1 = "XMLData1";
            public string XMLData2 = "XMLData2";
        }

        /// <summary>
        /// A two-key class: an own ID, Status, two FK columns and GueVon/GueBis, with no text,
        /// colour or XML columns and no _ExcludeLargeObjectCols. ECeBELBermerkuse, ECeBELOeberuse,
        /// ECeBELBERPLTPUSE, ECeBELPLAMERUSE, ECeBELSTABERUSE, ECeBELBELBEMUse and ECeBELBELMERUse
        /// share this layout, and ECeBELDoartstause adds DVID to it.
        /// </summary>
        public class ECeBELOEMAUse:IGColNameBase
        {
            public string _TableName = "eBEL_OEMAUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string OEMAID = "OEMAID";
            public string Status = "Status";
            public string FKOEID = "FKOEID";
            public string FKMAID = "FKMAID";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
        }

        /// <summary>
        /// The ID field is spelled PlatzTypID with a capital T. ECeBELBereich refers to it as
        /// FKPlatztypID, ECeBELBERPLTPUSE as FKPLATZTYPID and ECeBELPlatz as FKPlatztyp, so any
        /// comparison of these names must ignore case.
        /// </summary>
        public class ECeBELPlatztyp:IGColNameBase
        {
            public string _TableName = "eBEL_Platztyp";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string PlatzTypID = "PlatzTypID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Bemerkung = "Bemerkung";
            public string Kuerzel = "Kuerzel";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
        }

        /// <summary>
        /// The class name uses mixed case, while the table string and the ID and FK columns are all
        /// upper case after eBEL_. Only the strings matter when a name is read, so a caller must
        /// use the fields and not retype the names.
        /// </summary>
        public class ECeBELBermerkuse:IGColNameBase
        {
            public string _TableName = "eBEL_BERMERKUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BERMERKUSEID = "BERMERKUSEID";
            public string Status = "Status";
            public string FKBEREICHID = "FKBEREICHID";
            public string FKMERKMALID = "FKMERKMALID";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
        }

        /// <summary>
        /// Has the two-key layout of ECeBELOEMAUse, pairing FKOEID with FKBEREICHID. The OE part of
        /// the first FK name keeps its mixed case, while the second is all upper case.
        /// </summary>
        public class ECeBELOeberuse:IGColNameBase
        {
            public string _TableName = "eBEL_OEBERUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string OEBERUSEID = "OEBERUSEID";
            public string Status = "Status";
            public string FKOEID = "FKOEID";
            public string FKBEREICHID = "FKBEREICHID";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
        }

        /// <summary>
        /// The widest single-table class apart from ECeBELBelegung. Its six FK columns drop the ID
        /// suffix that ECeBELBereich and ECeBELStandort keep: FKBereich, FKPlatztyp, FKStandort,
        /// FKAdresse, FKKostenstelle and FKOrganisationseinheit. A mapping that appends ID to a
        /// class name will not match these.
        /// </summary>
        public class ECeBELPlatz:IGColNameBase
        {
            public string _TableName = "eBEL_Platz";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string PlatzID = "PlatzID";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Farbe = "Farbe";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            public string XMLData = "XMLData";
            public string XMLData1 = "XMLData1";
            public string XMLData2 = "XMLData2";
            public string Belegungsebene = "Belegungsebene";
            /// <summary>
            /// PlatzIDUebergeordnet starts with the same text as this class's own PlatzID. A prefix
            /// search for PlatzID within this class therefore returns two columns.
            /// </summary>
            public string PlatzIDUebergeordnet = "PlatzIDUebergeordnet";
            public string FKBereich = "FKBereich";
            public string FKPlatztyp = "FKPlatztyp";
            public string FKStandort = "FKStandort";
            public string FKAdresse = "FKAdresse";
            public string FKKostenstelle = "FKKostenstelle";
            public string FKOrganisationseinheit = "FKOrganisationseinheit";
        }

        /// <summary>
        /// Has the two-key layout. Its ID field BERPLTPID leaves out the USE that ECeBELPLAMERUSE
        /// and ECeBELSTABERUSE keep in their ID names, so the ID name cannot be derived from the
        /// table name.
        /// </summary>
        public class ECeBELBERPLTPUSE:IGColNameBase
        {
            public string _TableName = "eBEL_BERPLTPUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BERPLTPID = "BERPLTPID";
            public string Status = "Status";
            public string FKBEREICHID = "FKBEREICHID";
            public string FKPLATZTYPID = "FKPLATZTYPID";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
        }

        /// <summary>
        /// Has the two-key layout. FKPLATZID matches the PlatzID of ECeBELPlatz only if case is
        /// ignored; ECeBELBelegung spells the same reference FKPlatzID.
        /// </summary>
        public class ECeBELPLAMERUSE:IGColNameBase
        {
            public string _TableName = "eBEL_PLAMERUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string PLAMERUSEID = "PLAMERUSEID";
            public string Status = "Status";
            public string FKPLATZID = "FKPLATZID";
            public string FKMERKMALID = "FKMERKMALID";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
        }

        /// <summary>
        /// Has the two-key layout, pairing FKSTANDORTID with FKBEREICHID, both in upper case.
        /// </summary>
        public class ECeBELSTABERUSE:IGColNameBase
        {
            public string _TableName = "eBEL_STABERUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string STABERUSEID = "STABERUSEID";
            public string Status = "Status";
            public string FKSTANDORTID = "FKSTANDORTID";
            public string FKBEREICHID = "FKBEREICHID";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
        }

        /// <summary>
        /// The class and ID field use mixed case (BEPLUse), while the table string is upper case
        /// (eBEL_BEPLUSE). It carries two FK columns plus GueVon/GueBis and a single Zusatz field.
        /// FKBELVOLUMENID does not repeat the BelegungsvolumenID text of ECeBELBelgungsvolumen.
        /// </summary>
        public class ECeBELBEPLUse:IGColNameBase
        {
            public string _TableName = "eBEL_BEPLUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BEPLUseID = "BEPLUseID";
            public string FKBELVOLUMENID = "FKBELVOLUMENID";
            public string FKPLATZID = "FKPLATZID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Zusatz = "Zusatz";
        }

        /// <summary>
        /// Has the same layout as ECeBELBEPLUse, with FKSPERRENID as its first FK column. That name
        /// does not repeat the SperrgrundID text of ECeBELSperrgrund.
        /// </summary>
        public class ECeBELSPPLUse:IGColNameBase
        {
            public string _TableName = "eBEL_SPPLUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string SPPLUseID = "SPPLUseID";
            public string FKSPERRENID = "FKSPERRENID";
            public string FKPLATZID = "FKPLATZID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Zusatz = "Zusatz";
        }

        /// <summary>
        /// The table string has no underscore and no BEL part. The class has no Status or
        /// _ExcludeLargeObjectCols field and declares the audit fields among its data columns. It
        /// carries both DatumZeitKommen and DatumKommen, along with Jahr and Monat, as separate
        /// names.
        /// </summary>
        public class ECeInterflexDaten:IGColNameBase
        {
            public string _TableName = "eInterflexDaten";
            public string InterflexDatenID = "InterflexDatenID";
            public string AusweisNr = "AusweisNr";
            public string AHVNr = "AHVNr";
            public string StammKST = "StammKST";
            public string BuchKST = "BuchKST";
            public string DatumZeitKommen = "DatumZeitKommen";
            public string DatumZeitGehen = "DatumZeitGehen";
            public string FehlgrundID = "FehlgrundID";
            public string Fehlgrund = "Fehlgrund";
            public string PeriodeVon = "PeriodeVon";
            public string PeriodeBis = "PeriodeBis";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string DatumKommen = "DatumKommen";
            public string Jahr = "Jahr";
            public string Monat = "Monat";
        }

        /// <summary>
        /// Along with the usual fields, it has Name, Vorname and Zusatzbezeichnung next to
        /// Bezeichnung, plus ObjID and two XMLData fields. KlientID reappears as FKBELKlientID in
        /// ECeBELBelegung, with an added BEL.
        /// </summary>
        public class ECeBELKlient:IGColNameBase
        {
            public string _TableName = "eBEL_Klient";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string KlientID = "KlientID";
            public string ObjID = "ObjID";
            public string Status = "Status";
            public string Name = "Name";
            public string Vorname = "Vorname";
            public string Zusatzbezeichnung = "Zusatzbezeichnung";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Farbe = "Farbe";
            public string Bemerkung = "Bemerkung";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string XMLData = "XMLData";
            public string XMLData1 = "XMLData1";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
        }

        /// <summary>
        /// Has the same fields as ECeBELEintrittsgrund, with StufeID as the ID. ECeBELBelegung
        /// repeats StufeID verbatim, without an FK prefix.
        /// </summary>
        public class ECeBELStufe:IGColNameBase
        {
            public string _TableName = "eBEL_Stufe";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string StufeID = "StufeID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zuastz3 = "Zuastz3";
        }

        /// <summary>
        /// Has no GueVon/GueBis pair. FKBelegungID repeats the BelegungID of ECeBELBelegung, and
        /// BemerkungID reappears as FKBemerkungID in ECeBELBELBEMUse.
        /// </summary>
        public class ECeBELBELBemerkung:IGColNameBase
        {
            public string _TableName = "eBEL_BELBemerkung";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BemerkungID = "BemerkungID";
            public string Status = "Status";
            public string Bemerkung = "Bemerkung";
            public string FKBelegungID = "FKBelegungID";
            public string Zustatz1 = "Zustatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            public string XMLData = "XMLData";

        }

        /// <summary>
        /// Has the two-key layout, but its FK names keep mixed case (FKBelegungID, FKBemerkungID),
        /// unlike the upper-case FK names in most other two-key classes.
        /// </summary>
        public class ECeBELBELBEMUse:IGColNameBase
        {
            public string _TableName = "eBEL_BELBEMUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BELBEMUseID = "BELBEMUseID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string FKBelegungID = "FKBelegungID";
            public string FKBemerkungID = "FKBemerkungID";
        }

        /// <summary>
        /// The largest class. It repeats ID names of other classes both with an FK prefix
        /// (FKPlatzID, FKBELKlientID) and without one (BelegungsstatusID, StufeID,
        /// EintrittsgrundID). The FK prefix therefore does not find every column here that shares a
        /// name with another class's ID. Two object-ID columns, ObjIDMassnahme and ObjIDKlient,
        /// stand next to the FK fields.
        /// </summary>
        public class ECeBELBelegung:IGColNameBase
        {
            public string _TableName = "eBEL_Belegung";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BelegungID = "BelegungID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            /// <summary>
            /// This string is the same as the ID field of ECeBELBelstatus, so code reading status
            /// names from either class gets identical text.
            /// </summary>
            public string BelegungsstatusID = "BelegungsstatusID";
            public string FKMassnahmeID = "FKMassnahmeID";
            public string FKBELKlientID = "FKBELKlientID";
            public string ObjIDMassnahme = "ObjIDMassnahme";
            public string ObjIDKlient = "ObjIDKlient";
            public string FKPlatzID = "FKPlatzID";
            public string LVKUEGID = "LVKUEGID";
            public string StufeID = "StufeID";
            public string EintrittsgrundID = "EintrittsgrundID";
            public string AustrittsgrundID = "AustrittsgrundID";
            public string MerkmalBelegungID = "MerkmalBelegungID";
            public string BelegungAMPM = "BelegungAMPM";
            public string XMLData = "XMLData";
            public string XMLData1 = "XMLData1";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
            public string BelegungsVolumenAnzah = "BelegungsVolumenAnzah";
            public string BelegungsVolumenProzent = "BelegungsVolumenProzent";
            public string ZuestaendigkeitMAID = "ZuestaendigkeitMAID";
            public string ReservationBis = "ReservationBis";
            public string FKPREVereinbarungID = "FKPREVereinbarungID";
        }

        /// <summary>
        /// The class name abbreviates to Belstatus, while the table string spells out
        /// eBEL_Belegungsstatus. Code must read _TableName rather than build the name.
        /// </summary>
        public class ECeBELBelstatus:IGColNameBase
        {
            public string _TableName = "eBEL_Belegungsstatus";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BelegungsstatusID = "BelegungsstatusID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string Kuerzel = "Kuerzel";
            public string Bemerkung = "Bemerkung";
            public string Farbe = "Farbe";
            public string XMLData = "XMLData";
            public string Zusatz1 = "Zusatz1";
            public string Zusatz2 = "Zusatz2";
            public string Zusatz3 = "Zusatz3";
        }

        /// <summary>
        /// Has the two-key layout with mixed-case FK names, pairing FKBelegungID with FKMerkmalID.
        /// That matches the FKMerkmalID spelling in ECeBELBereich, not the upper-case FKMERKMALID
        /// elsewhere.
        /// </summary>
        public class ECeBELBELMERUse:IGColNameBase
        {
            public string _TableName = "eBEL_BELMERUse";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BELMERUseID = "BELMERUseID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string FKBelegungID = "FKBelegungID";
            public string FKMerkmalID = "FKMerkmalID";
        }

        /// <summary>
        /// A short class: ID BELDossierartID, Status, GueVon/GueBis, Bezeichnung, DVID and XMLData,
        /// with no Kuerzel, Farbe or Zusatz fields. It still declares _ExcludeLargeObjectCols.
        /// </summary>
        public class ECeBELDossierart:IGColNameBase
        {
            public string _TableName = "eBEL_Dossierart";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string BELDossierartID = "BELDossierartID";
            public string Status = "Status";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string Bezeichnung = "Bezeichnung";
            public string DVID = "DVID";
            public string XMLData = "XMLData";
        }

        /// <summary>
        /// The table string and most column names are upper case, and DVID is added to the two-key
        /// layout. FKDOSSIERARTID omits the BEL that begins the ID name of ECeBELDossierart.
        /// </summary>
        public class ECeBELDoartstause:IGColNameBase
        {
            public string _TableName = "eBEL_DOARTSTAUSE";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
            public string DOARTSTAUSEID = "DOARTSTAUSEID";
            public string Status = "Status";
            public string FKSTANDORTID = "FKSTANDORTID";
            public string FKDOSSIERARTID = "FKDOSSIERARTID";
            public string GueVon = "GueVon";
            public string GueBis = "GueBis";
            public string DVID = "DVID";
        }

        /// <summary>
        /// Uses the ePRE prefix and has no Status, GueVon/GueBis or _ExcludeLargeObjectCols, and
        /// its audit fields come last. The counting columns come in pairs of a value and a Delta
        /// form, for example TageBezahlt and DeltaTageBezahlt. Each pair is two independent
        /// strings.
        /// </summary>
        public class ECePRELohnfortzahlung:IGColNameBase
        {
            public string _TableName = "ePRE_Lohnfortzahlung";
            public string LFZID = "LFZID";
            public string FKAngebotID = "FKAngebotID";
            public string LFZTage = "LFZTage";
            public string Dienstjahre = "Dienstjahre";
            public string Jahr = "Jahr";
            public string Monat = "Monat";
            public string LFZSaldo = "LFZSaldo";
            public string StundenBezahlt = "StundenBezahlt";
            public string StundenUnbezahlt = "StundenUnbezahlt";
            public string StundenSoll = "StundenSoll";
            public string StundenIst = "StundenIst";
            public string Solltage = "Solltage";
            public string TageBezahlt = "TageBezahlt";
            public string TageUnbezahlt = "TageUnbezahlt";
            public string Absenztage = "Absenztage";
            public string AnzahlKrankheit = "AnzahlKrankheit";
            public string AnzahlUnfall = "AnzahlUnfall";
            public string DeltaAbsenztage = "DeltaAbsenztage";
            public string DeltaTageBezahlt = "DeltaTageBezahlt";
            public string DeltaTageUnbezahlt = "DeltaTageUnbezahlt";
            public string DeltaStundenBezahlt = "DeltaStundenBezahlt";
            public string DeltaStundenUnbezahlt = "DeltaStundenUnbezahlt";
            public string RowID = "RowID";
            public string CUser = "CUser";
            public string MUser = "MUser";
            public string CDate = "CDate";
            public string MDate = "MDate";
        }

        /// <summary>
        /// Holds three ID names: its own ZuordnungID, plus BenutzerID and FunkprofilID.
        /// FunkprofilID is spelled exactly as in ECeFunktionsprofil and ECeFunktionsprofilRechte.
        /// </summary>
        public class ECeBenutzerInFunktion:IGColNameBase
        {
            public string _TableName = "eBenutzerInFunktion";
            public string RowID = "RowID";
            public string ZuordnungID = "ZuordnungID";
            public string BenutzerID = "BenutzerID";
            public string FunkprofilID = "FunkprofilID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
        }

        /// <summary>
        /// A minimal class: RowID, FunkprofilID, Status and the four audit fields, with no text or
        /// XML columns.
        /// </summary>
        public class ECeFunktionsprofil:IGColNameBase
        {
            public string _TableName = "eFunktionsprofil";
            public string RowID = "RowID";
            public string FunkprofilID = "FunkprofilID";
            public string Status = "Status";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
        }

        /// <summary>
        /// Carries FunkprofilID together with the ObjTypID and FunktionID pair that
        /// ECeFunktionObjTypDef also declares, plus HatRecht. The shared names are identical
        /// strings across those classes.
        /// </summary>
        public class ECeFunktionsprofilRechte:IGColNameBase
        {
            public string _TableName = "eFunktionsprofilRechte";
            public string RowID = "RowID";
            public string FunkprofilID = "FunkprofilID";
            public string ObjTypID = "ObjTypID";
            public string FunktionID = "FunktionID";
            public string HatRecht = "HatRecht";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
        }

        /// <summary>
        /// Declares ObjTypID and FunktionID with the same strings as ECeFunktionsprofilRechte,
        /// followed by Typ, Hide and Status.
        /// </summary>
        public class ECeFunktionObjTypDef:IGColNameBase
        {
            public string _TableName = "eFunktionObjTypDef";
            public string RowID = "RowID";
            public string ObjTypID = "ObjTypID";
            public string FunktionID = "FunktionID";
            public string Typ = "Typ";
            public string Hide = "Hide";
            public string Status = "Status";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
        }

        /// <summary>
        /// The only class without CUser, CDate, MUser and MDate; it keeps only RowID from the
        /// common set. ObjTypID uses the same string as in the eFunktion classes, and the five
        /// Action fields are separate column names.
        /// </summary>
        public class ECeABUBModul:IGColNameBase
        {
            public string _TableName = "eABUB_Modul";
            public string RowID = "RowID";
            public string ModulID = "ModulID";
            public string ObjTypID = "ObjTypID";
            public string ActionABVoll1 = "ActionABVoll1";
            public string ActionABVoll2 = "ActionABVoll2";
            public string ActionABTeil = "ActionABTeil";
            public string ActionUB = "ActionUB";
            public string ActionBW = "ActionBW";
        }
    }
}
