/*
 * Lists the table name and columns of DOS_DEFAULTS as public string fields of PDDosDefault, nested
 * in the partial class PDColName. Each column field holds text equal to its own name.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDDosDefault : IGColNameBase
        {
            #region Alle
            /// <summary>
            /// The table string is plural, DOS_DEFAULTS, while the class name is singular.
            /// </summary>
            public string _TableName = "DOS_DEFAULTS";
            public string DEFA_NR_INT = "DEFA_NR_INT";
            public string OBJ_TYP = "OBJ_TYP";
            public string DOSSIER_ART = "DOSSIER_ART";
            public string AUFTRAGGEBER = "AUFTRAGGEBER";
            public string VERR_SATZ = "VERR_SATZ";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses the MUT_USR spelling.
            /// </summary>
            public string MUT_USR = "MUT_USR";
            public string MAND_HERK = "MAND_HERK";
            public string KO_VERR_SATZ = "KO_VERR_SATZ";
            public string KO_PFLICHT_STELLE = "KO_PFLICHT_STELLE";
            public string ABRECH_PER = "ABRECH_PER";
            public string LEIST_GRP_NR = "LEIST_GRP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string rowid = "rowid";
            #endregion
        }
    }
}
