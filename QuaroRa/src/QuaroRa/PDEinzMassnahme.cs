/*
 * Lists the table name and columns of EINZ_MASSNAHME as public string fields of PDEinzMassnahme,
 * nested in the partial class PDColName. Each field is an instance field set to text equal to its
 * own name, with _TableName holding the table name.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDEinzMassnahme : IGColNameBase
        {
            #region Alle
            public string _TableName = "EINZ_MASSNAHME";
            public string EMAS_NR_INT = "EMAS_NR_INT";
            public string EMAS_KBEZ = "EMAS_KBEZ";
            public string EMAS_TEXT_NR = "EMAS_TEXT_NR";
            public string GRUPPE = "GRUPPE";
            public string ZUSTIMM_JN = "ZUSTIMM_JN";
            public string VERM_BERICHT = "VERM_BERICHT";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses the MUT_USR spelling, not MUT_USER.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ALTER_GRUPPE = "ALTER_GRUPPE";
            public string BER_PERIOD_J = "BER_PERIOD_J";
            /// <summary>
            /// The digits are part of the column name text.
            /// </summary>
            public string MASSNAHME_2013 = "MASSNAHME_2013";
            public string AUFGABEN_ERFASSEN = "AUFGABEN_ERFASSEN";
            public string INDIKATION_ERFASSEN = "INDIKATION_ERFASSEN";
            public string MASSN_ALTRECHTL = "MASSN_ALTRECHTL";
            public string STAT_CODE = "STAT_CODE";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// Lowercase, listed last as in most of these classes.
            /// </summary>
            public string rowid = "rowid";
            #endregion
        }

    }
}
