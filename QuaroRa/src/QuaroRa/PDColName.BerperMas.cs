/*
 * Lists the table name and columns of BERPER_MASS as public string fields of PDBerperMas, nested
 * in the partial class PDColName. Each column field holds text equal to its own name. _TableName
 * and _ExcludeLargeObjectCols carry non-column values.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDBerperMas : IGColNameBase
        {
            #region Alle
            /// <summary>
            /// The class is named PDBerperMas, but the table string ends in MASS with two S; the
            /// field's value, not the class name, is the text it carries.
            /// </summary>
            public string _TableName = "BERPER_MASS";
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string OBJ_TYP_BESCHLUSS = "OBJ_TYP_BESCHLUSS";
            public string OBJ_NUMMER_BESCHLUSS = "OBJ_NUMMER_BESCHLUSS";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string MANF_INSTANZ = "MANF_INSTANZ";
            public string GRUNDLBER = "GRUNDLBER";
            public string BEMERKMASS = "BEMERKMASS";
            public string STATUS = "STATUS";
            public string SORTIER_NR = "SORTIER_NR";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses MUT_USR, unlike MUT_USER in BER_PER_IND.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ZGB_NR_INT = "ZGB_NR_INT";
            public string OBJ_TYP_ZGB = "OBJ_TYP_ZGB";
            public string MANDF_PRIV = "MANDF_PRIV";
            public string MANDF_BERUF = "MANDF_BERUF";
            public string MANDF_FACH = "MANDF_FACH";
            /// <summary>
            /// A separate column beside BEMERKMASS; the two fields do not refer to each other.
            /// </summary>
            public string BEMERKMASS_RTF = "BEMERKMASS_RTF";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// Listed last here, lowercase unlike the other column names.
            /// </summary>
            public string rowid = "rowid";
            #endregion
        }
    }
}
