/*
 * Lists the table name and columns of DOK_LAYOUT as public string fields of PDDokLayout, nested in
 * the partial class PDColName. Each value equals its field name.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDDokLayout : IGColNameBase
        {
            #region Alle

            public string _TableName = "DOK_LAYOUT";

            /// <summary>
            /// Comes right after the table name here, ahead of the uppercase columns.
            /// </summary>
            public string rowid = "rowid";

            public string DOK_LAYOUT_NR = "DOK_LAYOUT_NR";
            public string DOK_TYP_NR = "DOK_TYP_NR";
            public string SPRACHE = "SPRACHE";
            public string LAYOUT_FILE = "LAYOUT_FILE";
            public string LAYOUT_PATH = "LAYOUT_PATH";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string VERSION = "VERSION";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Spelled MUT_USER in this table.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";

            #endregion
        }
    }
}
