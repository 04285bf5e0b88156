// Stand-in for the Redemption library (RDOSession, Safe*Item, RedemptionLoader): reaches the items of the
// Outlook stand-in's mail store directly. Named MAPI properties (GetIDsFromNames) are kept in the item's file.
using System;
using System.Collections;
using System.Linq;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Interop.Redemption
{
    public interface IRDOSession
    {
        void Logon(object ProfileName = null, object Password = null, object ShowDialog = null, object NewSession = null, object ParentWindowHandle = null, object NoMailbox = null);
    }

    /// <summary>A session on the mail store; the stand-in's store needs no profile or server.</summary>
    public class RDOSession : IRDOSession
    {
        public bool LoggedOn { get; private set; }
        /// <summary>
        /// Only sets LoggedOn; every argument is ignored and no profile is opened, whereas
        /// Redemption logs on to a MAPI profile.
        /// </summary>
        public void Logon(object ProfileName = null, object Password = null, object ShowDialog = null, object NewSession = null, object ParentWindowHandle = null, object NoMailbox = null) { LoggedOn = true; }
        /// <summary>
        /// Ignores the user and server name, whereas Redemption opens that Exchange mailbox.
        /// </summary>
        public void LogonExchangeMailbox(string User, string ServerName) { LoggedOn = true; }
        public void Logoff() { LoggedOn = false; }
    }

    /// <summary>Creates the Redemption objects; the DLL locations are only kept, the stand-in loads no DLL.</summary>
    public static class RedemptionLoader
    {
        public static string DllLocation32Bit { get; set; }
        public static string DllLocation64Bit { get; set; }
        public static RDOSession new_RDOSession() { return new RDOSession(); }
        public static SafeMailItem new_SafeMailItem() { return new SafeMailItem(); }
        public static SafeAppointmentItem new_SafeAppointmentItem() { return new SafeAppointmentItem(); }
        public static SafeTaskItem new_SafeTaskItem() { return new SafeTaskItem(); }
        public static void Release() { }
    }

    /// <summary>Common part of the Safe*Item wrappers: an Outlook item set through Item.</summary>
    public abstract class SafeItem
    {
        protected Outlook.OutlookItem o;
        public object Item { get { return o; } set { o = (Outlook.OutlookItem)value; } }
        public string Subject { get { return o.Subject; } }
        public string Body { get { return o.Body; } set { o.Body = value; } }
        public string HTMLBody { get { return o.HTMLBody; } set { o.HTMLBody = value; } }
        public string RTFBody { get { return o.RTFBody; } set { o.RTFBody = value; } }
        public string EntryID { get { return o.EntryID; } }
        public SafeRecipients Recipients { get { return new SafeRecipients(o.Recipients); } }
        public IEnumerable Attachments { get { return o.Attachments.Cast<Outlook.Attachment>().Select(a => new Attachment(a)).ToList(); } }
        /// <summary>A stable id for the named property (GUID, name); a value kept under it stays with the item.</summary>
        public int GetIDsFromNames(string GUID, string ID, bool bCreate = true)
        {
            // The id is a hash of GUID and name, kept in the named range 0x8000 to 0xFFFF and
            // shifted into the upper half of a tag with a zero type part. Redemption instead asks
            // the store for the id mapped to the name, and bCreate, which is ignored here, decides
            // there whether an unmapped name gets one.
            uint h = 2166136261;
            foreach (char c in (GUID + "/" + ID).ToLowerInvariant()) h = (h ^ c) * 16777619;
            return (int)((0x8000u | (h & 0x7FFFu)) << 16);
        }
        [System.Runtime.CompilerServices.IndexerName("Field")]
        public object this[int PropTag] { get { return o.GetField("#" + PropTag.ToString("X8")); } set { o.SetField("#" + PropTag.ToString("X8"), value); } }
        public SafeItem Fields { get { return this; } }
        public void SaveAs(string Path, object Type = null) { o.SaveAs(Path, Type); }
        public void Save() { o.Save(); }
    }

    public class SafeMailItem : SafeItem
    {
        private Outlook.MailItem M { get { return (Outlook.MailItem)o; } }
        public string To { get { return M.To; } }
        public string CC { get { return M.CC; } }
        public string BCC { get { return M.BCC; } }
        public string SenderName { get { return M.SenderName; } }
        public string SenderEmailAddress { get { return M.SenderEmailAddress; } }
        public string ReceivedOnBehalfOfName { get { return M.ReceivedOnBehalfOfName; } }
        public void Send() { M.Send(); }
    }

    public class SafeAppointmentItem : SafeItem
    {
        public string Organizer { get { return o.Organizer; } }
        public string NetMeetingOrganizerAlias { get { return o.Organizer; } }
        /// <summary>
        /// Only saves the item, whereas Redemption's Send sends the meeting request.
        /// </summary>
        public void Send() { o.Save(); }
    }

    public class SafeTaskItem : SafeItem
    {
        public string Owner { get { return o.Owner; } }
    }

    public class SafeRecipients : IEnumerable
    {
        private readonly Outlook.Recipients r;
        internal SafeRecipients(Outlook.Recipients pRecipients) { r = pRecipients; }
        public int Count { get { return r.Count; } }
        public SafeRecipient Add(string Name) { return new SafeRecipient(r.Add(Name)); }
        public bool ResolveAll() { return r.ResolveAll(); }
        public IEnumerator GetEnumerator() { return r.Cast<Outlook.Recipient>().Select(x => new SafeRecipient(x)).GetEnumerator(); }
    }

    public class SafeRecipient
    {
        private readonly Outlook.Recipient r;
        internal SafeRecipient(Outlook.Recipient pRecipient) { r = pRecipient; }
        public string Name { get { return r.Name; } }
        public string Address { get { return r.Address; } }
        public int Type { get { return r.Type; } set { r.Type = value; } }
        public bool Resolve() { return r.Resolve(); }
    }

    public class Attachment
    {
        private readonly Outlook.Attachment a;
        internal Attachment(Outlook.Attachment pAttachment) { a = pAttachment; }
        public string DisplayName { get { return a.DisplayName; } }
        public string FileName { get { return a.FileName; } }
        public int Size { get { return a.Size; } }
        public void SaveAsFile(string Path) { a.SaveAsFile(Path); }
    }
}
