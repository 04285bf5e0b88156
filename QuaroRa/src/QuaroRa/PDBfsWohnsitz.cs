/*
 * Supplies the column names of BFS_WOHNSITZ as public string fields of a nested PDColName class.
 * Every value matches its identifier, and _TableName names the table rather than a column.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for BFS_WOHNSITZ
        /// </summary>
        public class PDBfsWohnsitz : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "BFS_WOHNSITZ";

            public string WOHN_ZUST_NR = "WOHN_ZUST_NR";
            public string BFS_OBJ_TYP = "BFS_OBJ_TYP";
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            /// <summary>
            /// There are four WO06 fields, WO0601 to WO0604, with no gaps, unlike the EI35 series
            /// in PDBfsEinkommen.
            /// </summary>
            public string WO0601 = "WO0601";
            public string WO0602 = "WO0602";
            public string WO0603 = "WO0603";
            public string WO0604 = "WO0604";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

            public PDBfsWohnsitz() : base() { }
        }

    }

}
