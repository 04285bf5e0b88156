/*
 * Lists the table name and columns of VERM_BETRAG as public string fields of PDVermBetrag, nested
 * in the partial class PDColName. Each value equals its field name.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDVermBetrag : IGColNameBase
        {
            #region Alle
            public string _TableName = "VERM_BETRAG";
            /// <summary>
            /// The fields MANDANT through MODUL lead the list here, ahead of VERM_BETR_NR.
            /// </summary>
            public string MANDANT = "MANDANT";
            public string MAND_HERK = "MAND_HERK";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses the MUT_USER spelling.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MODUL = "MODUL";
            public string VERM_BETR_NR = "VERM_BETR_NR";
            public string VERMOEGEN_NR = "VERMOEGEN_NR";
            public string VERMOEGEN = "VERMOEGEN";
            public string SCHULDEN = "SCHULDEN";
            public string BEZ_TEXT_NR = "BEZ_TEXT_NR";
            public string BEMERKUNG = "BEMERKUNG";
            public string OBJ_TYP_VERM = "OBJ_TYP_VERM";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
            #endregion
        }
    }
}
