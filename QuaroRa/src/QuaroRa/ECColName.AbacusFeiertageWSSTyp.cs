/*
 * Maps each table name to the column-name strings used for it. Each nested class holds _TableName
 * with the table's name, plus one public string field per column whose value is the field's own
 * name, so callers can use a member instead of a bare literal. The fields are instance fields and
 * not readonly: a caller creates the nested class to read them and can overwrite them on that
 * instance. Renaming a field leaves its string value unchanged.
 */
using Ch.QuaroRa;

namespace Ch.QuaroRa
{
    public partial class ECColName
    {
        /// <summary>
        /// Unlike ECePREFeiertage, it has no RowID or CUser, CDate, MUser, MDate fields. It names
        /// only the package, preparation and period columns listed here.
        /// </summary>
        public class ECeLEABACUSFIBUPackage : IGColNameBase
        {
            public string _TableName = "eLE_ABACUSFIBUPackage";

            public string PackageID = "PackageID";
            public string Bezeichnung = "Bezeichnung";
            public string BereitstellungAm = "BereitstellungAm";
            public string BereitstellungDurch = "BereitstellungDurch";
            public string PakettierungAm = "PakettierungAm";
            public string PakettierungDurch = "PakettierungDurch";
            public string RechnungsPeriodeVon = "RechnungsPeriodeVon";
            public string RechnungsPeriodeBis = "RechnungsPeriodeBis";

        }

        public class ECePREFeiertage : IGColNameBase
        {
            public string _TableName = "ePRE_Feiertage";
            /// <summary>
            /// Its value is the text ExcludeLargeObjectCols, not one of the columns listed for
            /// ePRE_Feiertage. Among the classes here, only this one declares it.
            /// </summary>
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
        /// Each field BezBlockN, for N from 1 to 6, has a partner BezBlockNWiederholen. The
        /// unnumbered BezBlockWiederholung is a separate column, so adding a block means adding
        /// both of its fields.
        /// </summary>
        public class ECeWSSTyp : IGColNameBase
        {
            public string _TableName = "eWSSTyp";

            public string WSSTypID = "WSSTypID";
            public string Pfad = "Pfad";
            public string KopfFuss = "KopfFuss";
            public string Status = "Status";
            public string ObjTypID = "ObjTypID";
            public string AbsenderBlock = "AbsenderBlock";
            public string EmpfaengerBlock = "EmpfaengerBlock";
            public string BetrifftBlock = "BetrifftBlock";
            public string VerteilerBlock = "VerteilerBlock";
            public string BezBlock1 = "BezBlock1";
            public string BezBlock1Wiederholen = "BezBlock1Wiederholen";
            public string BezBlock2 = "BezBlock2";
            public string BezBlock2Wiederholen = "BezBlock2Wiederholen";
            public string BezBlock3 = "BezBlock3";
            public string BezBlock3Wiederholen = "BezBlock3Wiederholen";
            public string BezBlock4 = "BezBlock4";
            public string BezBlock4Wiederholen = "BezBlock4Wiederholen";
            public string BezBlock5 = "BezBlock5";
            public string BezBlock5Wiederholen = "BezBlock5Wiederholen";
            public string BezBlock6 = "BezBlock6";
            public string BezBlock6Wiederholen = "BezBlock6Wiederholen";
            public string AktiveBeziehungen = "AktiveBeziehungen";
            public string BezBlockWiederholung = "BezBlockWiederholung";
            public string Dokumenttyp = "Dokumenttyp";
            public string Quickdokument = "Quickdokument";
        }

        /// <summary>
        /// ObjTypID here is the same string as ObjTypID in ECeWSSTyp, so both classes give that
        /// column the same name.
        /// </summary>
        public class ECeObjTypKlassifikationDV : IGColNameBase
        {
            public string _TableName = "eObjTypKlassifikationDV";

            public string KlassifikationDVID = "KlassifikationDVID";
            public string ObjTypID = "ObjTypID";
            public string DVTypID = "DVTypID";
            public string DVID = "DVID";
            public string KlassifikationID = "KlassifikationID";

        }




    }
}
