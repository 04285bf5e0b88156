/*
 * Lists the column names of QA2008_NOTH_IMP as public string fields of a nested PDColName class.
 * Each value spells its identifier, and _TableName holds the table name. The set largely mirrors
 * PDQA2008AsylImp, but several columns are named differently, so code written against one class
 * needs changes for the other.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for QA2008_NOTH_IMP
        /// </summary>
        public class PDQa2008NothImp : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "QA2008_NOTH_IMP";

            public string QA_NOTH_IMP_NR = "QA_NOTH_IMP_NR";
            public string ORIGINAL = "ORIGINAL";
            /// <summary>
            /// This has the same text as QA_NR in PDQA2008Imp.
            /// </summary>
            public string QA_NR = "QA_NR";
            public string NEU = "NEU";
            public string MUTIERT = "MUTIERT";
            public string GELOESCHT = "GELOESCHT";
            public string PARTNER_NR = "PARTNER_NR";
            public string N_NUMMER_DT = "N_NUMMER_DT";
            public string N_NUMMER = "N_NUMMER";
            public string BFF_NUMMER = "BFF_NUMMER";
            public string NAME = "NAME";
            public string VORNAME = "VORNAME";
            public string GEB_DATUM = "GEB_DATUM";
            /// <summary>
            /// CD_AUG_NEE has no counterpart in PDQA2008AsylImp, which has AsylNothilfe instead.
            /// </summary>
            public string CD_AUG_NEE = "CD_AUG_NEE";
            public string PA_HAUPTPERS = "PA_HAUPTPERS";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string ANZ_TG = "ANZ_TG";
            public string BEITRAG_PRO_PERS = "BEITRAG_PRO_PERS";
            /// <summary>
            /// KKPRAEMIEN, UEBRIGE_GHK, GESKOSTEN and CD_GESKOSTEN are declared only in this class.
            /// </summary>
            public string KKPRAEMIEN = "KKPRAEMIEN";
            public string UEBRIGE_GHK = "UEBRIGE_GHK";
            public string GESKOSTEN = "GESKOSTEN";
            public string CD_GESKOSTEN = "CD_GESKOSTEN";
            public string Leistungserbringer = "Leistungserbringer";
            /// <summary>
            /// Transportkosten uses a lower-case k, and ANDERE_KOSTEN below is upper case with an
            /// underscore; PDQA2008AsylImp spells these TransportKosten and AndereKosten.
            /// </summary>
            public string Transportkosten = "Transportkosten";
            public string ANDERE_KOSTEN = "ANDERE_KOSTEN";
            public string TOT_AUSGABEN = "TOT_AUSGABEN";
            public string EIGEN_DRITT = "EIGEN_DRITT";
            public string CD_EIGEN_DRITT = "CD_EIGEN_DRITT";
            public string BEMERKUNG = "BEMERKUNG";
            public string FEHLERCODE = "FEHLERCODE";
            public string FEHLERTEXT = "FEHLERTEXT";
            public string MUT_USER = "MUT_USER";
            public string MUTDATETIME = "MUTDATETIME";
            public string MODUL = "MODUL";
            public string MANDANT = "MANDANT";
            public string PARTNER_NR_VERR = "PARTNER_NR_VERR";
            public string PLST_NUMMER = "PLST_NUMMER";
            /// <summary>
            /// Here rowid sits among the columns rather than first or last, so declaration order is
            /// not sorted.
            /// </summary>
            public string rowid = "rowid";
            public string RueckErstBetrag = "RueckErstBetrag";
            public string RueckErstDatum = "RueckErstDatum";
            public string RueckErstKuerzungsGrund = "RueckErstKuerzungsGrund";
            public string RueckErstStatus = "RueckErstStatus";
            public string RueckErstBelegNr = "RueckErstBelegNr";
            public string VersichertenNr = "VersichertenNr";
            public string VersichererNr = "VersichererNr";
            public string GemeldetAm = "GemeldetAm";
            public string GemeldetDurch = "GemeldetDurch";

            /// <summary>
            /// Calls the parameterless IGColNameBase constructor after every field initializer
            /// above has run.
            /// </summary>
            public PDQa2008NothImp() : base() { }
        }

    }

}
