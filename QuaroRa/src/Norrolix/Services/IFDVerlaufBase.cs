/*
 * Lists the fields of an IFDVerlauf record. These are a byte-array row ID, the key, mandant and
 * module IDs, references to a dossier and a partner, audit fields, the actual and newest phase, a
 * from/to date range, staff name fields and display texts. FillFields takes the eight values from
 * PMandantID to PDienstID in declaration order. FillKey takes the key alone.
 */
using System;
using System.Drawing;

namespace Ch.Norrolix.Services
{
    public interface IFDVerlaufBase : IServiceInfo
    {
        byte[] PRowID { get; set; }
        int PVerlaufIDKey { get; set; }
        int PMandantID { get; set; }
        int PModulID { get; set; }
        int PDossierID { get; set; }
        int PDossierObjTyp { get; set; }
        /// <summary>
        /// The dossier is referenced in three ways: PDossierID with PDossierObjTyp, this XML
        /// string, and PDossierIGKey below. FillFields sets only the first two.
        /// </summary>
        string PDossierKeyXML { get; set; }
        int PPartnerID { get; set; }
        /// <summary>
        /// The partner likewise has PPartnerID, this XML string and PPartnerIGKey, and only the
        /// first two go through FillFields.
        /// </summary>
        string PPartnerKeyXML { get; set; }
        int PDienstID { get; set; }
        int PCUser { get; set; }
        object PCDate { get; }
        int PMUser { get; set; }
        object PMDate { get; }
        string PCUserNameVorname { get; }
        string PCDateFormattedStringDate { get; }
        string PMUserNameVorname { get; }
        string PMDateFormattedStringDate { get; }
        string PActualPhaseBeschreibung { get; set; }
        string PActualPhaseBez { get; set; }
        /// <summary>
        /// The actual phase and the newest phase each carry an ID and a text as separate
        /// properties. Nothing in this signature ties them together.
        /// </summary>
        int PActualPhaseId { get; set; }
        string PBez { get; set; }
        /// <summary>
        /// PVonDate and PBisDate are non-nullable DateTime, unlike the object-typed audit dates, so
        /// they always hold a value. Each has a read-only formatted string counterpart.
        /// </summary>
        DateTime PBisDate { get; set; }
        string PBisDateFormattedStringDate { get; }
        string PDossierBez { get; set; }
        IGKeyBase PDossierIGKey { get; set; }
        int PDossierSegmentID { get; set; }
        string PDossierSegmentText { get; set; }
        string PDossiertraegerGeb { get; set; }
        string PExcelText { get; set; }
        Image PImage { get; set; }
        string PNewestPhaseBez { get; set; }
        int PNewestPhaseId { get; set; }
        string PPartnerBez { get; set; }
        string PPartnerGeb { get; set; }
        IGKeyBase PPartnerIGKey { get; set; }
        DateTime PVonDate { get; set; }
        string PVonDateFormattedStringDate { get; }
        string PZustMaName { get; set; }
        string PZustMaNameVorname { get; set; }
        string PZustMaVorname { get; set; }
        string PFKFDDienstForFDVerlauf_PText { get; set; }
        void FillFields(int pPMandantID, int pPModulID, int pPDossierID, int pPDossierObjTyp, string pPDossierKeyXML, int pPPartnerID, string pPPartnerKeyXML, int pPDienstID);
        void FillKey(int pPVerlaufIDKey);
        bool ReloadFromDB();
    }
}
