/*
 * Wraps one Outlook appointment, task or mail item and reads or changes it through the Redemption
 * library, either in-process or by handing XML request files to an external 32-bit or 64-bit
 * helper executable. A static call mode, shared by every instance, is resolved once: Auto tries an
 * in-process Redemption session first, then probes each helper with a test appointment, and
 * settles on Direct, Bit32, Bit64 or Off, which throws. Getters check PUseProc and either read the
 * cached GetAllFields answer from the helper or open a lazily created Safe wrapper on the item.
 * Helper writes go through CreateWriter and then StartProc, which writes the request to a temp XML
 * path and waits for the helper to rewrite that same file. User properties follow a separate
 * option that picks the Outlook object model, Redemption named properties, or per-process
 * UserProps files matched back by entry ID, subject and date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using System.Diagnostics;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using static Ch.Norrolix.Services.TSServices;
using Ch.Norrolix.Windows.Common;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;


namespace Ch.WelroRio.OutlookWrapper
{
    /// <summary>
    /// Each instance holds one item, chosen by its constructor, plus its own temp-file paths and
    /// cached helper answer. The call mode and the Redemption session are static, so resolving or
    /// changing them affects every instance at once.
    /// </summary>
    class RedemptionIG
    {
        /// <summary>
        /// Auto is only a starting state that SetCallMode() turns into Direct, Bit32, Bit64 or Off.
        /// The numeric values are what SetRedemptionCaller accepts and GetRedemptionCaller returns,
        /// so renumbering them changes that contract for callers.
        /// </summary>
        private enum CallMode
        {
            /// <summary>
            /// off
            /// </summary>
            Off = 0,

            /// <summary>
            /// auto (default = 64bit)
            /// </summary>
            Auto = 1,

            /// <summary>
            /// direct call within programm
            /// </summary>
            Direct = 2,

            /// <summary>
            /// call external 32bit program
            /// </summary>
            Bit32 = 3,

            /// <summary>
            /// call external 64bit program
            /// </summary>
            Bit64 = 4,

            /// <summary>
            /// tests only
            /// </summary>
            Test = 5
        }

        /// <summary>
        /// Shared by every instance; changing it switches how all later getters, setters and
        /// StartProc reach Outlook, including requests on instances created before the change.
        /// </summary>
        private static CallMode callMode = CallMode.Auto;
        /// <summary>
        /// Non-null only after a successful in-process logon; it is cleared when the direct attempt
        /// fails or Dispose runs. While it is non-null, an Auto mode skips the direct attempt and
        /// goes straight to probing the helpers.
        /// </summary>
        private static Interop.Redemption.RDOSession session = null;

        /// <summary>
        /// Item kind written into every helper request as ItemTyp and used to pick the branch in
        /// the switches on typ.
        /// </summary>
        private InterComTyp typ;
        /// <summary>
        /// Helper file names returned by PProcExe for Bit32 and Bit64; StartProc looks for them in
        /// the developer folder first, then in the product folder.
        /// </summary>
        private const string exe32 = "FenneNex.exe";
        private const string exe64 = "DorriLia.exe";
        /// <summary>
        /// Cached GetAllFields answer, filled on the first PReader access and kept for the life of
        /// the instance.
        /// </summary>
        private DataRowReader drr = null;
        /// <summary>
        /// Request and response file of one helper round trip; null means PPathXml builds a fresh
        /// name on its next access.
        /// </summary>
        private string pathXml = null;
        /// <summary>
        /// Message file the helper writes for recipient changes; its name is built once and kept
        /// for this instance.
        /// </summary>
        private string pathMsg = null;
        /// <summary>
        /// Last UserProps file name produced; PPathUserProps overwrites it on every access.
        /// </summary>
        private string pathUserProps = null;
        /// <summary>
        /// Entry ID copied into each helper request by CreateWriter and compared with the entry ID
        /// stored in UserProps files. It stays empty when reading EntryID failed or the item was
        /// created by the type constructor; Send refreshes it.
        /// </summary>
        private string entryID = "";
        /// <summary>
        /// The constructors set at most one of these three; most methods test them in the order
        /// appointment, task, mail and act on the first that is non-null.
        /// </summary>
        private AppointmentItem appItem = null;
        private TaskItem taskItem = null;
        private MailItem mailItem = null;

        /// <summary>
        /// Redemption wrappers created lazily by OpenRedemption and reused for the rest of the
        /// instance.
        /// </summary>
        private Interop.Redemption.SafeAppointmentItem sAppItem = null;
        private Interop.Redemption.SafeTaskItem sTaskItem = null;
        private Interop.Redemption.SafeMailItem sMailItem = null;

        /// <summary>
        /// Property-set GUID passed to GetIDsFromNames, so the Redemption route always stores and
        /// finds named user properties under the same namespace.
        /// </summary>
        private string userPropTSItemID = "{79e070b8-6cff-4c2e-9fd5-a35ec3c3a3b5}";



        /// <summary>
        /// Accepts an existing Outlook item; any other object leaves every item field null and typ
        /// at its default. Any exception from reading EntryID is ignored and leaves entryID empty.
        /// </summary>
        internal RedemptionIG(object pItem)
        {
            if (pItem is AppointmentItem)
            {
                appItem = (AppointmentItem)pItem;
                typ = InterComTyp.Termin;
                try { entryID = appItem.EntryID; }
                catch { }
            }
            else if (pItem is TaskItem)
            {
                taskItem = (TaskItem)pItem;
                typ = InterComTyp.Aufgabe;
                try { entryID = taskItem.EntryID; }
                catch { }
            }
            else if (pItem is MailItem)
            {
                mailItem = (MailItem)pItem;
                typ = InterComTyp.EMail;
                try { entryID = mailItem.EntryID; }
                catch { }
            }
        }

        /// <summary>
        /// Creates a new item of the given kind through OutlookWrapper; entryID stays empty, so
        /// helper requests from this instance carry no entry ID. The call-mode probe uses this with
        /// Termin. A type outside the three cases creates nothing.
        /// </summary>
        internal RedemptionIG(InterComTyp pTyp)
        {
            typ = pTyp;
            switch (pTyp)
            {
                case InterComTyp.Termin:
                    appItem = OutlookWrapper.CreateAppItem();
                    break;
                case InterComTyp.Aufgabe:
                    taskItem = OutlookWrapper.CreateTaskItem();
                    break;
                case InterComTyp.EMail:
                    mailItem = OutlookWrapper.CreateMailItem();
                    break;
            }
        }

        ~RedemptionIG()
        {
        }

        /// <summary>
        /// Only drops the shared session reference; the call mode is kept, so the direct attempt
        /// runs again only if the mode is Auto at the next resolution.
        /// </summary>
        internal static void Dispose()
        {
            session = null;
        }



        #region CallMode Handling
        /// <summary>
        /// The integer is cast without a range check. Auto (1) triggers resolution at once; Off,
        /// Direct, Bit32, Bit64 and Test are kept as given with no probe, log entry or stored user
        /// setting. An unlisted number such as 7 skips the stored preference and the direct attempt
        /// and goes straight to probing the helpers.
        /// </summary>
        internal static void SetRedemptionCaller(int pCallerTyp)
        {
            callMode = (CallMode)pCallerTyp;
            SetCallMode();
        }

        /// <summary>
        /// Resolves Auto first so the caller sees the effective mode; this can start the direct
        /// logon or launch the helper executables, and can throw when no route works.
        /// </summary>
        internal static int GetRedemptionCaller()
        {
            SetCallMode();
            return (int)callMode;
        }

        /// <summary>
        /// Explicit modes return before the try block, so they skip the finally block too.
        /// Everything after runs inside try/finally, and the finally block throws if the result is
        /// Off, logs the result, and stores 32 or 64 as the user's preference whenever a helper was
        /// chosen.
        /// </summary>
        private static void SetCallMode()
        {
            if (callMode == CallMode.Bit32
                || callMode == CallMode.Bit64
                || callMode == CallMode.Direct
                || callMode == CallMode.Test
                || callMode == CallMode.Off
                ) { return; }

            try
            {
                // A stored preference is read only in Auto: the global replay_save option,
                // overridden by a non-empty per-user value. 32 or 64 triggers a real probe of that
                // helper; other values, including the default 0 and non-numeric text, change
                // nothing here.
                if (callMode == CallMode.Auto)
                {
                    string wertStr = ALServices.ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.Outlookoptionen, IALInitInfoServBase.OutlookOptions.replay_save.ToString());
                    if (!ALServices.ALInitIsFilled(wertStr)) wertStr = "0";

                    IALInitMa uinit = ALServices.ALInitMaGetFor(LoginUser.PUserInfo.PBenutzerID, IALInitInfoServBase.InitSchluessel.RedemtionFileDllCallString);
                    if (uinit != null && ALServices.ALInitIsFilled(uinit.PWert)) wertStr = uinit.PWert;

                    // Set Userspecific CallMode
                    try
                    {
                        switch (Convert.ToInt32(wertStr))
                        {
                            case 32:
                                SetCallMode(CallMode.Bit32);
                                break;
                            case 64:
                                SetCallMode(CallMode.Bit64);
                                break;
                        }
                    }
                    catch { }
                }

                // A helper of the process's own bitness is not kept from a stored preference; the
                // mode falls back to Auto so the in-process route is tried. Example: a 64-bit
                // process with stored value 64 tries Direct first and only probes DorriLia.exe
                // again if that fails.
                if (RuntimeInfoIG.PIs32BitProcess && callMode == CallMode.Bit32
                    || RuntimeInfoIG.PIs64BitProcess && callMode == CallMode.Bit64
                    )
                {
                    callMode = CallMode.Auto;   // default communication object
                }

                // A probed helper of the other bitness is kept; this return still runs the finally
                // block, which logs it and stores the preference.
                if (callMode == CallMode.Bit32 || callMode == CallMode.Bit64) { return; }

                // Direct mode needs a Redemption session logon and the creation of a Safe item in
                // this process; any exception sends control on to the helper probes.
                if (session == null && callMode == CallMode.Auto)
                {
                    // Try Direct
                    try
                    {
                        // A configured DLL location that does not exist is replaced by the copy in
                        // the product folder, separately for each bitness.
                        if (!File.Exists(Interop.Redemption.RedemptionLoader.DllLocation64Bit))
                        {
                            Interop.Redemption.RedemptionLoader.DllLocation64Bit = Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, "Redemption64.dll");
                        }
                        if (!File.Exists(Interop.Redemption.RedemptionLoader.DllLocation32Bit))
                        {
                            Interop.Redemption.RedemptionLoader.DllLocation32Bit = Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, "Redemption.dll");
                        }

                        // The two DLL locations are logged only when one of the developer-check
                        // flags is true.
                        if (NorrolixDevCheck.PIsNorrolixDeveloper || NorrolixDevCheck.PIsInNorrolixNetwork)
                        {
                            LoggerIG.Info(typeof(RedemptionIG), "Redemption32: {0}", Interop.Redemption.RedemptionLoader.DllLocation32Bit);
                            LoggerIG.Info(typeof(RedemptionIG), "Redemption64: {0}", Interop.Redemption.RedemptionLoader.DllLocation64Bit);
                        }

                        session = Interop.Redemption.RedemptionLoader.new_RDOSession();
                        // A failed default logon falls back to logging on to the Windows user's
                        // Exchange mailbox on the configured server; if that also throws, the
                        // outer catch abandons Direct.
                        try { session.Logon(); }
                        catch
                        {
                            string mailServer = ConfigurationBase.PInstance.PExchangeServerName;
                            session.LogonExchangeMailbox(LoginUser.PWindowsUserName, mailServer);
                        }

                        // The created object is only a check that Safe items can be instantiated
                        // in-process; it is not kept.
                        Interop.Redemption.SafeAppointmentItem app = Interop.Redemption.RedemptionLoader.new_SafeAppointmentItem();
                        LoggerIG.Info(typeof(RedemptionIG), "Redemption via direct", LoggerIG.Priority.ALERT);
                        // From here on PUseProc is false and getters work on Safe item wrappers in
                        // this process.
                        callMode = CallMode.Direct;
                        return;
                    }
                    catch (Exception)
                    {
                        //Direct failed, will try exe-call
                        callMode = CallMode.Auto;
                        // Clearing the session lets a later Auto resolution attempt the direct
                        // route again.
                        session = null;
                    }
                }


                // The helper of the other bitness is probed first and the own bitness second. A
                // 64-bit process tries FenneNex.exe and then DorriLia.exe; a 32-bit
                // process tries them in reverse. Each attempt is a real round trip through
                // SetCallMode(CallMode).
                if (RuntimeInfoIG.PIs64BitProcess)
                {
                    // 64
                    if (!SetCallMode(CallMode.Bit32))
                    {
                        // no 32bit
                        if (!SetCallMode(CallMode.Bit64))
                        {
                            // Off is turned into an exception by the finally block below.
                            callMode = CallMode.Off;
                        }
                        else
                        {
                            // 64bit works
                        }
                    }
                    else
                    {
                        // 32bit works
                    }
                }
                else if (RuntimeInfoIG.PIs32BitProcess)
                {
                    // 32
                    if (!SetCallMode(CallMode.Bit64))
                    {
                        // no 64bit
                        if (!SetCallMode(CallMode.Bit32))
                        {
                            callMode = CallMode.Off;
                        }
                        else
                        {
                            // 32bit works
                        }
                    }
                    else
                    {
                        // 64bit works
                    }
                }
                else
                {
                    // Reached when the process reports neither bitness; the finally block still
                    // runs before this exception leaves the method.
                    throw new Exception("Redemption failed: " + RuntimeInfoIG.PLeadingSystem.ToString() + " Bitness not supported!");
                }
            }
            finally
            {
                // Off means the direct route and both helpers failed; throwing here also replaces
                // any exception that was already leaving the try block.
                if (callMode == CallMode.Off)
                {
                    string msg = "Access to Outlook not possible neither as direct-call nor as Exe-Call";
                    LoggerIG.Info(typeof(RedemptionIG), msg, LoggerIG.Priority.ALERT);
                    throw new Exception(msg);
                }

                string msg2 = "";
                if (callMode == CallMode.Test)
                {
                    msg2 = " (direkter PgmVerweis)";
                }
                // The result is logged at ALERT priority on every resolution that reaches the
                // finally block, whether or not a helper was chosen.
                LoggerIG.Info(typeof(RedemptionIG), "Redemption via Proc: " + callMode.ToString() + msg2, LoggerIG.Priority.ALERT);

                // set userspecific CallMode
                if (StringHandler.IsFilled(PProcExe))
                {
                    // Persisting the helper bitness makes the next Auto resolution probe that
                    // helper first. Example: settling on Bit64 stores 64 under the per-user key
                    // read above.
                    string wert = "32";
                    if (callMode == CallMode.Bit64)
                    {
                        wert = "64";
                    }
                    ALServices.AlInitMaSetWert(LoginUser.PUserInfo.PBenutzerID, IALInitInfoServBase.InitSchluessel.RedemtionFileDllCallString, wert, "");
                }
            }
        }


        /// <summary>
        /// True when requests must go through a helper (Bit32, Bit64 or Test). Reading it in Auto
        /// runs full resolution, so even this property can launch executables or throw.
        /// </summary>
        public static bool PUseProc
        {
            get
            {
                if (callMode == CallMode.Auto)
                {
                   SetCallMode();
                }
                if (callMode == CallMode.Bit32 || callMode == CallMode.Bit64  || callMode == CallMode.Test)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Probes a mode by setting it and running a complete GetOrganizer request on a new
        /// appointment; in a helper mode that launches the executable and waits for its answer. On
        /// any failure the shared mode is reset to Auto and false is returned, so a caller wanting
        /// its previous mode back has to restore it itself.
        /// </summary>
        private static bool SetCallMode(CallMode pCallmode)
        {
            callMode = pCallmode;

            try
            {
                // A new appointment from the type constructor, created on every probe; its
                // GetOrganizer call is the whole test.
                RedemptionIG rdi = new RedemptionIG(InterComTyp.Termin);
                string val = rdi.GetOrganizer();
                return true;
            }
            catch (Exception ex)
            {
                string msg = ex.ToString() ?? "";
                callMode = CallMode.Auto;
                return false;
            }
        }

        /// <summary>
        /// Empty for Direct, Auto, Off and Test; callers use an empty value as the sign that no
        /// helper executable is selected.
        /// </summary>
        internal static string PProcExe
        {
            get
            {
                switch (callMode)
                {
                    case CallMode.Bit32: return exe32;
                    
                    case CallMode.Bit64: return exe64;
                }

                return "";
            }
        }

        /// <summary>
        /// Built lazily from process ID and clock ticks under the Outlook temp folder, e.g.
        /// RedempCom_4711_&lt;ticks&gt;.xml, then passed through
        /// FileHandler.IterateNameWhileExisting. The same name serves as request and response until
        /// pathXml is reset to null.
        /// </summary>
        private string PPathXml
        {
            get
            {
                if (pathXml == null)
                {
                    int id = Process.GetCurrentProcess().Id;
                    string zeit = id + "_" + DateTime.Now.Ticks;
                    pathXml = Path.Combine(ConfigurationBase.PInstance.POutlookTempFolder.FullName, "RedempCom_" + zeit + ".xml");
                    pathXml = FileHandler.IterateNameWhileExisting(pathXml);
                }
                return pathXml;
            }
        }

        /// <summary>
        /// Same naming scheme with a .msg extension; once created the name is kept for this
        /// instance.
        /// </summary>
        private string PPathMsg
        {
            get
            {
                if (pathMsg == null)
                {
                    int id = Process.GetCurrentProcess().Id;
                    string zeit = id + "_" + DateTime.Now.Ticks;
                    pathMsg = Path.Combine(ConfigurationBase.PInstance.POutlookTempFolder.FullName, "RedempCom_" + zeit + ".msg");
                    pathMsg = FileHandler.IterateNameWhileExisting(pathMsg);
                }
                return pathMsg;
            }
        }

        /// <summary>
        /// Unlike the other two, builds a new UserProps_&lt;process id&gt;_&lt;ticks&gt;.xml name
        /// on every read, so each read should correspond to one file written. The process-ID prefix
        /// is what GetUserProperty and RemoveUserProperty search for.
        /// </summary>
        private string PPathUserProps
        {
            get
            {
                int id = Process.GetCurrentProcess().Id;
                string zeit = id + "_" + DateTime.Now.Ticks;
                pathUserProps = Path.Combine(ConfigurationBase.PInstance.POutlookTempFolder.FullName, "UserProps_" + zeit + ".xml");
                pathUserProps = FileHandler.IterateNameWhileExisting(pathUserProps, false, false);
                return pathUserProps;
            }
        }



        /// <summary>
        /// Returns Object from 32/64bit-Proc
        /// </summary>
        /// <returns></returns>
        private DataRowReader PReader
        {
            // One GetAllFields round trip per instance. The whole answer is cached in drr and
            // every later getter reads from it, so values reflect the item as it was at the first
            // read. The answer file is then deleted and pathXml reset, so the next request gets a
            // fresh name.
            get
            {
                if (drr == null)
                {
                    DataRowWriter drw = CreateWriter(IntercomFunc.GetAllFields);
                    StartProc(drw);
                    DataSet ds = new DataSet();
                    // The helper has replaced the request with its answer in the same file, so
                    // reading PPathXml here reads the response.
                    ds.ReadXml(PPathXml, XmlReadMode.Auto);

                    FileHandler.Delete(PPathXml);
                    pathXml = null;
                    // DataSetHelper.GetResult turns the answer into the reader that every
                    // helper-mode getter consults.
                    drr = DataSetHelper.GetResult(ds);
                }
                return drr;
            }
        }



        /// <summary>
        /// Picks the user-property route: 0 Outlook object model, 1 Redemption named properties, 2
        /// UserProps files. Missing, non-numeric and negative values become 0, and 1 becomes 2
        /// whenever PUseProc is true, so Redemption objects are opened in this process only when no
        /// helper is needed. Example: option 1 under Bit32 gives 2; -3 gives 0. Values above 2
        /// match no case in the callers.
        /// </summary>
        private int UserPropComOptions()
        {
            string val = ALServices.ALInitGetWertInDatasetFor(IALInitInfoServBase.InitSchluessel.Outlookoptionen, IALInitInfoServBase.OutlookOptions.comm_object_options.ToString());
            int comOptions = 0;
            try { comOptions = Convert.ToInt32(val); }
            catch { }
            if (comOptions < 0) comOptions = 0;
            if (comOptions == 1 && PUseProc) comOptions = 2;
            return comOptions;
        }


        #region Create Redemption Objects

        /// <summary>
        /// Wraps the item in a Redemption Safe item on the first call only; later calls return the
        /// cached wrapper and ignore the argument.
        /// </summary>
        private Interop.Redemption.SafeAppointmentItem OpenRedemption(AppointmentItem pItem)
        {
            if (sAppItem == null)
            {
                sAppItem = Interop.Redemption.RedemptionLoader.new_SafeAppointmentItem();
                sAppItem.Item = pItem;
            }
            return sAppItem;
        }

        /// <summary>
        /// Same caching rule for tasks: the argument only matters on the first call.
        /// </summary>
        private Interop.Redemption.SafeTaskItem OpenRedemption(TaskItem pItem)
        {
            if (sTaskItem == null)
            {
                sTaskItem = Interop.Redemption.RedemptionLoader.new_SafeTaskItem();
                sTaskItem.Item = pItem;
            }
            return sTaskItem;
        }

        /// <summary>
        /// Same caching rule for mails: the argument only matters on the first call.
        /// </summary>
        private Interop.Redemption.SafeMailItem OpenRedemption(MailItem pItem)
        {
            if (sMailItem == null)
            {
                sMailItem = Interop.Redemption.RedemptionLoader.new_SafeMailItem();
                sMailItem.Item = pItem;
            }
            return sMailItem;
        }
        #endregion

#region proc wrapper


        /// <summary>
        /// Starts a request: a fresh DataSet with one table and one row carrying the function name,
        /// the item type as an int and the entryID field. Callers add further columns with SetValue
        /// and then pass the writer to StartProc.
        /// </summary>
        private DataRowWriter CreateWriter(IntercomFunc pFunction)
        {
            // Create XML-Table
            DataSet ds = new DataSet();
            DataRowWriter dw = new DataRowWriter();
            dw.PTable = ds.Tables.Add();
            dw.AddRow(dw.PTable.NewRow());

            dw.SetString(InterComFields.Function.ToString(), pFunction.ToString());
            dw.SetInt32(InterComFields.ItemTyp.ToString(), (int)typ);
            dw.SetString(InterComFields.EntryID.ToString(), entryID);
            return dw;
        }

        /// <summary>
        /// Overload that uses the enum member's name as the column name.
        /// </summary>
        private void SetValue(DataRowWriter pWriter, InterComFields pFieldName, string pValue)
        {
            SetValue(pWriter, pFieldName.ToString(), pValue);
        }

        /// <summary>
        /// Writes one string into the request row; a later call for the same column overwrites the
        /// earlier value.
        /// </summary>
        private void SetValue(DataRowWriter pWriter, string pFieldName, string pValue)
        {
            pWriter.SetString(pFieldName, pValue);
        }

        /// <summary>
        /// Runs one round trip. The request is written with its schema to PPathXml; in Test mode
        /// the helper's static Main is invoked in this process with that path, otherwise the
        /// executable is started and given about ten seconds. Exceptions are logged and rethrown,
        /// except those inside the Test branch.
        /// </summary>
        private void StartProc(DataRowWriter pWriter, bool pWithDeleteComFile = false)
        {
            try
            {
                // Write Communication Request File
                pWriter.PTable.DataSet.AcceptChanges();
                // WriteSchema puts the table schema into the file along with the row, so the other
                // side can rebuild the columns with their types.
                pWriter.PTable.DataSet.WriteXml(PPathXml, XmlWriteMode.WriteSchema);

                // Test mode loads the helper assembly matching this process's bitness and calls
                // Program.Main by reflection; failures there are only logged, and no response
                // check follows.
                if (callMode == CallMode.Test)
                {
                    try
                    {
                        System.Reflection.Assembly asm = null;
                        Type prog = null;

                        if (RuntimeInfoIG.PIs32BitProcess)
                        {
                            // Create 32bit
                            asm = AssemblyHandler.PInstance.LoadAssembly(AssemblyHandler.Dll.Redemption32);
                            prog = AssemblyHandler.PInstance.GetTypeForName("Program", AssemblyHandler.Dll.Redemption32);
                        }
                        else if (RuntimeInfoIG.PIs64BitProcess)
                        {
                            // Create 64bit
                            asm = AssemblyHandler.PInstance.LoadAssembly(AssemblyHandler.Dll.Redemption64);
                            prog = AssemblyHandler.PInstance.GetTypeForName("Program", AssemblyHandler.Dll.Redemption64);
                        }

                        if (prog != null)
                        {
                            prog.InvokeMember("Main", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new string[] { PPathXml } });
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.FatalEx(this, true, ex);
                    }
                }
                else
                {
                    // Start 32/64bit Process
                    DateTime requestWritten = File.GetLastWriteTimeUtc(PPathXml);
                    // The request's write time was captured just above so the response check below
                    // can tell whether the helper rewrote the file.
                    Process central = new Process();
                    using (central)
                    {
                        // A copy in the developer folder takes precedence; otherwise the product
                        // folder copy is started.
                        central.StartInfo.FileName = Path.Combine(ConfigurationBase.PInstance.PDeveloperFolder.FullName, PProcExe);
                        if (!File.Exists(central.StartInfo.FileName))
                        {
                            central.StartInfo.FileName = Path.Combine(ConfigurationBase.PInstance.PProdFolder.FullName, PProcExe);
                        }

                        // The path is quoted so a temp folder containing spaces still arrives as
                        // one argument.
                        central.StartInfo.Arguments = "\"" + PPathXml + "\"";
                        central.Start();

                        // max 10 Secs
                        int counter = 20;
                        // Polls every 500 ms for at most 20 rounds, about ten seconds, calling
                        // DoEvents so Windows Forms messages keep being processed while waiting.
                        while (!central.HasExited && counter > 0)
                        {
                            System.Threading.Thread.Sleep(500);
                            counter--;
                            System.Windows.Forms.Application.DoEvents();
                        }
                        // A helper still running after the wait counts as a failure of this call
                        // mode.
                        if (!central.HasExited) throw new Exception("Redemption-Exe failed: " + callMode.ToString());
                    }

                    // Check Response File
                    if (!File.Exists(PPathXml) || File.GetLastWriteTimeUtc(PPathXml) == requestWritten) throw new Exception("Redemption-Exe failed: " + callMode.ToString());

                    // The check above requires the file to exist with a changed write time. With
                    // pWithDeleteComFile the answer file is removed here, for requests whose
                    // answer is not read.
                    if (pWithDeleteComFile) FileHandler.Delete(pathXml);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(RedemptionIG), ex);
                throw;
            }
        }

        /// <summary>
        /// Saves Norrolix-identification on item (mail/appointment/task) and returns item 
        /// </summary>
        /// <param name="pValue">Norrolix's ProductName</param>
        /// <returns>Item</returns>
        public object SetNorrolixID(string pValue)
        {
            // Writes the ID field name from InterComFields through the same route selection as any
            // other user property.
            return SetUserProperty(InterComFields.FieldNameForNorrolixID.ToString(), pValue);
        }

        /// <summary>
        /// Stores info wether T!mes Supreme may delete this mail (from sentfolder) or not 
        /// </summary>
        /// <param name="pValue">Norrolix's ProductName or ""</param>
        /// <returns>Item</returns>
        public object SetDeleteMailFromSentFolder(string pValue)
        {
            // The field name is mapped to the Outlook property name "Sent from:" inside
            // SetUserProperty.
            return SetUserProperty(InterComFields.FieldNameForMoveFromSentbox.ToString(), pValue);
        }

        /// <summary>
        /// Writes a text user property by the route UserPropComOptions picks and returns the item
        /// it belongs to, or null when the option or item kind matches no case. On route 2 the
        /// value is recorded only in a UserProps file, not on the item.
        /// </summary>
        public object SetUserProperty(string pUserPropName, string pValue)
        {
            string UserPropName = pUserPropName;
            if (pUserPropName == InterComFields.FieldNameForMoveFromSentbox.ToString()) UserPropName = "Sent from:";   // otherwise we cannot detect sent mails

            switch (UserPropComOptions())
            {
                case 0:
                    // DirectCall
                    switch (typ)
                    {
                        case InterComTyp.Termin:
                            SetUserProp(appItem, UserPropName, pValue);
                            return appItem;

                        case InterComTyp.Aufgabe:
                            SetUserProp(taskItem, UserPropName, pValue);
                            return taskItem;
                        
                        case InterComTyp.EMail:
                            SetUserProp(mailItem, UserPropName, pValue);
                            return mailItem;
                    }
                    break;

                // The named property is looked up in the fixed property set and written through
                // the cached wrapper; this branch tests the item fields, not typ.
                case 1:
                    // RedemptionObject
                    if (appItem != null)
                    {
                        Interop.Redemption.SafeAppointmentItem rdoao = OpenRedemption(appItem);
                        int propID = rdoao.GetIDsFromNames(userPropTSItemID, UserPropName);
                        rdoao[propID] = pValue;
                        return appItem;
                    }
                    else if (taskItem != null)
                    {
                        Interop.Redemption.SafeTaskItem rdoto = OpenRedemption(taskItem);
                        int propID = rdoto.GetIDsFromNames(userPropTSItemID, UserPropName);
                        rdoto[propID] = pValue;
                        return taskItem;
                    }
                    else if (mailItem != null)
                    {
                        Interop.Redemption.SafeMailItem rdomo = OpenRedemption(mailItem);
                        int propID = rdomo.GetIDsFromNames(userPropTSItemID, UserPropName);
                        rdomo[propID] = pValue;
                        return mailItem;
                    }
                    break;

                case 2:
                    // File
                    // Umweg über Datei, da Outlook die UserProps bei Exchange nicht sofort speichert und somit sofort nicht mehr verfügbar sind
                    DataRowWriter drw = new DataRowWriter();
                    DataSet ds = new DataSet();
                    drw.PTable = ds.Tables.Add("");

                    // Each file holds one row: item type, entry ID, subject, CheckDate and one
                    // column named after the property, which is how readers tell which property a
                    // file carries.
                    drw.EnsureColumn(InterComFields.ItemTyp.ToString(), typeof(int));
                    drw.EnsureColumn(InterComFields.EntryID.ToString());
                    drw.EnsureColumn(InterComFields.Subject.ToString());
                    drw.EnsureColumn("CheckDate", typeof(DateTime));
                    drw.EnsureColumn(UserPropName);
                    drw.AddRow(drw.PTable.NewRow());
                    drw.SetInt32(InterComFields.ItemTyp.ToString(), (int)typ);
                    drw.SetString(UserPropName, pValue);
                    string subj = "";
                    object item = null;

                    switch (typ)
                    {
                        case InterComTyp.Termin:
                            try { drw.SetString(InterComFields.EntryID.ToString(), appItem.EntryID); }
                            catch { }
                            // CheckDate is the appointment start, the task start date or the
                            // mail's received time, the same values GetUserProperty and
                            // RemoveUserProperty compare against.
                            drw.SetDateTimeValue("CheckDate", appItem.Start);
                            subj = appItem.Subject;
                            item = appItem;
                            break;

                        case InterComTyp.Aufgabe:
                            try { drw.SetString(InterComFields.EntryID.ToString(), taskItem.EntryID); }
                            catch { }
                            drw.SetDateTimeValue("CheckDate", taskItem.StartDate);
                            subj = taskItem.Subject;
                            item = taskItem;
                            break;

                        case InterComTyp.EMail:
                            try { drw.SetString(InterComFields.EntryID.ToString(), mailItem.EntryID); }
                            catch { }
                            drw.SetDateTimeValue("CheckDate", mailItem.ReceivedTime);
                            subj = mailItem.Subject;
                            item = mailItem;
                            break;
                    }

                    // An empty subject is stored as Dummy, matching the same substitution on the
                    // read side so such items can still match by date.
                    if (StringHandler.NotIsFilled(subj)) subj = "Dummy";
                    drw.SetString(InterComFields.Subject.ToString(), subj);
                     
                    drw.PTable.DataSet.AcceptChanges();
                    // PPathUserProps yields a new name here, so every call leaves one more file;
                    // files remain until RemoveUserProperty deletes a matching one.
                    drw.PTable.DataSet.WriteXml(PPathUserProps, XmlWriteMode.WriteSchema);
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Null or empty values are ignored rather than clearing the property; a missing property
        /// is first added as text with AddToFolderFields false.
        /// </summary>
        private void SetUserProp(AppointmentItem pItem, string pPropName, object pValue)
        {
            if (StringHandler.IsFilled(pValue))
            {
                if (pItem.UserProperties[pPropName] == null)
                {
                    pItem.UserProperties.Add(pPropName, OlUserPropertyType.olText, false);
                }
                pItem.UserProperties[pPropName].Value = pValue;
            }
        }

        /// <summary>
        /// Same rules for tasks: empty values skipped, missing property added as text first.
        /// </summary>
        private void SetUserProp(TaskItem pItem, string pPropName, object pValue)
        {
            if (StringHandler.IsFilled(pValue))
            {
                if (pItem.UserProperties[pPropName] == null)
                {
                    pItem.UserProperties.Add(pPropName, OlUserPropertyType.olText, false);
                }
                pItem.UserProperties[pPropName].Value = pValue;
            }
        }

        /// <summary>
        /// Same rules for mails: empty values skipped, missing property added as text first.
        /// </summary>
        private void SetUserProp(MailItem pItem, string pPropName, object pValue)
        {
            if (StringHandler.IsFilled(pValue))
            {
                if (pItem.UserProperties[pPropName] == null)
                {
                    pItem.UserProperties.Add(pPropName, OlUserPropertyType.olText, false);
                }
                pItem.UserProperties[pPropName].Value = pValue;
            }
        }

        /// <summary>
        /// Gets Service identification out of item (mail/appointment/task
        /// First Version was via MFCMAPI (not reliable and not running with 64bit)
        /// Second Version was via Redemption, but in Exchange - Migration situations returned object was not written fully
        /// Third Version stores infos on files and tries to detect right one by entryID (or subject and date if entryID not valid (mail))
        /// That is reliable and fast enough.
        /// </summary>
        /// <returns></returns>
        public string GetNorrolixID()
        {
            return GetUserProperty(InterComFields.FieldNameForNorrolixID.ToString());
        }

        /// <summary>
        /// True only when the stored value equals the configured product name exactly; a missing or
        /// different value gives false.
        /// </summary>
        public bool GetDeleteMailFromSentFolder()
        {
            bool sentAccepted = false;
            string value = GetUserProperty(InterComFields.FieldNameForMoveFromSentbox.ToString());
            if (StringHandler.IsFilled(value))
            {
                // a value that would have stored on each send mail
                if (value == ConfigurationBase.PInstance.PProductName)
                {
                    sentAccepted = true;
                }
            }
            return sentAccepted;
        }

        /// <summary>
        /// Gets user-specific information on Mail-Item which is queried when syncronizing with T!mes Supreme in case of an exception in extract of mail to file
        /// </summary>
        /// <returns></returns>
        private string GetUserProperty(string pUserPropName)
        {
            // The direct route returns null when the property is missing, the Redemption route
            // casts whatever the named property holds, and the file route returns empty when no
            // file matches; values above 2 also return empty.
            string val = "";
            string UserPropName = pUserPropName;
            if (pUserPropName == InterComFields.FieldNameForMoveFromSentbox.ToString())
            {
                UserPropName = "Sent from:";
            }

            switch (UserPropComOptions())
            {
                case 0:
                    // DirectCall
                    if (appItem != null)
                    {
                        val = GetUserProp(appItem, UserPropName);
                    }
                    else if (taskItem != null)
                    {
                        val =  GetUserProp(taskItem, UserPropName);
                    }
                    else if (mailItem != null)
                    {
                        val = GetUserProp(mailItem, UserPropName);
                    }
                    break;

                case 1:
                    // RedemptionObject
                    if (appItem != null)
                    {
                        Interop.Redemption.SafeAppointmentItem rdoai = OpenRedemption(appItem);
                        int propID = rdoai.GetIDsFromNames(userPropTSItemID, UserPropName);
                        val = (string)rdoai[propID];
                    }
                    else if (taskItem != null)
                    {
                        Interop.Redemption.SafeTaskItem rdoti = OpenRedemption(taskItem);
                        int propID = rdoti.GetIDsFromNames(userPropTSItemID, UserPropName);
                        val = (string)rdoti[propID];
                    }
                    else if (mailItem != null)
                    {
                        Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                        int propID = rdomi.GetIDsFromNames(userPropTSItemID, UserPropName);
                        val = (string)rdomi[propID];
                    }
                    break;

                case 2:
                    // File
                    // Umweg über Datei, da Outlook die UserProps bei Exchange nicht sofort speichert und somit sofort nicht mehr verfügbar sind
                    string subj = "";
                    // started keeps the current time only when no item is set; compDate turns on
                    // the five-minute window used for mails.
                    DateTime started = DateTime.Now;
                    bool compDate = false;
                    if (appItem != null)
                    {
                        subj = appItem.Subject;
                        started = appItem.Start;
                    }
                    else if (taskItem != null)
                    {
                        subj = taskItem.Subject;
                        started = taskItem.StartDate;
                    }
                    else if (mailItem != null)
                    {
                        subj = mailItem.Subject;
                        started = mailItem.ReceivedTime;
                        compDate = true;        // kann wegen versendungsverzögereung nicht mit Datum gearbeitet werden
                    }

                    if (StringHandler.NotIsFilled(subj)) subj = "Dummy";

                    // go thru files and read them
                    DataRowReader drr = new DataRowReader();
                    // The local drr is separate from the cached drr field; drrFound starts as an
                    // empty reader so finding no match yields an empty result.
                    DataRowReader drrFound = new DataRowReader();
                    int procID = Process.GetCurrentProcess().Id;

                    DirectoryInfo di = new DirectoryInfo(ConfigurationBase.PInstance.POutlookTempFolder.FullName);
                    // Only files with this process's ID prefix are scanned, in the order GetFiles
                    // returns them, and the first match wins.
                    foreach (FileInfo fi in di.GetFiles("UserProps_" + procID + "*.xml"))
                    {
                        drr = new DataRowReader();
                        DataSet ds = new DataSet();
                        ds.ReadXml(fi.FullName, XmlReadMode.Auto);
                        drr = DataSetHelper.GetResult(ds);
                        DateTime dt = drr.GetDateTimeValue("CheckDate");
                        string sb = drr.GetString("Subject");
                        string en = drr.GetString(InterComFields.EntryID.ToString());
                        // A file counts only if it has a column for this property. It matches when
                        // both entry IDs are filled and equal, or when the subjects match and the
                        // date equals CheckDate; for mails the date may also lie up to five
                        // minutes after it. Example: CheckDate 10:00, mail received 10:04 with the
                        // same subject matches; 10:06 does not.
                        if (drr.PTable != null && drr.PTable.Columns.Contains(UserPropName))
                        {
                            // EntryID, Start oder ReceivedTime müssen passen plus bei Mails noch Subj
                            // es kann nicht nur nach Datum abgeglichen werden, da noch Versendungsverzögerung fehlt
                            if ((StringHandler.IsFilled(en) & StringHandler.IsFilled(entryID)
                                 && en == entryID)
                                || ((started == dt || (compDate && started >= dt && started <= dt.AddMinutes(5)))
                                      && sb == subj)
                                )
                            {
                                drrFound = drr;
                                break;
                            }
                        }
                    }
                    // Reading leaves the file in place, so repeated reads return the same value
                    // until the file is removed.
                    if (drrFound != null && drrFound.PHasRow)
                    {
                        val = drrFound.GetString(UserPropName);
                    }
                    break;
            }
            return val;
        }


        /// <summary>
        /// Returns null, not an empty string, when the property does not exist.
        /// </summary>
        private string GetUserProp(AppointmentItem pItem, string pPropName)
        {
            if (pItem.UserProperties[pPropName] != null)
            {
                return (string)pItem.UserProperties[pPropName].Value;
            }
            return null;
        }
        private string GetUserProp(TaskItem pItem, string pPropName)
        {
            if (pItem.UserProperties[pPropName] != null)
            {
                return (string)pItem.UserProperties[pPropName].Value;
            }
            return null;
        }
        private string GetUserProp(MailItem pItem, string pPropName)
        {
            if (pItem.UserProperties[pPropName] != null)
            {
                return (string)pItem.UserProperties[pPropName].Value;
            }
            return null;
        }


        /// <summary>
        /// Removes Norrolix-identification from item (mail/appointment/task) and returns true if succeeded
        /// </summary>
        public bool RemoveNorrolixID()
        {
            return RemoveUserProperty(InterComFields.FieldNameForNorrolixID.ToString());
        }

        public bool RemoveDeleteMailFromSentFolder()
        {
            return RemoveUserProperty(InterComFields.FieldNameForMoveFromSentbox.ToString());
        }

        /// <summary>
        /// Removes UserProperty from Item returns true if succeeded
        /// </summary>
        public bool RemoveUserProperty(string pUserPropName)
        {
            // The same "Sent from:" mapping as in SetUserProperty makes the property written there
            // the one removed here.
            string UserPropName = pUserPropName;
            if (pUserPropName == InterComFields.FieldNameForMoveFromSentbox.ToString()) UserPropName = "Sent from:";    // otherwise we cannot detect sent mails

            // The direct route deletes the Outlook property and reports whether it existed; the
            // Redemption route writes null to the named property and reports true; the file route
            // deletes the first matching UserProps file using the same match rule as
            // GetUserProperty.
            switch (UserPropComOptions())
            {
                case 0:
                    // DirectCall
                    switch (typ)
                    {
                        case InterComTyp.Termin:
                            UserProperty upa = GetUserProperty(appItem, UserPropName);
                            if (upa != null)
                            {
                                upa.Delete();
                                return true;
                            }
                            return false;

                        case InterComTyp.Aufgabe:
                            UserProperty upt = GetUserProperty(taskItem, UserPropName);
                            if (upt != null)
                            {
                                upt.Delete();
                                return true;
                            }
                            return false;

                        case InterComTyp.EMail:
                            UserProperty upm = GetUserProperty(mailItem, UserPropName);
                            if (upm != null)
                            {
                                upm.Delete();
                                return true;
                            }
                            return false;
                    }
                    break;

                case 1:
                    // RedemptionObject
                    if (appItem != null)
                    {
                        Interop.Redemption.SafeAppointmentItem rdoao = OpenRedemption(appItem);
                        int propID = rdoao.GetIDsFromNames(userPropTSItemID, UserPropName);
                        rdoao[propID] = null;
                        return true;
                    }
                    else if (taskItem != null)
                    {
                        Interop.Redemption.SafeTaskItem rdoto = OpenRedemption(taskItem);
                        int propID = rdoto.GetIDsFromNames(userPropTSItemID, UserPropName);
                        rdoto[propID] = null;
                        return true;
                    }
                    else if (mailItem != null)
                    {
                        Interop.Redemption.SafeMailItem rdomo = OpenRedemption(mailItem);
                        int propID = rdomo.GetIDsFromNames(userPropTSItemID, UserPropName);
                        rdomo[propID] = null;
                        return true;
                    }
                    break;

                case 2:
                    // File
                    // read files and delete found one
                    // Umweg über Datei, da Outlook die UserProps bei Exchange nicht sofort speichert und somit sofort nicht mehr verfügbar sind
                    bool compDate = false;
                    string subj = "";
                    DateTime started = DateTime.Now;
                    if (appItem != null)
                    {
                        subj = appItem.Subject;
                        started = appItem.Start;
                    }
                    else if (taskItem != null)
                    {
                        subj = taskItem.Subject;
                        started = taskItem.StartDate;
                    }
                    else if (mailItem != null)
                    {
                        subj = mailItem.Subject;
                        started = mailItem.ReceivedTime;
                        compDate = true;        // kann wegen versendungsverzögereung nicht mit Datum gearbeitet werden
                    }

                    if (StringHandler.NotIsFilled(subj)) subj = "Dummy";

                    // go thru files and read them
                    DataRowReader drr = new DataRowReader();
                    int procID = Process.GetCurrentProcess().Id;

                    DirectoryInfo di = new DirectoryInfo(ConfigurationBase.PInstance.POutlookTempFolder.FullName);
                    foreach (FileInfo fi in di.GetFiles("UserProps_" + procID + "*.xml"))
                    {
                        drr = new DataRowReader();
                        DataSet ds = new DataSet();
                        ds.ReadXml(fi.FullName, XmlReadMode.Auto);
                        drr = DataSetHelper.GetResult(ds);
                        DateTime dt = drr.GetDateTimeValue("CheckDate");
                        string sb = drr.GetString("Subject");
                        string en = drr.GetString(InterComFields.EntryID.ToString());
                        if (drr.PTable != null && drr.PTable.Columns.Contains(UserPropName))
                        {
                            // EntryID, Start oder ReceivedTime müssen passen plus bei Mails noch Subj
                            // es kann nicht nur nach Datum abgeglichen werden, da noch Versendungsverzögerung fehlt
                            if ((StringHandler.IsFilled(en) & StringHandler.IsFilled(entryID)
                                 && en == entryID)
                                || ((started == dt || (compDate && started >= dt && started <= dt.AddMinutes(5)))
                                      && sb == subj)
                                )
                            {
                                // Only the first matching file is deleted; other matching files
                                // from earlier writes remain and can still be found by a later
                                // read.
                                FileHandler.Delete(fi);
                                break;
                            }
                        }
                    }
                    break;
            }
            // Also reached after the file route, whether or not a file was deleted, and when no
            // item or type case applies.
            return false;
        }

        /// <summary>
        /// Dispatches on the runtime type of the item; any other object, including null, yields
        /// null.
        /// </summary>
        private UserProperty GetUserProperty(object pItem, string pPropName)
        {
            if (pItem is AppointmentItem)
            {
                return GetUserProperty((AppointmentItem)pItem, pPropName);
            }
            else if (pItem is TaskItem)
            {
                return GetUserProperty((TaskItem)pItem, pPropName);
            }
            else if (pItem is MailItem)
            {
                return GetUserProperty((MailItem)pItem, pPropName);
            }
            return null;
        }
        /// <summary>
        /// Callers treat a null result as the property being absent.
        /// </summary>
        private UserProperty GetUserProperty(AppointmentItem pItem, string pPropName)
        {
            return pItem.UserProperties[pPropName];
        }
        private UserProperty GetUserProperty(TaskItem pItem, string pPropName)
        {
            return pItem.UserProperties[pPropName]; 
        }
        private UserProperty GetUserProperty(MailItem pItem, string pPropName)
        {
            return pItem.UserProperties[pPropName]; 
        }



        /// <summary>
        /// In helper mode the names come from the cached GetAllFields answer; otherwise from the
        /// first item field that is set. Both give a ';'-separated string, empty when there are no
        /// attachments.
        /// </summary>
        public string GetAttachments()
        {
            if (PUseProc)
            {
                return PReader.GetString(InterComFields.Attachments.ToString(), "");
            }
            else
            {
                if (appItem != null)
                {
                    return GetAttachments(appItem);
                }
                else if (taskItem != null)
                {
                    return GetAttachments(taskItem);
                }
                else if (mailItem != null)
                {
                    return GetAttachments(mailItem);
                }
            }
            return "";
        }

        /// <summary>
        /// Splits on ';' and drops empty parts, so an empty string gives an empty list. Example:
        /// "a.pdf;b.doc" gives two entries.
        /// </summary>
        public List<string> GetAttachmentList()
        {
            string attachs = GetAttachments();
            List<string> liste = new List<string>();
            foreach (string attach in attachs.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                liste.Add(attach);
            }
            return liste;
        }

        /// <summary>
        /// Joins attachment display names with ';' and trims the trailing separator: two
        /// attachments give "a.pdf;b.doc", none gives "".
        /// </summary>
        private string GetAttachments(AppointmentItem pItem)
        {
            string attachs = "";
            Interop.Redemption.SafeAppointmentItem rdoai = OpenRedemption(pItem);
            foreach (Interop.Redemption.Attachment at in rdoai.Attachments)
            {
                attachs += at.DisplayName;
                attachs += ";";
            }
            attachs = attachs.TrimEnd(new char[] { ';' });
            return attachs;
        }
        /// <summary>
        /// Same joining as the appointment overload, read through the cached task wrapper.
        /// </summary>
        private string GetAttachments(TaskItem pItem)
        {
            string attachs = "";
            Interop.Redemption.SafeTaskItem rdoti = OpenRedemption(taskItem);
            foreach (Interop.Redemption.Attachment at in rdoti.Attachments)
            {
                attachs += at.DisplayName;
                attachs += ";";
            }
            attachs = attachs.TrimEnd(new char[] { ';' });
            return attachs;
        }
        /// <summary>
        /// Same joining as the appointment overload, read through the cached mail wrapper.
        /// </summary>
        private string GetAttachments(MailItem pItem)
        {
            string attachs = "";
            Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
            foreach (Interop.Redemption.Attachment at in rdomi.Attachments)
            {
                attachs += at.DisplayName;
                attachs += ";";
            }
            attachs = attachs.TrimEnd(new char[] { ';' });
            return attachs;
        }

        /// <summary>
        /// Attaches files named in the source item's attachment list to whichever item field is
        /// set; nothing happens for an empty list. Files are always added through the Outlook
        /// object model, in every call mode.
        /// </summary>
        public void SetAttachments(ITSItem pItem)
        {
            // add attachments
            if (StringHandler.NotIsFilled(pItem.PAttachments)) return;

            if (appItem != null)
            {
                SetAttachments(appItem, pItem);
            } 
            else if (taskItem != null)
            {
                SetAttachments(taskItem, pItem);

            } 
            else if (mailItem != null)
            {
                SetAttachments(mailItem, pItem);
            }
        }

        private void SetAttachments(AppointmentItem pAppItem, ITSItem pItem)
        {
            //http://support.microsoft.com/kb/210184/de
            bool useProc = PUseProc;
            int attOrder = 1;
            // Entries may be separated by ',' or ';'. Missing paths are skipped and use no
            // position: "a.txt;gone.txt;b.txt" with gone.txt absent puts a.txt at 1 and b.txt at
            // 2.
            foreach (string attachFilename in pItem.PAttachments.Split(new char[] { ',', ';' }))
            {
                if (File.Exists(attachFilename))
                {
                    // The display name is derived from the path by StringHandler.TruncBefore on
                    // the backslash, and the file content is embedded by value.
                    string disName = StringHandler.TruncBefore(attachFilename, "\\");
                    int attType = (int)OlAttachmentType.olByValue;
                    pAppItem.Attachments.Add(attachFilename, attType, attOrder, disName);
                    attOrder++;
                }
            }
        }
        /// <summary>
        /// Same attaching rules for a task item.
        /// </summary>
        private void SetAttachments(TaskItem pTaskItem, ITSItem pItem)
        {
            bool useProc = PUseProc;
            int attOrder = 1;
            foreach (string attachFilename in pItem.PAttachments.Split(new char[] { ',', ';' }))
            {
                if (File.Exists(attachFilename))
                {
                    string disName = StringHandler.TruncBefore(attachFilename, "\\");
                    int attType = (int)OlAttachmentType.olByValue;
                    pTaskItem.Attachments.Add(attachFilename, attType, attOrder, disName);
                    attOrder++;
                }
            }
        }
        /// <summary>
        /// Same attaching rules for a mail item.
        /// </summary>
        private void SetAttachments(MailItem pMailItem, ITSItem pItem)
        {
            bool useProc = PUseProc;
            int attOrder = 1;
            foreach (string attachFilename in pItem.PAttachments.Split(new char[] { ',', ';' }))
            {
                if (File.Exists(attachFilename))
                {
                    string disName = StringHandler.TruncBefore(attachFilename, "\\");
                    int attType = (int)OlAttachmentType.olByValue;
                    pMailItem.Attachments.Add(attachFilename, attType, attOrder, disName);
                    attOrder++;
                }
            }
        }

        /// <summary>
        /// In helper mode reads HtmlBody from the cached answer; otherwise from the Redemption
        /// wrapper, where any error leaves the empty default.
        /// </summary>
        public string GetHTMLBody()
        {
            string val = "";
            if (PUseProc)
            {
                val = PReader.GetString(InterComFields.HtmlBody.ToString(), "");
            }
            else
            {
                if (appItem != null)
                {
                    Interop.Redemption.SafeAppointmentItem rdoai = OpenRedemption(appItem);
                    try { val = rdoai.HTMLBody; }
                    catch { }
                }
                else if (taskItem != null)
                {
                    Interop.Redemption.SafeTaskItem rdoti = OpenRedemption(taskItem);
                    try { val = rdoti.HTMLBody; }
                    catch { }
                }
                else if (mailItem != null)
                {
                    Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                    try { val = rdomi.HTMLBody; }
                    catch { }
                }
            }
            return val;
        }

        /// <summary>
        /// Same pattern for the RTF body; errors on the in-process route give an empty string.
        /// </summary>
        public string GetRTFBody()
        {
            string val = "";
            if (PUseProc)
            {
                val = PReader.GetString(InterComFields.RtfBody.ToString(), "");
            }
            else
            {
                if (appItem != null)
                {
                    Interop.Redemption.SafeAppointmentItem rdoai = OpenRedemption(appItem);
                    try { val = rdoai.RTFBody; }
                    catch { }
                }
                else if (taskItem != null)
                {
                    Interop.Redemption.SafeTaskItem rdoti = OpenRedemption(taskItem);
                    try { val = rdoti.RTFBody; }
                    catch { }
                }
                else if (mailItem != null)
                {
                    Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                    try { val = rdomi.RTFBody; }
                    catch { }
                }
            }
            return val;
        }


        /// <summary>
        /// Unlike the HTML and RTF getters, errors from the Redemption Body property are not caught
        /// here and reach the caller.
        /// </summary>
        public string GetBody()
        {
            string val = "";
            if (PUseProc)
            {
                val = PReader.GetString(InterComFields.Body.ToString(), "");
            }
            else
            {
                if (appItem != null)
                {
                    Interop.Redemption.SafeAppointmentItem rdoai = OpenRedemption(appItem);
                    val = rdoai.Body;
                }
                else if (taskItem != null)
                {
                    Interop.Redemption.SafeTaskItem rdoti = OpenRedemption(taskItem);
                    val = rdoti.Body;
                }
                else if (mailItem != null)
                {
                    Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                    val = rdomi.Body;
                }
            }
            return val;
        }

        /// <summary>
        /// Only tasks have an owner here; other item kinds return empty without touching Outlook or
        /// the helper.
        /// </summary>
        public string GetOwner()
        {
            if (typ != InterComTyp.Aufgabe) return "";

            if (PUseProc)
            {
                return PReader.GetString(InterComFields.Owner.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeTaskItem rdoti = OpenRedemption(taskItem);
                string val = "";
                try { val = rdoti.Owner; }
                catch { }
                return val;
            }
        }

        /// <summary>
        /// Appointments only. In-process, attendee names are joined with ", " and the trailing
        /// separator trimmed, e.g. "Ann, Bob"; an error during enumeration keeps the names
        /// collected so far.
        /// </summary>
        public string GetTerminRecipients()
        {
            if (typ != InterComTyp.Termin) return "";

            if (PUseProc)
            {
                return PReader.GetString(InterComFields.TerminRecipients.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeAppointmentItem rdoai = OpenRedemption(appItem);
                string val = "";
                try { foreach (Interop.Redemption.SafeRecipient item in rdoai.Recipients)
                    {
                        val += item.Name + ", ";
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
                val = val.TrimEnd(new char[] { ',', ' ' });
                return val;
            }
        }

        /// <summary>
        /// Mail only; this and the following mail getters read one field from the cached helper
        /// answer or one Redemption property, turning errors into empty strings.
        /// </summary>
        public string GetMailSenderName()
        {
            if (typ != InterComTyp.EMail) return "";

            if (PUseProc)
            {
                return PReader.GetString(InterComFields.MailSenderName.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                string val = "";
                try { val = rdomi.SenderName; }
                catch { }
                return val;
            }
        }

        /// <summary>
        /// Mail only; the To line from the helper answer or the wrapper.
        /// </summary>
        public string GetMailTo()
        {
            if (typ != InterComTyp.EMail) return "";

            if (PUseProc)
            {
                return PReader.GetString(InterComFields.MailTo.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                string val = "";
                try { val = rdomi.To; }
                catch { }
                return val;
            }
        }

        /// <summary>
        /// Mail only; the CC line from the helper answer or the wrapper.
        /// </summary>
        public string GetMailCC()
        {
            if (typ != InterComTyp.EMail) return "";

            if (PUseProc)
            {
                return PReader.GetString(InterComFields.MailCC.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                string val = "";
                try { val = rdomi.CC; }
                catch { }
                return val;
            }
        }

        /// <summary>
        /// Mail only; the BCC line from the helper answer or the wrapper.
        /// </summary>
        public string GetMailBCC()
        {
            if (typ != InterComTyp.EMail) return "";

            if (PUseProc)
            {
                return PReader.GetString(InterComFields.MailBCC.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                string val = "";
                try { val = rdomi.BCC; }
                catch { }
                return val;
            }
        }

        /// <summary>
        /// Mail only; the received-on-behalf-of name from the helper answer or the wrapper.
        /// </summary>
        public string GetMailReceivedOnBehalfOfName()
        {
            if (typ != InterComTyp.EMail) return "";

            if (PUseProc)
            {
                return PReader.GetString(InterComFields.MailReceivedOnBehalfOfName.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                string val = "";
                try { val = rdomi.ReceivedOnBehalfOfName; }
                catch { }
                return val;
            }
        }

        /// <summary>
        /// Mail only; the sender address from the helper answer or the wrapper.
        /// </summary>
        public string GetMailSenderEmailAddress()
        {
            if (typ != InterComTyp.EMail) return "";

            if (PUseProc)
            {
                return PReader.GetString(InterComFields.MailSenderEmailAddress.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                string val = "";
                try { val = rdomi.SenderEmailAddress; }
                catch { }
                return val;
            }
        }

        /// <summary>
        /// Same joining as GetTerminRecipients, applied to the mail's recipients.
        /// </summary>
        public string GetMailRecipients()
        {
            if (typ != InterComTyp.EMail) return "";

            if (PUseProc)
            {
                return PReader.GetString(InterComFields.MailRecipients.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                string val = "";
                try
                {
                    foreach (Interop.Redemption.SafeRecipient item in rdomi.Recipients)
                    {
                        val += item.Name + ", ";
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }
                val = val.TrimEnd(new char[] { ',', ' ' });
                return val;
            }
        }

        /// <summary>
        /// Also the probe used by SetCallMode(CallMode): in a helper mode this forces the first
        /// GetAllFields round trip, so a missing or failing helper throws from here.
        /// </summary>
        public string GetOrganizer()
        {
            if (typ != InterComTyp.Termin) return "";

            if (PUseProc)
            {
                return PReader.GetString(InterComFields.Organizer.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeAppointmentItem rdoai = OpenRedemption(appItem);
                string val = "";
                try { val = rdoai.Organizer; }
                catch { }
                return val;
            }
        }

        /// <summary>
        /// Helper mode reads a separate MeetingOrganizer field; in-process it reads the same
        /// Organizer property as GetOrganizer.
        /// </summary>
        public string GetMeetingOrganizer()
        {
            if (typ != InterComTyp.Termin) return "";
            if (PUseProc)
            {
                return PReader.GetString(InterComFields.MeetingOrganizer.ToString(), "");
            }
            else
            {
                Interop.Redemption.SafeAppointmentItem rdoai = OpenRedemption(appItem);
                string val = "";
                try { val = rdoai.Organizer; }
                catch { }
                return val;
            }
        }

        /// <summary>
        /// Returns the appointment to keep using: in helper mode it is a new item rebuilt from the
        /// message file the helper writes, so callers should continue with the return value.
        /// Non-appointments and an empty recipient list return the current item unchanged.
        /// </summary>
        public AppointmentItem SetTerminRecipients(ITSItem pItem)
        {
            if (typ != InterComTyp.Termin) return appItem;
            if (StringHandler.NotIsFilled(pItem.PTerminRecipients)) return appItem;

            if (PUseProc)
            {
                // Reading PPathMsg here fixes the message path for this call before the request is
                // built.
                string file = PPathMsg;
                // fix: set pattern textarea and OpenAppointment will fail
                appItem.MeetingStatus = OlMeetingStatus.olMeeting;
                // The real start is kept so it can be set on the rebuilt item; the item is saved
                // with a fixed start, replaced again below, so it has an EntryID the helper can
                // open.
                DateTime oldDate = appItem.Start;
                appItem.Start = new DateTime(2032,1,1,23,0,0);
                appItem.Save();

                // The request carries the recipients with trailing ';' removed, the EntryID after
                // saving (overwriting the one CreateWriter copied) and the path for the helper's
                // output message.
                DataRowWriter drw = CreateWriter(IntercomFunc.SetTerminRecipients);
                SetValue(drw, InterComFields.TerminRecipients, pItem.PTerminRecipients.TrimEnd(new char[] { ';' }));
                SetValue(drw, InterComFields.EntryID, appItem.EntryID);
                SetValue(drw, InterComFields.MsgPath, file);
                StartProc(drw);

                // The helper's message file becomes a new appointment via
                // OutlookWrapper.CreateFromTemplateAppointment; both temp files are deleted
                // afterwards. The restored start is set on the new item and is not saved here.
                appItem = OutlookWrapper.CreateFromTemplateAppointment(file);
                appItem.Start = oldDate;                // restore
                FileHandler.Delete(file);
                FileHandler.Delete(pathXml);
                file = null;

                string eid = appItem.EntryID;
            }
            else
            {
                // In-process, recipients are added only to an appointment that has none, and the
                // whole trimmed string goes into a single Recipients.Add call.
                Interop.Redemption.SafeAppointmentItem rdoai = OpenRedemption(appItem);
                if (rdoai.Recipients != null && rdoai.Recipients.Count <= 0)
                {
                    rdoai.Recipients.Add(pItem.PTerminRecipients.TrimEnd(new char[] { ';' }));
                }
            }
            return appItem;
        }

        /// <summary>
        /// Always goes through a helper, even in Direct mode: when no helper is selected it probes
        /// Bit32, then Bit64, and afterwards restores the shared mode, also on failure.
        /// </summary>
        public MailItem SetMailRecipients(ITSItem pItem)
        {
            if (typ != InterComTyp.EMail) return mailItem;
            if (StringHandler.NotIsFilled(pItem.PMailRecipients)) return mailItem;

            bool useProc = PUseProc;

            // Check Connection
            CallMode sm = callMode;
            // Each probe launches the helper with a test appointment. If both fail the error is
            // logged and the mail is returned unchanged.
            if (StringHandler.NotIsFilled(PProcExe))
            {
                if (!SetCallMode(CallMode.Bit32))
                {
                    if (!SetCallMode(CallMode.Bit64))
                    {
                        LoggerIG.Fatal(this, "Could not set MailRecipient");
                        callMode = sm;
                        return mailItem;
                    }
                }
            }

            // Same round trip as SetTerminRecipients: save for an EntryID, send recipients and
            // message path, rebuild the mail from the helper's file, delete both temp files.
            try
            {
                string file = PPathMsg;
                mailItem.Save();

                DataRowWriter drw = CreateWriter(IntercomFunc.SetMailRecipients);
                SetValue(drw, InterComFields.MailRecipients, pItem.PMailRecipients.TrimEnd(new char[] { ';' }));
                SetValue(drw, InterComFields.EntryID, mailItem.EntryID);
                SetValue(drw, InterComFields.MsgPath, file);
                StartProc(drw);

                mailItem = OutlookWrapper.CreateFromTemplateMail(file);
                FileHandler.Delete(file);
                FileHandler.Delete(pathXml);
                file = null;

                string eid = mailItem.EntryID;
            }
            finally
            {
                // Restores the mode saved before probing, so a temporary helper choice does not
                // replace Direct for later calls.
                callMode = sm;
            }
            return mailItem;
        }

        /// <summary>
        /// Sets CC on the Outlook item in every call mode, without the helper; a trailing ';' is
        /// trimmed and errors are ignored.
        /// </summary>
        public void SetMailCC(ITSItem pItem)
        {
            if (typ != InterComTyp.EMail) return;
            if (StringHandler.NotIsFilled(pItem.PMailCC)) return;

            try { mailItem.CC = pItem.PMailCC.TrimEnd(new char[] { ';' }); }
            catch { }
        }

        /// <summary>
        /// Sets BCC the same way: directly on the item, trailing ';' trimmed, errors ignored.
        /// </summary>
        public void SetMailBCC(ITSItem pItem)
        {
            if (typ != InterComTyp.EMail) return;
            if (StringHandler.NotIsFilled(pItem.PMailBCC)) return;

            try { mailItem.BCC = pItem.PMailBCC.TrimEnd(new char[] { ';' }); }
            catch { }
        }


        /// <summary>
        /// SaveAs
        /// </summary>
        public void SaveAs(string pSavePath, OlSaveAsType pSaveAsType = OlSaveAsType.olMSG)
        {
            // The helper request carries the function, item type, entry ID and target path, and
            // the answer file is deleted afterwards. In-process, Redemption SaveAs uses
            // pSaveAsType and errors are ignored, so that route never reports failure.
            if (PUseProc)
            {
                DataRowWriter drw = CreateWriter(IntercomFunc.SaveAs);
                SetValue(drw, InterComFields.FilePath, pSavePath);
                StartProc(drw, true);
            }
            else
            {
                if (appItem != null)
                {
                    Interop.Redemption.SafeAppointmentItem rdoai = OpenRedemption(appItem);
                    try { rdoai.SaveAs(pSavePath, pSaveAsType); }
                    catch { }
                }
                else if (taskItem != null)
                {
                    Interop.Redemption.SafeTaskItem rdoti = OpenRedemption(taskItem);
                    try { rdoti.SaveAs(pSavePath, pSaveAsType); }
                    catch { }
                }
                else if (mailItem != null)
                {
                    Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                    try { rdomi.SaveAs(pSavePath, pSaveAsType); }
                    catch { }
                }
            }
        }

        /// <summary>
        /// SendMail
        /// </summary>
        /// <returns></returns>
        public bool Send()
        {
            // Helper route: the mail is saved and its EntryID copied into entryID before
            // CreateWriter, which reads that field into the request. True means the helper
            // finished and rewrote the request file. In-process, Redemption sends directly and any
            // error gives false; non-mail items always give false.
            if (PUseProc) 
            {
                if (mailItem != null)
                {
                    // Because of MailExtender events are not yet know 
                    mailItem.Save();
                    // If EntryID cannot be read after saving, false is returned before any helper
                    // is started.
                    try
                    {
                        entryID = mailItem.EntryID;
                    }
                    catch
                    {
                        return false;
                    }
                    DataRowWriter drw = CreateWriter(IntercomFunc.SendMail);
                    StartProc(drw, true);
                    return true;
                }
            }
            else
            {
                if (mailItem != null)
                {
                    Interop.Redemption.SafeMailItem rdomi = OpenRedemption(mailItem);
                    try 
                    {
                        rdomi.Send();
                        return true;
                    }
                    catch { }
                }
            }

            return false;
        }



        #endregion

        #endregion
    }
}
