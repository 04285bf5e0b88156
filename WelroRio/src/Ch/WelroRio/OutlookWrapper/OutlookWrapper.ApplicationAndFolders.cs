/*
 * Wraps the Outlook interop object model behind one lazily created instance that starts or
 * attaches to Outlook, binds the default calendar, task, mail and deleted-items folders, and hands
 * out their items. Access goes through PInstance, which runs CheckApplication on every call; a
 * lost or missing application makes CheckApplication call DisConnect(true) and then
 * DisConnect(false) to rebuild every folder reference. PApplication calls StartOutlook when no
 * application is held. The folder properties reconnect whenever their field is still null. The
 * lockObj lock and the isStarting and isInConnect flags stop these paths from re-entering each
 * other while Outlook is being started or bound.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using MAPIFolder = Microsoft.Office.Interop.Outlook.MAPIFolder;
using Application = Microsoft.Office.Interop.Outlook.Application;
using Exception = System.Exception;

namespace Ch.WelroRio.OutlookWrapper
{
    public partial class OutlookWrapper
    {
        /// <summary>
        /// Items tracked while connected; DisConnect(true) empties it so no entry outlives the
        /// Outlook session it came from.
        /// </summary>
        private Hashtable myActiveItems = new Hashtable();

        /// <summary>
        /// Set only while PApplication is inside StartOutlook. While it is set, PApplication
        /// returns null and CheckApplication returns at once, so StartOutlook's own call to
        /// PInstance.PApplication cannot start Outlook a second time.
        /// </summary>
        private bool isStarting = false;

        /// <summary>
        /// Set when the user answers No in AskDisableOutlook. While it is set, CheckApplication
        /// drops oApp without reconnecting. PApplication clears it again once it gets an
        /// application.
        /// </summary>
        private bool outlookDisabled = false;

        #region Documents

        private Application oApp = null;
        private Inspectors oItemInspectors = null;
        private MAPIFolder oTask = null;
        private MAPIFolder oCalendar = null;
        private MAPIFolder oMailInbox = null;
        private MAPIFolder oMailOutbox = null;
        private MAPIFolder oMailDraft = null;
        private MAPIFolder oMailSent = null;
        private MAPIFolder oDeleteFolder = null;

        private Items iTasks = null;
        private Items iCalendar = null;
        private Items iMailsInbox = null;
        private Items iMailsDraft = null;
        private Items iMailsSent = null;
        private Items iMailsOutbox = null;
        private Items iDeleteFolder = null;

        private Explorer olExplorer = null;
        private MailItem mailItem = null;
        private bool sent = false;
        private MailItemIG mailItemIG = new MailItemIG();

        private AppointmentItem terminItem = null;
        private TerminItemIG terminItemIG = new TerminItemIG();

        private TaskItem aufgabeItem = null;
        private AufgabeItemIG aufgabeItemIG = new AufgabeItemIG();

        private List<string> eventChecker = new List<string>();
        #endregion
        /// <summary>
        /// Re-entry guard for DisConnect: binding folders reads properties that can call DisConnect
        /// again, and those nested calls return immediately while this is true.
        /// </summary>
        private bool isInConnect = false;
        /// <summary>
        /// constructor
        /// </summary>
        public OutlookWrapper()
        {
            // Only admins get the notice. msg1Sent is not an instance field here, so the box
            // appears once until an active Outlook configuration resets the flag to false.
            if (LoginUser.PUserInfo.PIsAdmin)
            {
                if (!ConfigurationBase.PInstance.POutlookIsAktiv)
                {
                    if (!msg1Sent)
                    {
                        System.Windows.Forms.MessageBox.Show("Outlook is off",
                                                             "No Outlook");
                    }
                    msg1Sent = true;
                }
                else
                    msg1Sent = false;
            }
        }

        /// <summary>
        /// destructor
        /// </summary>
        ~OutlookWrapper()
        {
            // Releases all Outlook references and events before the Redemption helper is disposed.
            // The cleanup calls that follow swallow their own exceptions, so a failure cannot
            // escape the finalizer.
            DisConnect(true);
            RedemptionIG.Dispose();
            try
            {
                try
                {
                    OutlookItemInfo.RemoveExpiredInfos(true, true);
                }
                catch
                {
                }
            }
            finally
            {
                try
                {
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// public property um ein singleton instance zurueck zu geben.
        /// Das Object wird beim erstenmal erstellt.
        /// </summary>
        public static OutlookWrapper PInstance
        {
            get
            {
                // The whole creation and check run under lockObj. CheckApplication and
                // StartOutlook take the same lock again on this thread, which is allowed because
                // the Monitor lock is re-entrant.
                lock (lockObj)
                {
                    if (instance == null)
                    {
                        instance = new OutlookWrapper();
                        try
                        {
                            // First releases any state and then connects. DisConnect(false) starts
                            // or attaches to Outlook through PApplication, so the first access to
                            // PInstance can block until Outlook answers.
                            instance.DisConnect(true);
                            instance.DisConnect(false);

                            // One shared timer per process, ticking every 1000 ms. It is created
                            // only once but re-enabled each time a new instance is made. A Forms
                            // timer ticks on the thread that runs the message loop.
                            if (removeItemTimer == null)
                            {
                                removeItemTimer = new System.Windows.Forms.Timer();
                                removeItemTimer.Interval = 1000;
                                removeItemTimer.Tick += new EventHandler(RemoveItemTimer_Tick);
                            }
                            removeItemTimer.Enabled = true;
                            removeItemTimer.Start();
                        }
                        catch (Exception ex)
                        {
                            LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
                        }
                    }
                    // Runs on every access, not only after creation. A dead Outlook session is
                    // therefore rebuilt lazily the next time anything asks for the instance.
                    instance.CheckApplication();
                    return instance;
                }
            }
        }

        public Version PVersion
        {
            get
            {
                try
                {
                    return new Version(PApplication.Version);
                }
                catch
                {
                }
                return new Version(1, 0, 0, 0);
            }
        }

        public static Application POutlookApplication
        {
            get
            {

                return PInstance.PApplication;
            }
            set
            { }
        }
        /// <summary>
        /// Holt den CurrentExplorer des Outlooks
        /// </summary>
        public void GetOutlookExplorer()
        {
            try
            {
                // Cached in olExplorer for later selection reads. Outlook returns null when no
                // explorer window is open, and GetOutlookSelection then fails and logs.
                olExplorer = POutlookApplication.ActiveExplorer();
            }
            catch (System.Exception ex)
            {
                LoggerIG.Error(this, ex.ToString(), LoggerIG.Priority.Medium);
            }
        }

        /// <summary>
        /// Holt die die Markierungen
        /// </summary>

        public void GetOutlookSelection()
        {
            // The explorer is fetched only once. A stale cached explorer is not refreshed here.
            if (olExplorer == null)
            {
                GetOutlookExplorer();
            }
            GetOutlookSelection(olExplorer);
        }

        public void GetOutlookSelection(Explorer pExplorer)
        {
            // A null explorer throws on reading the selection, and the item cast below when the
            // first selected item is not a mail or the selection is empty; each is only logged.
            try
            {
                Selection oSel = pExplorer.Selection;
                if (oSel.Count > 0)
                {

                }
                // Outlook collections are 1-based, so index 1 is the first selected item. The
                // result replaces both the raw mail and its MailItemIG wrapper.
                mailItem = (MailItem)oSel[1];
                mailItemIG = new MailItemIG(mailItem);
            }
            catch (System.Exception ex)
            {
                LoggerIG.Error(this, ex.ToString(), LoggerIG.Priority.Medium);
            }
        }

        /// <summary>
        /// Get-Eigenschaft aktuelle Application. Bei bedarf das Objekt erzeugt
        /// </summary>
        private Application PApplication
        {
            get
            {
                // Returns null while StartOutlook is running, so nested property reads during
                // start-up see no application instead of recursing.
                if (isStarting)
                {
                    return null;
                }
                if (oApp != null)
                {
                    // CheckApplication may drop and rebuild oApp, so the null test below sees the
                    // state after that check.
                    CheckApplication();
                }
                try
                {
                    if (oApp == null)
                    {
                        isStarting = true;
                        oApp = StartOutlook();
                    }
                    return oApp;
                }
                finally
                {
                    // Only a start that actually produced an application clears the disabled flag.
                    // It also tells TSServices that task, calendar and mail items may have
                    // changed. An application that already existed triggers no notifications.
                    if (isStarting)
                    {
                        if (oApp != null)
                        {
                            isStarting = false;
                            outlookDisabled = false;
                            TSServices.ItemsChanged(ITSItemInfoServ.ItemTyp.Task);
                            TSServices.ItemsChanged(ITSItemInfoServ.ItemTyp.Calendar);
                            TSServices.ItemsChanged(ITSItemInfoServ.ItemTyp.Mail);
                        }
                    }
                    // Cleared in every case, including when StartOutlook threw, so a failed start
                    // does not leave every later PApplication read returning null.
                    isStarting = false;
                }
            }
        }


        /// <summary>
        /// Prueft ob noch eine aktuelle Anwendung vorhanden ist. 
        /// Ist dies nicht der Fall, werden die Objekte bereinigt
        /// </summary>
        private void CheckApplication()
        {
            // Outside the Robin system type no checking or reconnecting happens. StartOutlook's
            // error path can switch the type to Default, which turns this method into a no-op from
            // then on.
            if (TSServices.PSystemTyp != TSServices.SystemTyp.Robin)
            {
                return;
            }
            lock (lockObj)
            {
                if (isStarting)
                {
                    return;
                }
                bool needDoConnect = false;
                try
                {
                    if (outlookDisabled)
                    {
                        oApp = null;
                        LoggerIG.Debug(this, "CheckApplication: Outlook is disabled", LoggerIG.Priority.Minimum);
                        return;
                    }

                    // Only logs when called from a window-procedure callback. The check continues
                    // anyway, so this is diagnostic only.
                    if (
                        StringHandler.IsFilled(Environment.StackTrace) &&
                        Environment.StackTrace.ToLower().Contains("NativeWindow.Callback".ToLower()))
                    {
                        LoggerIG.Debug(this,
                                       "Could not check or/and start Outlook in this context:\n" +
                                       Environment.StackTrace,
                                       LoggerIG.Priority.Minimum);
                    }

                    // Reading Session on a released or crashed COM object throws. The catch below
                    // treats that the same as a missing application and reconnects.
                    if (oApp == null || oApp.Session == null)
                    {
                        if (LoggerIG.PDebugEnabled)
                        {
                            LoggerIG.Debug(this,
                                           "CheckApplication calls doConnect",
                                           LoggerIG.Priority.Minimum);
                        }
                        needDoConnect = true;
                    }
                }
                catch (Exception ex)
                {
                    if (LoggerIG.PDebugEnabled)
                    {
                        LoggerIG.Debug(this,
                                       "CheckApplication failed and calls doConnect",
                                       LoggerIG.Priority.Minimum);
                        LoggerIG.DebugEx(this, ex, LoggerIG.Priority.Minimum);
                        LoggerIG.Debug(this, Environment.StackTrace, LoggerIG.Priority.Minimum);
                    }
                    needDoConnect = true;
                }
                finally
                {
                    if (needDoConnect)
                    {
                        if (
                            StringHandler.IsFilled(Environment.StackTrace) &&
                            Environment.StackTrace.ToLower().Contains("NativeWindow.Callback".ToLower()))
                        {
                            LoggerIG.Debug(this,
                                           "Could not start Outlook in this context:\n" +
                                           Environment.StackTrace,
                                           LoggerIG.Priority.Minimum);
                        }
                    }
                    // Full reset then reconnect. DisConnect(false) goes through PApplication and
                    // may start Outlook again, all while still holding lockObj.
                    if (needDoConnect)
                    {
                        DisConnect(true);
                        DisConnect(false);
                    }
                    try
                    {
                        // Restores the process working directory to the application base folder,
                        // so later relative paths resolve there. Failures are ignored.
                        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Kills every process whose name contains "outlook" and whose main module path contains
        /// outlook.exe, compared case-insensitively. Reading MainModule of a process owned by
        /// another user or running at a different bitness throws, and that process is skipped.
        /// </summary>
        public static void KillOutlook()
        {
            foreach (Process proc in Process.GetProcesses())
            {
                try
                {
                    if( proc.ProcessName.ToLower().Contains("outlook") )
                    {
                        if( proc.MainModule != null && proc.MainModule.FileName.ToLower().Contains("outlook.exe") )
                        {
                            proc.Kill();
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// startet Outlook
        /// </summary>
        private static Application StartOutlook()
        {
            if (TSServices.PSystemTyp != TSServices.SystemTyp.Robin)
            {
                return null;
            }
            // Only logs the calling context; the start continues regardless.
            if (StringHandler.IsFilled(Environment.StackTrace) && Environment.StackTrace.ToLower().Contains("NativeWindow.Callback".ToLower()))
            {
                LoggerIG.Debug(typeof(OutlookWrapper),
                               "Could not start Outlook in this context:\n" +
                               Environment.StackTrace,
                               LoggerIG.Priority.Minimum);
            }
            lock (lockObj)
            {
                // When reached from PApplication, isStarting is set, so PApplication yields null
                // here and the start continues. A direct call while an application is held returns
                // that application.
                if (StringHandler.IsFilled(PInstance.PApplication))
                {
                    LoggerIG.Debug(typeof(OutlookWrapper),
                                   "StartOutlook not needed Outlook is already running",
                                   LoggerIG.Priority.Minimum);
                    return PInstance.PApplication;
                }
                Application oApp = null;

                bool outlookIsRunning = false;
                foreach (Process proc in Process.GetProcesses())
                {
                    try
                    {
                        if (proc.ProcessName.ToLower().Contains("outlook"))
                        {
                            if (proc.MainModule != null && proc.MainModule.FileName.ToLower().Contains("outlook.exe"))
                            {
                                if (LoggerIG.PDebugEnabled)
                                {
                                    LoggerIG.Debug(typeof(OutlookWrapper), "Outlook is running", LoggerIG.Priority.Minimum);
                                }
                                outlookIsRunning = true;
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                try
                {
                    if (LoggerIG.PDebugEnabled)
                    {
                        LoggerIG.Debug(typeof(OutlookWrapper), "Starting Outlook", LoggerIG.Priority.Minimum);
                    }

                    // The AttachToExisting option from the init dataset decides whether a running
                    // Outlook process is reused through the running-object table. Otherwise, or if
                    // that lookup fails, a new COM instance is created by CLSID.
                    String klasse = ALServices.ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.OUTLOOK,
                                                                         IALInitInfoServBase.OutlookOptions.AttachToExisting.
                                                                             ToString());
                    if (StringHandler.IsTrueValue(klasse))
                    {

                        if (Process.GetProcessesByName("OUTLOOK", Environment.MachineName).Length != 0)
                        {
                            // Outlook ist schon geoeffnet, versucht eine bestehende Instanz von Outlook zu bekommen. 
                            // wenn nicht wird Outlook geoeffnent mit den Coinitilze die unten stehen.                
                            try
                            {
                                oApp =
                                    Marshal.GetActiveObject("Outlook.Application") as Application;
                            }
                            catch
                            {
                            }
                        }
                    }
                    if (oApp == null)
                    {
                        try
                        {
                            oApp =
                                    (Application) Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid(("0006F03A-0000-0000-C000-000000000046"))));
                        }
                        catch (PlatformNotSupportedException)
                        {
                            // no COM on this platform (Mono): the Outlook stand-in is created directly
                            oApp = new Application();
                        }
                    }
                    // A version string that cannot be parsed throws and lands in the outer catch.
                    // That catch takes the non-clsid branch and asks whether to disable Outlook.
                    Version outlookVersion = new Version(oApp.Version);
                    if (LoggerIG.PDebugEnabled)
                    {
                        LoggerIG.Debug(typeof(OutlookWrapper),
                                       "outlook-version: " + oApp.Version,
                                       LoggerIG.Priority.Minimum);
                    }
                    try
                    {
                        // Builds the per-version Office key from the major version. For example,
                        // version 12.0.6606.1000 gives
                        // Software\Microsoft\Office\12.0\Outlook\Options\Shutdown. The value is
                        // written only when it is absent and the major version is above 11, so an
                        // existing user setting is left alone.
                        string regPath = string.Format("Software\\Microsoft\\Office\\{0}.0\\Outlook\\Options\\Shutdown", outlookVersion.Major);
                        object allowShutdown = RegistryIG.GetValue(Microsoft.Win32.RegistryHive.CurrentUser, regPath, "AllowShutdownWithExternalReferences");
                        if (allowShutdown == null && outlookVersion.Major > 11)
                        {
                            RegistryIG.SaveValue(Microsoft.Win32.RegistryHive.CurrentUser, regPath, "AllowShutdownWithExternalReferences", "00000000", Microsoft.Win32.RegistryValueKind.DWord);
                        }
                    }
                    catch
                    {
                    }
                    // Polls up to 200 times until a MAPI namespace, the default calendar and a
                    // restricted query for today all succeed. Each failed attempt waits 100 ms and
                    // pumps the message loop, so the wait is at least about 20 seconds before the
                    // loop gives up. After that, oApp is returned whether or not it answered.
                    for (int i = 0; i < 200; i++)
                    {
                        try
                        {
                            NameSpace ns = oApp.GetNamespace("mapi");
                            MAPIFolder folder = ns.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);
                            Items calItems = folder.Items.Restrict(
                                GetCalendarFilter(
                                    DateTimeHandler.GetMinTime(DateTime.Now),
                                    DateTimeHandler.GetMaxTime(DateTime.Now)));
                            // um Outlook mitzuteilen das Outlook laeuft
                            object dummy = oApp.Session;

                            // After the first successful round trip the thread waits one more
                            // second before returning the application.
                            Thread.Sleep(1000);
                            if (LoggerIG.PDebugEnabled)
                            {
                                LoggerIG.Debug(typeof(OutlookWrapper), "Outlook started", LoggerIG.Priority.Minimum);
                            }
                            break;
                        }
                        catch (Exception ex3)
                        {
                            // Only the second attempt (i == 1) can request a GUI start, and only
                            // when the error text mentions rpc-server. Failures on later attempts
                            // never trigger it.
                            if (i == 1 && ex3.Message.ToLower().Contains("rpc-server"))
                            {
                                needsGuiStart = true;
                            }
                            if (LoggerIG.PDebugEnabled)
                            {
                                LoggerIG.Debug(typeof(OutlookWrapper), "waiting for outlook: {0}", i);
                                LoggerIG.DebugEx(typeof(OutlookWrapper), ex3, LoggerIG.Priority.Minimum);
                            }
                        }
                        // Launches the Outlook executable and then creates a fresh COM application
                        // for the remaining attempts. The flag is cleared so the GUI start happens
                        // at most once per request.
                        if (needsGuiStart && outlookVersion.Major > 11)
                        {
                            if (LoggerIG.PDebugEnabled)
                            {
                                LoggerIG.Debug(typeof(OutlookWrapper), "start outlook gui", LoggerIG.Priority.Minimum);
                            }
                            // outlook-gui started
                            FileHandler.OpenInProgram("outlook.exe");
                            try
                            {
                                oApp =
                                        (Application) Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid(("0006F03A-0000-0000-C000-000000000046"))));
                            }
                            catch (PlatformNotSupportedException)
                            {
                                oApp = new Application();
                            }
                            needsGuiStart = false;
                        }
                        Thread.Sleep(100);
                        System.Windows.Forms.Application.DoEvents();

                    }
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
                    // A clsid error with a running Outlook process asks the user to restart it.
                    // Yes kills the process and recurses into StartOutlook. No switches the system
                    // type to Default, which disables later Outlook checks and connects. Any other
                    // error goes to AskDisableOutlook.
                    if (ex.Message.ToLower().Contains("clsid"))
                    {
                        Process oProcess = null;
                        foreach (Process proc in Process.GetProcesses())
                        {
                            try
                            {
                                if (proc.ProcessName.ToLower().Contains("outlook"))
                                {
                                    if( proc.MainModule != null && proc.MainModule.FileName.ToLower().Contains("outlook.exe") )
                                    {
                                        if (LoggerIG.PDebugEnabled)
                                        {
                                            LoggerIG.Debug(typeof(OutlookWrapper), "Outlook is running", LoggerIG.Priority.Minimum);
                                        }
                                        oProcess = proc;
                                        break;
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (oProcess != null)
                        {
                            string s1 = "Schwerer Fehler beim Zugriff auf Outlook.\n\n";
                            s1 += "Outlook muss neu gestartet werden.\n\n";
                            s1 += "Soll Outlook neu gestartet werden?\n\n";
                            s1 += "Achtung: Es dürfen keine Outlook-Fenster geöffnet sein!.";
                            if (System.Windows.Forms.MessageBox.Show(s1, "Schwerer Fehler", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    oProcess.Kill();
                                    // The recursive call runs inside the same lock and returns its
                                    // own result, bypassing the return at the end of this method.
                                    return StartOutlook();
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                TSServices.PSystemTyp = TSServices.SystemTyp.Default;
                            }
                        }
                    }
                    else
                    {
                        PInstance.AskDisableOutlook();
                    }
                }
                finally
                {
                    try
                    {
                        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    catch
                    {
                    }
                }

                // Can be null, or an application that never answered the polling loop. The caller
                // in PApplication treats any non-null value as a successful start.
                return oApp;
            }
        }

        #region propertys

        /// <summary>
        /// get-Eigenschaft für den Calendar-Ordner. Beim Erstenmal den behoehlten Ordner waehlen
        /// </summary>
        private MAPIFolder PCalendar
        {
            get
            {
                // Every folder property first validates the application. If the cached folder is
                // still null, it does a full disconnect and reconnect. During DisConnect(false)
                // that reconnect is suppressed by isInConnect, so the field is returned as it
                // currently stands.
                CheckApplication();
                if (oCalendar == null)
                {
                    DisConnect(true);
                    DisConnect(false);
                }
                // Null when connecting failed. The *Items properties then throw
                // NullReferenceException, which the public query methods catch and log.
                return oCalendar;
            }
        }

        /// <summary>
        /// get-Eigenschaft für den Task-Ordner. Beim Erstenmal den behoehlten Ordner waehlen
        /// </summary>
        private MAPIFolder PTasks
        {
            get
            {
                CheckApplication();
                if (oTask == null)
                {
                    DisConnect(true);
                    DisConnect(false);
                }
                return oTask;
            }
        }

        /// <summary>
        /// get-Eigenschaft für den MailsInbox-Ordner. Beim Erstenmal den behoehlten Ordner waehlen
        /// </summary>
        private MAPIFolder PMailsInbox
        {
            get
            {
                CheckApplication();
                if (oMailInbox == null)
                {
                    DisConnect(true);
                    DisConnect(false);
                }
                return oMailInbox;
            }
        }

        private MAPIFolder PMailsOutbox
        {
            get
            {
                CheckApplication();
                if (oMailOutbox == null)
                {
                    DisConnect(true);
                    DisConnect(false);
                }
                return oMailOutbox;
            }
        }

        private MAPIFolder PMailsDraft
        {
            get
            {
                CheckApplication();
                if (oMailDraft == null)
                {
                    DisConnect(true);
                    DisConnect(false);
                }
                return oMailDraft;
            }
        }


        private MAPIFolder PMailsSent
        {
            get
            {
                CheckApplication();
                if (oMailSent == null)
                {
                    DisConnect(true);
                    DisConnect(false);
                }
                return oMailSent;
            }
        }

        private MAPIFolder PDeleteFolder
        {
            get
            {
                CheckApplication();
                if (oDeleteFolder == null)
                {
                    DisConnect(true);
                    DisConnect(false);
                }
                return oDeleteFolder;
            }
        }

        /// <summary>
        /// Reads Items fresh from the folder on each access instead of using the cached iCalendar.
        /// The same holds for the other *Items properties below.
        /// </summary>
        private Items PCalendarItems
        {
            get
            {
                return PCalendar.Items;
            }
        }

        private Items PTaskItems
        {
            get
            {
                return PTasks.Items;
            }
        }

        private Items PMailInboxItems
        {
            get
            {
                return PMailsInbox.Items;
            }
        }

        private Items PMailOutboxItems
        {
            get
            {
                return PMailsOutbox.Items;
            }
        }

        private Items PMailDraftItems
        {
            get
            {
                return PMailsDraft.Items;
            }
        }

        private Items PMailSentItems
        {
            get
            {
                return PMailsSent.Items;
            }
        }

        private Items PDeleteFolderItems
        {
            get
            {
                return PDeleteFolder.Items;
            }
        }

        #endregion

        /// <summary>
        /// Liefert alle Calendar-Einträge zurück.
        /// </summary>
        /// <returns>Array von AppointmentItem</returns>
        public static AppointmentItem[] GetAllAppointments()
        {
            // Returns an empty array when no application can be obtained, but null when reading
            // the items throws. Callers must handle both cases.
            List<AppointmentItem> alItmes = new List<AppointmentItem>();
            if (PInstance.PApplication == null)
            {
                return alItmes.ToArray();
            }
            try
            {
                Items items = PInstance.PCalendarItems;
                foreach (object infoitem in items)
                {
                    // GetAppointFromObj is given each raw entry, and entries for which it returns
                    // null are skipped, so the array holds only what it accepts.
                    AppointmentItem app = GetAppointFromObj(infoitem, null);
                    if (app != null)
                    {
                        alItmes.Add(app);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
                return null;
            }
            return alItmes.ToArray();
        }
		
		/// <summary>
        /// Liefert alle Calendar-Eintraege zurück.
        /// </summary>
        /// <param name="pVon">datum von wann die item zurueck geliefert werden sollen. Bezieht sich auf Start und End-Datum des Items</param>
        /// <param name="pBis">datum von wann die item zurueck geliefert werden sollen. Bezieht sich auf Start und End-Datum des Items</param>
        /// <returns>Array von AppointmentItem</returns>
        public static AppointmentItem[] GetAllAppointments(DateTime pVon, DateTime pBis)
        {
            List<AppointmentItem> alItmes = new List<AppointmentItem>();
            if (PInstance.PApplication == null)
            {
                return alItmes.ToArray();
            }
            try
            {
                // The folder is narrowed by the Outlook Restrict filter built from pVon and pBis
                // before iterating. Empty and error results behave as in the overload without
                // dates.
                Items items = PInstance.PCalendarItems.Restrict(GetCalendarFilter(pVon, pBis));
                foreach (object infoitem in items)
                {
                    AppointmentItem app = GetAppointFromObj(infoitem, null);
                    if (app != null)
                    {
                        alItmes.Add(app);
                    }                   
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
                return null;
            }
            return alItmes.ToArray();
        }

        /// <summary>
        /// Retrieves all Outlook tasks
        /// </summary>
        /// <returns>Array with TaskItems</returns>
        public static TaskItem[] GetAllTasks()
        {
            // Unlike the appointment queries, an exception here is only logged, and the tasks
            // collected so far are still returned.
            List<TaskItem> alItmes = new List<TaskItem>();
            if (PInstance.PApplication == null)
            {
                return alItmes.ToArray();
            }
            try
            {
                Items items = PInstance.PTaskItems;
                foreach (object infoitem in items)
                {
                    TaskItem tsk = GetTaskFromObj(infoitem, null);
                    if (tsk != null)
                    {
                        alItmes.Add(tsk);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
            }
            return alItmes.ToArray();
        }

        /// <summary>
        /// Retrieves all Tasks between specific dates
        /// </summary>
        /// <param name="pStartVon">first range from</param>
        /// <param name="pStartBis">first range until</param>
        /// <param name="pDueVon">second range from</param>
        /// <param name="pDueBis">second range until</param>
        public static TaskItem[] GetAllTasks(DateTime pStartVon, DateTime pStartBis, DateTime pDueVon, DateTime pDueBis)
        {
            List<TaskItem> alItmes = new List<TaskItem>();
            if (PInstance.PApplication == null)
            {
                return alItmes.ToArray();
            }
            try
            {
                // Two restricted queries are merged, first by start date and then by due date.
                // EntryID keeps a task that matches both ranges from appearing twice. For example,
                // a task starting on the 3rd and due on the 10th, queried with both ranges
                // covering those days, is added once, from the first pass.
                Items items = PInstance.PTaskItems.Restrict(GetTaskFilterStartDate(pStartVon, pStartBis));
                List<string> entryIdTs = new List<string>();
                foreach (object infoitem in items)
                {
                    TaskItem tsk = GetTaskFromObj(infoitem, null);
                    if (tsk != null && !entryIdTs.Contains(tsk.EntryID))
                    {
                        alItmes.Add(tsk);
                        entryIdTs.Add(tsk.EntryID);
                    }
                }
                // The second range filters on the due date.
                items = PInstance.PTaskItems.Restrict(GetTaskFilterDueDate(pDueVon, pDueBis));
                foreach (object infoitem in items)
                {
                    TaskItem tsk = GetTaskFromObj(infoitem, null);
                    if (tsk != null && !entryIdTs.Contains(tsk.EntryID))
                    {
                        alItmes.Add(tsk);
                        entryIdTs.Add(tsk.EntryID);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(OutlookWrapper), ex);
            }
            return alItmes.ToArray();
        }

        /// <summary>
        /// here we give a dialog to define if outlook should be set to disabled
        /// </summary>
        private void AskDisableOutlook()
        {
            if (outlookDisabled)
            {
                return;
            }
            // Answering No disables Outlook until an application is obtained again. Answering Yes
            // leaves it enabled, so the next CheckApplication tries to reconnect and can show this
            // dialog again.
            if (
                MessageBox.Show(
                    ResourceManagerIG.GetString("IC_OutlookStartFailed"),
                    ResourceManagerIG.GetString("IC_HeavyError"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Error
                ) == DialogResult.No)
            {
                outlookDisabled = true;
            }
        }

        /// <summary>
        /// Connects only through CheckApplication, so an application that already has a live
        /// session is kept as is.
        /// </summary>
        public void Connect()
        {
            if (LoggerIG.PDebugEnabled)
            {
                LoggerIG.Debug(this, "Check Outlook-Connection", LoggerIG.Priority.Minimum);
            }
            CheckApplication();
        }

        public void Disconnect()
        {
            if (LoggerIG.PDebugEnabled)
            {
                LoggerIG.Debug(this, "Disconnect from Outlook", LoggerIG.Priority.Minimum);
            }
            // Only releases references and events. The next access to PInstance or a folder
            // property reconnects.
            DisConnect(true);
        }

        /// <summary>
        /// schliesst die notwendigen Outlook-Objecte bzw. oeffnet diese wieder
        /// </summary>
        /// <param name="pDisconnect"></param>
        private void DisConnect(bool pDisconnect)
        {
            // A nested call during a connect or disconnect is ignored instead of being queued, so
            // the outer call alone decides the final state.
            if (isInConnect)
            {
                return;
            }
            try
            {
                isInConnect = true;
                if (pDisconnect)
                {
                    if (LoggerIG.PDebugEnabled)
                    {
                        LoggerIG.Debug(this, "Disconnect", LoggerIG.Priority.Minimum);
                    }
                    #region deregister-Events
                    // Events are removed before the folder and item references they hang on are
                    // set to null.
                    DeregisterOutlookEvents();

                    #endregion

                    myActiveItems.Clear();

                    oApp = null;
                    oItemInspectors = null;
                    oCalendar = null;
                    oTask = null;
                    oMailInbox = null;
                    oMailOutbox = null;
                    oMailDraft = null;
                    oMailSent = null;
                    iCalendar = null;
                    iTasks = null;
                    iMailsInbox = null;
                    iMailsOutbox = null;
                    iMailsDraft = null;
                    iMailsSent = null;
                    iDeleteFolder = null;
                    RuntimeInfoIG.DeRegisterProcess(RuntimeInfoIG.MultiProcessTyp.eOutlook);
                    if (LoggerIG.PDebugEnabled)
                    {
                        LoggerIG.Debug(this, "Disconnected", LoggerIG.Priority.Minimum);
                    }
                }
                else
                {
                    if (TSServices.PSystemTyp != TSServices.SystemTyp.Robin)
                    {
                        return;
                    }
                    // Reading PApplication can start Outlook here. If no application can be had,
                    // connecting stops without binding any folder.
                    if (PApplication == null)
                    {
                        return;
                    }

                    if (LoggerIG.PDebugEnabled)
                    {
                        LoggerIG.Debug(this, "Connect", LoggerIG.Priority.Minimum);
                    }
                    try
                    {
                        int currentBenutzerId = LoginUser.PUserInfo.PBenutzerID;

                        // The default folders are bound in a fixed order before their item
                        // collections. The *Items properties below read these fields, and
                        // isInConnect stops them from triggering another connect.
                        oItemInspectors = PInstance.oApp.Inspectors;
                        NameSpace oNS = oApp.GetNamespace("mapi");

                        // task & calendar
                        oCalendar = oNS.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);
                        oTask = oNS.GetDefaultFolder(OlDefaultFolders.olFolderTasks);

                        // mail
                        oMailInbox = oNS.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
                        oMailDraft = oNS.GetDefaultFolder(OlDefaultFolders.olFolderDrafts);
                        oMailOutbox = oNS.GetDefaultFolder(OlDefaultFolders.olFolderOutbox);
                        oMailSent = oNS.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);

                        // bin
                        oDeleteFolder = oNS.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems);

                        // calendar & task
                        if (iCalendar == null)
                        {
                            iCalendar = PCalendarItems;
                        }
                        if (iTasks == null)
                        {
                            iTasks = PTaskItems;
                        }

                        // mail
                        if (iMailsInbox == null)
                        {
                            iMailsInbox = PMailInboxItems;
                        }
                        if (iMailsOutbox == null)
                        {
                            iMailsOutbox = PMailOutboxItems;
                        }
                        if (iMailsDraft == null)
                        {
                            iMailsDraft = PMailDraftItems;
                        }
                        if (iMailsSent == null)
                        {
                            iMailsSent = PMailSentItems;
                        }

                        // bin
                        if (iDeleteFolder == null)
                        {
                            iDeleteFolder = PDeleteFolderItems;
                        }

                        #region register-Events

                        // Events are registered only after every items collection is bound. Any
                        // exception before this leaves events unregistered and runs the catch
                        // block.
                        RegisterOutlookEvents();

                        #endregion

                        RuntimeInfoIG.RegisterProcess(RuntimeInfoIG.MultiProcessTyp.eOutlook);
                        if (LoggerIG.PDebugEnabled)
                        {
                            LoggerIG.Debug(this, "Connected", LoggerIG.Priority.Minimum);
                        }

                        // Starts an asynchronous sync after a successful connect.
                        TSServices.SyncAsync(-1);
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.FatalEx(this, ex);
                        // A failed bind drops the application so the next check starts over, and
                        // offers the user the choice to disable Outlook.
                        oApp = null;
                        AskDisableOutlook();
                    }
                }
            }
            finally
            {
                isInConnect = false;
                try
                {
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Records a subject in the shared deleteTitle collection. Duplicates are not checked here.
        /// </summary>
        internal static void AddToDeleteFromDeleted(string pSubject)
        {
            deleteTitle.Add(pSubject);
        }
    }
}
