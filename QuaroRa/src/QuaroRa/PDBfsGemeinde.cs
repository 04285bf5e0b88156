/*
 * Provides the column names of BFS_GEMEINDE as public string fields of a nested PDColName class.
 * Each value spells its identifier, and _TableName spells the table name.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for BFS_GEMEINDE
        /// </summary>
        public class PDBfsGemeinde : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "BFS_GEMEINDE";

            public string BGEM_NR_INT = "BGEM_NR_INT";
            public string BFS_NR = "BFS_NR";
            public string BEZ = "BEZ";
            /// <summary>
            /// There are five INSTITUT_ fields, each its own column, so adding another needs a new
            /// field with matching text.
            /// </summary>
            public string INSTITUT_SH = "INSTITUT_SH";
            public string INSTITUT_AL = "INSTITUT_AL";
            public string INSTITUT_KKBB = "INSTITUT_KKBB";
            public string INSTITUT_KB = "INSTITUT_KB";
            public string INSTITUT_ZH = "INSTITUT_ZH";
            public string VERR_ADR = "VERR_ADR";
            public string VERR_ADR_ART = "VERR_ADR_ART";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// This field is MUT_USER here, unlike the MUT_USR of the other BFS classes.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

            public PDBfsGemeinde() : base() { }
        }

    }

}
