/*
 * Lists the table name and columns of UNTERSTUETZUNG as public string fields of PDUnterstuetzung,
 * nested in the partial class PDColName. Each field is set to text equal to its own name. A blank
 * line splits the columns into two runs, and rowid comes last.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDUnterstuetzung : IGColNameBase
        {
            #region Alle
            public string _TableName = "UNTERSTUETZUNG";
            public string OBJ_ZUST_NR = "OBJ_ZUST_NR";
            public string OBJ_NUMMER = "OBJ_NUMMER";
            public string OBJ_NUMMER_UEB = "OBJ_NUMMER_UEB";
            public string BEZ = "BEZ";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string STATUS = "STATUS";
            public string OBJ_TYP_UEB = "OBJ_TYP_UEB";
            public string ENDE = "ENDE";
            public string BEGINN = "BEGINN";
            public string BEITRAG = "BEITRAG";
            public string VERWANDTSCH_GRAD = "VERWANDTSCH_GRAD";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses the MUT_USER spelling in this table.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string SORTIER_NR = "SORTIER_NR";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_INTERNET = "OBJ_INTERNET";

            /// <summary>
            /// Starts the second run of columns. They belong to the same table as those above, and
            /// nothing in the class treats the two runs differently.
            /// </summary>
            public string BEITRAGS_ART = "BEITRAGS_ART";
            public string DIREKT_LEIST = "DIREKT_LEIST";
            public string VU_BETR_HOEHE = "VU_BETR_HOEHE";
            public string PERIODIZITAET = "PERIODIZITAET";
            /// <summary>
            /// The status value and its date are two separate columns, UNTERST_STATUS and
            /// UNTERST_STATUS_DATUM.
            /// </summary>
            public string UNTERST_STATUS = "UNTERST_STATUS";
            public string UNTERST_STATUS_DATUM = "UNTERST_STATUS_DATUM";
            public string STEUERB_EINKOMMEN = "STEUERB_EINKOMMEN";
            public string STEUERB_VERMOEGEN = "STEUERB_VERMOEGEN";
            public string REL_EINKOMMEN = "REL_EINKOMMEN";
            public string STEUERJAHRE = "STEUERJAHRE";
            public string AMTL_WERT = "AMTL_WERT";
            public string GEB_VERS_WERT = "GEB_VERS_WERT";
            public string HYPOTHEK_HOEHE = "HYPOTHEK_HOEHE";

            /// <summary>
            /// Kept apart after a blank line and written lowercase, unlike the other names.
            /// </summary>
            public string rowid = "rowid";
            #endregion
        }
    }
}
