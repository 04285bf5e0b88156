/*
 * Declares the grid side of a set of link records: a record count plus a Janus GridEX column
 * handle for most ITSItemVerweisBase properties, added to what IServiceInfoSet already gives.
 */
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Grid column handles for a link set, one for each field of ITSItemVerweisBase.
    /// </summary>
    public interface ITSItemVerweisSetBase : IServiceInfoSet
    {
        int PCount { get; }
        GridEXColumn PColPRowID { get; }
        GridEXColumn PColPVerweisIDKey { get; }
        GridEXColumn PColPItemTyp { get; }
        GridEXColumn PColPMandantID { get; }
        GridEXColumn PColPModulID { get; }
        GridEXColumn PColPOwnerID { get; }
        GridEXColumn PColPBez { get; }
        GridEXColumn PColPKeyVerweis2 { get; }
        GridEXColumn PColPVerweisXml { get; }
        GridEXColumn PColPItemID { get; }
        /// <summary>
        /// This column is for the object-typed PDueDate, which can hold a database null; the typed
        /// PDueDateValue has no column of its own.
        /// </summary>
        GridEXColumn PColPDueDate { get; }
        GridEXColumn PColPCUser { get; }
        GridEXColumn PColPCDate { get; }
        GridEXColumn PColPMUser { get; }
        GridEXColumn PColPMDate { get; }
        /// <summary>
        /// Columns also exist for read-only display texts such as these user names, not only for
        /// stored fields.
        /// </summary>
        GridEXColumn PColPCUserNameVorname { get; }
        GridEXColumn PColPMUserNameVorname { get; }
        GridEXColumn PColPAttachmentImage { get; }
        GridEXColumn PColPAttachments { get; }
        /// <summary>
        /// Where a date has both a DateTime and an object view, each view gets its own column,
        /// while the FormattedStringDate properties get none.
        /// </summary>
        GridEXColumn PColPAufgabeBeginn { get; }
        GridEXColumn PColPAufgabeBeginnObject { get; }
        GridEXColumn PColPAufgabeErledigtAm { get; }
        GridEXColumn PColPAufgabeErledigtAmObject { get; }
        GridEXColumn PColPAufgabeFaelligkeit { get; }
        GridEXColumn PColPAufgabeFaelligkeitObject { get; }
        GridEXColumn PColPHashKey2 { get; }
        GridEXColumn PColPIsAufgabeVerweis { get; }
        GridEXColumn PColPIsInMyOutlook { get; }
        GridEXColumn PColPIsMailVerweis { get; }
        GridEXColumn PColPIsStartable { get; }
        GridEXColumn PColPIsTerminVerweis { get; }
        GridEXColumn PColPItemImage { get; }
        GridEXColumn PColPItemtypText { get; }
        GridEXColumn PColPMailBcc { get; }
        GridEXColumn PColPMailCc { get; }
        GridEXColumn PColPMailReceivedDate { get; }
        GridEXColumn PColPMailRecipients { get; }
        GridEXColumn PColPMailSender { get; }
        GridEXColumn PColPObjectTypBez { get; }
        GridEXColumn PColPObjectTypBezSubject { get; }
        GridEXColumn PColPOutlookOwner { get; }
        GridEXColumn PColPOwnerNameVorname { get; }
        /// <summary>
        /// Image properties, such as PStartIcon here and PItemImage and PAttachmentImage above, get
        /// columns like any other property.
        /// </summary>
        GridEXColumn PColPStartIcon { get; }
        GridEXColumn PColPSubject { get; }
        GridEXColumn PColPTerminEnde { get; }
        GridEXColumn PColPTerminStart { get; }
        GridEXColumn PColPVerweisObjectTyp { get; }
    }
}
