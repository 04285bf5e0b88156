/*
 * Lists the table name and columns of PASS_DETAILS as public string fields of PDPassDetail, nested
 * in the partial class PDColName. Each column field holds text equal to its own name, and
 * _TableName holds the table name.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDPassDetail : IGColNameBase
        {
            #region Alle
            /// <summary>
            /// The table string is plural, PASS_DETAILS, while the class name is singular.
            /// </summary>
            public string _TableName = "PASS_DETAILS";
            public string PASS_NR_INT = "PASS_NR_INT";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string OBJ_ZUST_NR_UEB = "OBJ_ZUST_NR_UEB";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string VM_BEHOERDE = "VM_BEHOERDE";
            public string REG_STATTHALT = "REG_STATTHALT";
            public string VERMOEGEN = "VERMOEGEN";
            public string REG_NR = "REG_NR";
            public string MAND_ENTSCH = "MAND_ENTSCH";
            public string AUSLAGEN = "AUSLAGEN";
            public string GEB_RECHN = "GEB_RECHN";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses the MUT_USR spelling.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            /// <summary>
            /// MAND_ENTSCH, AUSLAGEN and GEB_RECHN each have a companion ending in _V. The pairs
            /// are independent fields linked only by their shared stem.
            /// </summary>
            public string MAND_ENTSCH_V = "MAND_ENTSCH_V";
            public string AUSLAGEN_V = "AUSLAGEN_V";
            public string GEB_RECHN_V = "GEB_RECHN_V";
            public string OBJ_TYP_PASS = "OBJ_TYP_PASS";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
            #endregion
        }
    }
}
