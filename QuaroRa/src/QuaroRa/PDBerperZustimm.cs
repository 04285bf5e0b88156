/*
 * Holds the column names of table BERPER_ZUSTIMM as public string fields of the nested class
 * PDBerperZustimm, each set to text equal to its own field name. _TableName carries the table name
 * rather than a column.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDBerperZustimm : IGColNameBase
        {
            #region Alle
            public string _TableName = "BERPER_ZUSTIMM";

            public string ZSTI_NR_INT = "ZSTI_NR_INT";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string ANORD_DATUM = "ANORD_DATUM";
            public string ZUSTIMM_GES = "ZUSTIMM_GES";
            public string GEGENSTAND = "GEGENSTAND";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Spelled MUT_USR here, while other tables in this set, such as BK_STAMM_2000, use
            /// MUT_USER; the value follows this table's spelling.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string rowid = "rowid";
            #endregion
        }
    }
}
