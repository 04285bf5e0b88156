/*
 * Lists the table name and columns of PFLEGEPLATZ as public string fields of PDPflegeplatz, nested
 * in the partial class PDColName. Each value equals its field name. The columns fall into two
 * runs, separated by rowid.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        public class PDPflegeplatz : IGColNameBase
        {
            #region Alle
            public string _TableName = "PFLEGEPLATZ";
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
            public string PFLEGE_KOSTEN = "PFLEGE_KOSTEN";
            public string MUTDATETIME = "MUTDATETIME";
            /// <summary>
            /// Uses the MUT_USER spelling here.
            /// </summary>
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string SORTIER_NR = "SORTIER_NR";
            public string GRUND_TAXE = "GRUND_TAXE";
            public string BEH_PAUSCHALE = "BEH_PAUSCHALE";
            public string PFLEGE_ZUSCHL = "PFLEGE_ZUSCHL";
            public string KOSTGELD_FAM = "KOSTGELD_FAM";
            public string UEB_PFLEGEKOSTEN = "UEB_PFLEGEKOSTEN";
            public string FERIEN_PAUSCHALE = "FERIEN_PAUSCHALE";
            public string OBJ_TYP_NR = "OBJ_TYP_NR";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string OBJ_INTERNET = "OBJ_INTERNET";
            /// <summary>
            /// Unlike most of these classes, rowid is not the last field; four column fields follow
            /// it.
            /// </summary>
            public string rowid = "rowid";

            /// <summary>
            /// Starts a second run of ordinary column fields after rowid. They are columns of
            /// PFLEGEPLATZ like the ones above.
            /// </summary>
            public string STATIONAER = "STATIONAER";
            public string AMBULANT = "AMBULANT";
            public string PLATZIERUNG_VM = "PLATZIERUNG_VM";
            public string PFLEGESTUFE = "PFLEGESTUFE";
            #endregion
        }
    }
}
