/*
 * Describes a collection of IFDVerlauf records for GridEX binding. It offers the count and a
 * GridEXColumn for most record properties, including the two IGKeyBase keys and the image. The
 * four formatted date strings have no column.
 */
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IFDVerlaufSetBase : IServiceInfoSet
    {
        int PCount { get; }
        /// <summary>
        /// The byte-array row ID is exposed as a column too.
        /// </summary>
        GridEXColumn PColPRowID { get; }
        GridEXColumn PColPVerlaufIDKey { get; }
        GridEXColumn PColPMandantID { get; }
        GridEXColumn PColPModulID { get; }
        GridEXColumn PColPDossierID { get; }
        GridEXColumn PColPDossierObjTyp { get; }
        GridEXColumn PColPDossierKeyXML { get; }
        GridEXColumn PColPPartnerID { get; }
        GridEXColumn PColPPartnerKeyXML { get; }
        GridEXColumn PColPDienstID { get; }
        GridEXColumn PColPCUser { get; }
        GridEXColumn PColPCDate { get; }
        GridEXColumn PColPMUser { get; }
        GridEXColumn PColPMDate { get; }
        GridEXColumn PColPCUserNameVorname { get; }
        GridEXColumn PColPMUserNameVorname { get; }
        GridEXColumn PColPActualPhaseBeschreibung { get; }
        GridEXColumn PColPActualPhaseBez { get; }
        GridEXColumn PColPActualPhaseId { get; }
        GridEXColumn PColPBez { get; }
        /// <summary>
        /// The date range is available as columns over the DateTime values through PColPBisDate and
        /// PColPVonDate, not over their formatted text.
        /// </summary>
        GridEXColumn PColPBisDate { get; }
        GridEXColumn PColPDossierBez { get; }
        /// <summary>
        /// The key object gets its own column next to the ID, type and XML columns of the same
        /// dossier. The partner has the same at PColPPartnerIGKey.
        /// </summary>
        GridEXColumn PColPDossierIGKey { get; }
        GridEXColumn PColPDossierSegmentID { get; }
        GridEXColumn PColPDossierSegmentText { get; }
        GridEXColumn PColPDossiertraegerGeb { get; }
        GridEXColumn PColPExcelText { get; }
        GridEXColumn PColPImage { get; }
        GridEXColumn PColPNewestPhaseBez { get; }
        GridEXColumn PColPNewestPhaseId { get; }
        GridEXColumn PColPPartnerBez { get; }
        GridEXColumn PColPPartnerGeb { get; }
        GridEXColumn PColPPartnerIGKey { get; }
        GridEXColumn PColPVonDate { get; }
        GridEXColumn PColPZustMaName { get; }
        GridEXColumn PColPZustMaNameVorname { get; }
        GridEXColumn PColPZustMaVorname { get; }
        GridEXColumn PColPFKFDDienstForFDVerlauf_PText { get; }

    }
}
