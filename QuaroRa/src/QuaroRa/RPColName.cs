/*
 * Groups four nested IGColNameBase subclasses, each holding one table's name in _TableName and its
 * column names as public string fields whose values equal the field names. These are instance
 * fields, not constants, so a class such as RPColName.RPReportTyp must be instantiated before they
 * can be read, and nothing stops a holder of an instance from reassigning one.
 */
namespace Ch.QuaroRa
{
    public class RPColName
    {

        public RPColName() { }

        /// <summary>
        /// Unlike the other three classes in this file, it writes its row identifier column in
        /// lowercase, "rowid", and lists it last rather than first.
        /// </summary>
        public class RPRepOrdner : IGColNameBase
        {
            public string _TableName = "RepOrdner"; /* db table name */
            
            public string RepOrdnerID = "RepOrdnerID";
            public string RepOrdnerIDMaster = "RepOrdnerIDMaster";
            public string RepOrdnerPrio = "RepOrdnerPrio";
            public string RepOrdnerBezD = "RepOrdnerBezD";
            public string RepOrdnerBezF = "RepOrdnerBezF";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            public string rowid = "rowid";

        }

        /// <summary>
        /// RepOrdnerID here holds the same string as in RPRepOrdner, and RepTypID the same as in
        /// RPReportTyp, so changing either string in one class and not the other leaves the two
        /// classes naming different columns.
        /// </summary>
        public class RPRepOrdnerEintrag : IGColNameBase
        {
            public string _TableName = "RepOrdnerEintrag"; /* db table name */

            public string RowID = "RowID";
            public string RepOrdnerEintragID = "RepOrdnerEintragID";
            public string RepOrdnerID = "RepOrdnerID";
            public string RepOrdnerEintragPrio = "RepOrdnerEintragPrio";
            public string RepTypID = "RepTypID";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            
        }

        /// <summary>
        /// Holds only column names: SSRSServerUrl, for instance, is the string naming the column,
        /// not a server address, so none of these fields carries report settings itself.
        /// </summary>
        public class RPReportTyp : IGColNameBase
        {
            public string _TableName = "ReportTyp"; /* db table name */
            
            public string RowID = "RowID";
            public string RepTypID = "RepTypID";
            public string RepTypPrio = "RepTypPrio";
            public string RepTypBezD = "RepTypBezD";
            public string RepTypBezF = "RepTypBezF";
            public string RepKlasseIG = "RepKlasseIG";
            public string RepKlasseIndiv = "RepKlasseIndiv";
            public string RepSourceIG = "RepSourceIG";
            public string RepSourceIndiv = "RepSourceIndiv";
            public string BuFaID = "BuFaID";
            public string SSRSServerUrl = "SSRSServerUrl";
            public string SSRSReportFolder = "SSRSReportFolder";
            public string SSRSReportName = "SSRSReportName";
            public string SSRSReportNameIndiv = "SSRSReportNameIndiv";
            public string RepParamKlasse = "RepParamKlasse";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            
        }

        /// <summary>
        /// RepTypID holds the same string as RPReportTyp.RepTypID, while BuFaObjektTypID, ObjTypID
        /// and SubObjTypID occur in no other class in this file.
        /// </summary>
        public class RPReportObjTyp : IGColNameBase
        {
            public string _TableName = "ReportObjTyp"; /* db table name */
            
            public string RowID = "RowID";
            public string RepObjTypID = "RepObjTypID";
            public string RepTypID = "RepTypID";
            public string BuFaObjektTypID = "BuFaObjektTypID";
            public string ObjTypID = "ObjTypID";
            public string SubObjTypID = "SubObjTypID";
            public string CDate = "CDate";
            public string CUser = "CUser";
            public string MDate = "MDate";
            public string MUser = "MUser";
            
        }
    }
}
