namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for ASVS_PAKET
        /// </summary>
        public class PDAsvsPaket : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "ASVS_PAKET";

            /// <summary>
            /// not an actual column.  contains a list of columns that should be excluded if "ExcludeLOBCols" option is active
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            /// <summary>
            /// PAKET_NR has the same string in PDAsvsMeldung.
            /// </summary>
            public string PAKET_NR = "PAKET_NR";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string DATUM_ERSTELLT = "DATUM_ERSTELLT";
            public string DATUM_CALLUEBERM = "DATUM_CALLUEBERM";
            public string DATUM_UEBERM = "DATUM_UEBERM";
            public string BEZ = "BEZ";
            public string STATUS = "STATUS";
            /// <summary>
            /// FILE_XML is the only column here that could fall under the large-object exclusion
            /// field declared above.
            /// </summary>
            public string FILE_XML = "FILE_XML";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

            public PDAsvsPaket() : base() { }
        }

    }

}
