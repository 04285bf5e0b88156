// Stand-in for Microsoft Outlook (Microsoft.Office.Interop.Outlook): a plain mail store kept as files.
// The store lies in the folder named by the environment variable OUTLOOK_MAILSTORE, else by the app
// setting "OutlookMailStore", else in <LocalApplicationData>/OutlookStore. Each default folder is a
// sub-folder, each item one XML file named after its EntryID.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.Office.Core;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Interop.Redemption")]

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Keeps an Outlook-like mail store on disk: a NameSpace maps each default folder to a
    /// sub-folder of its root. Each item is a bag of properties, recipients, user properties,
    /// attachments and an optional recurrence pattern, written by Save to one XML file named after
    /// its EntryID and rebuilt by Load when a folder's Items are read. Folder events are held by
    /// the MAPIFolder, so every Items object of that folder shares them, and Save, Delete and Send
    /// raise them after the file has changed.
    /// </summary>
    public enum OlDefaultFolders { olFolderDeletedItems = 3, olFolderOutbox = 4, olFolderSentMail = 5, olFolderInbox = 6, olFolderCalendar = 9, olFolderTasks = 13, olFolderDrafts = 16 }
    public enum OlItemType { olMailItem = 0, olAppointmentItem = 1, olTaskItem = 3 }
    public enum OlImportance { olImportanceLow = 0, olImportanceNormal = 1, olImportanceHigh = 2 }
    public enum OlSensitivity { olNormal = 0, olPersonal = 1, olPrivate = 2, olConfidential = 3 }
    [Flags] public enum OlDaysOfWeek { olSunday = 1, olMonday = 2, olTuesday = 4, olWednesday = 8, olThursday = 16, olFriday = 32, olSaturday = 64 }
    public enum OlRecurrenceType { olRecursDaily = 0, olRecursWeekly = 1, olRecursMonthly = 2, olRecursMonthNth = 3, olRecursYearly = 5, olRecursYearNth = 6 }
    public enum OlSaveAsType { olTXT = 0, olRTF = 1, olMSG = 3, olHTML = 5 }
    public enum OlMailRecipientType { olOriginator = 0, olTo = 1, olCC = 2, olBCC = 3 }
    public enum OlMeetingRecipientType { olOrganizer = 0, olRequired = 1, olOptional = 2, olResource = 3 }
    public enum OlMeetingStatus { olNonMeeting = 0, olMeeting = 1 }
    public enum OlTaskStatus { olTaskNotStarted = 0, olTaskInProgress = 1, olTaskComplete = 2, olTaskWaiting = 3, olTaskDeferred = 4 }
    public enum OlUserPropertyType { olText = 1 }
    public enum OlAttachmentType { olByValue = 1 }
    public enum OlWindowState { olMaximized = 0, olMinimized = 1, olNormalWindow = 2 }

    public delegate void ItemsEvents_ItemAddEventHandler(object Item);
    public delegate void ItemsEvents_ItemChangeEventHandler(object Item);
    public delegate void ItemsEvents_ItemRemoveEventHandler();
    public delegate void ItemEvents_10_SendEventHandler(ref bool Cancel);
    public delegate void ItemEvents_10_CloseEventHandler(ref bool Cancel);
    public delegate void ItemEvents_10_WriteEventHandler(ref bool Cancel);
    public delegate void ItemEvents_10_BeforeDeleteEventHandler(object Item, ref bool Cancel);
    public delegate void ItemEvents_10_ReplyEventHandler(object Response, ref bool Cancel);
    public delegate void ItemEvents_10_ForwardEventHandler(object Forward, ref bool Cancel);
    public delegate void ItemEvents_10_PropertyChangeEventHandler(string Name);

    /// <summary>The events of one item: raised by Save (Write), Delete (BeforeDelete), Close and Send.</summary>
    public interface ItemEvents_10_Event
    {
        event ItemEvents_10_SendEventHandler Send;
        event ItemEvents_10_CloseEventHandler Close;
        event ItemEvents_10_WriteEventHandler Write;
        event ItemEvents_10_BeforeDeleteEventHandler BeforeDelete;
        /// <summary>
        /// Reply and Forward are declared but never raised here, since no Reply or Forward method
        /// exists; Outlook raises them when the item is replied to or forwarded.
        /// </summary>
        event ItemEvents_10_ReplyEventHandler Reply;
        event ItemEvents_10_ForwardEventHandler Forward;
    }

    /// <summary>Outlook itself; reachable as "Outlook.Application" and by its class id.</summary>
    [ComVisible(true), ProgId("Outlook.Application"), Guid("0006F03A-0000-0000-C000-000000000046")]
    public class Application
    {
        private NameSpace session;
        private Explorer explorer;
        public Application() { session = new NameSpace(this); }
        /// <summary>
        /// A fixed version string, whereas Outlook reports the version that is installed.
        /// </summary>
        public string Version { get { return "16.0.0.0"; } }
        public NameSpace Session { get { return session; } }
        /// <summary>
        /// The Type argument is ignored and every call returns the same session; Outlook accepts
        /// only "MAPI" here.
        /// </summary>
        public NameSpace GetNamespace(string Type) { return session; }
        public Inspectors Inspectors { get; } = new Inspectors();
        public Explorer ActiveExplorer() { return explorer ?? (explorer = new Explorer(session.GetDefaultFolder(OlDefaultFolders.olFolderInbox))); }
        public object CreateItem(OlItemType ItemType)
        {
            switch (ItemType)
            {
                case OlItemType.olAppointmentItem: return new AppointmentItem(session, session.GetDefaultFolder(OlDefaultFolders.olFolderCalendar));
                case OlItemType.olTaskItem: return new TaskItem(session, session.GetDefaultFolder(OlDefaultFolders.olFolderTasks));
                default: return new MailItem(session, session.GetDefaultFolder(OlDefaultFolders.olFolderDrafts));
            }
        }
        /// <summary>Makes a new, unsaved item from a file written by SaveAs (olMSG).</summary>
        public object CreateItemFromTemplate(string TemplatePath, object InFolder = null)
        {
            XElement x = XElement.Load(TemplatePath);
            MAPIFolder f = InFolder as MAPIFolder;
            OutlookItem it = OutlookItem.Create(session, (string)x.Attribute("Class"), f);
            it.Load(x);
            it.PEntryID = NameSpace.NewID();
            if (f == null) it.PFolder = session.DefaultFolderFor(it);
            return it;
        }
        /// <summary>
        /// Does nothing here, whereas Outlook closes the application.
        /// </summary>
        public void Quit() { }
    }

    public class NameSpace
    {
        private readonly Dictionary<OlDefaultFolders, MAPIFolder> folders = new Dictionary<OlDefaultFolders, MAPIFolder>();
        internal NameSpace(Application pApp)
        {
            Application = pApp;
            Root = Environment.GetEnvironmentVariable("OUTLOOK_MAILSTORE");
            if (string.IsNullOrEmpty(Root)) Root = System.Configuration.ConfigurationManager.AppSettings["OutlookMailStore"];
            if (string.IsNullOrEmpty(Root)) Root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "OutlookStore");
        }
        internal string Root;
        public Application Application { get; private set; }
        public string CurrentUserName { get { return Environment.UserName; } }
        public Recipient CurrentUser { get { return new Recipient(null, Environment.UserName); } }
        /// <summary>An EntryID as long as Outlook's own (a 24-byte store prefix and the item's id, in hex).</summary>
        internal static string NewID() { return ("00000000" + Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N")).ToUpperInvariant(); }
        /// <summary>
        /// Logon and Logoff do nothing here; Outlook logs on to or off a profile.
        /// </summary>
        public void Logon(object Profile = null, object Password = null, object ShowDialog = null, object NewSession = null) { }
        public void Logoff() { }
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            MAPIFolder f;
            if (!folders.TryGetValue(FolderType, out f))
            {
                string name;
                switch (FolderType)
                {
                    case OlDefaultFolders.olFolderCalendar: name = "Calendar"; break;
                    case OlDefaultFolders.olFolderTasks: name = "Tasks"; break;
                    case OlDefaultFolders.olFolderInbox: name = "Inbox"; break;
                    case OlDefaultFolders.olFolderOutbox: name = "Outbox"; break;
                    case OlDefaultFolders.olFolderSentMail: name = "Sent Items"; break;
                    case OlDefaultFolders.olFolderDrafts: name = "Drafts"; break;
                    default: name = "Deleted Items"; break;
                }
                folders[FolderType] = f = new MAPIFolder(this, name);
            }
            return f;
        }
        internal MAPIFolder DefaultFolderFor(OutlookItem pItem)
        {
            return GetDefaultFolder(pItem is AppointmentItem ? OlDefaultFolders.olFolderCalendar
                : pItem is TaskItem ? OlDefaultFolders.olFolderTasks : OlDefaultFolders.olFolderDrafts);
        }
        /// <summary>Finds an item by its EntryID in any folder of the store.</summary>
        public object GetItemFromID(string EntryIDItem, object EntryIDStore = null)
        {
            foreach (OlDefaultFolders d in Enum.GetValues(typeof(OlDefaultFolders)))
            {
                MAPIFolder f = GetDefaultFolder(d);
                string file = Path.Combine(f.PPath, EntryIDItem + ".xml");
                if (File.Exists(file)) return f.LoadItem(file);
            }
            throw new COMException("The item " + EntryIDItem + " could not be found.");
        }
    }

    public class MAPIFolder
    {
        internal MAPIFolder(NameSpace pSession, string pName) { Session = pSession; Name = pName; }
        internal ItemsEvents_ItemAddEventHandler PItemAdd;
        internal ItemsEvents_ItemChangeEventHandler PItemChange;
        internal ItemsEvents_ItemRemoveEventHandler PItemRemove;
        public NameSpace Session { get; private set; }
        public Application Application { get { return Session.Application; } }
        public string Name { get; private set; }
        public string StoreID { get { return Session.Root; } }
        public string EntryID { get { return Name; } }
        internal string PPath { get { string p = Path.Combine(Session.Root, Name); Directory.CreateDirectory(p); return p; } }
        public Items Items { get { return new Items(this, Directory.GetFiles(PPath, "*.xml").OrderBy(f => f).Select(LoadItem)); } }
        internal OutlookItem LoadItem(string pFile)
        {
            XElement x = XElement.Load(pFile);
            OutlookItem it = OutlookItem.Create(Session, (string)x.Attribute("Class"), this);
            it.Load(x);
            it.PEntryID = Path.GetFileNameWithoutExtension(pFile);
            return it;
        }
    }

    public class Items : IEnumerable
    {
        private readonly MAPIFolder folder;
        private List<OutlookItem> list;
        internal Items(MAPIFolder pFolder, IEnumerable<OutlookItem> pItems) { folder = pFolder; list = pItems.ToList(); }
        public int Count { get { return list.Count; } }
        /// <summary>Raised when an item is saved into the folder for the first time.</summary>
        public event ItemsEvents_ItemAddEventHandler ItemAdd { add { folder.PItemAdd += value; } remove { folder.PItemAdd -= value; } }
        /// <summary>Raised when an item of the folder is saved again.</summary>
        public event ItemsEvents_ItemChangeEventHandler ItemChange { add { folder.PItemChange += value; } remove { folder.PItemChange -= value; } }
        /// <summary>Raised when an item leaves the folder.</summary>
        public event ItemsEvents_ItemRemoveEventHandler ItemRemove { add { folder.PItemRemove += value; } remove { folder.PItemRemove -= value; } }
        /// <summary>
        /// Stored but never read. Enumeration and Restrict return each stored item once, while
        /// Outlook expands a recurring series into its occurrences when this is set and the items
        /// are sorted by Start.
        /// </summary>
        public bool IncludeRecurrences { get; set; }
        public object this[object Index] { get { return Index is int ? list[(int)Index - 1] : list.FirstOrDefault(i => i.Subject == (string)Index); } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        public object Add(object Type = null)
        {
            OutlookItem it = OutlookItem.Create(folder.Session, Type is OlItemType ? Type.ToString() : folder.Name == "Calendar" ? "olAppointmentItem" : folder.Name == "Tasks" ? "olTaskItem" : "olMailItem", folder);
            list.Add(it);
            return it;
        }
        public void Sort(string Property, object Descending = null)
        {
            string p = Property.Trim('[', ']');
            list = list.OrderBy(i => i.GetByName(p) as IComparable).ToList();
            if (Descending is bool && (bool)Descending) list.Reverse();
        }
        /// <summary>Keeps the items that match a filter such as "[Start] &gt;= '1.1.2020 00:00' AND [End] &lt;= '...'".</summary>
        public Items Restrict(string Filter)
        {
            // Only terms of the form [Name] op 'value' are picked out, and all of them must hold.
            // AND, OR and NOT between them are not parsed, so an OR filter acts as AND and a NOT
            // is dropped, unlike Outlook's filter language.
            var conds = Regex.Matches(Filter, @"\[(\w+)\]\s*(>=|<=|<>|=|>|<)\s*'([^']*)'").Cast<Match>().ToList();
            return new Items(folder, list.Where(i => conds.All(c => Matches(i.GetByName(c.Groups[1].Value), c.Groups[2].Value, c.Groups[3].Value))));
        }
        private static bool Matches(object pValue, string pOp, string pText)
        {
            int cmp;
            if (pValue is DateTime) cmp = ((DateTime)pValue).CompareTo(DateTime.Parse(pText, CultureInfo.CurrentCulture));
            else if (pValue is bool) cmp = ((bool)pValue).CompareTo(pText.ToLower() == "true" || pText == "1");
            else if (pValue != null && pValue.GetType().IsPrimitive) cmp = Convert.ToDouble(pValue).CompareTo(double.Parse(pText, CultureInfo.InvariantCulture));
            else cmp = string.Compare(Convert.ToString(pValue), pText, StringComparison.OrdinalIgnoreCase);
            switch (pOp)
            {
                case ">=": return cmp >= 0;
                case "<=": return cmp <= 0;
                case ">": return cmp > 0;
                case "<": return cmp < 0;
                case "<>": return cmp != 0;
                default: return cmp == 0;
            }
        }
    }

    /// <summary>Common part of appointments, tasks and mails: a bag of properties saved as one file.</summary>
    public abstract class OutlookItem : ItemEvents_10_Event
    {
        event ItemEvents_10_SendEventHandler ItemEvents_10_Event.Send { add { send += value; } remove { send -= value; } }
        private ItemEvents_10_SendEventHandler send;
        event ItemEvents_10_CloseEventHandler ItemEvents_10_Event.Close { add { close += value; } remove { close -= value; } }
        private ItemEvents_10_CloseEventHandler close;
        public event ItemEvents_10_WriteEventHandler Write;
        public event ItemEvents_10_BeforeDeleteEventHandler BeforeDelete;
        public event ItemEvents_10_ReplyEventHandler Reply;
        public event ItemEvents_10_ForwardEventHandler Forward;
        public event ItemEvents_10_PropertyChangeEventHandler PropertyChange;
        /// <summary>Raises Send; false when a handler cancelled it.</summary>
        protected bool OnSend() { bool cancel = false; if (send != null) send(ref cancel); return !cancel; }
        public Inspector GetInspector { get { return new Inspector(this); } }
        internal readonly Dictionary<string, object> PProps = new Dictionary<string, object>();
        internal string PEntryID;
        internal MAPIFolder PFolder;
        private readonly NameSpace session;
        private bool saved;

        protected OutlookItem(NameSpace pSession, MAPIFolder pFolder)
        {
            session = pSession; PFolder = pFolder;
            Recipients = new Recipients(this);
            Attachments = new Attachments(this);
            UserProperties = new UserProperties();
            S("CreationTime", DateTime.Now);
            S("LastModificationTime", DateTime.Now);
        }
        internal static OutlookItem Create(NameSpace pSession, string pClass, MAPIFolder pFolder)
        {
            switch (pClass)
            {
                case "olAppointmentItem": case "AppointmentItem": return new AppointmentItem(pSession, pFolder);
                case "olTaskItem": case "TaskItem": return new TaskItem(pSession, pFolder);
                default: return new MailItem(pSession, pFolder);
            }
        }

        #region property bag
        protected T G<T>(string pName, T pDefault = default(T))
        {
            object v;
            if (!PProps.TryGetValue(pName, out v) || v == null) return pDefault;
            if (typeof(T).IsEnum) return (T)Enum.ToObject(typeof(T), Convert.ToInt32(v));
            return (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
        }
        protected void S(string pName, object pValue) { PProps[pName] = pValue is Enum ? Convert.ToInt32(pValue) : pValue; saved = false; if (PropertyChange != null) PropertyChange(pName); }
        internal object GetByName(string pName)
        {
            var p = GetType().GetProperty(pName);
            return p != null ? p.GetValue(this, null) : (PProps.ContainsKey(pName) ? PProps[pName] : null);
        }
        internal object GetField(string pKey) { object v; return PProps.TryGetValue(pKey, out v) ? v : null; }
        internal void SetField(string pKey, object pValue) { S(pKey, pValue); }
        #endregion

        public string EntryID { get { return PEntryID; } }
        public Application Application { get { return session.Application; } }
        public NameSpace Session { get { return session; } }
        public object Parent { get { return PFolder; } }
        public Recipients Recipients { get; private set; }
        public Attachments Attachments { get; private set; }
        public UserProperties UserProperties { get; private set; }
        public bool Saved { get { return saved; } }
        /// <summary>
        /// Sums the text lengths of the property values and the attachment bytes, so it differs
        /// from the stored size Outlook reports.
        /// </summary>
        public int Size { get { return PProps.Sum(p => Convert.ToString(p.Value).Length) + Attachments.PList.Sum(a => a.PData.Length); } }
        public string Subject { get { return G("Subject", ""); } set { S("Subject", value); } }
        public string Body { get { return G("Body", ""); } set { S("Body", value); } }
        public string HTMLBody { get { return G("HTMLBody", "<html><body>" + System.Net.WebUtility.HtmlEncode(Body).Replace("\n", "<br>") + "</body></html>"); } set { S("HTMLBody", value); } }
        public string RTFBody { get { return G("RTFBody", "{\\rtf1 " + Body.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}").Replace("\n", "\\par ") + "}"); } set { S("RTFBody", value); } }
        public string Categories { get { return G("Categories", ""); } set { S("Categories", value); } }
        public string BillingInformation { get { return G("BillingInformation", ""); } set { S("BillingInformation", value); } }
        public string Companies { get { return G("Companies", ""); } set { S("Companies", value); } }
        public string ConversationIndex { get { return G("ConversationIndex", ""); } }
        public string ConversationTopic { get { return G("ConversationTopic", Subject); } }
        public DateTime CreationTime { get { return G<DateTime>("CreationTime"); } }
        public DateTime LastModificationTime { get { return G<DateTime>("LastModificationTime"); } }
        public OlImportance Importance { get { return G("Importance", OlImportance.olImportanceNormal); } set { S("Importance", value); } }
        public OlSensitivity Sensitivity { get { return G("Sensitivity", OlSensitivity.olNormal); } set { S("Sensitivity", value); } }
        public bool NoAging { get { return G<bool>("NoAging"); } set { S("NoAging", value); } }
        public bool UnRead { get { return G<bool>("UnRead"); } set { S("UnRead", value); } }
        /// <summary>
        /// IsConflict and AutoResolvedWinner are fixed at false here, whatever the item, while
        /// Outlook reports the item's conflict state.
        /// </summary>
        public bool IsConflict { get { return false; } }
        public bool AutoResolvedWinner { get { return false; } }
        public int InternetCodepage { get { return G("InternetCodepage", 65001); } set { S("InternetCodepage", value); } }
        public int OutlookInternalVersion { get { return 160000; } }
        public string OutlookVersion { get { return "16.0"; } }
        public string Organizer { get { return G("Organizer", Session.CurrentUserName); } }
        public string Owner { get { return G("Owner", Session.CurrentUserName); } set { S("Owner", value); } }

        /// <summary>Writes the item into its folder; a new item gets its EntryID here.</summary>
        public void Save()
        {
            bool cancel = false;
            if (Write != null) Write(ref cancel);
            if (cancel) return;
            if (PFolder == null) PFolder = session.DefaultFolderFor(this);
            if (PEntryID == null) PEntryID = NameSpace.NewID();
            S("LastModificationTime", DateTime.Now);
            string file = Path.Combine(PFolder.PPath, PEntryID + ".xml");
            bool isNew = !File.Exists(file);
            ToXml().Save(file);
            saved = true;
            // As with COM event sinks, a handler's exception does not reach the caller of Save.
            try
            {
                if (isNew && PFolder.PItemAdd != null) PFolder.PItemAdd(this);
                else if (!isNew && PFolder.PItemChange != null) PFolder.PItemChange(this);
            }
            catch (System.Exception) { }
        }
        public void Delete()
        {
            bool cancel = false;
            if (BeforeDelete != null) BeforeDelete(this, ref cancel);
            if (cancel) return;
            Remove();
        }
        private void Remove()
        {
            if (PEntryID != null && PFolder != null && File.Exists(Path.Combine(PFolder.PPath, PEntryID + ".xml")))
            {
                File.Delete(Path.Combine(PFolder.PPath, PEntryID + ".xml"));
                if (PFolder.PItemRemove != null) PFolder.PItemRemove();
            }
        }
        /// <summary>No window is shown: a modal mail window stands for the user pressing Send in it.</summary>
        public void Display(object Modal = null)
        {
            MailItem mail = this as MailItem;
            if (mail != null && Modal is bool && (bool)Modal) mail.Send();
        }
        /// <summary>
        /// SaveMode is ignored and a handler's cancel has no effect; Outlook saves, discards or
        /// prompts as SaveMode says.
        /// </summary>
        public void Close(object SaveMode = null) { bool cancel = false; if (close != null) close(ref cancel); }
        public object Copy()
        {
            OutlookItem c = Create(session, GetType().Name, PFolder);
            c.Load(ToXml());
            c.Save();
            return c;
        }
        public object Move(MAPIFolder DestFldr)
        {
            Remove();
            PFolder = DestFldr;
            Save();
            return this;
        }
        /// <summary>olMSG (and Type.Missing) writes the item file, olHTML the HTML body (a mail's with its header), olTXT the plain body.</summary>
        public void SaveAs(string Path, object Type = null)
        {
            if (Type is OlSaveAsType && (OlSaveAsType)Type == OlSaveAsType.olHTML) File.WriteAllText(Path, this is MailItem ? ((MailItem)this).HTMLWithHeader() : HTMLBody);
            else if (Type is OlSaveAsType && (OlSaveAsType)Type == OlSaveAsType.olTXT) File.WriteAllText(Path, Body);
            else if (Type is OlSaveAsType && (OlSaveAsType)Type == OlSaveAsType.olRTF) File.WriteAllText(Path, RTFBody);
            else ToXml().Save(Path);
        }

        #region file
        internal XElement ToXml()
        {
            return new XElement("Item", new XAttribute("Class", GetType().Name),
                PProps.Select(p => Value("P", p.Key, p.Value)),
                Recipients.PList.Select(r => new XElement("R", new XAttribute("Name", r.Name), new XAttribute("Address", r.Address ?? ""), new XAttribute("Type", r.Type))),
                UserProperties.PList.Select(u => Value("U", u.Name, u.Value)),
                Attachments.PList.Select(a => new XElement("A", new XAttribute("Name", a.FileName), new XAttribute("Display", a.DisplayName), Convert.ToBase64String(a.PData))),
                PPattern == null ? null : PPattern.ToXml());
        }
        private static XElement Value(string pTag, string pName, object pValue)
        {
            string t = pValue == null ? "Null" : pValue.GetType().Name;
            string v = pValue is DateTime ? ((DateTime)pValue).ToString("o") : Convert.ToString(pValue, CultureInfo.InvariantCulture);
            return new XElement(pTag, new XAttribute("Name", pName), new XAttribute("Type", t), v);
        }
        private static object Value(XElement x)
        {
            string v = x.Value;
            switch ((string)x.Attribute("Type"))
            {
                case "Null": return null;
                case "DateTime": return DateTime.Parse(v, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                case "Int32": return int.Parse(v, CultureInfo.InvariantCulture);
                case "Boolean": return bool.Parse(v);
                case "Double": return double.Parse(v, CultureInfo.InvariantCulture);
                default: return v;
            }
        }
        internal void Load(XElement x)
        {
            foreach (XElement p in x.Elements("P")) PProps[(string)p.Attribute("Name")] = Value(p);
            foreach (XElement r in x.Elements("R")) Recipients.PList.Add(new Recipient(this, (string)r.Attribute("Name")) { Address = (string)r.Attribute("Address"), Type = (int)r.Attribute("Type") });
            foreach (XElement u in x.Elements("U")) UserProperties.Add((string)u.Attribute("Name"), OlUserPropertyType.olText).Value = Value(u);
            foreach (XElement a in x.Elements("A")) Attachments.PList.Add(new Attachment(this, (string)a.Attribute("Name"), (string)a.Attribute("Display"), Convert.FromBase64String(a.Value)));
            if (x.Element("Recurrence") != null) { PPattern = new RecurrencePattern(); PPattern.Load(x.Element("Recurrence")); }
            saved = true;
        }
        #endregion

        internal RecurrencePattern PPattern;
        public bool IsRecurring { get { return PPattern != null; } }
        public RecurrencePattern GetRecurrencePattern() { return PPattern ?? (PPattern = new RecurrencePattern()); }
        public void ClearRecurrencePattern() { PPattern = null; }
    }

    public class AppointmentItem : OutlookItem
    {
        internal AppointmentItem(NameSpace pSession, MAPIFolder pFolder) : base(pSession, pFolder) { }
        public DateTime Start { get { return G("Start", DateTime.Today); } set { TimeSpan d = End - Start; S("Start", value); S("End", value + (d.Ticks > 0 ? d : TimeSpan.FromMinutes(30))); } }
        public DateTime End { get { return G("End", Start.AddMinutes(30)); } set { S("End", value); } }
        public int Duration { get { return (int)(End - Start).TotalMinutes; } set { S("End", Start.AddMinutes(value)); } }
        public bool AllDayEvent { get { return G<bool>("AllDayEvent"); } set { S("AllDayEvent", value); } }
        public string Location { get { return G("Location", ""); } set { S("Location", value); } }
        public OlMeetingStatus MeetingStatus { get { return G("MeetingStatus", OlMeetingStatus.olNonMeeting); } set { S("MeetingStatus", value); } }
        public string RequiredAttendees { get { return Recipients.Names((int)OlMeetingRecipientType.olRequired); } set { Recipients.SetNames((int)OlMeetingRecipientType.olRequired, value); } }
        public string OptionalAttendees { get { return Recipients.Names((int)OlMeetingRecipientType.olOptional); } set { Recipients.SetNames((int)OlMeetingRecipientType.olOptional, value); } }
        public string Resources { get { return Recipients.Names((int)OlMeetingRecipientType.olResource); } set { Recipients.SetNames((int)OlMeetingRecipientType.olResource, value); } }
        public bool ReminderSet { get { return G<bool>("ReminderSet"); } set { S("ReminderSet", value); } }
        public int ReminderMinutesBeforeStart { get { return G("ReminderMinutesBeforeStart", 15); } set { S("ReminderMinutesBeforeStart", value); } }
        public bool ReminderOverrideDefault { get { return G<bool>("ReminderOverrideDefault"); } set { S("ReminderOverrideDefault", value); } }
        public bool ReminderPlaySound { get { return G<bool>("ReminderPlaySound"); } set { S("ReminderPlaySound", value); } }
        public string ReminderSoundFile { get { return G("ReminderSoundFile", ""); } set { S("ReminderSoundFile", value); } }
        public DateTime ReplyTime { get { return G("ReplyTime", new DateTime(4501, 1, 1)); } set { S("ReplyTime", value); } }
        public bool ResponseRequested { get { return G("ResponseRequested", true); } set { S("ResponseRequested", value); } }
        public bool IsOnlineMeeting { get { return G<bool>("IsOnlineMeeting"); } set { S("IsOnlineMeeting", value); } }
        public bool ConferenceServerAllowExternal { get { return G<bool>("ConferenceServerAllowExternal"); } set { S("ConferenceServerAllowExternal", value); } }
        public string ConferenceServerPassword { get { return G("ConferenceServerPassword", ""); } set { S("ConferenceServerPassword", value); } }
        /// <summary>
        /// Only saves the appointment; unlike Outlook, no meeting request goes to the attendees.
        /// </summary>
        public void Send() { Save(); }
    }

    public class TaskItem : OutlookItem
    {
        internal TaskItem(NameSpace pSession, MAPIFolder pFolder) : base(pSession, pFolder) { }
        private static readonly DateTime None = new DateTime(4501, 1, 1);
        public DateTime StartDate { get { return G("StartDate", None); } set { S("StartDate", value); } }
        public DateTime DueDate { get { return G("DueDate", None); } set { S("DueDate", value); } }
        public DateTime DateCompleted { get { return G("DateCompleted", None); } set { S("DateCompleted", value); } }
        public DateTime ReminderTime { get { return G("ReminderTime", None); } set { S("ReminderTime", value); } }
        public bool ReminderSet { get { return G<bool>("ReminderSet"); } set { S("ReminderSet", value); } }
        public bool ReminderOverrideDefault { get { return G<bool>("ReminderOverrideDefault"); } set { S("ReminderOverrideDefault", value); } }
        public bool ReminderPlaySound { get { return G<bool>("ReminderPlaySound"); } set { S("ReminderPlaySound", value); } }
        public string ReminderSoundFile { get { return G("ReminderSoundFile", ""); } set { S("ReminderSoundFile", value); } }
        public OlTaskStatus Status { get { return G("Status", OlTaskStatus.olTaskNotStarted); } set { S("Status", value); } }
        public bool Complete { get { return Status == OlTaskStatus.olTaskComplete; } set { Status = value ? OlTaskStatus.olTaskComplete : OlTaskStatus.olTaskNotStarted; if (value) DateCompleted = DateTime.Today; } }
        public int PercentComplete { get { return G<int>("PercentComplete"); } set { S("PercentComplete", value); } }
        public int TotalWork { get { return G<int>("TotalWork"); } set { S("TotalWork", value); } }
        public int ActualWork { get { return G<int>("ActualWork"); } set { S("ActualWork", value); } }
        public string CardData { get { return G("CardData", ""); } set { S("CardData", value); } }
        public string Delegator { get { return G("Delegator", ""); } }
        public string SchedulePlusPriority { get { return G("SchedulePlusPriority", ""); } set { S("SchedulePlusPriority", value); } }
        public string StatusOnCompletionRecipients { get { return G("StatusOnCompletionRecipients", ""); } set { S("StatusOnCompletionRecipients", value); } }
        public string StatusUpdateRecipients { get { return G("StatusUpdateRecipients", ""); } set { S("StatusUpdateRecipients", value); } }
        public bool TeamTask { get { return G<bool>("TeamTask"); } set { S("TeamTask", value); } }
    }

    public class MailItem : OutlookItem
    {
        internal MailItem(NameSpace pSession, MAPIFolder pFolder) : base(pSession, pFolder) { }
        public string To { get { return Recipients.Names((int)OlMailRecipientType.olTo); } set { Recipients.SetNames((int)OlMailRecipientType.olTo, value); } }
        public string CC { get { return Recipients.Names((int)OlMailRecipientType.olCC); } set { Recipients.SetNames((int)OlMailRecipientType.olCC, value); } }
        public string BCC { get { return Recipients.Names((int)OlMailRecipientType.olBCC); } set { Recipients.SetNames((int)OlMailRecipientType.olBCC, value); } }
        public bool Sent { get { return G<bool>("Sent"); } }
        public DateTime SentOn { get { return G("SentOn", new DateTime(4501, 1, 1)); } }
        public DateTime ReceivedTime { get { return G("ReceivedTime", CreationTime); } }
        public string SenderName { get { return G("SenderName", Session.CurrentUserName); } }
        public string SenderEmailAddress { get { return G("SenderEmailAddress", Session.CurrentUserName); } }
        public string ReceivedOnBehalfOfName { get { return G("ReceivedOnBehalfOfName", ""); } }
        /// <summary>The HTML body with Outlook's header block (From, Sent, To, Cc if any, Subject) at the top of the body.</summary>
        internal string HTMLWithHeader()
        {
            Func<string, string, string> line = (n, v) => "<b>" + n + ":</b> " + System.Net.WebUtility.HtmlEncode(v) + "<br>";
            string head = "<p>" + line("From", SenderName) + line("Sent", Sent ? SentOn.ToString("f") : "") + line("To", To) + (CC.Length > 0 ? line("Cc", CC) : "") + line("Subject", Subject) + "</p>";
            Match body = Regex.Match(HTMLBody, @"<body\b[^>]*>", RegexOptions.IgnoreCase);
            return HTMLBody.Insert(body.Success ? body.Index + body.Length : 0, head);
        }
        /// <summary>Sends the mail: it leaves its folder and is kept in the Sent Items folder.</summary>
        public void Send()
        {
            // No message leaves the machine and the mail never passes through the Outbox; Outlook
            // hands it to the mail server.
            if (Recipients.Count == 0) throw new COMException("There must be at least one name or contact group in the To, Cc, or Bcc box.");
            if (!OnSend()) return;
            S("Sent", true);
            S("SentOn", DateTime.Now);
            Move(Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail));
        }
    }

    public class RecurrencePattern
    {
        private readonly Dictionary<string, object> p = new Dictionary<string, object>();
        private T G<T>(string n, T d) { object v; return p.TryGetValue(n, out v) ? (T)v : d; }
        public OlRecurrenceType RecurrenceType { get { return G("RecurrenceType", OlRecurrenceType.olRecursWeekly); } set { p["RecurrenceType"] = value; } }
        public int Interval { get { return G("Interval", 1); } set { p["Interval"] = value; } }
        public OlDaysOfWeek DayOfWeekMask { get { return G("DayOfWeekMask", (OlDaysOfWeek)0); } set { p["DayOfWeekMask"] = value; } }
        public int DayOfMonth { get { return G("DayOfMonth", 0); } set { p["DayOfMonth"] = value; } }
        public int MonthOfYear { get { return G("MonthOfYear", 0); } set { p["MonthOfYear"] = value; } }
        public int Instance { get { return G("Instance", 0); } set { p["Instance"] = value; } }
        public int Occurrences { get { return G("Occurrences", 0); } set { p["Occurrences"] = value; p["NoEndDate"] = false; } }
        public int Duration { get { return G("Duration", 0); } set { p["Duration"] = value; } }
        public bool NoEndDate { get { return G("NoEndDate", true); } set { p["NoEndDate"] = value; } }
        public bool Regenerate { get { return G("Regenerate", false); } set { p["Regenerate"] = value; } }
        public DateTime PatternStartDate { get { return G("PatternStartDate", DateTime.Today); } set { p["PatternStartDate"] = value; } }
        public DateTime PatternEndDate { get { return G("PatternEndDate", new DateTime(4501, 1, 1)); } set { p["PatternEndDate"] = value; p["NoEndDate"] = false; } }
        public DateTime StartTime { get { return G("StartTime", DateTime.Today); } set { p["StartTime"] = value; } }
        public DateTime EndTime { get { return G("EndTime", DateTime.Today); } set { p["EndTime"] = value; } }
        public Exceptions Exceptions { get; } = new Exceptions();
        internal XElement ToXml()
        {
            return new XElement("Recurrence", p.Select(e => new XElement("V", new XAttribute("Name", e.Key), new XAttribute("Type", e.Value.GetType().Name),
                e.Value is DateTime ? ((DateTime)e.Value).ToString("o") : Convert.ToString(e.Value is Enum ? (object)Convert.ToInt32(e.Value) : e.Value, CultureInfo.InvariantCulture))));
        }
        internal void Load(XElement x)
        {
            foreach (XElement v in x.Elements("V"))
            {
                string n = (string)v.Attribute("Name");
                object val;
                switch ((string)v.Attribute("Type"))
                {
                    case "DateTime": val = DateTime.Parse(v.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind); break;
                    case "Boolean": val = bool.Parse(v.Value); break;
                    case "OlRecurrenceType": val = (OlRecurrenceType)int.Parse(v.Value); break;
                    case "OlDaysOfWeek": val = (OlDaysOfWeek)int.Parse(v.Value); break;
                    default: val = int.Parse(v.Value, CultureInfo.InvariantCulture); break;
                }
                p[n] = val;
            }
        }
    }

    public class Exceptions : IEnumerable
    {
        /// <summary>
        /// Always empty, so a recurring series never reports changed or deleted occurrences here,
        /// unlike Outlook.
        /// </summary>
        public int Count { get { return 0; } }
        public IEnumerator GetEnumerator() { yield break; }
    }

    /// <summary>A changed or deleted occurrence of a series; the stand-in keeps none.</summary>
    public class Exception
    {
        public DateTime OriginalDate { get; internal set; }
        public bool Deleted { get; internal set; }
        public AppointmentItem AppointmentItem { get; internal set; }
    }

    public class Recipients : IEnumerable
    {
        private readonly OutlookItem item;
        internal readonly List<Recipient> PList = new List<Recipient>();
        internal Recipients(OutlookItem pItem) { item = pItem; }
        public int Count { get { return PList.Count; } }
        public Recipient this[int Index] { get { return PList[Index - 1]; } }
        public IEnumerator GetEnumerator() { return PList.GetEnumerator(); }
        public Recipient Add(string Name)
        {
            Recipient r = new Recipient(item, Name) { Type = item is AppointmentItem ? (int)OlMeetingRecipientType.olRequired : (int)OlMailRecipientType.olTo };
            PList.Add(r);
            return r;
        }
        public void Remove(int Index) { PList.RemoveAt(Index - 1); }
        public bool ResolveAll() { return PList.All(r => r.Resolve()); }
        internal string Names(int pType) { return string.Join("; ", PList.Where(r => r.Type == pType).Select(r => r.Name)); }
        internal void SetNames(int pType, string pNames)
        {
            PList.RemoveAll(r => r.Type == pType);
            foreach (string n in (pNames ?? "").Split(';').Select(s => s.Trim()).Where(s => s.Length > 0)) PList.Add(new Recipient(item, n) { Type = pType });
        }
    }

    public class Recipient
    {
        internal Recipient(object pItem, string pName) { Parent = pItem; Name = pName; Address = pName; }
        public object Parent { get; private set; }
        public string Name { get; private set; }
        public string Address { get; internal set; }
        public int Type { get; set; }
        public bool Resolved { get; private set; }
        /// <summary>A name resolves when it is or holds a mail address.</summary>
        public bool Resolve()
        {
            // No address book is consulted, unlike Outlook: a name without "@" never resolves,
            // even if a contact of that name exists.
            Match m = Regex.Match(Name ?? "", @"[^\s<>;,""']+@[^\s<>;,""']+");
            if (m.Success) Address = m.Value;
            return Resolved = m.Success;
        }
    }

    public class Attachments : IEnumerable
    {
        private readonly OutlookItem item;
        internal readonly List<Attachment> PList = new List<Attachment>();
        internal Attachments(OutlookItem pItem) { item = pItem; }
        public int Count { get { return PList.Count; } }
        public Attachment this[int Index] { get { return PList[Index - 1]; } }
        public IEnumerator GetEnumerator() { return PList.GetEnumerator(); }
        /// <summary>Copies the file into the item.</summary>
        public Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            string path = (string)Source;
            string name = Path.GetFileName(path);
            // Type and Position are ignored and Source must be a file path: every attachment is
            // copied by value. Outlook can also add by reference or attach an item.
            Attachment a = new Attachment(item, name, DisplayName as string ?? name, File.ReadAllBytes(path));
            PList.Add(a);
            return a;
        }
        public void Remove(int Index) { PList.RemoveAt(Index - 1); }
    }

    public class Attachment
    {
        internal readonly byte[] PData;
        internal Attachment(OutlookItem pItem, string pFileName, string pDisplayName, byte[] pData) { Parent = pItem; FileName = pFileName; DisplayName = pDisplayName; PData = pData; }
        public object Parent { get; private set; }
        public string FileName { get; private set; }
        public string DisplayName { get; set; }
        public string PathName { get { return ""; } }
        public OlAttachmentType Type { get { return OlAttachmentType.olByValue; } }
        public int Size { get { return PData.Length; } }
        public void SaveAsFile(string Path) { File.WriteAllBytes(Path, PData); }
        public void Delete() { ((OutlookItem)Parent).Attachments.PList.Remove(this); }
    }

    public class UserProperties : IEnumerable
    {
        internal readonly List<UserProperty> PList = new List<UserProperty>();
        public int Count { get { return PList.Count; } }
        /// <summary>The property of that name, or null.</summary>
        public UserProperty this[object Index] { get { return Index is int ? PList[(int)Index - 1] : Find((string)Index); } }
        public UserProperty Find(string Name, object Custom = null) { return PList.FirstOrDefault(u => u.Name == Name); }
        public UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields = null, object DisplayFormat = null)
        {
            UserProperty u = Find(Name);
            if (u == null) PList.Add(u = new UserProperty(this, Name, Type));
            return u;
        }
        public IEnumerator GetEnumerator() { return PList.GetEnumerator(); }
    }

    public class UserProperty
    {
        private readonly UserProperties owner;
        internal UserProperty(UserProperties pOwner, string pName, OlUserPropertyType pType) { owner = pOwner; Name = pName; Type = pType; Value = ""; }
        public string Name { get; private set; }
        public OlUserPropertyType Type { get; private set; }
        public object Value { get; set; }
        public void Delete() { owner.PList.Remove(this); }
    }

    public class Selection : IEnumerable
    {
        internal readonly List<object> PList = new List<object>();
        public int Count { get { return PList.Count; } }
        public object this[object Index] { get { return PList[(int)Index - 1]; } }
        public IEnumerator GetEnumerator() { return PList.GetEnumerator(); }
    }

    public class Explorer
    {
        internal Explorer(MAPIFolder pFolder) { CurrentFolder = pFolder; }
        public MAPIFolder CurrentFolder { get; set; }
        public Selection Selection { get; } = new Selection();
        public OlWindowState WindowState { get; set; } = OlWindowState.olNormalWindow;
        /// <summary>
        /// Activate and Close do nothing here, as no window exists.
        /// </summary>
        public void Activate() { }
        public void Close() { }
    }

    public delegate void InspectorsEvents_NewInspectorEventHandler(Inspector Inspector);

    public class Inspectors : IEnumerable
    {
        internal readonly List<Inspector> PList = new List<Inspector>();
        public int Count { get { return PList.Count; } }
        /// <summary>
        /// Never raised here; Outlook raises it when an item window opens.
        /// </summary>
        public event InspectorsEvents_NewInspectorEventHandler NewInspector;
        public IEnumerator GetEnumerator() { return PList.GetEnumerator(); }
    }

    public class Inspector
    {
        internal Inspector(object pItem) { CurrentItem = pItem; }
        public object CurrentItem { get; private set; }
        public CommandBars CommandBars { get; } = new CommandBars();
        public OlWindowState WindowState { get; set; }
        public void Activate() { }
        public void Close(object SaveMode = null) { }
    }
}
