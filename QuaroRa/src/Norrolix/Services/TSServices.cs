/*
 * Gives the rest of the program one static entry point for Termin, Aufgabe and Mail items and
 * their Verweis links, and passes most calls on to an ITSServices object that it reaches through a
 * ServicesHelper built on first use. Most wrappers call through only while PConnected is true (a
 * few test PConnectedToDB instead). Otherwise they return false, null, an empty array or default
 * options, so callers need not test the connection themselves. Save and delete notices are not
 * raised at once: ItemChanged, VerweisChanged and their siblings store them in static per-action
 * dictionaries, and a forms timer drains those about once a second and raises the static change
 * events. A second timer calls CheckSynch, first after one second and then every ten minutes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;


using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using static Ch.QuaroRa.TSColName;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.Schedule;


namespace Ch.Norrolix.Services
{
    /// <summary>
    /// All members are static, so the queues, timers, cached system type and helper are shared by
    /// every caller in the process. The timers are System.Windows.Forms timers and tick on the
    /// thread that pumps messages, and the queue dictionaries are plain Dictionary instances with
    /// no locking.
    /// </summary>
    public class TSServices
    {

        #region interfaces

        /// <summary>
        /// Signature for type-level notices: subscribers get one call per queued (action, ItemTyp)
        /// pair, not one per item of that type.
        /// </summary>
        public delegate void ItemTypEventHandler(IGDBEvents.Action pAction, ITSItemInfoServ.ItemTyp pItemTyp);
        /// <summary>
        /// Signature for item-level notices: one call per queued item under each action bucket it
        /// was recorded in.
        /// </summary>
        public delegate void ItemEventHandler(IGDBEvents.Action pAction, ITSItem pItem);
        /// <summary>
        /// Signature for Verweis-level notices: one call per queued Verweis under each action it
        /// was recorded in.
        /// </summary>
        public delegate void VerweisEventHandler(IGDBEvents.Action pAction, ITSItemVerweis pItem);

        /// <summary>
        /// Raised by changedTimer_Tick from the same Verweis-type snapshot as
        /// VerweisTypChangedEvent, and after ItemTypChangedEvent, so a subscriber to both sees the
        /// type-level notice first.
        /// </summary>
        public static event ItemTypEventHandler ItemTypWithVerweisChangedEvent;
        /// <summary>
        /// Raised by the timer from the item-type snapshot, and also directly and synchronously by
        /// RefreshTermine and RefreshAufgaben without going through the queue.
        /// </summary>
        public static event ItemTypEventHandler ItemTypChangedEvent;
        /// <summary>
        /// Raised once per item queued by AddItem, first in the timer's firing order, before any
        /// Verweis or type notices of the same tick.
        /// </summary>
        public static event ItemEventHandler ItemChangedEvent;
        /// <summary>
        /// Raised from the Verweis-type snapshot that AddTyp fills when its pVerweisList argument
        /// is true.
        /// </summary>
        public static event ItemTypEventHandler VerweisTypChangedEvent;
        /// <summary>
        /// Raised once per Verweis queued by AddVerweis during the timer tick.
        /// </summary>
        public static event VerweisEventHandler VerweisChangedEvent;

        /// <summary>
        /// Pending item-type notices, keyed by action; AddTyp keeps each ItemTyp at most once per
        /// action through a Contains test.
        /// </summary>
        private static Dictionary<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>> changedItemTypes = new Dictionary<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>>();
        /// <summary>
        /// Pending Verweis-type notices, filled by AddTyp when pVerweisList is true and read by two
        /// events on each tick.
        /// </summary>
        private static Dictionary<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>> changedVerweisTypes = new Dictionary<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>>();
        /// <summary>
        /// Pending item notices per action; AddItem drops a second item with the same PItemIDKey
        /// under the same action, but the same item may sit under both Updated and Deleted.
        /// </summary>
        private static Dictionary<IGDBEvents.Action, List<ITSItem>> changedItems = new Dictionary<IGDBEvents.Action, List<ITSItem>>();
        /// <summary>
        /// Pending Verweis notices per action, deduplicated by PVerweisIDKey in AddVerweis.
        /// </summary>
        private static Dictionary<IGDBEvents.Action, List<ITSItemVerweis>> changedVerweise = new Dictionary<IGDBEvents.Action, List<ITSItemVerweis>>();


        /// <summary>
        /// Entry IDs queued by ShowVerweiseForm(string, true); the change timer opens a form for
        /// each and removes it. Entries are not deduplicated, so two queued copies of one ID open
        /// the form twice.
        /// </summary>
        private static List<string> openShowVerweis = new List<string>();
        /// <summary>
        /// Null means the helper has not been built yet; PHelper builds it on first access, and
        /// Reconnect sets it back to null so that the next access rebuilds it.
        /// </summary>
        private static ServicesHelper helper = null;
        /// <summary>
        /// Created once inside PHelper and never replaced, even when Reconnect forces the helper to
        /// be rebuilt, because the getter checks for null before creating it.
        /// </summary>
        private static Timer changedTimer = null;
        /// <summary>
        /// Created next to changedTimer in PHelper; its first tick comes after 1000 ms, and every
        /// tick after that sets a 600000 ms interval.
        /// </summary>
        private static Timer synchTimer = null;
        /// <summary>
        /// Read and written only through the IsInBatch property in the code shown here.
        /// </summary>
        private static bool isInBatch = false;
        private static bool synchFirstTimeCheck = true;
        /// <summary>
        /// SystemTyp.None is the "not yet read" marker that makes PSystemTyp load the value from
        /// configuration on its next read.
        /// </summary>
        private static SystemTyp systemTyp = SystemTyp.None;
        /// <summary>
        /// Off is 0, Outlook 1, JanusDB 2 and JanusFile 3. Robin, Online and Mitglied share the
        /// value 1, and Default shares 0. A stored 1 therefore compares equal to all four names
        /// that carry it, and -1 (None) is kept for the cache marker.
        /// </summary>
        public enum SystemTyp { None = -1, Off = 0, Outlook, JanusDB, JanusFile, Robin = Outlook, Online = Outlook, Mitglied = Outlook, Default = Off }


        /// <summary>
        /// Several members are aliases with the same number, and an implicit member after an alias
        /// counts on from it. Function is 0, OutlookEntryID and EntryID are 1, and ItemTyp is 2.
        /// NorrolixID and its three aliases are 21, DeleteMailFromSentFolder and its two aliases
        /// are 22, and UserProps ends at 24.
        /// </summary>
        public enum InterComFields
        {
            Function,
            OutlookEntryID,
            EntryID = OutlookEntryID,
            ItemTyp,
            Subject,
            HtmlBody,
            RtfBody,
            Body,
            Owner,
            Organizer,
            MeetingOrganizer,
            Attachments,
            MailSenderName,
            MailTo,
            MailCC,
            MailBCC,
            MailReceivedOnBehalfOfName,
            MailSenderEmailAddress,
            MailRecipients,
            TerminRecipients,
            FilePath,
            MsgPath,
            NorrolixID,
            FieldNameForNorrolixID = NorrolixID,
            NorrolixEntryID = NorrolixID,
            PID = NorrolixID,
            DeleteMailFromSentFolder,
            FieldNameForMoveFromSentbox = DeleteMailFromSentFolder,
            SentFromProduct = DeleteMailFromSentFolder,
            Added_NorrolixEmail,
            UserProps
        }

        /// <summary>
        /// Options for Intercom
        /// </summary>
        public enum IntercomFunc
        {
            /// <summary>
            /// Implicit values run from GetAllFields = 0 to SetMailRecipients = 5, so inserting a
            /// member in the middle shifts every later number.
            /// </summary>
            GetAllFields, SaveAs, SendMail, SetUserProp, SetTerminRecipients, SetMailRecipients
        }

        /// <summary>
        /// Termin, Aufgabe and EMail are aliases of App (1), Task (2) and Mail (3). A value stored
        /// or compared as a number means the same thing under either name.
        /// </summary>
        public enum InterComTyp
        {
            OUTLOOK = 0, App = 1, Task = 2, Mail = 3,
            Termin = App, Aufgabe = Task, EMail = Mail
        }

        /// <summary>
        /// Backed by short; UpdateObject is an alias of ChangeSubject, so both pass the value 1 to
        /// ChangeDataInOutlook.
        /// </summary>
        public enum OutlookDataAction : short
        {
            ChangeSubject = 1,
            UpdateObject = ChangeSubject
        }

        /// <summary>
        /// Numbering starts at 1, so default(SynchAction), which is 0, is not a named member;
        /// WriteToSynch gets these values through PService.
        /// </summary>
        public enum SynchAction : short
        {
            Create = 1, Change = 2, CreateOrChange = 3, ChangeSubject = 4, Delete = 5
        }



        /// <summary>
        /// Options for Termin-Sync
        /// </summary>
        public class TerminSyncOptions
        {
            /// <summary>
            /// Field initializers run at construction, so each instance starts 40 days before and
            /// ends 40 days after the moment it is created, unless a constructor replaces these
            /// values.
            /// </summary>
            public DateTime start = DateTime.Now.AddDays(-40);
            public DateTime ende = DateTime.Now.AddDays(40);
            /// <summary>
            /// The login user's info is passed through Clone here, while the Aufgabe and Mail
            /// option classes take LoginUser.PUserInfo without calling Clone.
            /// </summary>
            public UserInfo user = LoginUser.PUserInfo.Clone();
            public bool mitVerweis = true;
            public bool ohneVerweis = false;
            public bool recurring = false;
            public bool privat = false;
            public bool ignoreAll = false;
            public bool useDefaultOptions = false;
            public bool split = false;

            /// <summary>
            /// Copies all arguments onto the fields. A null pUserInfo keeps the cloned login user,
            /// and a recurring request moves the start back to 1 December 1900 before both dates
            /// are clamped.
            /// </summary>
            public TerminSyncOptions(DateTime pStartDate,
                                    DateTime pEndDate,
                                    UserInfo pUserInfo,
                                    bool pMitVerweise,
                                    bool pOhneVerweis,
                                    bool pRecurring,
                                    bool pPrivate)
            {
                start = pStartDate;
                ende = pEndDate;
                if (pUserInfo != null)
                {
                    user = pUserInfo;
                }
                mitVerweis = pMitVerweise;
                ohneVerweis = pOhneVerweis;
                recurring = pRecurring;
                privat = pPrivate;
                // Recurring entries override any pStartDate. For example, start 2024-03-01 with
                // pRecurring true becomes 1900-12-01, which CheckDate then leaves as it is because
                // its year is 1900.
                if (recurring)
                {
                    start = new DateTime(1900, 12, 1);
                }
                CheckDate();
            }

            /// <summary>
            /// Sets only the dates and the default flag; the user, the Verweis filters and the
            /// other flags keep their field initializer values.
            /// </summary>
            public TerminSyncOptions(DateTime pStartDate, DateTime pEndDate, bool pUseDefaultOptions)
            {
                useDefaultOptions = pUseDefaultOptions;
                start = pStartDate;
                ende = pEndDate;
                CheckDate();
            }

            /// <summary>
            /// Keeps the ±40-day window from the field initializers; CheckDate still runs, although
            /// those dates would only be moved near the year limits.
            /// </summary>
            public TerminSyncOptions(bool pUseDefaultOptions)
            {
                useDefaultOptions = pUseDefaultOptions;
                CheckDate();
            }

            /// <summary>
            /// Clamps both dates into the years 1900 to 2050. For example, DateTime.MaxValue (year
            /// 9999) becomes 2050-12-31 and DateTime.MinValue (year 1) becomes 1900-01-01. Only the
            /// year is checked, so 1900-06-15 stays unchanged.
            /// </summary>
            private void CheckDate()
            {
                if (start.Year < 1900) { start = new DateTime(1900, 1, 1); }
                if (start.Year > 2050) { start = new DateTime(2050, 12, 31); }
                if (ende.Year < 1900) { ende = new DateTime(1900, 1, 1); }
                if (ende.Year > 2050) { ende = new DateTime(2050, 12, 31); }
            }
        }

        /// <summary>
        /// Options for Aufgabe-Sync
        /// </summary>
        public class AufgabeSyncOptions
        {
            /// <summary>
            /// Both dates start at DateTime.MaxValue, but every constructor calls CheckDate,
            /// directly or through chaining, so a constructed instance holds 2050-12-31 at most.
            /// </summary>
            public DateTime start = DateTime.MaxValue;
            public DateTime due = DateTime.MaxValue;
            /// <summary>
            /// Takes LoginUser.PUserInfo without calling Clone, unlike TerminSyncOptions.
            /// </summary>
            public UserInfo user = LoginUser.PUserInfo;
            public bool mitVerweis = true;
            public bool ohneVerweis = false;
            public bool erledigte = false;
            public bool recurring = false;
            public bool privat = false;
            public bool ignoreAll = false;
            public bool useDefaultOptions = false;

            /// <summary>
            /// Delegates to the full constructor with the whole span from 1900-01-01 to 2050-12-31,
            /// so no date filter narrows the result beyond those limits.
            /// </summary>
            public AufgabeSyncOptions(UserInfo pUserInfo,
                                    bool pMitVerweise,
                                    bool pOhneVerweis,
                                    bool pErledigte,
                                    bool pPrivate)
                : this(new DateTime(1900, 1, 1), new DateTime(2050, 12, 31), pUserInfo, pMitVerweise,
                     pOhneVerweis, pErledigte, pPrivate) { }

            /// <summary>
            /// A null pUserInfo keeps the login user from the field initializer; the dates are
            /// clamped by CheckDate after assignment.
            /// </summary>
            public AufgabeSyncOptions(DateTime pStartDate, DateTime pDueDate, UserInfo pUserInfo, bool pMitVerweise,
                                    bool pOhneVerweis, bool pErledigte, bool pPrivate)
            {
                start = pStartDate;
                due = pDueDate;
                if (pUserInfo != null)
                {
                    user = pUserInfo;
                }
                mitVerweis = pMitVerweise;
                ohneVerweis = pOhneVerweis;
                erledigte = pErledigte;
                privat = pPrivate;
                CheckDate();
            }

            /// <summary>
            /// Keeps the user and filter defaults and only sets the dates and the flag;
            /// out-of-range dates are clamped.
            /// </summary>
            public AufgabeSyncOptions(DateTime pStartDate, DateTime pDueDate, bool pUseDefaultOptions)
            {
                start = pStartDate;
                due = pDueDate;
                useDefaultOptions = pUseDefaultOptions;
                CheckDate();
            }

            /// <summary>
            /// Leaves both dates at DateTime.MaxValue until CheckDate turns them into 2050-12-31.
            /// </summary>
            public AufgabeSyncOptions(bool pUseDefaultOptions)
            {
                useDefaultOptions = pUseDefaultOptions;
                CheckDate();
            }

            /// <summary>
            /// Same year clamp as the Termin version, applied to start and due: years below 1900
            /// become 1900-01-01 and years above 2050 become 2050-12-31.
            /// </summary>
            private void CheckDate()
            {
                if (start.Year < 1900) { start = new DateTime(1900, 1, 1); }
                if (start.Year > 2050) { start = new DateTime(2050, 12, 31); }
                if (due.Year < 1900) { due = new DateTime(1900, 1, 1); }
                if (due.Year > 2050) { due = new DateTime(2050, 12, 31); }
            }
        }

        /// <summary>
        /// Options for Mail-Sync
        /// </summary>
        public class MailSyncOptions
        {
            /// <summary>
            /// The mail options have no CheckDate, so the received-time bounds keep whatever values
            /// are passed in, including DateTime.MinValue and DateTime.MaxValue.
            /// </summary>
            public UserInfo user = LoginUser.PUserInfo;
            public bool mitVerweis = true;
            public bool ohneVerweis = false;
            public bool ignoreAll = false;
            /// <summary>
            /// The defaults cover the whole DateTime range, from MinValue to MaxValue.
            /// </summary>
            public DateTime fromReceivedTime = DateTime.MinValue;
            public DateTime toReceivedTime = DateTime.MaxValue;
            public bool useDefaultOptions = false;

            /// <summary>
            /// Chains to the five-argument constructor with the full received-time range.
            /// </summary>
            public MailSyncOptions(UserInfo pUserInfo,
                                   bool pMitVerweise,
                                   bool pOhneVerweis)
                : this(pUserInfo, pMitVerweise, pOhneVerweis, DateTime.MinValue, DateTime.MaxValue) { }


            /// <summary>
            /// A null pUserInfo keeps the login user; both received-time bounds are stored without
            /// checking their order or clamping them.
            /// </summary>
            public MailSyncOptions(UserInfo pUserInfo, bool pMitVerweise, bool pOhneVerweis,
                                   DateTime pFromReceivedTime, DateTime pToReceivedTime)
            {
                if (pUserInfo != null)
                {
                    user = pUserInfo;
                }
                mitVerweis = pMitVerweise;
                ohneVerweis = pOhneVerweis;
                fromReceivedTime = pFromReceivedTime;
                toReceivedTime = pToReceivedTime;
            }

            /// <summary>
            /// Leaves every field at its initializer value; GetMailDefaultOptions builds its
            /// fallback through the three-argument constructor instead.
            /// </summary>
            public MailSyncOptions() { }

            public MailSyncOptions(bool pUseDefault)
            {
                useDefaultOptions = true;
            }

        }

        /// <summary>
        /// Members a search-and-create Verweis view exposes: the Verweis info it edits and a save
        /// button that others can set or read.
        /// </summary>
        public interface ISearchAndCreateVerweis
        {
            TSVerweisInfo PTSVerweisInfo { get; set; }
            ToolStripButton PSaveButton { get; set; }
        }

        /// <summary>
        /// Contract of the Verweis overview returned by GetIVerweisUebersicht. LoadData takes a
        /// bundle as template, and the three display switches are write-only.
        /// </summary>
        public interface IVerweisUebersicht
        {
            void LoadData(TSVerweisInfoBundle pVerweisTemplate);
            void ReCalculateSplitter();
            bool ShowTitle { set; }
            bool ShowCompressed { set; }
            bool OrientationHorizonal { set; }
        }

		
        #endregion interfaces



        #region properties

        /// <summary>
        /// Reads the system type once from configuration and caches it in systemTyp; later reads
        /// return the cached value until the setter stores something else.
        /// </summary>
        public static SystemTyp PSystemTyp
        {
            get
            {
                if (systemTyp == SystemTyp.None)
                {
                    // The configured value is an int that is turned back into the enum on the next
                    // line.
                    int episode = ConfigurationBase.PInstance.PTerminSystemTyp;
                    try
                    {
                        // Enum.Parse accepts a numeric string even when no member has that number.
                        // A configured 7 would be stored as (SystemTyp)7, and the Off fallback
                        // below runs only when Parse throws.
                        systemTyp = (SystemTyp)Enum.Parse(typeof(SystemTyp), episode.ToString(), true);
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.ErrorEx(typeof(TSServices), ex, LoggerIG.Priority.ERROR);
                        LoggerIG.Error(typeof(TSServices),
                                        "TerminSystemTyp {0} is invalid. Typ set to 'off'", episode);
                        // After a failed parse the type is cached as Off, so the error is logged
                        // only once per process unless the setter resets the cache.
                        systemTyp =  SystemTyp.Off;
                    }
                }
                return systemTyp;
            }
            // Assigning SystemTyp.None here makes the next read load the value from configuration
            // again.
            set { systemTyp = value; }
        }

        /// <summary>
        /// True only when PSystemTyp has the value 1, which Outlook shares with Robin, Online and
        /// Mitglied; every other value, including Off, gives false.
        /// </summary>
        public static bool POutlookIsAktiv
        {
            get
            {
                if (PSystemTyp != SystemTyp.Outlook) { return false; }
                return true;
            }
        }

        /// <summary>
        /// Both connection flags go through PHelper, so the first read of either one builds the
        /// helper, starts both timers and may connect through ConnectToOutlook.
        /// </summary>
        public static bool PConnected { get { return PHelper.PConnected; } }
        public static bool PConnectedToDB { get { return PHelper.PConnectedToDB; } }

        /// <summary>
        /// Clearing the helper makes the PConnected read build a new ServicesHelper. The timers and
        /// the cache subscription are kept, because their setup checks for existing instances.
        /// </summary>
        public static bool Reconnect()
        {
            helper = null;
            return PConnected;
        }

        /// <summary>
        /// The helper's service object is cast explicitly to ITSServices. A non-null object that
        /// does not implement it throws InvalidCastException, while a null stays null and fails
        /// only when a wrapper calls a member on it.
        /// </summary>
        public static ITSServices PService
        {
            get
            {
                return (ITSServices)PHelper.PService;
            }
        }

        /// <summary>
        /// Builds the helper lazily and performs the one-time setup: it starts the timers,
        /// subscribes to cache changes and optionally connects. All of this runs on whichever
        /// thread first touches PConnected, PConnectedToDB, PService or PHelper.
        /// </summary>
        public static ServicesHelper PHelper
        {
            get
            {
                if (helper == null)
                {
                    // The table name, module name and interface type name are passed to
                    // ServicesHelper exactly as written; the two flags are also passed without
                    // change.
                    helper = new ServicesHelper(typeof(TSServices), "TSServices", // die Tablle in der IN_DEF eingetragen ist...
                                                "TSdll", //.NET-Module 
                                                "Ch.Norrolix.NorrolixTermin.Common.TSServiceInterface", false, true);

                    // The null test means a helper rebuilt by Reconnect reuses the existing timer
                    // instead of adding a second Tick handler.
                    if (changedTimer == null)
                    {
                        changedTimer = new Timer();
                        changedTimer.Tick += new EventHandler(changedTimer_Tick);
                        // Starts at one second; changedTimer_Tick later switches between 1000 ms
                        // when something is subscribed and 3000 ms when it is idle.
                        changedTimer.Interval = 1000;
                        changedTimer.Enabled = true;
                    }

                    if (synchTimer == null)
                    {
                        synchTimer = new Timer();
                        synchTimer.Tick += new EventHandler(synchTimer_Tick);
                        // The first synch tick comes one second after the helper is built;
                        // synchTimer_Tick then sets the interval to ten minutes.
                        synchTimer.Interval = 1000;
                        synchTimer.Enabled = true;
                    }

                    // Removing the handler before adding it keeps one subscription even when the
                    // helper is built again after Reconnect.
                    IGCache.IGCacheChanged -= new IGCache.IGCacheChangedHandler(IGCache_IGCacheChanged);
                    IGCache.IGCacheChanged += new IGCache.IGCacheChangedHandler(IGCache_IGCacheChanged);

                    // ConnectToOutlook reads PConnected again, which goes back through PHelper;
                    // because helper is already assigned at this point, that read returns it
                    // instead of building another one.
                    if (helper != null && helper.PConnected && POutlookVerweiseAktiv)
                    {
                        ConnectToOutlook();
                    }

                }
                return helper;
            }
        }


        #endregion properties



        #region ObservedEvents

        /// <summary>
        /// Counts a delegate as active only when its target is a visible Control. Static handlers
        /// (null target) and non-control targets are skipped, and an empty array gives false.
        /// </summary>
        private static bool CheckActivEvent(Delegate[] pList)
        {
            foreach (Delegate del in pList)
            {
                if (del.Target != null && del.Target is Control)
                {
                    if (((Control)del.Target).Visible)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Walks the invocation list of a multicast delegate. Unlike the array overload, any
        /// non-null target that is not a Control counts as active, and a control counts only when
        /// visible. Exceptions thrown while testing one delegate are swallowed, and the scan moves
        /// on to the next.
        /// </summary>
        private static bool CheckActivEvent(Delegate pDelegate)
        {
            CommonHelper.CheckEvents(pDelegate);
            if (pDelegate != null)
            {
                foreach (Delegate del in pDelegate.GetInvocationList())
                {
                    try
                    {
                        if (del.Target != null)
                        {

                            if (del.Target is Control)
                            {
                                if (((Control)del.Target).Visible)
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    catch { }
                }
            }
            return false;
        }

      
        #endregion ObservedEvents



        #region Timer

        /// <summary>
        /// Drains the pending change queues and raises the change events. It disables itself for
        /// the whole run and re-enables in finally, so a slow handler or a modal dialog cannot
        /// start a second drain before the first ends.
        /// </summary>
        private static void changedTimer_Tick(object sender, EventArgs e)
        {
            changedTimer.Enabled = false;
            try
            {
                try
                {
                    // During a release upgrade the tick does nothing; the finally block still
                    // turns the timer back on.
                    if (RuntimeInfoIG.PIsInReleaseUpgrade) 
                    {
                        return;
                    }
                    if (LoggerIG.PDebugEnabled)
                        LoggerIG.Debug(typeof(TSServices), "Termin/Task/Mail Timer-Event ({0} ms)", changedTimer.Interval);

                    // With nothing subscribed and no deferred form queued, nobody would receive
                    // the notices, so the queues are emptied and the timer slows to three seconds
                    // until a subscriber appears.
                    if (openShowVerweis.Count <= 0 &&
                        ItemChangedEvent == null &&
                        ItemTypChangedEvent == null &&
                        ItemTypWithVerweisChangedEvent == null &&
                        VerweisChangedEvent == null &&
                        VerweisTypChangedEvent == null)
                    {
                        changedTimer.Interval = 3000;
                        changedItemTypes.Clear();
                        changedVerweisTypes.Clear();
                        changedItems.Clear();
                        changedVerweise.Clear();
                        return;
                    }

                    if (NorrolixDevCheck.PIsNorrolixDeveloper)
                    {
                        bool isActiv = CheckActivEvent(ItemTypWithVerweisChangedEvent);
                        isActiv = CheckActivEvent(ItemTypChangedEvent);
                        isActiv = CheckActivEvent(ItemChangedEvent);
                        isActiv = CheckActivEvent(VerweisTypChangedEvent);
                        isActiv = CheckActivEvent(VerweisChangedEvent);
                    }

                    // Back to the one-second rate as soon as there is at least one subscriber or
                    // one queued entry ID.
                    changedTimer.Interval = 1000;

                    // Returning here leaves every queue untouched, so the collected notices are
                    // raised on a later tick once this condition is gone.
                    if (RuntimeInfoIG.PInEvalWindow)
                    {
                        // die Ereignisse holen die nicht in einem Aktiven Fenster behandelt werden...
                        // Verweis-Fenster wird zum Teil angezeigt vor dem Laden der Daten aktualisieren das nicht
                        return;
                    }


                    if (LoggerIG.PDebugEnabled)
                        LoggerIG.Debug(typeof(TSServices), "Termin/Task/Mail 0-n Events activ Timer-Event ({0} ms)", changedTimer.Interval);

                    // Nothing is queued, so no synch check, cache clearing or event firing happens
                    // on this tick.
                    if (openShowVerweis.Count <= 0 &&
                        changedItems.Count <= 0 &&
                        changedItemTypes.Count <= 0 &&
                        changedVerweise.Count <= 0 &&
                        changedVerweisTypes.Count <= 0)
                    {
                        return;
                    }



                    // Runs only on ticks that have pending work, before any forms open or events
                    // fire, and asks about import (true). Through CheckSynch it reaches the
                    // service only while PConnectedToDB is true.
                    CheckSynch(true);

                    if (LoggerIG.PDebugEnabled)
                        LoggerIG.Debug(typeof(TSServices), "Termin/Task/Mail Changed Timer-Event ({0} ms)", changedTimer.Interval);
                    if (LoggerIG.PDebugEnabled)
                        LoggerIG.Debug(typeof(TSServices), "changedItems.Count: {0},changedItemTypes.Count: {1},changedVerweise.Count: {2},changedVerweisTypes.Count: {3}",
                                    changedItems.Count, changedItemTypes.Count, changedVerweise.Count, changedVerweisTypes.Count);


                    try
                    {
                        // Loops over a copy because the original list is changed inside the loop.
                        // Remove deletes the first matching entry, so each queued copy of an ID is
                        // shown and removed in turn.
                        foreach (string pEntryID in new List<string>(openShowVerweis))
                        {
                            ShowVerweiseForm(pEntryID);
                            openShowVerweis.Remove(pEntryID);
                        }

                        // The service cache is cleared before any event is raised, so every
                        // handler runs after the clearing.
                        if (changedItems.Count > 0 || changedItemTypes.Count > 0
                            || changedVerweise.Count > 0 || changedVerweisTypes.Count > 0)
                        {
                            ClearCache();
                        }

                        // The Dictionary copy constructor copies the keys and the list references.
                        // Clearing the originals below therefore leaves these lists in the
                        // snapshots, and notices queued by handlers go into fresh lists for the
                        // next tick.
                        Dictionary<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>> changedItemTypesTemp =
                            new Dictionary<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>>(changedItemTypes);
                        Dictionary<IGDBEvents.Action, List<ITSItem>> changedItemsTemp =
                            new Dictionary<IGDBEvents.Action, List<ITSItem>>(changedItems);
                        Dictionary<IGDBEvents.Action, List<ITSItemVerweis>> changedVerweiseTemp =
                            new Dictionary<IGDBEvents.Action, List<ITSItemVerweis>>(changedVerweise);
                        Dictionary<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>> changedVerweisTypesTemp =
                            new Dictionary<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>>(changedVerweisTypes);

                        // Clearing before firing means a notice added while the events run is
                        // raised on the next tick, not lost and not fired twice.
                        changedItems.Clear();
                        changedItemTypes.Clear();
                        changedVerweise.Clear();
                        changedVerweisTypes.Clear();

                        #region FireEvent

                        // Firing order: items, then Verweise, then Verweis types, then item types,
                        // then item types with Verweis. Handlers that depend on an earlier notice
                        // in the same tick rely on this order.
                        if (ItemChangedEvent != null)
                        {
                            foreach (KeyValuePair<IGDBEvents.Action, List<ITSItem>> pair in changedItemsTemp)
                            {
                                foreach (ITSItem item in pair.Value)
                                {
                                    // Tested again for each item because a handler may unsubscribe
                                    // during the loop, which would leave the event null.
                                    if (ItemChangedEvent != null) { ItemChangedEvent(pair.Key, item); }
                                }
                            }
                        }
                        // Enters the loop when either event is set, but inside it only
                        // VerweisChangedEvent is raised, and only if it is still non-null.
                        if (VerweisChangedEvent != null || ItemTypChangedEvent != null)
                        {
                            foreach (KeyValuePair<IGDBEvents.Action, List<ITSItemVerweis>> pair in changedVerweiseTemp)
                            {
                                foreach (ITSItemVerweis item in pair.Value)
                                {
                                    if (VerweisChangedEvent != null) { VerweisChangedEvent(pair.Key, item); }
                                }
                            }
                        }
                        // One call per (action, type) pair recorded with pVerweisList true.
                        if (VerweisTypChangedEvent != null)
                        {
                            foreach (KeyValuePair<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>> pair in changedVerweisTypesTemp)
                            {
                                foreach (ITSItemInfoServ.ItemTyp item in pair.Value)
                                {
                                    if (VerweisTypChangedEvent != null) { VerweisTypChangedEvent(pair.Key, item); }
                                }
                            }
                        }
                        // Raised from the item-type snapshot; RefreshTermine and RefreshAufgaben
                        // raise the same event directly outside this queue.
                        if (ItemTypChangedEvent != null)
                        {
                            foreach (KeyValuePair<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>> pair in changedItemTypesTemp)
                            {
                                foreach (ITSItemInfoServ.ItemTyp item in pair.Value)
                                {
                                    if (ItemTypChangedEvent != null) { ItemTypChangedEvent(pair.Key, item); }
                                }
                            }
                        }
                        // Reads the Verweis-type snapshot again, not the item-type one, so it
                        // carries the same pairs as VerweisTypChangedEvent.
                        if (ItemTypWithVerweisChangedEvent != null)
                        {
                            foreach (KeyValuePair<IGDBEvents.Action, List<ITSItemInfoServ.ItemTyp>> pair in changedVerweisTypesTemp)
                            {
                                foreach (ITSItemInfoServ.ItemTyp item in pair.Value)
                                {
                                    if (ItemTypWithVerweisChangedEvent != null) { ItemTypWithVerweisChangedEvent(pair.Key, item); }
                                }
                            }
                        }

                        #endregion FireEvent
                    }
                    catch (Exception ex)
                    {
                        // An exception from any handler or service call stops the rest of this
                        // tick. Because the queues were already cleared, the remaining snapshot
                        // entries are dropped and not raised again.
                        LoggerIG.FatalEx(typeof(TSServices), ex);
                    }
                }
                catch { }
            }
            finally
            {
                // Always turns the timer back on, including after the early returns, so the drain
                // keeps running.
                changedTimer.Enabled = true;
                try
                {
                    // Resets the working directory to the application base after each tick,
                    // whatever handlers or service calls changed during the run; a failure here is
                    // ignored.
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                catch { }
            }
        }

        /// <summary>
        /// Periodic synch check without asking about import; any exception is swallowed so the
        /// timer keeps running.
        /// </summary>
        private static void synchTimer_Tick(object sender, EventArgs e)
        {
            synchTimer.Enabled = false;
            try
            {
                try
                {
                    if (RuntimeInfoIG.PIsInReleaseUpgrade) 
                    {
                        return;
                    }
                    CheckSynch(false);
                }
                catch { }
            }
            finally
            {
                synchTimer.Enabled = true;
                // 600000 ms is ten minutes. Only the first tick, after one second, uses the
                // interval set in PHelper.
                synchTimer.Interval = 600000;
            }
        }

        #endregion Timer



        #region Events

        private static void IGCache_IGCacheChanged(string pTableName)
        {
            if (pTableName == new TSColName.TSItem()._TableName || pTableName == new TSColName.TSItemVerweis()._TableName)
            {
                if (PConnected)
                {
                }
            }
        }
        #endregion Events



        #region WPF-Scheduler Status

        /// <summary>
        /// zeigt das SyncOptionsDialog an
        /// </summary>
        /// <param name="pForAufgabe"></param>
        /// <returns>DialogResult.Yes, No oder Cancel</returns>
        public static DialogResult ShowSyncOptionDialog(bool pForAufgabe)
        {
            // Returns DialogResult.None when not connected; the documented Yes, No or Cancel
            // values come from the service.
            if (PConnected) { return PService.ShowSyncOptionDialog(pForAufgabe); }
            return DialogResult.None;
        }

        /// <summary>
        /// False when not connected, without asking the service.
        /// </summary>
        public static bool PHasScheduler
        {
            get
            {
                if (PConnected) { return PService.PHasScheduler; }
                return false;
            }
        }

        /// <summary>
        /// The Schedule control is handed to the service only while connected; otherwise the call
        /// does nothing.
        /// </summary>
        public static void SetScheduler(Schedule pScheduler)
        {
            if (PConnected) { PService.SetScheduler(pScheduler); }
        }

        /// <summary>
        /// Null when not connected.
        /// </summary>
        public static Schedule GetScheduler()
        {
            if (PConnected) { return PService.GetScheduler(); }
            return null;
        }

        public static void RefreshScheduler()
        {
            if (PConnected) { PService.RefreshScheduler(); }
        }

        public static void LogSchedulerTermine()
        {
            if (PConnected) { PService.LogSchedulerTermine(); }
        }

        public static void SetSchedulerDate(DateTime pDate)
        {
            if (PConnected) { PService.SetSchedulerDate(pDate); }
        }
        #endregion WPF-Scheduler Status


        #region WPF-VerweisUbersicht Status

        /// <summary>
        /// Null when not connected, so callers must test the result before calling LoadData on it.
        /// </summary>
        public static IVerweisUebersicht GetIVerweisUebersicht()
        {
            if (PConnected) { return PService.GetIVerweisUebersicht(); }
            return null;
        }

        #endregion WPF-VerweisUbersicht Status


        #region Calls to ITSServices

        /// <summary>
        /// Does nothing when not connected; the flag is passed to the service unchanged.
        /// </summary>
        public static void UseFileSystem(bool pUseFileSystem)
        {
            if (PConnected) { PService.UseFileSystem(pUseFileSystem); }
        }

        /// <summary>
        /// Also called by changedTimer_Tick before it raises the queued events.
        /// </summary>
        public static void ClearCache()
        {
            if (PConnected) { PService.ClearCache(); }
        }

        /// <summary>
        /// Raises ItemTypChangedEvent at once on the calling thread with Updated and Termin,
        /// without touching the queues or the connection state.
        /// </summary>
        public static void RefreshTermine()
        {
            if (ItemTypChangedEvent != null)
            {
                ItemTypChangedEvent(IGDBEvents.Action.Updated, ITSItemInfoServ.ItemTyp.Termin);
            }
        }

        /// <summary>
        /// Same as RefreshTermine but for Aufgabe; nothing happens when the event has no
        /// subscribers.
        /// </summary>
        public static void RefreshAufgaben()
        {
            if (ItemTypChangedEvent != null)
            {
                ItemTypChangedEvent(IGDBEvents.Action.Updated, ITSItemInfoServ.ItemTyp.Aufgabe);
            }
        }

        public static bool IsInBatch { get { return isInBatch; } set { isInBatch = value; } }

        /// <summary>
        /// Any exception from the service, or from building the helper, is swallowed and reported
        /// as false.
        /// </summary>
        public static bool EntryIDLoadedFromDB(string pEntryID)
        {
            try
            {
                if (PConnected) { return PService.EntryIDLoadedFromDB(pEntryID); }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// False both when not connected and when the service does not find the ID, so the caller
        /// cannot tell these cases apart.
        /// </summary>
        public static bool IsInOutlook(string pOutlookEntryID)
        {
            if (PConnected) { return PService.IsInOutlook(pOutlookEntryID); }
            return false;
        }

        /// <summary>
        /// Same as the one-argument form, but the item type is passed to the service as well.
        /// </summary>
        public static bool IsInOutlook(ITSItemInfoServ.ItemTyp pTyp, string pOutlookEntryID)
        {
            if (PConnected) { return PService.IsInOutlook(pTyp, pOutlookEntryID); }
            return false;
        }

        /// <summary>
        /// Each item kind is included only when its flag is true; false when not connected.
        /// </summary>
        public static bool SaveItemsToFiles(bool pWithProgressbar, bool pOpenFolder, bool pTermine, bool pAufgaben, bool pMails)
        {
            if (PConnected) { return PService.SaveItemsToFiles(pWithProgressbar, pOpenFolder, pTermine, pAufgaben, pMails); }

            return false;
        }

        public static void SetRedemptionCaller(int pCallerTyp)
        {
            if (PConnected) { PService.SetRedemptionCaller(pCallerTyp); }
        }

        /// <summary>
        /// 0 when not connected, so 0 cannot be told apart from a caller type the service itself
        /// reports as 0.
        /// </summary>
        public static int GetRedemptionCaller()
        {
            if (PConnected) { return PService.GetRedemptionCaller(); }
            return 0;
        }

        /// <summary>
        /// ITSServices.PrepareVerweisCache
        /// </summary>
        /// <param name="pEntities"></param>
        public static void PrepareVerweisCache(List<Entity> pEntities)
        {
            if (PConnected) { PService.PrepareVerweisCache(pEntities); }
        }

        /// <summary>
        /// ITSServices.PrepareVerweisCache
        /// </summary>
        /// <param name="pKeys"></param>
        public static void PrepareVerweisCache(List<IGKeyBase> pKeys)
        {
            if (PConnectedToDB) { PService.PrepareVerweisCache(pKeys); }
        }

        #endregion Calls to ITSServices


        #region Calls to ITSSynchServ

        /// <summary>
        /// Passes the item and the action (1, under either enum name) to the service; false when
        /// not connected.
        /// </summary>
        public static bool ChangeDataInOutlook(ITSItem pItem, OutlookDataAction pAction)
        {
            if (PConnected) { return PService.ChangeDataInOutlook(pItem, pAction); }
            return false;
        }

        /// <summary>
        /// Needs only the database connection; the action value is passed on unchanged.
        /// </summary>
        public static bool WriteToSynch(ITSItem pItem, SynchAction pAction)
        {
            if (PConnectedToDB) { return PService.WriteToSynch(pItem, pAction); }
            return false;
        }

        /// <summary>
        /// pAskForImport is true when called from changedTimer_Tick and false from synchTimer_Tick.
        /// </summary>
        public static bool CheckSynch(bool pAskForImport)
        {
            if (PConnectedToDB) { return PService.CheckSynch(pAskForImport); }
            return false;
        }

        /// <summary>
        /// The subject text and the default-subject flag for the old owner go to the service as
        /// given; false without a database connection.
        /// </summary>
        public static bool ChangeOwner(ITSItem pItem, int pNewOwner, string pSubjectTextForOldOwner, bool pDefaultSubjectForOldOwner)
        {
            if (PConnectedToDB) { return PService.ChangeOwner(pItem, pNewOwner, pSubjectTextForOldOwner, pDefaultSubjectForOldOwner); }
            return false;
        }

        /// <summary>
        /// Returns an empty string, not null, when not connected.
        /// </summary>
        public static string CreatePDF(System.IO.FileInfo pPfad_MSG)
        {
            if (PConnected) { return PService.CreatePDF(pPfad_MSG); }
            return "";
        }

        #endregion Calls to ITSSynchServ


        #region OutlookManager

        /// <summary>
        /// Reads and writes the configuration instance directly. PHelper uses it to decide whether
        /// to connect when the helper is built, and ConnectToOutlook tests it again.
        /// </summary>
        public static bool POutlookVerweiseAktiv
        {
            get { return ConfigurationBase.PInstance.POutlookVerweiseAktiv; }
            set { ConfigurationBase.PInstance.POutlookVerweiseAktiv = value; }
        }

        public static bool POutlookAutoStart
        {
            get { return ConfigurationBase.PInstance.POutlookAutoStart; }
        }

        public static bool POutlookPrivate
        {
            get { return ConfigurationBase.PInstance.POutlookPrivate; }
        }

        // Programmstart, Verweisefenster, Aktivieren Schalter
        public static void ConnectToOutlook()
        {
            if (PConnected && POutlookVerweiseAktiv)
            {
                PService.CheckOutlook();
            }
        }

        #endregion OutlookManager


        #region ChangedToDo

        /// <summary>
        /// Queues the item and its type for the next timer tick. Items flagged
        /// PPreSavedBooleanValue are skipped entirely. The Verweis-type list gets an entry only for
        /// an item that already exists and has Verweise, so a new item informs only item-type
        /// subscribers.
        /// </summary>
        public static void ItemChanged(ITSItem pItem)
        {

            if (pItem == null || pItem.PPreSavedBooleanValue) { return; }
            AddItem(IGDBEvents.Action.Updated, pItem);
            // Adds the type to the item-type list only (true, false).
            AddTyp(IGDBEvents.Action.Updated, pItem.PTyp, true, false);
            if (!pItem.PIsNew && pItem.PHasVerweise)
            {
                AddTyp(IGDBEvents.Action.Updated, pItem.PTyp, false, true);
            }
        }

        /// <summary>
        /// Records one item per action. A null item or a PPreSavedBooleanValue item is ignored, and
        /// an item whose PItemIDKey is already queued under the same action is not added again. The
        /// first queued instance is the one raised.
        /// </summary>
        private static void AddItem(IGDBEvents.Action pAction, ITSItem pItem)
        {
            if (pItem == null || pItem.PPreSavedBooleanValue) { return; }
            if (!changedItems.ContainsKey(pAction))
            {
                changedItems[pAction] = new List<ITSItem>();
            }
            bool found = false;
            foreach (ITSItem item in changedItems[pAction])
            {
                // Compares keys with == ; whether this is value or reference comparison depends on
                // the declared type of PItemIDKey.
                if (item.PItemIDKey == pItem.PItemIDKey)
                {
                    found = true;
                    break;
                }
            }
            if (!found) { changedItems[pAction].Add(pItem); }
        }

        /// <summary>
        /// Same deduplication as AddItem, keyed on PVerweisIDKey. There is no null test here, so
        /// callers (VerweisChanged, VerweisDeleted) check for null before calling.
        /// </summary>
        private static void AddVerweis(IGDBEvents.Action pAction, ITSItemVerweis pVerweis)
        {
            if (!changedVerweise.ContainsKey(pAction))
            {
                changedVerweise[pAction] = new List<ITSItemVerweis>();
            }
            bool found = false;
            foreach (ITSItemVerweis item in changedVerweise[pAction])
            {
                if (item.PVerweisIDKey == pVerweis.PVerweisIDKey)
                {
                    found = true;
                    break;
                }
            }
            if (!found) { changedVerweise[pAction].Add(pVerweis); }
        }

        /// <summary>
        /// Marks the type as changed in both lists without queuing any single item.
        /// </summary>
        public static void ItemsChanged(ITSItemInfoServ.ItemTyp pItemTyp)
        {
            AddTyp(IGDBEvents.Action.Updated, pItemTyp, true, true);
        }

        /// <summary>
        /// Queues the item under Deleted, then queues its type in both lists through the type
        /// overload.
        /// </summary>
        public static void ItemDeleted(ITSItem pItem)
        {
            if (pItem == null || pItem.PPreSavedBooleanValue) { return; }
            AddItem(IGDBEvents.Action.Deleted, pItem);
            // AddTyp unten mit Item und Verweis true 
            ItemDeleted(pItem.PTyp);
        }

        /// <summary>
        /// A deletion is always reported to both item-type and Verweis-type subscribers.
        /// </summary>
        public static void ItemDeleted(ITSItemInfoServ.ItemTyp pItemTyp)
        {
            //Immer Items und Verweise hinzufügen bei Delete
            AddTyp(IGDBEvents.Action.Deleted, pItemTyp, true, true);
        }

        /// <summary>
        /// Queues the Verweis under Updated and then only its type in the Verweis-type list;
        /// ItemTypChangedEvent is not affected.
        /// </summary>
        public static void VerweisChanged(ITSItemVerweis pItem)
        {
            if (pItem == null) { return; }
            AddVerweis(IGDBEvents.Action.Updated, pItem);
            VerweisChanged(pItem.PTyp);
        }

        /// <summary>
        /// Verweis list only (false, true).
        /// </summary>
        public static void VerweisChanged(ITSItemInfoServ.ItemTyp pItemTyp)
        {
            AddTyp(IGDBEvents.Action.Updated, pItemTyp, false, true);
        }

        /// <summary>
        /// Queues the Verweis under Deleted; unlike an update, its type goes into both lists.
        /// </summary>
        public static void VerweisDeleted(ITSItemVerweis pItem)
        {
            if (pItem == null) { return; }
            AddVerweis(IGDBEvents.Action.Deleted, pItem);
            VerweisDeleted(pItem.PTyp);
        }

        /// <summary>
        /// Both lists, matching ItemDeleted.
        /// </summary>
        public static void VerweisDeleted(ITSItemInfoServ.ItemTyp pItemTyp)
        {
            AddTyp(IGDBEvents.Action.Deleted, pItemTyp, true, true);
        }

        /// <summary>
        /// Adds the type to the chosen lists under the action, once each. For example, ItemChanged
        /// on a Termin that has Verweise calls this twice with Updated; afterwards the item-type
        /// and Verweis-type lists each hold Termin once under Updated.
        /// </summary>
        private static void AddTyp(IGDBEvents.Action pAction, ITSItemInfoServ.ItemTyp pItemTyp, bool pItemList, bool pVerweisList)
        {
            if (pItemList)
            {
                if (!changedItemTypes.ContainsKey(pAction))
                {
                    changedItemTypes[pAction] = new List<ITSItemInfoServ.ItemTyp>();
                }
                if (!changedItemTypes[pAction].Contains(pItemTyp))
                {
                    changedItemTypes[pAction].Add(pItemTyp);
                }
            }
            if (pVerweisList)
            {
                if (!changedVerweisTypes.ContainsKey(pAction))
                {
                    changedVerweisTypes[pAction] = new List<ITSItemInfoServ.ItemTyp>();
                }
                if (!changedVerweisTypes[pAction].Contains(pItemTyp))
                {
                    changedVerweisTypes[pAction].Add(pItemTyp);
                }
            }
        }

        /// <summary>
        /// The optional progress bar goes to the service as given, null by default; nothing happens
        /// when not connected.
        /// </summary>
        public static void Repair(ProgressBarIG pProgessBar = null)
        {
            if (PConnected) { PService.Repair(pProgessBar); }
        }

        /// <summary>
        /// Passes the handler and the optional progress bar to the service while connected.
        /// </summary>
        public static void RepairXml(DataBaseHandler pHandler, ProgressBarIG pProgessBar = null)
        {
            if (PConnected) { PService.RepairXml(pHandler, pProgessBar); }
        }

        #endregion ChangedToDo


        #region Synchronisation


        /// <summary>
        /// False when not connected; the day count goes to the service unchanged.
        /// </summary>
        public static bool NeedsSync(int pDaysBack)
        {
            if (PConnected) { return PService.NeedsSync(pDaysBack); }
            return false;
        }

        /// <summary>
        /// Per-item check, again false when not connected.
        /// </summary>
        public static bool NeedsSync(ITSItem pItem, int pDaysBack)
        {
            if (PConnected) { return PService.NeedsSync(pItem, pDaysBack); }
            return false;
        }

        /// <summary>
        /// Creates no progress bar here; pWithProgressBar only tells the service whether to show
        /// one.
        /// </summary>
        public static bool Sync(int pDaysBack, bool pWithProgressBar, bool pTermine, bool pAufgaben, bool pMails)
        {
            if (PConnected) { return PService.Sync(pDaysBack, pWithProgressBar, pTermine, pAufgaben, pMails); }
            return false;
        }

        /// <summary>
        /// Uses the caller's progress bar object instead of a flag; otherwise the same as the other
        /// overload.
        /// </summary>
        public static bool Sync(int pDaysBack, ProgressBarIG pProgressBar, bool pTermine, bool pAufgaben, bool pMails)
        {
            if (PConnected)
            {
                return PService.Sync(pDaysBack, pProgressBar, pTermine, pAufgaben, pMails);
            }
            return false;
        }

        /// <summary>
        /// Syncs a single item; false when not connected.
        /// </summary>
        public static bool Sync(ITSItem pItem, int pDaysBack)
        {
            if (PConnected) { return PService.Sync(pItem, pDaysBack); }
            return false;
        }

        /// <summary>
        /// Returns at once; what runs in the background is up to the service. Nothing happens when
        /// not connected.
        /// </summary>
        public static void SyncAsync(int pDaysBack)
        {
            if (PConnected) { PService.SyncAsync(pDaysBack); }
        }
        #endregion Synchronisation


        #region create Verweise

        /// <summary>
        /// Dateianhang erlauben, Drop erlauben,
        /// Norrolix-Verweise trotz Drop-Selektion nicht zulässig anzeigen.
        /// </summary>
        /// <param name="e">die Event-Argumente</param>
        /// <returns>false wenn nicht mit Erfog-Definierten Maskensperren-Dateien gedropt wird</returns>
        public static bool CheckDrop(DragEventArgs e)
        {
            // Without either descriptor format the drop is rejected at the end, even if plain file
            // paths are present.
            if (e.Data.GetDataPresent("FileGroupDescriptor") || e.Data.GetDataPresent("FileGroupDescriptorW"))
            {
                foreach (string droppedFilename in ClipboardIG.GetDroppedFileNames(e))
                {
                    if (!droppedFilename.ToLower().EndsWith(".msg") ||
                        !ALServices.IsAllowedImportFileExtension(".msg"))
                    {
                        LoggerIG.Debug(typeof(TSServices), "Extension: '{0}' not allowed for drop.", droppedFilename);
                        e.Effect = DragDropEffects.None;
                        return false;
                    }
                }

                // Reached also when the name list is empty, so a descriptor drop with no names is
                // accepted.
                e.Effect = DragDropEffects.Link;
                return true;
            }

            e.Effect = DragDropEffects.None;
            return false;
        }

        /// <summary>
        /// Wraps one Verweis in a list and uses the list overload.
        /// </summary>
        public static IGReturnInfo CreateDropVerweis(DragEventArgs e, ITSItemVerweis pVerweis)
        {
            List<ITSItemVerweis> verweise = new List<ITSItemVerweis>();
            verweise.Add(pVerweis);
            return CreateDropVerweis(e, verweise);
        }

        /// <summary>
        /// Builds the Verweis list with the bundle's master first and then one new Verweis per
        /// sub-info, in bundle order.
        /// </summary>
        public static IGReturnInfo CreateDropVerweis(DragEventArgs e, TSVerweisInfoBundle pBundle)
        {
            List<ITSItemVerweis> verweise = new List<ITSItemVerweis>();
            ITSItemVerweis master = ITSServiceCreator.CreateITSItemVerweis();
            master.PTSVerweisInfo = pBundle.PMasterVerweis;
            verweise.Add(master);
            foreach (TSVerweisInfo info in pBundle.PSubVerweise)
            {
                ITSItemVerweis sub = ITSServiceCreator.CreateITSItemVerweis();
                sub.PTSVerweisInfo = info;
                verweise.Add(sub);
            }
            return CreateDropVerweis(e, verweise);
        }

        /// <summary>
        /// Adds the same Verweis objects to every dropped item. Each CreateVerweis result replaces
        /// the previous one, so the returned info reflects only the last item; with no Verweise or
        /// no dropped items a fresh IGReturnInfo is returned.
        /// </summary>
        public static IGReturnInfo CreateDropVerweis(DragEventArgs e, List<ITSItemVerweis> pVerweise)
        {
            IGReturnInfo rInfo = new IGReturnInfo();
            if (pVerweise.Count <= 0) { return rInfo; }
            foreach (ITSItem item in GetDroppedItems(e))
            {
                rInfo = CreateVerweis(item, pVerweise);
            }
            return rInfo;
        }

        /// <summary>
        /// Same master-then-subs list as the drop overload, applied to one item.
        /// </summary>
        public static IGReturnInfo CreateVerweis(ITSItem pItem, TSVerweisInfoBundle pBundle)
        {
            List<ITSItemVerweis> verweise = new List<ITSItemVerweis>();
            ITSItemVerweis master = ITSServiceCreator.CreateITSItemVerweis();
            master.PTSVerweisInfo = pBundle.PMasterVerweis;
            verweise.Add(master);
            foreach (TSVerweisInfo info in pBundle.PSubVerweise)
            {
                ITSItemVerweis sub = ITSServiceCreator.CreateITSItemVerweis();
                sub.PTSVerweisInfo = info;
                verweise.Add(sub);
            }
            return CreateVerweis(pItem, verweise);
        }

        /// <summary>
        /// Adds every Verweis to the item, saves it through SaveItem (which also queues ItemChanged
        /// on success) and, for the eCase leading system, starts an asynchronous document save.
        /// </summary>
        public static IGReturnInfo CreateVerweis(ITSItem pItem, List<ITSItemVerweis> pVerweise)
        {
            IGReturnInfo rInfo = new IGReturnInfo();
			// A null item or an empty list returns an empty IGReturnInfo before anything is added
			// or saved.
			if (pItem == null || pVerweise.Count <= 0) { return rInfo; }
            foreach (ITSItemVerweis verweis in pVerweise)
            {
                pItem.AddVerweis(verweis);
            }
            // A failed save records an error with the item's subject but does not stop the
            // document save below.
            if (!SaveItem(pItem))
            {
                rInfo.SetError(ResourceManagerIG.GetString("IC_SaveFailed") + ": " + pItem.PSubject);
            }
            // Any exception from the document save is logged and does not change the returned
            // info.
            if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.eCase)
            {
                try
                {
                    ECFMServices.SaveDokumentAsync(pItem.PItemIDKey, false);
                }
                catch (Exception ex) { LoggerIG.FatalEx(typeof(TSServices), ex); }
            }
            return rInfo;
        }

        /// <summary>
        /// Passes the old and new IDs to the service while connected; false otherwise.
        /// </summary>
        public static bool ChangeEntryID(string pEntryIDOld, string pEntryIdNew)
        {
            if (PConnected) { return PService.ChangeEntryID(pEntryIDOld, pEntryIdNew); }
            return false;
        }


        #endregion create Verweise


        #region Verweise

        /// <summary>
        /// Saves through the service only; unlike SaveItem, nothing is queued for the change timer
        /// here.
        /// </summary>
        public static bool SaveVerweis(ITSItemVerweis pItem)
        {
            if (PConnected) { return PService.SaveVerweis(pItem); }
            return false;
        }

        /// <summary>
        /// Does not queue a delete notice; VerweisDeleted is separate.
        /// </summary>
        public static bool DeleteVerweis(ITSItemVerweis pItem)
        {
            if (PConnected) { return PService.DeleteVerweis(pItem); }
            return false;
        }

        /// <summary>
        /// An empty byte array, not null, when not connected.
        /// </summary>
        public static byte[] GetContentStreamFromFile(ITSItem pItem)
        {
            if (PConnected) { return PService.GetContentStreamFromFile(pItem); }
            return new byte[] { };
        }

        /// <summary>
        /// pPath defaults to an empty string and is passed on as given; null when not connected.
        /// </summary>
        public static System.IO.FileInfo CreateFileFromContentStream(ITSItem pItem, string pPath = "")
        {
            if (PConnected) { return PService.CreateFileFromContentStream(pItem, pPath); }
            return null;
        }

        public static void OpenFromFile(ITSItem pItem, bool pModal)
        {
            if (PConnected) { PService.OpenFromFile(pItem, pModal); }
        }


        /// <summary>
        /// After a successful service save it queues the item through ItemChanged, so subscribers
        /// hear of it on the next timer tick. A failed save queues nothing.
        /// </summary>
        public static bool SaveItem(ITSItem pItem)
        {
            if (PConnected)
            {
                if (PService.SaveItem(pItem))
                {
                    ItemChanged(pItem);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike SaveItem, success does not queue anything; callers that need the event call
        /// ItemDeleted themselves.
        /// </summary>
        public static bool DeleteItem(ITSItem pItem)
        {
            if (PConnected)
            {
                if (PService.DeleteItem(pItem))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// NUR DER Outlook-Eintrag wird Gelöscht
        /// ein Verweis ist aber noch im Outlook vorhanden
        /// </summary>
        /// <remarks>warning eventuell auch Verweise und Dateien löschen</remarks>
        /// <param name="pItem">Termin, Aufgabe oder E-Mail</param>
        /// <returns>true bei Erfolg</returns>
        public static bool DeleteOutlookItem(ITSItem pItem)
        {
            if (PConnected)
            {
                return PService.DeleteOutlookItem(pItem);
            }
            return false;
        }

        /// <summary>
        /// pNewIfMissing is passed to the service unchanged; false when not connected.
        /// </summary>
        public static bool SaveOutlookItem(ITSItem pItem, bool pNewIfMissing)
        {
            if (PConnected)
            {
                return PService.SaveOutlookItem(pItem, pNewIfMissing);
            }
            return false;
        }

        /// <summary>
        /// pModal is passed on unchanged; false when not connected.
        /// </summary>
        public static bool Open(ITSItem pItem, bool pModal)
        {
            if (PConnected)
            {
                return PService.Open(pItem, pModal);
            }
            return false;
        }

        /// <summary>
        /// Every argument has a default, so a bare SendMail() asks the service to show the dialog
        /// with nothing filled in; false when not connected.
        /// </summary>
        public static bool SendMail(bool pWithDialog = true,
                                    ArrayList pTo = null, ArrayList pBCC = null, ArrayList pCC = null,
                                    string pSubject = "", string pBody = "", ArrayList pAttachment = null,
                                    string pSaveFileName = "", bool pValidate = false)
        {
            if (PConnected)
            {
                return PService.SendMail(pWithDialog, pTo, pBCC, pCC, pSubject, pBody, pAttachment,
                                            pSaveFileName, pValidate);
            }
            return false;
        }


        #endregion Verweise


        #region show

        /// <summary>
        /// Unlike the string overload, it calls PService without the PConnected test; a null item
        /// gives false.
        /// </summary>
        public static bool ShowVerweiseForm(ITSItem pItem)
        {
            if (pItem != null)
            {
                return PService.ShowVerweiseForm(pItem.PEntryID);
            }
            return false;
        }

        /// <summary>
        /// Opens the form at once; the two-argument overload can defer it to the change timer.
        /// </summary>
        public static bool ShowVerweiseForm(string pEntryID)
        {
            if (PConnected)
            {
                return PService.ShowVerweiseForm(pEntryID);
            }
            return false;
        }

        /// <summary>
        /// Passes the item's entry ID to the string overload with the same asynchronous flag.
        /// </summary>
        public static bool ShowVerweiseForm(ITSItem pItem, bool pAsynchron)
        {
            if (pItem != null)
            {
                return ShowVerweiseForm(pItem.PEntryID, pAsynchron);
            }
            return false;
        }

        /// <summary>
        /// With pAsynchron the ID is queued and true is returned at once. The form opens on a later
        /// changedTimer tick, but not while RuntimeInfoIG.PInEvalWindow is true.
        /// </summary>
        public static bool ShowVerweiseForm(string pEntryID, bool pAsynchron)
        {
            if (PConnected)
            {
                if (pAsynchron)
                {
                    openShowVerweis.Add(pEntryID);
                    return true;
                }
                else
                {
                    return PService.ShowVerweiseForm(pEntryID);
                }
            }
            return false;
        }

        /// <summary>
        /// A null item gives false without testing the connection.
        /// </summary>
        public static bool ShowCreateVerweisForm(ITSItem pItem)
        {

            if (pItem != null)
            {
                return ShowCreateVerweisForm(pItem.PEntryID);
            }
            return false;
        }

        public static bool ShowCreateVerweisForm(string pEntryID)
        {
            if (PConnected)
            {
                return PService.ShowCreateVerweisForm(pEntryID);
            }
            return false;
        }

        /// <summary>
        /// The short form shows the dialog uncompressed (false).
        /// </summary>
        public static bool ShowOutlookItemDialog(TSVerweisInfoBundle pMasterVerweis, params IGKeyBase[] pKeys)
        {
            return ShowOutlookItemDialog(false, pMasterVerweis, pKeys);
        }

        /// <summary>
        /// The compression flag, bundle and keys go to the service unchanged.
        /// </summary>
        public static bool ShowOutlookItemDialog(bool pShowCompressed, TSVerweisInfoBundle pMasterVerweis, params IGKeyBase[] pKeys)
        {
            if (PConnected)
            {
                return PService.ShowOutlookItemDialog(pShowCompressed, pMasterVerweis, pKeys);
            }
            return false;
        }

        /// <summary>
        /// Overloads pick the scheduler by item type, by a single item, or by type plus key; each
        /// returns false when not connected.
        /// </summary>
        public static bool ShowScheduler(ITSItemInfoServ.ItemTyp pItemTyp)
        {
            if (PConnected)
            {
                return PService.ShowScheduler(pItemTyp);
            }
            return false;
        }

        public static bool ShowScheduler(ITSItem pItem)
        {
            if (PConnected)
            {
                return PService.ShowScheduler(pItem);
            }
            return false;
        }

        public static bool ShowScheduler(ITSItemInfoServ.ItemTyp pItemTyp, IGKeyBase pKey)
        {
            if (PConnected)
            {
                return PService.ShowScheduler(pItemTyp, pKey);
            }
            return false;
        }

        #endregion show



        #region allgemein


        /// <summary>
        /// Prüft, ob verbunden.
        /// </summary>
        public static bool PCanShow
        {
            get
            {
                if (PConnected) { return true; }
                return false;
            }
        }

        /// <summary>
        /// The column names go to the service as given; an empty array when not connected.
        /// </summary>
        public static ITSItem[] GetAllItems(params string[] pCols)
        {
            if (PConnected) { return PService.GetAllItems(pCols); }
            return new ITSItem[] { };
        }

        /// <summary>
        /// Same as the column overload, restricted to the given user.
        /// </summary>
        public static ITSItem[] GetAllItems(UserInfo pUserInfo, params string[] pCols)
        {
            if (PConnected) { return PService.GetAllItems(pUserInfo, pCols); }
            return new ITSItem[] { };
        }

        /// <summary>
        /// This and the following lookups return empty arrays, never null, when not connected.
        /// </summary>
        public static ITSItemVerweis[] GetAllVerweise()
        {
            if (PConnected) { return PService.GetAllVerweise(); }
            return new ITSItemVerweis[] { };
        }

        /// <summary>
        /// The mandant and modul numbers go to the service unchanged.
        /// </summary>
        public static ITSItemVerweis[] GetAllVerweise(int pMandant, int pModul)
        {
            if (PConnected) { return PService.GetAllVerweise(pMandant, pModul); }
            return new ITSItemVerweis[] { };
        }

        public static ITSItemVerweis[] GetAllVerweise(UserInfo pUserInfo)
        {
            if (PConnected) { return PService.GetAllVerweise(pUserInfo); }
            return new ITSItemVerweis[] { };
        }

        /// <summary>
        /// pKeyVerweisLike and the three IDs go to the service unchanged; an empty array when not
        /// connected.
        /// </summary>
        public static ITSItemVerweis[] GetVerweise(string pKeyVerweisLike, int pOwnerID, int pMandantID, int pModulID)
        {
            if (PConnected) { return PService.GetVerweise(pKeyVerweisLike, pOwnerID, pMandantID, pModulID); }
            return new ITSItemVerweis[] { };
        }

        public static ITSItemVerweis[] GetVerweise(ITSItem pItem)
        {
            if (PConnected) { return PService.GetVerweise(pItem); }
            return new ITSItemVerweis[] { };
        }

        public static ITSItemVerweis[] GetVerweise(IGKeyBase pKey)
        {
            if (PConnected) { return PService.GetVerweise(pKey); }
            return new ITSItemVerweis[] { };
        }

        public static ITSItemVerweis[] GetVerweise(IGKeyBase pKey, int pMandant, int pModul)
        {
            if (PConnected) { return PService.GetVerweise(pKey, pMandant, pModul); }
            return new ITSItemVerweis[] { };
        }

        public static ITSItemVerweis[] GetVerweise(IGKeyBase pKey, UserInfo pUserInfo)
        {
            if (PConnected) { return PService.GetVerweise(pKey, pUserInfo); }
            return new ITSItemVerweis[] { };
        }

        public static ITSItem[] GetItemsForVerweise(string pKeyVerweisLike, int pOwnerID, int pMandantID, int pModulID)
        {
            if (PConnected) { return PService.GetItemsForVerweise(pKeyVerweisLike, pOwnerID, pMandantID, pModulID); }
            return new ITSItem[] { };
        }

        /// <summary>
        /// Null when not connected or when the service finds nothing.
        /// </summary>
        public static ITSItem GetItemForKey(string pItemIDKey)
        {
            if (PConnected) { return PService.GetItemForKey(pItemIDKey); }
            return null;
        }

        /// <summary>
        /// Null when not connected.
        /// </summary>
        public static ITSItem GetItemForEntryID(string pEntryID)
        {
            if (PConnected) { return PService.GetItemForEntryID(pEntryID); }
            return null;
        }

        /// <summary>
        /// Single-key form; false when not connected.
        /// </summary>
        public static bool HasAnyVerweiseFor(IGKeyBase pKey, bool pOnlyTodayAndYounger)
        {
            if (PConnected) { return PService.HasAnyVerweiseFor(pKey, pOnlyTodayAndYounger); }
            return false;
        }

        /// <summary>
        /// Prüft für jedes KEy in dem Array ob Verweise vorhanden sind 
        /// true wenn für mind. 1 Key true ist, dafür muss aber ohne Datum suchen auf false gestellt sein.
        /// </summary>
        /// <param name="pOnlyTodayAndYounger">true = Datum wird berücksichtigt, ohne Datum wird überall true zurückgegeben</param>
        /// <param name="pKeys">Phasen, Ereignisse oder Notizen, Listen von Verläufen</param>
        /// <returns>true wenn verweise vorhanden sind 
        /// bei mehreren Keys d.h. Array ist true wenn für mind. 1 Key true, dafür muss aber pOnlyTodayAndYounger auf false stehen.</returns>
        public static bool HasAnyVerweiseFor(bool pOnlyTodayAndYounger, params IGKeyBase[] pKeys)
        {
            if (PConnected) { return PService.HasAnyVerweiseFor(pOnlyTodayAndYounger, pKeys); }
            return false;
        }


        /// <summary>
        /// Liefert eine Ausgabe mit Bezug auf das Persistenz-Objekt ITSItem
        /// es wird nicht in den Cache übernommen.
        /// Die Anwendungen können unter sich vereinbaren, wann das geschehen soll.
        /// </summary>
        /// <param name="pMsg_File">gedropptes File d.h. *.msg</param>
        /// <returns>null wenn kein Item in der Database vollserver vorhanden ist</returns>
        public static ITSItem GetDroppedItem(System.IO.FileInfo pMsg_File)
        {
            if (PConnected) { return PService.GetDroppedItem(pMsg_File); }
            return null;
        }

        /// <summary>
        /// Liefert eine Ausgabe mit Bezug auf das Persistenz-Objekt ITSItem
        /// es wird nicht in den Cache übernommen.
        /// Die Anwendungen können unter sich vereinbaren, wann das geschehen soll.
        /// </summary>
        /// <param name="e">Argumente des DragDrop-Events</param>
        /// <returns>null wenn kein Item in der Database vollserver vorhanden ist</returns>
        public static ITSItem GetDroppedItem(DragEventArgs e)
        {
            if (PConnected) { return PService.GetDroppedItem(e); }
            return null;
        }

        /// <summary>
        /// Liefert eine Ausgabe mit Bezug auf das Persistenz-Objekt ITSItem
        /// es wird nicht in den Cache übernommen.
        /// Die Anwendungen können unter sich vereinbaren, wann das geschehen soll.
        /// </summary>
        /// <param name="e">Argumente des DragDrop-Events</param>
        /// <returns>null wenn kein Item in der Database vollserver vorhanden ist, leere Liste wenn kein Outlook oder es V-liste leer ist</returns>
        public static List<ITSItem> GetDroppedItems(DragEventArgs e)
        {
            List<ITSItem> liste = new List<ITSItem>();
            if (PConnected) { return PService.GetDroppedItems(e); }
            return liste;
        }

        /// <summary>
        /// Only the bundle's master Verweis is checked; sub-Verweise are ignored. Every dropped
        /// item is checked without stopping at the first match, so with pWithMessageIfExists a
        /// message can appear once per item.
        /// </summary>
        public static bool CheckVerweisAlreadyExists(DragEventArgs e, TSVerweisInfoBundle pBundle, bool pWithMessageIfExists)
        {
            ITSItemVerweis master = ITSServiceCreator.CreateITSItemVerweis();
            master.PTSVerweisInfo = pBundle.PMasterVerweis;
            bool exists = false;
            foreach (ITSItem item in GetDroppedItems(e))
            {
                if (CheckVerweisAlreadyExists(item, master, pWithMessageIfExists)) { exists = true; }
            }
            return exists;
        }

        /// <summary>
        /// Same loop with a ready-made master Verweis; true if any dropped item already has it.
        /// </summary>
        public static bool CheckVerweisAlreadyExists(DragEventArgs e, ITSItemVerweis pMasterVerweis, bool pWithMessageIfExists)
        {
            bool exists = false;
            foreach (ITSItem item in GetDroppedItems(e))
            {
                if (CheckVerweisAlreadyExists(item, pMasterVerweis, pWithMessageIfExists)) { exists = true; }
            }
            return exists;
        }

        /// <summary>
        /// False when not connected, which callers read as "does not exist".
        /// </summary>
        public static bool CheckVerweisAlreadyExists(ITSItem pItem, ITSItemVerweis pVerweis, bool pWithMessageIfExists)
        {
            if (PConnected) { return PService.CheckVerweisAlreadyExists(pItem, pVerweis, pWithMessageIfExists); }
            return false;
        }

        #endregion allgemein


        #region Terminmanager

        /// <summary>
        /// True when either the e-mail manager or the meeting manager is active.
        /// </summary>
        public static bool POutlookManagerAktiv
        {
            get
            {
                if (PEmailManagerAktiv || PMeetingManagerAktiv) { return true; }
                return false;
            }
        }

        /// <summary>
        /// When the setting is unfilled, is "-1", or counts as a true value, the answer depends on
        /// POutlookIsAktiv; any other stored value turns it off.
        /// </summary>
        public static bool PEmailManagerAktiv
        {
            get
            {
                string txt = ALServices.ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.EMailManager,
                                     IALInitInfoServBase.EMailManager.EMailManagerAktiv.ToString());
                // For example, a stored "-1" with PSystemTyp at Online (value 1) gives true, while
                // the same "-1" with Off gives false.
                if (StringHandler.NotIsFilled(txt) || txt == "-1" || StringHandler.IsTrueValue(txt))
                {
                    return POutlookIsAktiv;
                }
                return false;
            }
        }

        /// <summary>
        /// Same rule as PEmailManagerAktiv, read from the MeetingManagerAktiv key.
        /// </summary>
        public static bool PMeetingManagerAktiv
        {
            get
            {
                string txt = ALServices.ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.EMailManager,
                                    IALInitInfoServBase.EMailManager.MeetingManagerAktiv.ToString());
                if (StringHandler.NotIsFilled(txt) || txt == "-1" || StringHandler.IsTrueValue(txt))
                {
                    return POutlookIsAktiv;
                }
                return false;
            }
        }

        #endregion Terminmanager


        #region Termin Verwaltung

        /// <summary>
        /// When not connected this builds options for 42 days either side of now, with Verweis
        /// filter true and recurring and private false, clamped by CheckDate.
        /// </summary>
        public static TerminSyncOptions GetTerminDefaultOptions()
        {
            if (PConnected) { return PService.GetTerminDefaultOptions(); }
            return new TerminSyncOptions(DateTime.Now.AddDays(-42), DateTime.Now.AddDays(42),
                                        LoginUser.PUserInfo, true, false, false, false);
        }
        /// <summary>
        /// Passes the entry ID to the service while connected; does nothing otherwise.
        /// </summary>
        public static void ShowOutlookViewAppoints(string pEntryID)
        {
            if (PConnected)
            {
                PService.ShowOutlookViewAppoints(pEntryID);
            }
        }

        /// <summary>
        /// Does nothing when not connected.
        /// </summary>
        public static void MoveTermin(ITSItem pTermin)
        {
            if (PConnected) { PService.MoveTermin(pTermin); }
        }

        /// <summary>
        /// Null when not connected.
        /// </summary>
        public static ITSItem GetTermin(string pEntryID)
        {
            if (PConnected) { return PService.GetTermin(pEntryID); }
            return null;
        }

        /// <summary>
        /// Empty when not connected; the options overload below passes its filter to the service.
        /// </summary>
        public static ITSItem[] GetAllTermine()
        {
            if (PConnected) { return PService.GetAllTermine(); }
            return new ITSItem[] { };
        }

        public static ITSItem[] GetAllTermine(TerminSyncOptions pOptions)
        {
            if (PConnected) { return PService.GetAllTermine(pOptions); }
            return new ITSItem[] { };
        }

        /// <summary>
        /// Termin-specific Verweis lookup; an empty array when not connected.
        /// </summary>
        public static ITSItemVerweis[] GetTerminVerweiseFor(IGKeyBase pKey)
        {
            if (PConnected) { return PService.GetTerminVerweiseFor(pKey); }
            return new ITSItemVerweis[] { };
        }

        /// <summary>
        /// pOnlyTodayAndYounger is passed to the service unchanged.
        /// </summary>
        public static ITSItem[] GetTermineForVerweise(IGKeyBase pKey, bool pOnlyTodayAndYounger)
        {
            if (PConnected) { return PService.GetTermineForVerweise(pKey, pOnlyTodayAndYounger); }
            return new ITSItem[] { };
        }

        public static bool HasTerminVerweiseFor(IGKeyBase pKey, bool pOnlyTodayAndYounger)
        {
            if (PConnected) { return PService.HasTerminVerweiseFor(pKey, pOnlyTodayAndYounger); }
            return false;
        }

        /// <summary>
        /// Termine komplett neu importieren.
        /// </summary>
        public static void RepairTermine()
        {
            if (RepairTermineEvent != null)
            {
                RepairTermineEvent();
            }
        }
        public delegate void RepairTermineEventHandler();
        /// <summary>
        /// A public delegate field, not an event, so any code can replace or call it, and assigning
        /// it replaces earlier handlers.
        /// </summary>
        public static RepairTermineEventHandler RepairTermineEvent;


        #endregion Termin Verwaltung


        #region Aufgabe Verwaltung

        /// <summary>
        /// Fallback for the disconnected case: Aufgabe options covering 42 days either side of now,
        /// with Verweis filter true and the other flags false.
        /// </summary>
        public static AufgabeSyncOptions GetAufgabeDefaultOptions()
        {
            if (PConnected) { return PService.GetAufgabeDefaultOptions(); }
            return new AufgabeSyncOptions(DateTime.Now.AddDays(-42), DateTime.Now.AddDays(42),
                                        LoginUser.PUserInfo, true, false, false, false);
        }

        /// <summary>
        /// Passes the entry ID to the service while connected; does nothing otherwise.
        /// </summary>
        public static void ShowOutlookViewTasks(string pEntryID)
        {
            if (PConnected)
            {
                PService.ShowOutlookViewTasks(pEntryID);
            }
        }

        /// <summary>
        /// The options object goes to the service as given; an empty array when not connected.
        /// </summary>
        public static ITSItem[] GetAllAufgaben(AufgabeSyncOptions pOptions)
        {
            if (PConnected) { return PService.GetAllAufgaben(pOptions); }
            return new ITSItem[] { };
        }

        /// <summary>
        /// Null when not connected.
        /// </summary>
        public static ITSItem GetAufgabe(string pEntryID)
        {
            if (PConnected) { return PService.GetAufgabe(pEntryID); }
            return null;
        }

        /// <summary>
        /// Aufgabe-specific Verweis lookup; an empty array when not connected.
        /// </summary>
        public static ITSItemVerweis[] GetAufgabenVerweiseFor(IGKeyBase pKey)
        {
            if (PConnected) { return PService.GetAufgabenVerweiseFor(pKey); }
            return new ITSItemVerweis[] { };
        }

        public static ITSItem[] GetAufgabenForVerweise(IGKeyBase pKey, bool pOnlyTodayAndYounger)
        {
            if (PConnected) { return PService.GetAufgabenForVerweise(pKey, pOnlyTodayAndYounger); }
            return new ITSItem[] { };
        }

        /// <summary>
        /// False when not connected.
        /// </summary>
        public static bool HasAufgabenVerweiseFor(IGKeyBase pKey, bool pOnlyTodayAndYounger)
        {
            if (PConnected) { return PService.HasAufgabenVerweiseFor(pKey, pOnlyTodayAndYounger); }
            return false;
        }

        #endregion Aufgabe Verwaltung


        #region Mail Verwaltung

        /// <summary>
        /// Fallback: login user with Verweis filter true and the full received-time range; no date
        /// clamping takes place.
        /// </summary>
        public static MailSyncOptions GetMailDefaultOptions()
        {
            if (PConnected) { return PService.GetMailDefaultOptions(); }
            return new MailSyncOptions(LoginUser.PUserInfo, true, false);
        }

        /// <summary>
        /// Passes the entry ID to the service while connected; does nothing otherwise.
        /// </summary>
        public static void ShowOutlookViewMails(string pEntryID)
        {
            if (PConnected)
            {
                PService.ShowOutlookViewMails(pEntryID);
            }
        }

        /// <summary>
        /// The options object, with its received-time bounds, goes to the service as given.
        /// </summary>
        public static ITSItem[] GetAllMails(MailSyncOptions pOptions)
        {
            if (PConnected) { return PService.GetAllMails(pOptions); }
            return new ITSItem[] { };
        }

        /// <summary>
        /// Null when not connected.
        /// </summary>
        public static ITSItem GetMail(string pEntryID)
        {
            if (PConnected) { return PService.GetMail(pEntryID); }
            return null;
        }

        /// <summary>
        /// Mail-specific Verweis lookup; an empty array when not connected.
        /// </summary>
        public static ITSItemVerweis[] GetMailVerweiseFor(IGKeyBase pKey)
        {
            if (PConnected) { return PService.GetMailVerweiseFor(pKey); }
            return new ITSItemVerweis[] { };
        }

        public static ITSItem[] GetMailsForVerweise(IGKeyBase pKey, bool pOnlyTodayAndYounger)
        {
            if (PConnected) { return PService.GetMailsForVerweise(pKey, pOnlyTodayAndYounger); }
            return new ITSItem[] { };
        }

        /// <summary>
        /// False when not connected.
        /// </summary>
        public static bool HasMailVerweiseFor(IGKeyBase pKey, bool pOnlyTodayAndYounger)
        {
            if (PConnected) { return PService.HasMailVerweiseFor(pKey, pOnlyTodayAndYounger); }
            return false;
        }
        #endregion


        #region MailItemIG

        /// <summary>
        /// Liefert eine Ausgabe mit Bezug auf das Outlook-Objekt MailItemIG.
        /// </summary>
        /// <remarks>Es gibt eine ErrorMsgBox bei ERROR, wenn kein Outlook oder E-Mail im Drop.</remarks>
        /// <param name="pMsg_File">MSG-Datei in DragDrop-Events</param>
        /// <returns>null wenn kein Outlook</returns>
        public static IMailItemIG GetMailItemIG(System.IO.FileInfo pMsg_File)
        {
            if (PConnected) { return PService.GetMailItemIG(pMsg_File); }
            return null;
        }

        /// <summary>
        /// Liefert eine Ausgabe mit Bezug auf das Outlook-Objekt MailItemIG.
        /// </summary>
        /// <remarks>Es gibt eine ErrorMsgBox bei ERROR, wenn kein Outlook oder E-Mail im Drop.</remarks>
        /// <param name="e">Argumente des DragDrop-Events</param>
        /// <returns>null wenn kein Outlook</returns>
        public static IMailItemIG GetMailItemIG(DragEventArgs e)
        {
            if (PConnected) { return PService.GetMailItemIG(e); }
            return null;
        }

        /// <summary>
        /// Liefert eine Liste von Outlook-Objekt MailItemIGs.
        /// </summary>
        /// <remarks>Es gibt eine ErrorMsgBox bei ERROR, wenn kein Outlook oder E-Mail im Drop.</remarks>
        /// <param name="e">Argumente des DragDrop-Events</param>
        /// <returns>null wenn kein Outlook</returns>
        public static List<IMailItemIG> GetMailItemIGs(DragEventArgs e)
        {
            if (PConnected) { return PService.GetMailItemIGs(e); }
            return null;
        }

        /// <summary>
        /// Liefert eine Liste von Outlook-Objekt MailItemIGs.
        /// </summary>
        /// <remarks>Es gibt eine ErrorMsgBox bei ERROR, wenn kein Outlook oder E-Mail im Drop.</remarks>
        /// <param name="e">Argumente des DragDrop-Events</param>
        /// <param name="pOnlyFirstItem">true -> nur das 1. drag&amp;drop-Outlook-Item wird verwendet</param>
        /// <returns>null wenn kein Outlook</returns>
        public static List<IMailItemIG> GetMailItemIGs(DragEventArgs e, bool pOnlyFirstItem)
        {
            if (PConnected) { return PService.GetMailItemIGs(e, pOnlyFirstItem); }
            return null;
        }

        /// <summary>
        /// Speichert das Outlook-mail-Item als .msg-File in Temp-Verz.
        /// </summary>
        /// <remarks>Es gibt eine ErrorMsgBox bei ERROR, wenn kein Outlook oder E-Mail im Drop.</remarks>
        /// <param name="e">Events-Argument aus Drop-Event</param>
        /// <returns>null wenn kein Outlook</returns>
        public static System.IO.FileInfo SaveMailItem(DragEventArgs e)
        {
            if (PConnected) { return PService.SaveMailItem(e); }
            return null;
        }

        /// <summary>
        /// Speichert die Outlook-mail-Items als .msg-File in Temp-Verz.
        /// </summary>
        /// <param name="e">Events-Argument aus Drop-Event</param>
        /// <returns>null wenn kein Outlook</returns>
        public static List<System.IO.FileInfo> SaveMailItems(DragEventArgs e)
        {
            if (PConnected) { return PService.SaveMailItems(e); }
            return null;
        }

        /// <summary>
        /// Writes into the given directory instead of the default one.
        /// </summary>
        public static List<System.IO.FileInfo> SaveMailItems(DragEventArgs e, System.IO.DirectoryInfo pDir)
        {
            if (PConnected) { return PService.SaveMailItems(e, pDir); }
            return null;
        }

        /// <summary>
        /// Adds the first-item-only switch to the directory overload.
        /// </summary>
        public static List<System.IO.FileInfo> SaveMailItems(DragEventArgs e, System.IO.DirectoryInfo pDir,
                                                            bool pOnlyFirstItem)
        {
            if (PConnected) { return PService.SaveMailItems(e, pDir, pOnlyFirstItem); }
            return null;
        }
        #endregion MailItemIG


        #region ObjectRecent

        /// <summary>
        /// s.a. IBasisServObjectRecent-Interface
        /// </summary>
        /// <param name="pObjectRecent">ObjectRecent</param>
        /// <returns>akt. Instanz</returns>
        public static ITSObjectRecent SaveObjectRecent(ITSObjectRecent pObjectRecent)
        {
            if (PConnected)
            {
                ITSObjectRecent rec = PService.SaveObjectRecent(pObjectRecent);
                if (ObjectRecentChangedEvent != null) { ObjectRecentChangedEvent(); }
                return rec;
            }
            return pObjectRecent;
        }

        /// <summary>
        /// putzt einen Satz im BenutzerObjectRecent
        /// </summary>
        /// <param name="pObjectTyp">versch. Objekt-Typ</param>
        /// <param name="pUserInfo">UserInfo, wenn 0 dann 1. User</param>
        public static void CleanUpBenutzerObjectRecent(int pObjectTyp, UserInfo pUserInfo)
        {
            if (PConnected)
            {
                PService.CleanUpBenutzerObjectRecent(pObjectTyp, pUserInfo);
                if (ObjectRecentChangedEvent != null) { ObjectRecentChangedEvent(); }
            }
        }

        /// <summary>
        /// putzt mehrere Sätze im BenutzerObjectRecent
        /// </summary>
        /// <param name="pObjectTyp">versch. Objekt-Typ</param>
        /// <param name="pUserInfo">UserInfo, wenn 0 dann 1. User</param>
        public static void CleanUpAllBenutzerObjectRecent(int pObjectTyp, UserInfo pUserInfo)
        {
            if (PConnected)
            {
                PService.CleanUpAllBenutzerObjectRecent(pObjectTyp, pUserInfo);
                if (ObjectRecentChangedEvent != null) { ObjectRecentChangedEvent(); }
            }
        }

        /// <summary>
        /// s.a. IBasisServObjectRecent-Interface
        /// </summary>
        /// <param name="pObjectTyp">Typ des Objektes</param>
        /// <param name="pUserInfo">wenn null dann holt es alle Objekte, nach BenutzerInR</param>
        /// <returns>gelesene Instancen</returns>
        public static ITSObjectRecent[] GetRecentObjects(int pObjectTyp, UserInfo pUserInfo)
        {
            if (PConnected)
            {
                return PService.GetRecentObjects(pObjectTyp, pUserInfo);
            }
            return new ITSObjectRecent[] { };
        }

        public delegate void ObjectRecentChangedEventHandler();
        /// <summary>
        /// Raised by the three ObjectRecent write wrappers above, not by GetRecentObjects.
        /// </summary>
        public static event ObjectRecentChangedEventHandler ObjectRecentChangedEvent;

        #endregion ObjectRecent


        #region Dynamic Verweis

        /// <summary>
        /// Starts a Verweis target for the logged-in user. Product, mandant and modul must match,
        /// and the key is added to the data interface. FDServices opens Notiz, Ereignis and Phase
        /// targets directly when starting by default. After that, PStartAppl is tried before
        /// PStartUseCase. True means something was started.
        /// </summary>
        public static bool StartFor(TSVerweisInfo pInfo)
        {
            // A null info, a non-startable info or a different product number skips everything and
            // returns false.
            if (pInfo != null && pInfo.PIsStartable && pInfo.PProduktNr == LoginUser.PUserInfo.PProduktNr)
            {
                // A Verweis from another mandant or modul is never started.
                if (pInfo.PMandant != LoginUser.PUserInfo.PMandant || pInfo.PModul != LoginUser.PUserInfo.PModul)
                {
                    return false;
                }
                // With a null key no default use case is filled in and the three FDServices
                // branches are skipped; only PStartAppl or PStartUseCase can still start
                // something.
                IGKeyBase key = pInfo.PIGKeyBase;
                if (key != null)
                {
                    DataInterface dataInterface = pInfo.PDataInterface;
                    dataInterface.AddKey(key);
                    // Fills in a default use case for partner, dossier, Verlauf and phase keys
                    // when none is set. This writes into pInfo, so the caller's object keeps the
                    // value.
                    if (pInfo.PStartDefault)
                    {
                        if (key.PObjectTyp == ObjectTyp.CPDPartner && !StringHandler.IsFilled(pInfo.PStartUseCase))
                        {
                            pInfo.PStartUseCase = IGUseCaseName.PD_PartnerVerwalten_Update.ToString();
                        }
                        if (key.PObjectTyp == ObjectTyp.CPDDossier && !StringHandler.IsFilled(pInfo.PStartUseCase))
                        {
                            pInfo.PStartUseCase = IGUseCaseName.PD_DossierVerwalten_Update.ToString();
                        }
                        if (key.PObjectTyp == ObjectTyp.CPDDossier && !StringHandler.IsFilled(pInfo.PStartAppl))
                        {
                        }
                        if (key.PObjectTyp == ObjectTyp.CFDVerlauf && !StringHandler.IsFilled(pInfo.PStartUseCase))
                        {
                            pInfo.PStartUseCase = IGUseCaseName.FD_VerlaufVerwalten_Update.ToString();
                        }
                        // A phase with PStartDefault gets this use case but still opens through
                        // ShowPhase below, so the use case is only kept on pInfo.
                        if (key.PObjectTyp == ObjectTyp.CFDPhase && !StringHandler.IsFilled(pInfo.PStartUseCase))
                        {
                            pInfo.PStartUseCase = IGUseCaseName.FD_VerlaufVerwalten_Update.ToString();
                        }
                    }
                }

                // Notiz, Ereignis and phase keys with PStartDefault return here, before PStartAppl
                // or PStartUseCase are looked at.
                if (key != null && key.PObjectTyp == ObjectTyp.CFDNotiz && pInfo.PStartDefault)
                {
                    IGKeyString keyNotiz = (IGKeyString)key;
                    FDServices.ShowNotiz(pInfo.PDataInterface);
                    return true;
                }
                if (key != null && key.PObjectTyp == ObjectTyp.CFDEreignis && pInfo.PStartDefault)
                {
                    IGKeyInt keyEreignis = (IGKeyInt)key;
                    FDServices.ShowEreignis(pInfo.PDataInterface);
                    return true;
                }
                if (key != null && key.PObjectTyp == ObjectTyp.CFDPhase && pInfo.PStartDefault)
                {
                    IGKeyInt keyPhase = (IGKeyInt)key;
                    FDServices.ShowPhase(pInfo.PDataInterface);
                    return true;
                }
                // A filled application name takes priority over a filled use case.
                if (StringHandler.IsFilled(pInfo.PStartAppl))
                {
                    ISServices.StartUseCase(typeof(ISServices), new UseCaseStartInfo(pInfo.PStartAppl), pInfo.PDataInterface);
                    return true;
                }
                // For the Verlauf update use case CreateVerlauf is called, and the method then
                // reaches the final return, giving false. Any other use case is started through
                // ISServices and returns true.
                if (StringHandler.IsFilled(pInfo.PStartUseCase))
                {
                    if (pInfo.PStartUseCase == IGUseCaseName.FD_VerlaufVerwalten_Update.ToString())
                    {
                        FDServices.CreateVerlauf(pInfo.PDataInterface);
                    }
                    else
                    {
                        UseCaseStartInfo usinf = new UseCaseStartInfo(pInfo.PStartUseCase);
                        usinf = ISServices.StartUseCase(typeof(ISServices), usinf, pInfo.PDataInterface);
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion Dynamic Verweis
    }
}
