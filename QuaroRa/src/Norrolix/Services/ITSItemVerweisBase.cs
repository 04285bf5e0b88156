/*
 * Lists the fields of a stored Verweis row: its identity, owner and audit columns, plus display
 * values and type-specific values for termin, aufgabe and mail references. Several dates come in
 * pairs, a DateTime property and an object-typed twin, and most dates also have a read-only
 * FormattedStringDate string. FillFields sets the data columns in one call, FillKey sets the
 * integer key, and ReloadFromDB returns a bool.
 */
using System;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.Services
{
    public interface ITSItemVerweisBase : IServiceInfo
    {
        /// <summary>
        /// PRowID is a byte array kept apart from the integer PVerweisIDKey, which FillKey sets.
        /// </summary>
        byte[] PRowID { get; set; }
        int PVerweisIDKey { get; set; }
        int PItemTyp { get; set; }
        int PMandantID { get; set; }
        int PModulID { get; set; }
        int POwnerID { get; set; }
        string PBez { get; set; }
        string PKeyVerweis2 { get; set; }
        string PVerweisXml { get; set; }
        string PItemID { get; set; }
        /// <summary>
        /// PDueDate is typed object rather than DateTime, unlike its counterpart PDueDateValue.
        /// </summary>
        object PDueDate { get; set; }
        int PCUser { get; set; }
        /// <summary>
        /// PCDate and PMDate have only getters here, while the user IDs PCUser and PMUser are
        /// settable.
        /// </summary>
        object PCDate { get; }
        int PMUser { get; set; }
        object PMDate { get; }
        System.DateTime PDueDateValue { get; set; }
        string PDueDateFormattedStringDate { get; }
        /// <summary>
        /// The name and formatted-date strings have no setters in this contract.
        /// </summary>
        string PCUserNameVorname { get; }
        string PCDateFormattedStringDate { get; }
        string PMUserNameVorname { get; }
        string PMDateFormattedStringDate { get; }
        System.Drawing.Image PAttachmentImage { get; set; }
        string PAttachments { get; set; }
        System.DateTime PAufgabeBeginn { get; set; }
        /// <summary>
        /// Each aufgabe date has a DateTime property and an object twin, for example PAufgabeBeginn
        /// and PAufgabeBeginnObject.
        /// </summary>
        object PAufgabeBeginnObject { get; set; }
        System.DateTime PAufgabeErledigtAm { get; set; }
        object PAufgabeErledigtAmObject { get; set; }
        System.DateTime PAufgabeFaelligkeit { get; set; }
        object PAufgabeFaelligkeitObject { get; set; }
        string PAufgabeBeginnFormattedStringDate { get; }
        string PAufgabeErledigtAmFormattedStringDate { get; }
        string PAufgabeFaelligkeitFormattedStringDate { get; }
        string PHashKey2 { get; set; }
        /// <summary>
        /// The three PIs…Verweis flags mark the aufgabe, mail or termin kind, alongside the integer
        /// PItemTyp and PVerweisObjectTyp.
        /// </summary>
        bool PIsAufgabeVerweis { get; set; }
        bool PIsInMyOutlook { get; set; }
        bool PIsMailVerweis { get; set; }
        bool PIsStartable { get; set; }
        bool PIsTerminVerweis { get; set; }
        System.Drawing.Image PItemImage { get; set; }
        string PItemtypText { get; set; }
        string PMailBcc { get; set; }
        string PMailCc { get; set; }
        System.DateTime PMailReceivedDate { get; set; }
        string PMailRecipients { get; set; }
        string PMailSender { get; set; }
        string PMailReceivedDateFormattedStringDate { get; }
        string PObjectTypBez { get; set; }
        string PObjectTypBezSubject { get; set; }
        string POutlookOwner { get; set; }
        string POwnerNameVorname { get; set; }
        System.Drawing.Image PStartIcon { get; set; }
        string PSubject { get; set; }
        System.DateTime PTerminEnde { get; set; }
        System.DateTime PTerminStart { get; set; }
        string PTerminEndeFormattedStringDate { get; }
        string PTerminStartFormattedStringDate { get; }
        int PVerweisObjectTyp { get; set; }
        /// <summary>
        /// Takes the nine data columns in their declaration order, from PItemTyp to PDueDate; the
        /// key and audit fields are not among them.
        /// </summary>
        void FillFields(int pPItemTyp, int pPMandantID, int pPModulID, int pPOwnerID, string pPBez, string pPKeyVerweis2, string pPVerweisXml, string pPItemID, object pPDueDate);
        void FillKey(int pPVerweisIDKey);
        bool ReloadFromDB();
    }
}
