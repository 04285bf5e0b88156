/*
 * Lists the columns of BFS_ARBEIT as public string fields of a nested PDColName class.
 * ARB_ZUST_NR, BFS_OBJ_TYP and BFS_OBJ_VER come first, then the AR07 series, then MODUL, MANDANT
 * and the mutation and entry columns. Each string equals its field name, and _TableName alone
 * carries the table name.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for BFS_ARBEIT
        /// </summary>
        public class PDBfsArbeit : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "BFS_ARBEIT";

            public string rowid = "rowid";
            public string ARB_ZUST_NR = "ARB_ZUST_NR";
            public string BFS_OBJ_TYP = "BFS_OBJ_TYP";
            public string BFS_OBJ_VER = "BFS_OBJ_VER";
            /// <summary>
            /// The AR07 codes are stored as opaque text. Their digit lengths differ (AR07011
            /// against AR0703), so they cannot be produced from one numeric pattern.
            /// </summary>
            public string AR07011 = "AR07011";
            public string AR07012 = "AR07012";
            public string AR07013 = "AR07013";
            public string AR07014 = "AR07014";
            public string AR07021 = "AR07021";
            public string AR07022 = "AR07022";
            public string AR0703 = "AR0703";
            public string AR0704 = "AR0704";
            public string AR0705 = "AR0705";
            public string AR0706 = "AR0706";
            public string AR0707 = "AR0707";
            public string AR0708 = "AR0708";
            public string AR0709 = "AR0709";
            public string AR0710 = "AR0710";
            public string AR0711 = "AR0711";
            public string AR0712 = "AR0712";
            public string AR0713 = "AR0713";
            public string AR0714 = "AR0714";
            public string AR0715 = "AR0715";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// This table's field is MUT_USR, not MUT_USER as in PDAdrNwZul or PDBfsGemeinde, so
            /// code written for those classes will not compile against this one.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";

            public PDBfsArbeit() : base() { }
        }

    }

}
