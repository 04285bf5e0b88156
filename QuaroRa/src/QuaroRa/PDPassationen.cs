/*
 * Lists the table name and columns of PASSATIONEN as public string fields of PDPassationen, nested
 * in the partial class PDColName. Each column field holds text equal to its own name.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDPassationen : IGColNameBase
        {
            #region Alle
            public string _TableName = "PASSATIONEN";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string STATUS = "STATUS";
            public string SORTIER_NR = "SORTIER_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses the MUT_USR spelling.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// The same field with the same text also appears in PDPflegeplatz, PDUnterstuetzung
            /// and PDVermoegen.
            /// </summary>
            public string OBJ_INTERNET = "OBJ_INTERNET";
            /// <summary>
            /// Lowercase, and the last field in this class.
            /// </summary>
            public string rowid = "rowid";

            #endregion
        }
    }
}
