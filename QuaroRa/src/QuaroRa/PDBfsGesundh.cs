/*
 * Names the columns of BFS_GESUNDH as public string fields of a nested PDColName class, each
 * holding its own identifier, and _TableName holds the table name. GE and FI fields are
 * interleaved between the object columns and the shared bookkeeping columns.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for BFS_GESUNDH
        /// </summary>
        public class PDBfsGesundh : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "BFS_GESUNDH";

            public string GES_ZUST_NR = "GES_ZUST_NR";
            public string BFS_OBJ_TYP = "BFS_OBJ_TYP";
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            public string GE0801 = "GE0801";
            /// <summary>
            /// FI-prefixed fields appear here too, and none of them is also declared in
            /// PDBfsFinsituation; for example, FI10071 and FI10073 exist only in this class.
            /// </summary>
            public string FI10071 = "FI10071";
            public string FI10073 = "FI10073";
            public string FI10061 = "FI10061";
            public string GE0905 = "GE0905";
            public string GE09061 = "GE09061";
            public string GE09062 = "GE09062";
            public string GE0802 = "GE0802";
            public string GE0803 = "GE0803";
            public string FI10091 = "FI10091";
            public string FI10092 = "FI10092";
            public string FI10101 = "FI10101";
            public string FI10102 = "FI10102";
            public string FI10111 = "FI10111";
            public string FI10112 = "FI10112";
            public string FI10121 = "FI10121";
            public string FI10122 = "FI10122";
            public string GE0901 = "GE0901";
            public string GE0902 = "GE0902";
            public string GE0904 = "GE0904";
            /// <summary>
            /// GE0905A is a separate column from GE0905 above, and the suffix is part of the name
            /// text.
            /// </summary>
            public string GE0905A = "GE0905A";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

            public PDBfsGesundh() : base() { }
        }

    }

}
