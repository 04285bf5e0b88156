/*
 * Defines the column names of QA2008_ASYL_IMP as public string fields of a nested PDColName class.
 * Each value repeats its identifier, and _TableName carries the table name. Most names match
 * PDQa2008NothImp, but some columns are spelled differently or exist only here, so the two classes
 * cannot be swapped by field name alone.
 */
namespace Ch.QuaroRa
{
    public partial class PDColName
    {
        /// <summary>
        /// ColNames for QA2008_ASYL_IMP
        /// </summary>
        public class PDQA2008AsylImp : IGColNameBase
        {
            /// <summary>
            /// not an actual column. contains the tablename
            /// </summary>
            public string _TableName = "QA2008_ASYL_IMP";

            /// <summary>
            /// Here rowid is declared first, whereas in PDQa2008NothImp it comes after PLST_NUMMER.
            /// </summary>
            public string rowid = "rowid";
            public string QA_ASYL_IMP_NR = "QA_ASYL_IMP_NR";
            public string ORIGINAL = "ORIGINAL";
            /// <summary>
            /// QA_NR has the same text in PDQA2008Imp and PDQa2008NothImp.
            /// </summary>
            public string QA_NR = "QA_NR";
            /// <summary>
            /// AsylNothilfe keeps its mixed casing in the value, like the other mixed-case names
            /// below.
            /// </summary>
            public string AsylNothilfe = "AsylNothilfe";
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
            public string PA_HAUPTPERS = "PA_HAUPTPERS";
            public string BEGINN = "BEGINN";
            public string ENDE = "ENDE";
            public string ANZ_TG = "ANZ_TG";
            public string BEITRAG_PRO_PERS = "BEITRAG_PRO_PERS";
            /// <summary>
            /// GESKOSTEN_EINZEL, GESKOSTEN_KOLL and CD_GESKOSTEN_KOLL appear only here;
            /// PDQa2008NothImp has GESKOSTEN and CD_GESKOSTEN instead.
            /// </summary>
            public string GESKOSTEN_EINZEL = "GESKOSTEN_EINZEL";
            public string GESKOSTEN_KOLL = "GESKOSTEN_KOLL";
            public string CD_GESKOSTEN_KOLL = "CD_GESKOSTEN_KOLL";
            public string Leistungserbringer = "Leistungserbringer";
            public string ZAHNARZT = "ZAHNARZT";
            /// <summary>
            /// This is spelled TransportKosten with a capital K, whereas PDQa2008NothImp has
            /// Transportkosten. AndereKosten likewise differs from that class's ANDERE_KOSTEN.
            /// </summary>
            public string TransportKosten = "TransportKosten";
            public string AndereKosten = "AndereKosten";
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
            /// The RueckErst, Versicher and Gemeldet fields have the same spelling in
            /// PDQa2008NothImp.
            /// </summary>
            public string RueckErstBetrag = "RueckErstBetrag";
            public string RueckErstDatum = "RueckErstDatum";
            public string RueckErstKuerzungsGrund = "RueckErstKuerzungsGrund";
            public string RueckErstStatus = "RueckErstStatus";
            public string RueckErstBelegNr = "RueckErstBelegNr";
            public string VersichertenNr = "VersichertenNr";
            public string VersichererNr = "VersichererNr";
            public string GemeldetAm = "GemeldetAm";
            public string GemeldetDurch = "GemeldetDurch";

            public PDQA2008AsylImp() : base() { }
        }

    }

}
