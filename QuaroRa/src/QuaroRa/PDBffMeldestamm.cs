/*
 * Maps the columns of BFF_MELDESTAMM to public string fields of a nested PDColName class, and each
 * value matches its identifier verbatim. _TableName is the only field that is not a column. The
 * fields are instance members and not readonly, so a value changed on one object leaves other
 * instances holding the literal.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for BFF_MELDESTAMM
        /// </summary>
        public class PDBffMeldestamm : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "BFF_MELDESTAMM";

            /// <summary>
            /// The same text appears as BFF_NUMMER in PDQA2008AsylImp and PDQa2008NothImp.
            /// </summary>
            public string BFF_NUMMER = "BFF_NUMMER";
            public string PA_NUMMER = "PA_NUMMER";
            /// <summary>
            /// The FL_ fields continue with FL_NATIONAL further down, which is a separate column
            /// from FL_NATION.
            /// </summary>
            public string FL_PERS_NR = "FL_PERS_NR";
            public string FL_N_NUMMER = "FL_N_NUMMER";
            public string FL_NAME = "FL_NAME";
            public string FL_VORNAME = "FL_VORNAME";
            public string FL_NATION = "FL_NATION";
            public string FL_GEB_DATUM = "FL_GEB_DATUM";
            public string FL_SEX_CD = "FL_SEX_CD";
            public string FL_EINREISE = "FL_EINREISE";
            public string FL_GESUCH = "FL_GESUCH";
            public string FL_KT = "FL_KT";
            public string MANDANT = "MANDANT";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string IMP_DATUM = "IMP_DATUM";
            public string IP_FEHLERCD = "IP_FEHLERCD";
            public string FL_NATIONAL = "FL_NATIONAL";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            /// <summary>
            /// There are six numbered fields, PA_CODE_1 to PA_CODE_6. A seventh would need its own
            /// field, because nothing here builds these names from an index.
            /// </summary>
            public string PA_CODE_1 = "PA_CODE_1";
            public string PA_CODE_2 = "PA_CODE_2";
            public string PA_CODE_3 = "PA_CODE_3";
            public string PA_CODE_4 = "PA_CODE_4";
            public string PA_CODE_5 = "PA_CODE_5";
            public string PA_CODE_6 = "PA_CODE_6";
            public string ZEMIS_NR = "ZEMIS_NR";
            public string rowid = "rowid";

            public PDBffMeldestamm() : base() { }
        }

    }

}
