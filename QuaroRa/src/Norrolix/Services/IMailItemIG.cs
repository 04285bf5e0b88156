/*
 * Declares a mail item with read-only entry id, receive time and sender name, and settable sender,
 * BCC, To, subject and body strings.
 */
using System;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
    public interface IMailItemIG
    {
        #region Params
        string PEntryID { get; }
        DateTime PReceivedTime { get; }
        string PSender { get; set; }
        string PSenderName { get; }
        string PBCC_String { get; set; }
        string PTo_String { get; set; }
        string PSubject { get; set; }
        string PBody { get; set; }
        #endregion Params
    }
}
