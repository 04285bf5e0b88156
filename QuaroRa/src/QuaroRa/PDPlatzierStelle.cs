/*
 * Exposes the column names of PLATZIER_STELLE as public string fields of a nested PDColName class,
 * and each value equals its identifier. Besides _TableName it has _ExcludeLargeObjectCols, whose
 * value is just the text ExcludeLargeObjectCols and names no columns.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for PLATZIER_STELLE
        /// </summary>
        public class PDPlatzierStelle : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "PLATZIER_STELLE";

            /// <summary>
            /// not an actual column.  contains a list of columns that should be excluded if "ExcludeLOBCols" option is active
            /// </summary>
            public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";

            public string PLST_ZUST_NR = "PLST_ZUST_NR";
            /// <summary>
            /// PLST_NUMMER has the same text in PDQA2008Imp, PDQA2008AsylImp, PDQa2008NothImp,
            /// PDQa2010 and PDQa2010Pos.
            /// </summary>
            public string PLST_NUMMER = "PLST_NUMMER";
            public string VERR_ADRESSE = "VERR_ADRESSE";
            public string PLATZIER_ART = "PLATZIER_ART";
            public string BEZ = "BEZ";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string STATUS = "STATUS";
            /// <summary>
            /// These three names are mixed case, so their text differs from an upper-case spelling
            /// such as PLATZSTELLENART; they are kept as written.
            /// </summary>
            public string PlatzStellenArt = "PlatzStellenArt";
            public string UnterbringungSatz = "UnterbringungSatz";
            public string UnterstuetzungSatz = "UnterstuetzungSatz";
            public string MAX_PLAETZE = "MAX_PLAETZE";
            public string KUND_IDENTI = "KUND_IDENTI";
            public string KOSTENSTELLE = "KOSTENSTELLE";
            public string STATISTIK_GR = "STATISTIK_GR";
            /// <summary>
            /// ZUSATZ_1 and ZUSATZ further down are two distinct fields with distinct names.
            /// </summary>
            public string ZUSATZ_1 = "ZUSATZ_1";
            public string BEMERKUNG = "BEMERKUNG";
            public string STRASSE = "STRASSE";
            public string ZUSATZ = "ZUSATZ";
            public string PLZ = "PLZ";
            public string PLZZUS = "PLZZUS";
            public string AUSL_ADR_JN = "AUSL_ADR_JN";
            public string PLST_NR_UEB = "PLST_NR_UEB";
            public string PRIORITAET = "PRIORITAET";
            public string PLST_ROOT_NR = "PLST_ROOT_NR";
            public string UP_VORH = "UP_VORH";
            public string MANDANT = "MANDANT";
            public string MODUL = "MODUL";
            public string MUTDATETIME = "MUTDATETIME";
            public string MUT_USER = "MUT_USER";
            public string MAND_HERK = "MAND_HERK";
            public string BESTAND_DAT = "BESTAND_DAT";
            public string KALEND_DAT = "KALEND_DAT";
            public string RUECKM_DAT = "RUECKM_DAT";
            public string ZWANGSZ_DAT = "ZWANGSZ_DAT";
            public string EINWOHNER = "EINWOHNER";
            public string SOLLAUFNAHME = "SOLLAUFNAHME";
            public string BESTAND_FIX = "BESTAND_FIX";
            public string ERF_DATUM = "ERF_DATUM";
            public string ERF_USER = "ERF_USER";
            public string MIETE = "MIETE";
            public string rowid = "rowid";

            /// <summary>
            /// Field initializers, including both underscore fields, run before the base() call, so
            /// they are set when the IGColNameBase constructor executes.
            /// </summary>
            public PDPlatzierStelle() : base() { }
        }

    }

}
