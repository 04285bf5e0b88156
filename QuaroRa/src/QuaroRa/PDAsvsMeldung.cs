/*
 * Names the columns of ASVS_MELDUNG through public string fields of a nested PDColName class.
 * Every value repeats its field identifier, so renaming one without the other breaks the match.
 * _TableName holds the table name rather than a column.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for ASVS_MELDUNG
        /// </summary>
        public class PDAsvsMeldung : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "ASVS_MELDUNG";

            /// <summary>
            /// The text is lower case as written, unlike the upper-case column names below.
            /// </summary>
            public string rowid = "rowid";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string PA_NUMMER = "PA_NUMMER";
            public string BEZ = "BEZ";
            public string ACTION = "ACTION";
            public string STATUS = "STATUS";
            public string SORTIER_NR = "SORTIER_NR";
            public string PAKET_NR = "PAKET_NR";
            public string HISTORIE_NR = "HISTORIE_NR";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";

            /// <summary>
            /// Field initializers run before this base() call, so every name is already set when
            /// the IGColNameBase constructor executes.
            /// </summary>
            public PDAsvsMeldung() : base() { }
        }

    }

}
