/*
 * Lists the table name and columns of VERMOEGEN as public string fields of PDVermoegen, nested in
 * the partial class PDColName. Each column field holds text equal to its own name, and _TableName
 * holds the table name.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDVermoegen : IGColNameBase
        {
            #region Alle
            public string _TableName = "VERMOEGEN";
            public string MANDANT = "MANDANT";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string MODUL = "MODUL";
            public string BEZ = "BEZ";
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string STATUS = "STATUS";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses the MUT_USER spelling.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string SORTIER_NR = "SORTIER_NR";
            /// <summary>
            /// The only numbered code column in this class; there is no field with another number.
            /// </summary>
            public string VM_CODE_1 = "VM_CODE_1";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// Shared with PDPassationen, PDPflegeplatz and PDUnterstuetzung under the same text.
            /// </summary>
            public string OBJ_INTERNET = "OBJ_INTERNET";
            public string rowid = "rowid";
            #endregion
        }
    }
}
