namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// Column names of BER_IND_BELVORL. The class name spells it Belvorl; the table string alone
        /// decides what is queried.
        /// </summary>
        public class PDBerIndBelvorl : IGColNameBase
        {
            #region Alle

            public string _TableName = "BER_IND_BELVORL";

            public string rowid = "rowid";

            public string ZE_ZA = "ZE_ZA";
            public string FO_VP = "FO_VP";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            /// <summary>
            /// MUT_USER spelling for the mutating-user column.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string ERF_USER = "ERF_USER";
            public string ERF_DATUM = "ERF_DATUM";

            #endregion
        }
    }
}
