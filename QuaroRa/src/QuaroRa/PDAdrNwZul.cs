/*
 * Supplies the column names of table ADR_NW_ZUL as public string fields of a nested PDColName
 * class. Each field holds exactly its own identifier as text, and _TableName carries the table
 * name itself.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for ADR_NW_ZUL
        /// </summary>
        public class PDAdrNwZul : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "ADR_NW_ZUL";

            public string MANDANT = "MANDANT";
            /// <summary>
            /// Holds the same text as _TableName, so only the field name shows whether the table or
            /// the column is meant.
            /// </summary>
            public string ADR_NW_ZUL = "ADR_NW_ZUL";
            public string PA_TYP = "PA_TYP";
            public string OBJ_TYP = "OBJ_TYP";
            public string ADR_NW_ROLLE = "ADR_NW_ROLLE";
            public string MODUL = "MODUL";
            public string PRIO = "PRIO";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";

            public PDAdrNwZul() : base() { }
        }

    }

}
