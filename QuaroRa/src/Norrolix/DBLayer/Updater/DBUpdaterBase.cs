/*
 * Runs database schema and data upgrades for the database handlers found at runtime. It groups the
 * handlers into projects and keeps them in a static registry keyed by handler. CheckNeedsUpdate
 * runs the subclass's DoRun as a dry pass, where each CheckUpdateToDo call only records that work
 * is pending. RunUpdate confirms with the user, deals with locks and owner rights, then runs DoRun
 * for real and DoUpdate, which compares schemas, rebuilds dependent objects, imports data files
 * and recreates foreign keys. The flags needsUpdateMode, needsUpdate, updaterEnd and aktHandler
 * tie these phases together, so their call order must be kept.
 */
using Common = Ch.QuaroRa;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using CommonLib = Ch.QuaroRa;
using CommonLibColNames = Ch.QuaroRa.ALColName;
using Services = Ch.Norrolix.Services;
using WinForms = Ch.Norrolix.Windows.Common;
using TutDBUpdater = Ch.Norrolix.DBLayer.Updater;
using UpdaterEnum = Ch.Norrolix.DBLayer.Updater.DBUpdaterEnum;

namespace Ch.Norrolix.DBLayer.Updater
{
    /// <summary>
    /// Subclasses supply the upgrade steps through DoRun and the hook methods. They call the
    /// protected helpers (CheckUpdateToDo, the Insert* methods, GetNextNr) from inside those steps.
    /// Everything else, from loading projects to showing the result, is driven here.
    /// </summary>
    public abstract class DBUpdaterBase
    {
        internal enum Caller
        {
            None,Tutoris
        }

        /// <summary>
        /// Result handed back by RunUpdate. It is replaced by a failed status on cancel or error,
        /// and its PStatus decides whether AfterSchemaCheck, RemoveCheckSchemaMarker and
        /// AlwaysRunAtEnd run.
        /// </summary>
        private DBUpdaterStatus status = new DBUpdaterStatus();
        /// <summary>
        /// When false, a failing RunUpdate requests Application.Exit and throws. When true, it
        /// returns the failed status instead, so the caller decides how to go on.
        /// </summary>
        private bool suppressExitOnError = false;
        /// <summary>
        /// Guards LoadUpdater, so projects are built and connections checked only once per
        /// instance, whichever of CheckNeedsUpdate or RunUpdate calls first.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// True while DoRun only detects pending work. In this mode CheckUpdateToDo never returns
        /// true, and UpdateDatas, DoUpdate and InsertVerUpdLog return without doing anything.
        /// </summary>
        private bool needsUpdateMode=false;
        /// <summary>
        /// Set only for the internal-network dry pass in RunUpdate. It makes CheckUpdateToDo
        /// compare schema file dates with the date inside each pending step key instead of
        /// reporting or running the step.
        /// </summary>
        private bool checkSchemaFileDate = false;
        /// <summary>
        /// Result of the check, kept for the instance. Once it is true, later CheckNeedsUpdate
        /// calls return at once and RunUpdate skips its own check.
        /// </summary>
        private bool needsUpdate = false;
        /// <summary>
        /// Set in the finally of CheckNeedsUpdate(bool), so the connection-specific overload runs
        /// the full check only once per instance.
        /// </summary>
        private bool checkCalled = false;
        /// <summary>
        /// Marks the run as finished. CreateLogInfo then adds no rows, and CheckUpdateToDo clears
        /// needsUpdate instead of flagging the project for a schema check.
        /// </summary>
        private bool updaterEnd = false;
        /// <summary>
        /// Caches behind PMandantenAll, PModuleAll and PSprachenAll. They are filled on first read
        /// from the AL database or from the services layer, depending on the leading system.
        /// </summary>
        private List<Ch.Norrolix.Services.MandantInfo> mandantenAll = null;
        private List<Ch.Norrolix.Services.ModulInfo> moduleAll = null;
        private List<Ch.Norrolix.Services.SpracheInfo> sprachenAll = null;
        /// <summary>
        /// Filled by the project checks with descriptions of pending steps. RunUpdate lists up to
        /// sixteen of them in its confirmation messages.
        /// </summary>
        private List<string> neededUpdates = new List<string>();
        /// <summary>
        /// Caption source in effect before LoadProjects switched captions to file. It is restored
        /// in the finally blocks of CheckNeedsUpdate and RunUpdate.
        /// </summary>
        private QuaroRa.ResourceManagerIG.CaptionFrom saveCaptionFrom = Common.ResourceManagerIG.CaptionFrom.Default;

        /// <summary>
        /// Wird von System.Update oder Vertretern gesetzt
        /// </summary>
        protected bool doFullSchemaUpdate = false;

        /// <summary>
        /// Log form that CreateLogInfo creates on the first executed step, or that ShowResult
        /// creates when forced. While it exists, all progress calls go to its bar and CloseProgress
        /// leaves it open.
        /// </summary>
        private DBUpdaterClient frmVerUpdLog = null;
        DsVerUpdLog dsVerUpdLog = new DsVerUpdLog();
        /// <summary>
        /// Row of the step most recently added to the log form. SetLogInfo writes its OK flag and,
        /// on failure, its message.
        /// </summary>
        DsVerUpdLog.VER_UPD_LOG_NEWRow rowVerUpdLogNew = null;
        /// <summary>
        /// Stand-alone progress bar, used only when there is no log form. Once the form exists,
        /// CreateLogInfo points this field at the form's own bar.
        /// </summary>
        WinForms.ProgressBarIG progBar = null;
        /// <summary>
        /// Collected in schema-date mode. Each key is one formatted "file/date" line for an
        /// outdated schema file, and each value lists the step keys whose date is later than that
        /// file.
        /// </summary>
        Dictionary<string, List<string>> schemaFileWarning = new Dictionary<string, List<string>>();
        /// <summary>
        /// Handler of the step now executing. The next CheckUpdateToDo saves the key for this
        /// handler, RunUpdate saves it once more after DoRun, and DoUpdate, UpdateDatas and
        /// RemoveTriggers reuse the field as their current handler.
        /// </summary>
        DataBaseHandler aktHandler = null;
        /// <summary>
        /// Static registry of projects by handler, shared by every instance. The constructor and
        /// the end of RunUpdate set it to null, and PHandlerProjects then recreates it empty.
        /// </summary>
        static Dictionary<DataBaseHandler, DBUpdaterProject> handlerProjects = null;
        /// <summary>
        /// Static list of handler types already placed in a project in this process. LoadProjects
        /// skips these types and clears the list first unless it is loading for a needs-update
        /// check.
        /// </summary>
        static List<Type> doneHandlers= new List<Type>();

        /// <summary>
        /// Each new updater clears the SQL types through DBUpdaterFunctions and drops the static
        /// registry. Projects loaded by an earlier instance are then no longer reachable through
        /// PProjects or GetProject.
        /// </summary>
        protected DBUpdaterBase()
        {
            DBUpdaterFunctions.ClearSqlTypes();
            handlerProjects = null;
        }

        /// <summary>
        /// Finalizer that disposes the dataset and the stand-alone progress bar and clears the
        /// cached lists when the object is collected.
        /// </summary>
        ~DBUpdaterBase()
        {
            schemaFileWarning = null;
            if (dsVerUpdLog != null)
            {
                dsVerUpdLog.Dispose();
            }
            if (progBar != null)
            {
                progBar.Dispose();
            }
            progBar = null;
            rowVerUpdLogNew = null;
            aktHandler = null;
            dsVerUpdLog = null;
            mandantenAll = null;
            moduleAll = null;
            sprachenAll = null;
            neededUpdates = null;
        }

        /// <summary>
        /// Creates an empty registry on the first access after the field was set to null, so
        /// callers never see null here.
        /// </summary>
        private static Dictionary<DataBaseHandler, DBUpdaterProject> PHandlerProjects
        {
            get
            {
                if (handlerProjects == null)
                {
                    handlerProjects = new Dictionary<DataBaseHandler, DBUpdaterProject>();
                }
                return handlerProjects;
            }
        }

        /// <summary>
        /// Empties the static type list, so the next LoadProjects in needs-update mode creates
        /// projects for every handler type again.
        /// </summary>
        public static void ClearDoneHandler()
        {
            doneHandlers.Clear();
        }


        /// <summary>
        /// Each of these prefix getters searches the registered projects for one whose PName equals
        /// the two-letter prefix. It returns null when no such project is loaded, for example when
        /// the connection test failed or the database is listed as a developer database.
        /// </summary>
        protected DataBaseHandler PALDataBaseHandler
        {
            get { return GetHandler("AL"); }
        }

        protected DataBaseHandler PICDataBaseHandler
        {
            get { return GetHandler("IC"); }
        }

        protected DataBaseHandler PAIDataBaseHandler
        {
            get { return GetHandler("AI"); }
        }

        protected DataBaseHandler PDMDataBaseHandler
        {
            get { return GetHandler("DM"); }
        }

        protected DataBaseHandler PECDataBaseHandler
        {
            get { return GetHandler("EC"); }
        }

        protected Services.UserInfo PUserInfo
        {
            get { return Services.LoginUser.PUserInfo; }
        }

        protected bool PNeedsUpdateMode
        {
            get
            {
                return needsUpdateMode;
            }
        }
        protected bool PNeedsUpdate
        {
            get
            {
                return needsUpdate;
            }
        }

        public bool PSuppressExitOnError
        {
            get
            {
                return suppressExitOnError;
            }
            set
            {
                suppressExitOnError = value;
            }
        }

        /// <summary>
        /// Walks a freshly sorted copy of the registry on every call. The name comparison uses
        /// string.Equals, which is ordinal and case-sensitive, and a miss returns null.
        /// </summary>
        private DataBaseHandler GetHandler(string pProjectName)
        {

            foreach (DBUpdaterProject prj in PProjects)
            {
                if (prj.PName.Equals(pProjectName))
                {
                    return prj.PHandler;
                }
            }
            return null;
        }

        /// <summary>
        /// Loaded once on first read. Assigning any value does not store it; the setter reloads the
        /// list from GetAllMandanten instead.
        /// </summary>
        public List<Ch.Norrolix.Services.MandantInfo> PMandantenAll
        {
            get
            {
                if (mandantenAll == null)
                {
                    mandantenAll = GetAllMandanten();
                }
                return mandantenAll;
            }
            set
            {
                mandantenAll = GetAllMandanten();
            }
        }

        /// <summary>
        /// Built from PMandantenAll, so reading it may first load the mandant list. The setter
        /// likewise reloads rather than storing the assigned value.
        /// </summary>
        public List<Ch.Norrolix.Services.ModulInfo> PModuleAll
        {
            get
            {
                if (moduleAll == null)
                {
                    moduleAll = GetAllModule();
                }
                return moduleAll;
            }
            set
            {
                moduleAll = GetAllModule();
            }
        }

        /// <summary>
        /// Unlike the other caches, it also reloads while the list is empty. A database that had no
        /// language rows yet is therefore queried again on the next read.
        /// </summary>
        public List<Ch.Norrolix.Services.SpracheInfo> PSprachenAll
        {
            get
            {
                if (sprachenAll == null || sprachenAll.Count == 0)
                {
                    sprachenAll = GetAllSprachen();
                }
                return sprachenAll;
            }
            set
            {
                sprachenAll = GetAllSprachen();
            }
        }

        /// <summary>
        /// Processes pending Windows messages, so the UI keeps repainting during long steps.
        /// </summary>
        public void DoEvent()
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Erzwingt einen vollständigen Schema-Update.
        /// </summary>
        public void SetFullUpdate()
        {
            doFullSchemaUpdate = true;
        }

        /// <summary>
        /// Builds projects and checks connections on the first call only. The mode passed on that
        /// first call decides whether the static done-handler list is cleared.
        /// </summary>
        private void LoadUpdater(bool pNeedsUpdateMode)
        {
            if (!loaded)
            {
                LoadProjects(pNeedsUpdateMode);
                CheckConnections();
            }
            loaded = true;
        }

        /// <summary>
        /// Reads the configured project prefixes and instantiates every DataBaseHandler subtype. It
        /// keeps the reachable handlers and groups them into projects by preferred prefix sets.
        /// Projects that are not developer databases are registered, given display names and have
        /// their tables ensured.
        /// </summary>
        private void LoadProjects(bool pNeedsUpdateMode)
        {
            // When captions come from the database and the configured assembly list lacks "icdll",
            // that assembly is loaded through AssemblyHandler before handler types are scanned.
            if (Ch.QuaroRa.ResourceManagerIG.PCaptionFromDb && !QuaroRa.ConfigurationBase.PInstance.PAssemblyLists.Contains("icdll"))
            {
                QuaroRa.AssemblyHandler.PInstance.LoadAssembly("icdll");
            }
            // A real update rebuilds projects for every handler type. A needs-update check keeps
            // the list, so types handled by an earlier load in this process are skipped.
            if (!pNeedsUpdateMode)
            {
                doneHandlers.Clear();
            }
            // The caption source is saved and then forced to file while the updater works.
            // CheckNeedsUpdate and RunUpdate put the saved value back in their finally blocks.
            saveCaptionFrom = Ch.QuaroRa.ResourceManagerIG.PCaptionFrom;
            Ch.QuaroRa.ResourceManagerIG.PCaptionFrom = CommonLib.ResourceManagerIG.CaptionFrom.File;
            List<string> projectsToHandle = new List<string>();
            // Entries are split on commas and semicolons, and only two-character names are kept,
            // upper-cased. With "al;tu" the list becomes IC, AL, TU, because IC is inserted before
            // the first accepted entry. An empty or unusable setting leaves the list empty, and
            // then every handler type is taken.
            foreach (string prjName in Ch.QuaroRa.ConfigurationBase.GetFromConfig(Ch.QuaroRa.ConfigurationBase.AppKeys.UpdaterProjects).Split(new char[] { ',', ';' }))
            {
                if (prjName.Length == 2)
                {
                    if (projectsToHandle.Count <=0)
                    {
                        projectsToHandle.Add("IC");
                    }
                    projectsToHandle.Add(prjName.ToUpper());
                }
            }

            try
            {
                List<DataBaseHandler> lstHandlers = new List<DataBaseHandler>();

                // Each subtype is created only to read its connection state and its prefix, which
                // is the first two characters of its type name. The prefix is used both for
                // filtering here and for grouping below.
                foreach (Type tp in Ch.QuaroRa.AssemblyHandler.PInstance.GetAllSubTypesOf(typeof(DataBaseHandler)))
                {
                    DataBaseHandler aktHandler = (DataBaseHandler)Activator.CreateInstance(tp);
                    if (doneHandlers.Contains(aktHandler.GetType()))
                    {
                        continue;
                    }

                    // A type named "ALDataBaseHandler" has the prefix "AL" and is kept only if
                    // "AL" is in the configured list. With an empty list every prefix passes.
                    if (projectsToHandle.Count > 0 && !projectsToHandle.Contains(aktHandler.GetType().Name.Substring(0, 2)))
                    {
                        continue;
                    }
                    // Handlers whose connection test failed are logged as fatal and left out, so
                    // their prefix getter later returns null and their steps are skipped.
                    if (!aktHandler.PConnectionStringHandler.PTestFailed)
                    {
                        lstHandlers.Add(aktHandler);
                    }
                    else
                    {
                        Common.LoggerIG.Fatal(this, "DB-Connection for {0} failed. Update ignored", tp.Name);
                    }
                }
                //Damit die doppelten nicht 2x erstellt werden
                foreach (DataBaseHandler item in lstHandlers)
                {
                    if (!doneHandlers.Contains(item.GetType()))
                    {
                        doneHandlers.Add(item.GetType());
                    }
                }
                // Each pass builds one project by offering the remaining handlers to SetProjects
                // with the prefix groups in the order IC, AL, AI, DM, EC. If no group yields a
                // main handler, the remaining type names are logged as unassignable and the loop
                // stops. Otherwise it repeats while handlers remain in the list.
                while (lstHandlers.Count > 0)
                {
                    DBUpdaterProject proj = new DBUpdaterProject();
                    proj.SetProjects(DBUpdaterProject.Prefered.IC, "IC", lstHandlers, new string[] { "IC", "IH", "TS", "IA", "IJ" });
                    proj.SetProjects(DBUpdaterProject.Prefered.AL, "AL", lstHandlers, new string[] { "AL", "PD", "KO", "IE", "FD", "RP", "TR", "TU", "CR" });
                    proj.SetProjects(DBUpdaterProject.Prefered.AI, "AI", lstHandlers, new string[] { "AI" });
                    proj.SetProjects(DBUpdaterProject.Prefered.DM, "DM", lstHandlers, new string[] { "DM" });
                    proj.SetProjects(DBUpdaterProject.Prefered.EC, "EC", lstHandlers, new string[] { "EC" });
                    if (proj.PHandler == null)
                    {
                        string handlers = "";
                        foreach (DataBaseHandler item in lstHandlers)
                        {
                            handlers += item.GetType().Name + ", ";
                        }
                        Ch.QuaroRa.LoggerIG.Fatal(this, "DatabaseHandler: '{0}' konnte(n) keinem Prefix zugeordnet werden!!!!", handlers.TrimEnd(' ', ','));
                        break;
                    }
                    // Project settings handed to DBUpdaterProject. The server and database lists
                    // given to SetDevDBs are what PIsDeveloperDB is evaluated against just below.
                    proj.SetIgnoreOracle(new string[] { "AI", "EC", "DM" });
                    proj.SetDevDBs("devsrv03.example", new string[] { "norrolixsystem" , "NorrolixDemo", "norrolixcaption", "openeye" });
                    proj.SetDevDBs("devsrv03.example\\Entwicklung2005", new string[] { "norrolixsystem", "NorrolixDemo", "norrolixcaption", "openeye" });
                    proj.SetDevDBs("devsrv01.example", new string[] { "norrolixsystem", "NorrolixDemo", "norrolixcaption", "openeye" });
                    proj.SetDevDBs("devsrv01.example\\Entwicklung2005", new string[] { "norrolixsystem", "NorrolixDemo", "norrolixcaption", "openeye" });
                    proj.SetDevDBs("devsrv01.example\\Entwicklung2014", new string[] { "norrolixsystem", "NorrolixDemo", "norrolixcaption", "openeye" });
                    proj.SetDevDBs("devsrv10.example", new string[] { "ecase" });
                    // Projects on a listed developer database are logged and not registered, so
                    // they take part in no check, run or lookup.
                    if (proj.PIsDeveloperDB)
                    {
                        CommonLib.LoggerIG.Info(this, "Project: {0} is DeveloperDB and therefore ignored!!", proj.PName);
                    }
                    else
                    {
                        if (proj.PHandler != null)
                        {
                            // Registration makes the project visible to PProjects and GetProject.
                            // The SetBez calls then look up handlers among the projects registered
                            // so far. This project's own handler is found because it was added
                            // just before, while prefixes not yet registered resolve to null.
                            PHandlerProjects[proj.PHandler] = proj;
                            proj.SetBez(PICDataBaseHandler, "Caption");
                            proj.SetBez(PALDataBaseHandler, "Tutoris.Net");
                            proj.SetBez(PAIDataBaseHandler, "ActInfo");
                            proj.SetBez(PDMDataBaseHandler, "Demo");
                            proj.SetBez(PECDataBaseHandler, "ECase");

                        }
                        // Connection details are logged only for developer installations, after
                        // the project is registered.
                        if (WinForms.NorrolixDevCheck.PIsNorrolixDeveloper)
                        {
                            CommonLib.LoggerIG.Info(this, "Project created: Name: '{0}' Server: '{1}' DB: '{2}' User: '{3}'",
                                proj.PBez, proj.PHandler.PDataSource, proj.PHandler.PDataBase, proj.PHandler.PDataBaseUser);
                        }
                        // EnsureTables runs for each registered project during loading, before any
                        // check or update step.
                        proj.EnsureTables();
                    }
                }

            }
            catch (Exception e)
            {
                // Loading errors are logged and rethrown unchanged, so they reach the catch of
                // CheckNeedsUpdate or RunUpdate.
                CommonLib.LoggerIG.FatalEx(this, e);
                throw;
            }


        }

        /// <summary>
        /// Prüft ob ein Update nötig ist.
        /// <br/>
        /// <br/>Dazu wird der Updater im NeedsUpdate-Mode gestartet.
        /// Dieser prüft für jeden DB-Update Sequenz, ob sie bereits durchgeführt wurde oder neu durchgeführt werden muss.
        /// Trifft dies zu, wird der Mode wieder verlassen und kann erneut gestartet werden, um zu prüfen,
        /// ob sich in der Zwischenzeit eine Änderung ergeben hat (Zum beispiel hat man auch noch die UpdateFiles von darunter-liegenden Programmversionen installiert).      
        /// </summary>
        /// <returns>true wenn ein Update nötig ist, ansonsten false</returns>
        public bool CheckNeedsUpdate()
        {
            return CheckNeedsUpdate(false);
        }

        /// <summary>
        /// Answers for one connection. It runs the full check once per instance and then returns
        /// true only if a project with pending work has the same server and database names as
        /// pConnHandler, compared case-sensitively. updaterEnd is cleared first so the check starts
        /// from an active state.
        /// </summary>
        public bool CheckNeedsUpdate(QuaroRa.ConnectionStringHandler pConnHandler,bool pSuppressApplExitOnError)
        {
            updaterEnd = false;
            if (!checkCalled)
            {
                CheckNeedsUpdate(pSuppressApplExitOnError);
            }
            foreach (DBUpdaterProject updProject in PProjects)
            {
                if (updProject.PNeedsUpdate && 
                    pConnHandler.PServer.Equals(updProject.PHandler.PConnectionStringHandler.PServer) && 
                    pConnHandler.PDatabase.Equals(updProject.PHandler.PConnectionStringHandler.PDatabase))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Prüft ob ein Update nötig ist.
        /// <br/>
        /// <br/>Dazu wird der Updater im NeedsUpdate-Mode gestartet.
        /// Dieser prüft für jeden DB-Update Sequenz, ob sie bereits durchgeführt wurde oder neu durchgeführt werden muss.
        /// Trifft dies zu, wird der Mode wieder verlassen und kann erneut gestartet werden, um zu prüfen,
        /// ob sich in der Zwischenzeit eine Änderung ergeben hat (Zum beispiel hat man auch noch die UpdateFiles von darunter-liegenden Programmversionen installiert).      
        /// </summary>
        /// <param name="pSuppressApplExitOnError">wenn true unterdrückt den Exit der Applikation bei Fehlern im Update</param>
        /// <returns>true wenn ein Update nötig ist, ansonsten false</returns>
        public bool CheckNeedsUpdate(bool pSuppressApplExitOnError)
        {
            // Without an updater folder there is nothing to apply, so the answer is false and no
            // project is loaded.
            if (!Directory.Exists(QuaroRa.ConfigurationBase.PInstance.PUpdaterFolder.FullName))
            {
                return false;
            }

            // The release-upgrade flag stays set for the whole check and is cleared in finally,
            // even on error.
            Common.RuntimeInfoIG.PIsInReleaseUpgrade = true;
            try
            {


                // Loading in needs-update mode keeps handler types processed by an earlier load in
                // this process out of the project list.
                LoadUpdater(true);
                // needsUpdate may already be true from an earlier call on this instance. In that
                // case the method returns at once, but still passes through finally, which
                // restores captions and closes connections.
                BeforeCheckUpdate();
                if (needsUpdate)
                {
                    return needsUpdate;
                }
                // From here on, CheckUpdateToDo only records pending steps and never lets a step
                // execute.
                needsUpdateMode = true;

                // The scan stops at the first project that is locked, has a pending data step, is
                // flagged for data updates or needs a schema check. CheckDataUpdateToDo also adds
                // descriptions of the pending data steps to neededUpdates.
                foreach (DBUpdaterProject prj in PProjects)
                {
                    if (prj.PIsLocked)
                    {
                        needsUpdate = true;
                        break;
                    }
                    if (prj.CheckDataUpdateToDo(neededUpdates))
                    {
                        needsUpdate = true;
                        break;
                    }
                    if (prj.PDoUpdateData || prj.PNeedsCheckSchema)
                    {
                        needsUpdate = true;
                        break;
                    }
                }
                
                //Falls schon, durch Updater-Exe geprüft, wird DoRun nicht ausgeführt
                if (!DoRunDoneForExe())
                {
                    // DoRun is executed even when the scan above already found work. This way
                    // neededUpdates collects every pending step for the confirmation text in
                    // RunUpdate.
                    DoRun();
                }

                //Falls schon, durch Updater-Exe geprüft, wird in DB vermerkt, dass es dieses Mal geprüft wurde.
                if (!PNeedsUpdate)
                {
                    SetDoRunDoneForExe();
                }
                return PNeedsUpdate;
            }
            catch (Exception err)
            {
                // Errors are logged and shown in a message box. Application.Exit is requested
                // unless suppressed, and in both cases the exception propagates to the caller.
                CommonLib.LoggerIG.FatalEx(this, err);
                MessageBox.Show(err.Message, "Heavy Error in " + GetType().Name);

                if (!pSuppressApplExitOnError)
                {
                    Application.Exit();
                    throw;
                }
                throw;
            }
            finally
            {
                // Always restores the caption source and leaves needs-update mode. When no update
                // is pending the run counts as finished: AlwaysRunAtEnd is called and updates are
                // marked as passed. Every project's connection is closed afterwards.
                Ch.QuaroRa.ResourceManagerIG.PCaptionFrom = saveCaptionFrom;
                needsUpdateMode = false;
                checkCalled = true;
                if (!needsUpdate)
                {
                    updaterEnd = true;
                    AlwaysRunAtEnd();
                    CommonLib.RuntimeInfoIG.PUpdatesPassed = true;
                }
                Common.RuntimeInfoIG.PIsInReleaseUpgrade = false;
                foreach (DBUpdaterProject updProject in PProjects)
                {
                    updProject.PHandler.Close(false);
                }
            }
        }

        /// <summary>
        /// Lets the dry pass be skipped when markers show that the same executable files were
        /// already checked. It applies only in needs-update mode without a forced full schema
        /// update, and only with an IC database. Both the calling and the entry assembly need a
        /// matching marker; any failure answers false, so DoRun runs.
        /// </summary>
        private bool DoRunDoneForExe()
        {
            if (!needsUpdateMode || doFullSchemaUpdate)
            {
                return false;
            }
            try
            {
                //Für den Entwickler bedeutet AssemblyHandler.GetCallingAssembly = Der aktuell aufrufende Exe.
                if (PICDataBaseHandler != null)
                {
                    if (!DoRunDoneForExe(Common.AssemblyHandler.GetCallingAssemblyInfo()))
                    {
                        return false;
                    }
                    if (!DoRunDoneForExe(Common.AssemblyHandler.GetEntryAssemblyInfo()))
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
            catch 
            {
                return false;
            }
        }

        private bool DoRunDoneForExe(Common.AssemblyInfo pInfo)
        {
            if (pInfo == null)
            {
                return false;
            }
            try
            {
                string sqlCmd = "Select Bez,Beschreibung from VER_UPD_LOG where Bez=@pBez";
                System.Data.IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(PICDataBaseHandler, sqlCmd);
                DataBaseFactory.AddParameter(dbCmd, PICDataBaseHandler, "pBez", string.Format("Done for {0}", pInfo.PFileName), false);
                CommonLib.DataRowReader ret = DataBaseFactory.GetResult(PICDataBaseHandler, dbCmd);
                if (!ret.PHasRow)
                {
                    return false;
                }
                DateTime dt = ret.GetDateTimeValue("Beschreibung", DateTime.MinValue);
                if (dt.ToString("dd.MM.yyyy HH:mm:ss") == pInfo.PMDate.ToString("dd.MM.yyyy HH:mm:ss"))
                {
                    return true;
                }
            }
            catch 
            {
            }
            return false;
        }

        /// <summary>
        /// Writes the markers that DoRunDoneForExe reads, first for the calling assembly and then
        /// for the entry assembly. It stops after the first write that fails. Without an IC handler
        /// nothing is written, and errors are logged only for developer installations and never
        /// propagate.
        /// </summary>
        private void SetDoRunDoneForExe()
        {
            try
            {
                if (PICDataBaseHandler != null)
                {
                    if (!SetDoRunDoneForExe(Common.AssemblyHandler.GetCallingAssemblyInfo()))
                    {
                        return;
                    }
                    if (!SetDoRunDoneForExe(Common.AssemblyHandler.GetEntryAssemblyInfo()))
                    {
                        return;
                    }
                    return;
                }
            }
            catch (Exception err)
            {
                if (WinForms.NorrolixDevCheck.PIsNorrolixDeveloper)
                {
                    CommonLib.LoggerIG.ErrorEx(this, err, Common.LoggerIG.Priority.ERROR);
                }
            }
            return;
        }

        /// <summary>
        /// Replaces the marker within one transaction. The old row is deleted, then a new one is
        /// inserted with the modification date as text in dd.MM.yyyy HH:mm:ss, the login user's
        /// mandant and user id, and GetDate() for both timestamps. On error the IC handler is
        /// rolled back and false is returned.
        /// </summary>
        private bool SetDoRunDoneForExe(Common.AssemblyInfo pInfo)
        {
            if (pInfo == null)
            {
                return false;
            }
            if (PICDataBaseHandler == null)
            {
                return false;
            }
            try
            {
                // The holder ensures a transaction on the IC handler, and its Commit below ends
                // the delete and the insert together.
                DBHandlerHolder ret = new DBHandlerHolder(PICDataBaseHandler, PICDataBaseHandler);
                ret.EnsureTransaction();
                string sqlDel = "Delete from VER_UPD_Log where Bez=@pBez";
                System.Data.IDbCommand delCmd = DataBaseFactory.GetCommand(PICDataBaseHandler, sqlDel);
                DataBaseFactory.AddParameter(delCmd, PICDataBaseHandler, "pBez", string.Format("Done for {0}", pInfo.PFileName), true);
                DataBaseFactory.ExecuteCommand(PICDataBaseHandler, delCmd);
                Common.IGColNameBase.Ver_Upd_Log log = new Common.IGColNameBase.Ver_Upd_Log();
                // Column names come from the Ver_Upd_Log name class, and each parameter reuses its
                // column name with @. The two timestamp columns take the server's GetDate()
                // instead of a parameter.
                sqlDel = string.Format("Insert into VER_UPD_LOG ({0},{1},{2},{3},{4},{5}) VALUES (@{0},@{1},@{2},GetDate(),GetDate(),@{5})",
                    log.BEZ, log.BESCHREIBUNG, log.MANDANT, log.MUTDATETIME, log.ERF_DATUM, log.ERF_USER);
                System.Data.IDbCommand dbCmd = DataBaseFactory.GetCommand(PICDataBaseHandler, sqlDel);
                DataBaseFactory.AddParameter(dbCmd, PICDataBaseHandler, log.BEZ, string.Format("Done for {0}", pInfo.PFileName), true);
                DataBaseFactory.AddParameter(dbCmd, PICDataBaseHandler, log.BESCHREIBUNG, pInfo.PMDate.ToString("dd.MM.yyyy HH:mm:ss"), true);
                DataBaseFactory.AddParameter(dbCmd, PICDataBaseHandler, log.MANDANT, Services.LoginUser.PUserInfo.PMandant, true);
                DataBaseFactory.AddParameter(dbCmd, PICDataBaseHandler, log.ERF_USER, Services.LoginUser.PUserInfo.PBenutzerID, true);
                DataBaseFactory.ExecuteCommand(PICDataBaseHandler, dbCmd);
                ret.Commit();
                return true;
            }
            catch (Exception err)
            {
                if (WinForms.NorrolixDevCheck.PIsNorrolixDeveloper)
                {
                    CommonLib.LoggerIG.ErrorEx(this, err, Common.LoggerIG.Priority.ERROR);
                }
                PICDataBaseHandler.Rollback();
            }
            return false;
        }

        /// <summary>
        /// Runs a full needs-update check on a new DataBaseUpdater so that projects and their
        /// objects are loaded. It then forces a schema check on each named table.
        /// </summary>
        public static bool ForceCheckSchemaTables(List<string> pTableNames)
        {
            DataBaseUpdater du = new DataBaseUpdater();
            du.CheckNeedsUpdate();
            return du.ForceCheckSchemaTablesInternal(pTableNames);
        }

        /// <summary>
        /// For each name, projects are searched in PProjects order, and only the first project
        /// whose FindTable result is valid gets CheckSchema(true). Names found nowhere are skipped,
        /// and the result is always true.
        /// </summary>
        bool ForceCheckSchemaTablesInternal(List<string> pTableNames)
        {
            foreach (string item in pTableNames)
            {
                foreach (DBUpdaterProject prj in PProjects)
                {
                    DBUpdaterTable tab = FindTable(prj.PHandler, item);
                    if (tab.PIsValid)
                    {
                        tab.CheckSchema(true);
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Convenience entry points that build a fresh DataBaseUpdater for a single check; the
        /// registry starts empty because of the constructor.
        /// </summary>
        public static bool NeedsUpdate()
        {
            DataBaseUpdater du = new DataBaseUpdater();
            return du.CheckNeedsUpdate();
        }

        public static bool NeedsUpdate(bool pSuppressApplExitOnError)
        {
            DataBaseUpdater du = new DataBaseUpdater();
            return du.CheckNeedsUpdate(pSuppressApplExitOnError);
        }

        /// <summary>
        /// Each Run overload creates a fresh DataBaseUpdater and calls RunUpdate, defaulting to no
        /// DB lock and no login dialog.
        /// </summary>
        public static DBUpdaterStatus Run()
        {
            return Run(false, false);
        }

        public static DBUpdaterStatus Run(bool pLockDB)
        {
            return Run(pLockDB, false);
        }

        public static DBUpdaterStatus Run(bool pLockDB, bool pWithLogin)
        {
            DataBaseUpdater du = new DataBaseUpdater();
            return du.RunUpdate(pLockDB, pWithLogin);
        }

        /// <summary>
        /// Runs the full update in this order: preconditions, loading, check, user confirmation
        /// with lock handling, an optional internal schema-date dry pass, the owner check, optional
        /// locking, DoRun for real, then DoUpdate, the after-hooks, logging, unlocking and the
        /// result dialog. The returned status is false on cancel or error. Cleanup in finally runs
        /// on every path once the try has started.
        /// </summary>
        public DBUpdaterStatus RunUpdate(bool pWithLockDB, bool pWithLogin)
        {
            // Without a configured database name, the update is skipped and a default status is
            // returned before any state is touched.
            if (QuaroRa.StringHandler.NotIsFilled(QuaroRa.ConfigurationBase.PInstance.PConnectionStringHandler.PDatabase))
            {
                return new DBUpdaterStatus();
            }
            // The login form is hidden for the whole update and made visible again in the
            // innermost finally.
            WinForms.LogInIG.PerformVisible(false);
            updaterEnd = false;
            // A missing updater folder is logged, and the current status is returned without
            // loading any project.
            if (!QuaroRa.ConfigurationBase.PInstance.PUpdaterFolder.Exists)
            {
                CommonLib.LoggerIG.Info(this, QuaroRa.ConfigurationBase.PInstance.PUpdaterFolder.FullName + " nicht vorhanden. Update ignoriert", Common.LoggerIG.Priority.INFO);
                return status;
            }
            // A filled product name gets " - " appended, so it can prefix the message box titles;
            // an empty name leaves the titles bare.
            string prodName = QuaroRa.ConfigurationBase.PInstance.PProductName;
            if (QuaroRa.StringHandler.IsFilled(prodName))
            {
                prodName += " - ";
            }

            saveCaptionFrom = Ch.QuaroRa.ResourceManagerIG.PCaptionFrom;
            // The login user info is cloned so that the mandant and module defaults set below are
            // undone in finally.
            Services.UserInfo saveUserInfo = Services.LoginUser.PUserInfo.Clone();
            CommonLib.RuntimeInfoIG.PIsInReleaseUpgrade = true;
            try
            {

                // A real run loads projects with the done-handler list cleared. If no project was
                // registered, nothing is updated and the current status is returned.
                LoadUpdater(false);
                if (handlerProjects.Count <= 0)
                {
                    CommonLib.LoggerIG.Info(this, "Keine DB-Handler vorhanden. Update ignoriert", Common.LoggerIG.Priority.INFO);
                    return status;
                }
                // CheckNeedsUpdate is called only while needsUpdate is still false. It runs its
                // own dry pass and its own finally, which restores captions and closes connections
                // before this run continues.
                if (!needsUpdate && !CheckNeedsUpdate())
                {
                    CommonLib.LoggerIG.Info(this, "No Update needed", Common.LoggerIG.Priority.INFO);
                    return status;
                }

                string startUpFolder = QuaroRa.ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName;

                // One entry per distinct pair of database and server, keyed in lower case, so
                // projects that share a database appear once in the messages.
                Dictionary<string, CommonLib.ConnectionStringHandler> dictAltDB = new Dictionary<string, CommonLib.ConnectionStringHandler>();
                foreach (DBUpdaterProject updProject in PProjects)
                {
                    string key = updProject.PHandler.PConnectionStringHandler.PDatabase.ToLower() + "_" + updProject.PHandler.PConnectionStringHandler.PServer.ToLower();
                    if (!dictAltDB.ContainsKey(key))
                    {
                        dictAltDB[key] = updProject.PHandler.PConnectionStringHandler;
                    }
                }
                string dbText = "";
                foreach (var item in dictAltDB.Values)
                {
                    // Each line shows the database first and the server second, because the format
                    // places argument 1 before argument 0.
                    dbText += string.Format("DB: {1:-20} \tServer: {0}\n", item.PServer, item.PDatabase);
                }
                // At most sixteen pending updates are listed. With 20 entries, items 1 to 16 are
                // written, count reaches 16, which is over 15, and the tail reads "...und 3
                // weitere Updates" (20 - 16 - 1).
                if (neededUpdates.Count > 0)
                {
                    dbText += "\nUpdates:";
                    int count = 0;
                    foreach (var item in neededUpdates)
                    {
                        dbText += "\n- " + item;
                        count++;
                        if (count>15)
                        {
                            dbText += string.Format("\n...und {0} weitere Updates", neededUpdates.Count- count-1);
                            break;
                        }
                    }
                }
                if (dictAltDB.Count > 0)
                {
                    dbText = "\nBetroffene Datenbank(en):\n" + dbText;
                }

                // Outside needs-update mode, a missing mandant defaults to 1 and a missing module
                // to 2 on the login user info. The clone taken above puts the original values back
                // in finally.
                if (!needsUpdateMode)
                {
                    if (Services.LoginUser.PUserInfo.PMandant <= 0)
                    {
                        Services.LoginUser.PUserInfo.PMandant = 1;
                    }
                    if (Services.LoginUser.PUserInfo.PModul <= 0)
                    {
                        Services.LoginUser.PUserInfo.PModul = 2;
                    }
                    if (Services.LoginUser.PUserInfo.PMandant <= 0 || Services.LoginUser.PUserInfo.PModul <= 0)
                    {
                        string message = string.Format("Mandant: {0} Modul: {1} nicht gesetzt.\nLoginUserInfo ist nicht korrekt gesetzt", 
                            Services.LoginUser.PUserInfo.PMandant, Services.LoginUser.PUserInfo.PModul);
                        CommonLib.LoggerIG.Fatal(this, message);
                        throw new Exception(GetType().Name + ": " + message);
                    }
                }
                bool callLockLogin = false;
                // When any project is locked, the newest lock date across all projects is shown,
                // and the user decides whether to take over the lock.
                if (CheckLocked())
                {
                    DateTime lastDate = DateTime.MinValue;
                    foreach (DBUpdaterProject updProject in PProjects)
                    {
                        DateTime testDate = updProject.PLockDate;
                        if (testDate > lastDate)
                        {
                            lastDate = testDate;
                        }
                    }
                    string txt = "Das System ist nicht auf dem neuesten Stand.\n";
                    txt += string.Format("Es wurde aber bereits aufgrund von Wartungsarbeiten am:\n-- {0} --\ngesperrt.\n\n",
                        lastDate.ToString("dd.MM.yyyy HH:mm:ss"));
                    txt += "Evtl. wird der Update gerade durch eine andere Person durchgeführt\n";
                    txt += "oder die Sperrung blieb aufgrund eines Fehlers bestehen.\n\n";
                    // With pWithLogin, the user must confirm, confirm once more if the lock is
                    // less than 59 minutes old, and pass the updater login dialog before the lock
                    // is lifted. Declining at any point returns a failed status.
                    if (pWithLogin)
                    {
                        txt += "Bitte beenden Sie die ";
                        txt += "Anwendung und wenden sich an einen System-Administrator.\n\n";
                        txt += "Oder möchten Sie die Sperrung aufheben und den Update durchführen?\n\n";
                        txt += "Sie benötigen dazu Administratorenrechte.\n";
                        txt += dbText;
                        if (MessageBox.Show(txt, prodName + " System gesperrt", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                        {
                            // A lock set 12 minutes 5 seconds ago passes lastDate + 59 minutes >
                            // now, so the second question shows 12 minutes 5 seconds. ts.Minutes
                            // is only the minute component, which stays below 60 in this branch.
                            if (lastDate.AddMinutes(59) > DateTime.Now)
                            {
                                TimeSpan ts = DateTime.Now.Subtract(lastDate);
                                txt = string.Format("Achtung die letzte Sperrung wurde vor\n-- {0:0} Minuten {1:0} Sekunden --\ngemacht.\n\n" +
                                    "Eventuell ist eine andere Person am Updaten.\n\nMöchten Sie wirklich fortfahren?", ts.Minutes, ts.Seconds);
                                if (MessageBox.Show(txt, prodName + " System gesperrt", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                                {
                                    status = new DBUpdaterStatus(false, "Cancelled.");
                                    return status;
                                }
                            }
                            using (DBUpdaterLogin login = new DBUpdaterLogin(dbText))
                            {
                                if (login.ShowDialog() != DialogResult.OK)
                                {
                                    status = new DBUpdaterStatus(false, "Login failed or cancelled.");
                                    return status;
                                }
                                // LockDBs(false) lifts the existing lock on every project. A new
                                // lock is set later only when pWithLockDB is true.
                                LockDBs(false);
                            }
                        }
                        else
                        {
                            status = new DBUpdaterStatus(false, "Login failed or cancelled.");
                            return status;
                        }
                    }
                    else
                    {
                        txt += "Möchten Sie die Sperrung aufheben und den Update durchführen?\n";
                        txt += dbText;
                        if (MessageBox.Show(txt, prodName + " System gesperrt", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                        {
                            return new DBUpdaterStatus(false, "Upgrade cancelled");
                        }
                        LockDBs(false);
                    }
                    // After the lock dialog, the regular confirmation and login are skipped, and
                    // needsUpdate is forced so that the run goes on.
                    pWithLogin = false;
                    callLockLogin = true;
                    needsUpdate = true;
                }
                // Normal path: a single confirmation, followed by the updater login dialog only
                // when pWithLogin is set.
                if (!callLockLogin)
                {
                    String txt = "Das System ist nicht auf dem neuesten Stand.\r\nEs muss ein Update durchgeführt werden.\n\n";
                    txt += "Möchten Sie den Update jetzt starten?\n";
                    txt += dbText;
                    if (MessageBox.Show(txt, prodName + " System-Update", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                    {
                        status = new DBUpdaterStatus(false, "Update cancelled.");
                        return status;
                    }
                    if (pWithLogin)
                    {
                        using (DBUpdaterLogin login = new DBUpdaterLogin(dbText))
                        {
                            if (login.ShowDialog() != DialogResult.OK)
                            {
                                status = new DBUpdaterStatus(false, "Login failed or cancelled.");
                                return status;
                            }
                        }
                    }
                }
                // Inside the internal network, DoRun runs once more as a dry pass with
                // checkSchemaFileDate set. CheckUpdateToDo then collects schema files older than
                // the date in each pending step key instead of reporting steps. Both flags are
                // reset in finally, even when the user cancels.
                if (Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsInNorrolixNetwork)
                {
                    try
                    {
                        needsUpdateMode = true;
                        checkSchemaFileDate = true;
                        DoRun();
                        if (schemaFileWarning.Count > 0)
                        {
                            string txt = "Achtung!!!\t\t(Dies ist eine Norrolix-Interne Meldung)";
                            txt += "\n\nVeraltete SchemaFiles für Updater-Sequenz(en) vorhanden:\n\n";
                            // Each warning line with file and date is followed by up to three step
                            // keys. With five keys, the text shows three of them and then "...und
                            // weitere 2 Sequenzen".
                            foreach (KeyValuePair<string, List<string>> item in schemaFileWarning)
                            {
                                txt += item.Key;
                                int cnt = 0;
                                foreach (var subItem in item.Value)
                                {
                                    if (cnt >= 3)
                                    {
                                        txt += "\t...und weitere " + (item.Value.Count-3) + " Sequenzen";
                                        break;
                                    }
                                    txt += subItem;
                                    cnt++;
                                }
                                txt += "\n";
                            }
                            txt += "\nEntsprechende *_DBSchema.xml auf richtige Version prüfen.\n";
                            txt += "\nTrotzdem fortfahren?";
                            txt += "\nNein\t= Update wird nicht durchgeführt. Die Anwendung wird nicht gestartet.";
                            txt += "\nJa\t= Update wird durchgeführt. Es kann jedoch sein, dass Sequenzen mit einem alten Schema durchgeführt " +
                                "werden und somit neue Änderungen nicht berücksichtigt werden.";
                            txt += "\nBei Fehler müssten dann die Sequenzen zurückgesetzt werden.";
                            txt += "\nKundendienst bitte bei Entwicklung melden.";
                            if (MessageBox.Show(txt, "Schema.xml Warnung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                status = new DBUpdaterStatus(false, "Update cancelled.");
                                return status;
                            }
                        }
                    }
                    finally
                    {
                        needsUpdateMode = false;
                        checkSchemaFileDate = false;
                    }
                }
                // Every project must pass the owner check. The first failure cancels the run with
                // a failed status before anything is locked or changed.
                if (!CheckIsDBOwner())
                {
                    status = new DBUpdaterStatus(false, "Für den Update sind DB-Owner Rechte zwingend.\nOder es besteht ein Fehler " +
                        "in der Schema-Konfiguration.\nBitte wenden Sie sich an den Systemadministrator oder die Firma Norrolix AG.\n\nUpdate wird abgebrochen.");
                    return status;
                }
                if (pWithLockDB)
                {
                    LockDBs(true);
                }
                // The "Upgrade" watch started here is stopped after the project logging loop on
                // the success path.
                Common.LoggerIG.StartWatch("Upgrade");

                CommonLib.RuntimeInfoIG.PIsInReleaseUpgrade = true;
                // Checking for multiple open transactions is switched on for the run and reset
                // from the runtime setting in the innermost finally.
                DBHandlerHolder.PCheckMultiOpenTransaction = true;
                updaterEnd = false;

                // The order matters: the BeforeSchemaCheck hook, closing any stand-alone progress
                // bar, an optional full schema compare when SetFullUpdate was called, then DoRun
                // executing the steps that CheckUpdateToDo approves.
                BeforeSchemaCheck();
                CloseProgress();
                DoFullUpdate();

                DoRun();

                //Den letzten Wert saven falls zwischendrin abgebrochen wird. 
                //Beim neuen Start wird dann ab dort weitergemacht
                SaveAktSchluessel(aktHandler);

                // The last step's log row is closed and the exe markers are written. DoUpdate then
                // applies schema changes, data imports and foreign keys for the flagged projects.
                SetLogInfo(status);
                SetDoRunDoneForExe();
                DoUpdate();
                // AfterSchemaCheck and its log update run only while the status is still
                // successful.
                if (status.PStatus)
                {
                    AfterSchemaCheck();
                    SetLogInfo(status);
                }
                // Every project gets its VER_UPD entry and a database shrink, whether or not any
                // of its steps ran.
                foreach (DBUpdaterProject prj in PProjects)
                {

                    prj.InsertVerUpdLog();
                    DataBaseFactory.ShrinkDB(prj.PHandler);
                }
                SetLogInfo(new DBUpdaterStatus());

                needsUpdateMode = false;
                QuaroRa.LoggerIG.StopWatch("Upgrade", true, false);
                // Locks are lifted before the result dialog, so other users are not blocked while
                // the dialog is open.
                LockDBs(false);
                ShowResult(false);

            }
            catch (Exception err)
            {

                // Any failure becomes a failed status and is written to the current log row.
                // Unless the application is shutting down, the log form is shown, created if
                // needed, and a message says the program cannot start, or that it should be closed
                // when exit is suppressed.
                CommonLib.LoggerIG.FatalEx(this, err);
                status = new DBUpdaterStatus(false, err.Message);
                SetLogInfo(status);
                if (!CommonLib.ConfigurationBase.PInstance.PIsShuttingDown)
                {
                    ShowResult(true);
                    string txt = "Programmstart nicht möglich";
                    if (suppressExitOnError)
                    {
                        txt = "Fehler in Update.\n\nDie Anwendung sollte beendet werden.";
                    }
                    status.ShowMessage(txt);
                }
                // The empty using block disposes the log form. A null form is allowed, since using
                // skips Dispose on null.
                using (frmVerUpdLog) 
                { 
                }
                // Without suppression, the application is told to exit and a plain exception is
                // thrown, so the caller stops as well.
                if (!suppressExitOnError)
                {
                    Application.Exit();
                    throw new Exception("Exit");
                }
                return status;
            }
            finally
            {
                // updaterEnd is set first, so later CreateLogInfo calls do nothing. The caption
                // source and the login user are restored, and AlwaysRunAtEnd runs only on success.
                updaterEnd = true;
                try 
                {
                    DataBaseHandler.PrintStatistik();
                    QuaroRa.ResourceManagerIG.PCaptionFrom = saveCaptionFrom;
                    Services.LoginUser.PUserInfo = saveUserInfo;
                    if (status.PStatus)
                    {
                        AlwaysRunAtEnd();
                    }
                }
                finally
                {
                    // The inner finally always drops the static registry, shows the login form
                    // again and marks updates as passed, even after an error.
                    handlerProjects = null;
                    Ch.Norrolix.Windows.Common.LogInIG.PerformVisible(true);
                    CommonLib.RuntimeInfoIG.PIsInReleaseUpgrade = false;
                    CommonLib.RuntimeInfoIG.PUpdatesPassed = true;
                    DBHandlerHolder.PCheckMultiOpenTransaction = CommonLib.RuntimeInfoIG.PCheckMultiOpenTransaction;
                }

                QuaroRa.LoggerIG.Info(this, "Update finished", Common.LoggerIG.Priority.INFO);
            }
            return status;
        }

        /// <summary>
        /// Called once while loading, right after the projects are built.
        /// </summary>
        private void CheckConnections()
        {
            foreach (var prj in PProjects)
            {
                prj.CheckConnection();
            }
        }

        /// <summary>
        /// Stops at the first project that fails; an empty project list answers true.
        /// </summary>
        private bool CheckIsDBOwner()
        {
            foreach (var prj in PProjects)
            {
                if (!prj.CheckIsDBOwner())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True as soon as any registered project reports a lock.
        /// </summary>
        private bool CheckLocked()
        {
            foreach (var prj in PProjects)
            {
                if (prj.PIsLocked)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies the same lock state to every registered project; false removes the locks.
        /// </summary>
        private void LockDBs(bool pLock)
        {
            foreach (var prj in PProjects)
            {
                prj.LockDB(pLock);
            }
        }

        #region Neue Methoden

        /// <summary>
        /// tutTop benötigt dies, wenn der Updater vom Top über die VV-Management gestartet wird.
        /// </summary>
        /// <param name="pHandler"></param>
        /// <returns></returns>
        internal static DBUpdaterProject GetProject(DataBaseHandler pHandler)
        {
            // A missing project is logged as fatal, and the indexer on the next line then throws
            // KeyNotFoundException, so callers never get null back.
            if (!PHandlerProjects.ContainsKey(pHandler))
            {
                Common.LoggerIG.Fatal(typeof(DBUpdaterBase), "Projekt nicht vorhanden für: ", pHandler.GetType().Name);
            }
            return PHandlerProjects[pHandler];
        }

        /// <summary>
        /// Returns a new sorted copy on each access, so callers may iterate it while the registry
        /// changes. The order comes from DBUpdaterProject's own comparison.
        /// </summary>
        internal static List<DBUpdaterProject> PProjects
        {
            get
            {
                List<DBUpdaterProject> lstHandler = new List<DBUpdaterProject>(PHandlerProjects.Values);
                lstHandler.Sort();
                return lstHandler;
            }
        }

        /// <summary>
        /// With the log form open, it sets the form's bar to count up and returns it. Without the
        /// form, CloseProgress discards the stand-alone bar and a new empty bar is created, so each
        /// such read gives a fresh bar.
        /// </summary>
        protected WinForms.ProgressBarIG PProgressBar
        {
            get
            {
                WinForms.ProgressBarIG bar = null;
                if (frmVerUpdLog != null)
                {
                    frmVerUpdLog.PProgressbar.PAppendCount = true;
                    frmVerUpdLog.PProgressbar.PCountTyp = WinForms.ProgressBarIG.CountTyp.CountUp;
                    bar = frmVerUpdLog.PProgressbar;
                }
                else
                {
                    CloseProgress();
                    if (progBar == null)
                    {
                        progBar = new WinForms.ProgressBarIG();
                        bar = progBar;
                    }
                }
                return bar;
            }
        }

        protected void InitProgress(int pMaximum)
        {
            InitProgress("", pMaximum, false);
        }

        protected void InitProgress(string pTitle, int pMaximum)
        {
            InitProgress(pTitle, pMaximum, false);
        }

        protected void InitProgress(int pMaximum, bool pCalculateSteps)
        {
            InitProgress("", pMaximum, pCalculateSteps);
        }

        /// <summary>
        /// With the log form open, the form's bar is reset to pMaximum and counts up; pTitle is not
        /// used there. Otherwise any stand-alone bar is closed and a new one is created with the
        /// title and the maximum.
        /// </summary>
        protected void InitProgress(string pTitle, int pMaximum, bool pCalculateSteps)
        {
            if (frmVerUpdLog != null)
            {
                frmVerUpdLog.InitProgress(pMaximum, pCalculateSteps);
                frmVerUpdLog.PProgressbar.PAppendCount = true;
                frmVerUpdLog.PProgressbar.PCountTyp = WinForms.ProgressBarIG.CountTyp.CountUp;
            }
            else
            {
                CloseProgress();
                if (progBar == null)
                {
                    progBar = new WinForms.ProgressBarIG(pTitle, pMaximum, 0, 1, true, true, false, pCalculateSteps);
                }
            }
        }

        /// <summary>
        /// Advancing the log form also makes it visible and brings it to the front. Without a form
        /// and without a stand-alone bar, the call does nothing.
        /// </summary>
        protected void PerformStep(string pText)
        {
            if (frmVerUpdLog != null)
            {
                frmVerUpdLog.PerformStep(pText);
                frmVerUpdLog.Visible = true;
                frmVerUpdLog.BringToFront();
            }
            else
            {
                if (progBar != null)
                {
                    progBar.PerformStep(pText);
                }
            }
        }

        protected void CloseProgress()
        {
            //Falls normaler Updater läuft darf es nicht geschlossen werden.
            if (frmVerUpdLog == null)
            {
                if (progBar != null)
                {
                    progBar.Close();
                }
                progBar = null;
            }
        }

        /// <summary>
        /// Adds an update object to the project of pHandler. A null handler is ignored, and an
        /// unregistered handler throws in GetProject.
        /// </summary>
        internal static void AddObject(DataBaseHandler pHandler, DBUpdaterObject pObj)
        {
            if (pHandler == null)
            {
                return;
            }
            GetProject(pHandler).AddObject(pObj);
        }

        /// <summary>
        /// Counts objects whose exact runtime type is listed; subclasses of a listed type are not
        /// counted. Passing null counts all objects, while calling with no types passes an empty
        /// array and yields 0.
        /// </summary>
        internal static int GetObjectCount(DataBaseHandler pHandler, params Type[] pTypes)
        {
            if (pHandler == null)
            {
                return 0;
            }
            if (pTypes == null)
            {
                return GetProject(pHandler).PObjects.Count;
            }
            int ret = 0;
            List<Type> list = new List<Type>(pTypes);
            foreach (DBUpdaterObject obj in GetProject(pHandler).PObjects)
            {
                if (list.Contains(obj.GetType()))
                {
                    ret++;
                }
            }
            return ret;
        }

        /// <summary>
        /// Liefert Update-Objekte von pHandler.
        /// </summary>
        /// <param name="pHandler"></param>
        /// <param name="pTypes">Balliste von Typen(Tabelle, View, Fkt, Sproc, Default, ...) für welche Objekte geholt werden
        /// sollen. Wenn all gewünscht, kann null übergeben werden.</param>
        /// <returns></returns>
        internal static List<DBUpdaterObject> GetObjects(DataBaseHandler pHandler, params Type[] pTypes)
        {
            // Types match exactly, as in GetObjectCount. Calling with no types gives an empty
            // result; only an explicit null, as the one-argument overload passes, returns every
            // object.
            List<DBUpdaterObject> ret = new List<DBUpdaterObject>();
            if (pHandler == null)
            {
                return ret;
            }
            if (pTypes == null)
            {
                ret.AddRange(GetProject(pHandler).PObjects);
                return ret;
            }
            List<Type> list = new List<Type>(pTypes);
            foreach (DBUpdaterObject obj in GetProject(pHandler).PObjects)
            {
                if (list.Contains(obj.GetType()))
                {
                    ret.Add(obj);
                }
            }
            return ret;
        }

        internal static List<DBUpdaterObject> GetObjects(DataBaseHandler pHandler)
        {
            return GetObjects(pHandler, null);
        }

        /// <summary>
        /// Keeps the objects whose exact type is not listed; with no types given, every object is
        /// returned.
        /// </summary>
        internal static List<DBUpdaterObject> GetObjectsExcluding(DataBaseHandler pHandler, params Type[] pExcludeTypes)
        {
            List<DBUpdaterObject> ret = new List<DBUpdaterObject>();
            if (pHandler == null)
            {
                return ret;
            }
            List<Type> list = new List<Type>(pExcludeTypes);
            foreach (DBUpdaterObject obj in GetProject(pHandler).PObjects)
            {
                if (!list.Contains(obj.GetType()))
                {
                    ret.Add(obj);
                }
            }
            return ret;
        }



        /// <summary>
        /// Matches names case-insensitively among objects of exactly pType. An empty name or no
        /// match answers null.
        /// </summary>
        internal static DBUpdaterObject FindName(DataBaseHandler pHandler, Type pType, string pName)
        {
            if (QuaroRa.StringHandler.IsFilled(pName))
            {
                foreach (var obj in GetObjects(pHandler, pType))
                {
                    if (obj.PName.ToLower().Equals(pName.ToLower()))
                    {
                        return obj;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Never returns null. An empty or unknown name yields a new table object with PIsValid
        /// false, so callers test PIsValid rather than null.
        /// </summary>
        internal static DBUpdaterTable FindTable(DataBaseHandler pHandler, string pName)
        {
            if (QuaroRa.StringHandler.IsFilled(pName))
            {
                DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterTable), pName);
                if (ret != null)
                {
                    return ((DBUpdaterTable)ret);
                }
            }
            DBUpdaterTable t = new DBUpdaterTable(pHandler, pName);
            t.PIsValid = false;
            return t;
        }

        /// <summary>
        /// Looks up the column through FindTable, so an unknown table name still returns whatever
        /// the invalid placeholder table gives for that column.
        /// </summary>
        internal static DBUpdaterColumn FindColumn(DataBaseHandler pHandler, string pTabName, string pColName)
        {
            DBUpdaterTable tab = FindTable(pHandler, pTabName);
            return tab.FindColumn(pColName);
        }

        /// <summary>
        /// This finder and the ones below return a new object with empty names when nothing
        /// matches, instead of null, so callers can call members without a null check.
        /// </summary>
        internal static DBUpdaterView FindView(DataBaseHandler pHandler, string pName)
        {
            DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterView), pName);
            if (ret != null)
            {
                return ((DBUpdaterView)ret);
            }
            return new DBUpdaterView(pHandler, "", "");
        }

        internal static DBUpdaterSproc FindSproc(DataBaseHandler pHandler, string pName)
        {
            DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterSproc), pName);
            if (ret != null)
            {
                return ((DBUpdaterSproc)ret);
            }
            return new DBUpdaterSproc(pHandler, "", ""); ;
        }

        internal static DBUpdaterTrigger FindTrigger(DataBaseHandler pHandler, string pName)
        {
            DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterTrigger), pName);
            if (ret != null)
            {
                return ((DBUpdaterTrigger)ret);
            }
            return new DBUpdaterTrigger(pHandler, "", ""); ;
        }

        internal static DBUpdaterPK FindPK(DataBaseHandler pHandler, string pName)
        {
            DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterPK), pName);
            if (ret != null)
            {
                return ((DBUpdaterPK)ret);
            }
            return new DBUpdaterPK(pHandler, "", ""); ;
        }

        internal static DBUpdaterIndex FindIndex(DataBaseHandler pHandler, string pName)
        {
            DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterIndex), pName);
            if (ret != null)
            {
                return ((DBUpdaterIndex)ret);
            }
            return new DBUpdaterIndex(pHandler, "", ""); ;
        }

        internal static DBUpdaterDefault FindDefault(DataBaseHandler pHandler, string pName)
        {
            DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterDefault), pName);
            if (ret != null)
            {
                return ((DBUpdaterDefault)ret);
            }
            return new DBUpdaterDefault(pHandler, "", "", ""); ;
        }

        internal static DBUpdaterConstraint FindConstraint(DataBaseHandler pHandler, string pName)
        {
            DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterConstraint), pName);
            if (ret != null)
            {
                return ((DBUpdaterConstraint)ret);
            }
            return new DBUpdaterConstraint(pHandler,"", "");
        }

        internal static DBUpdaterFK FindFK(DataBaseHandler pHandler, string pName)
        {
            DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterFK), pName);
            if (ret != null)
            {
                return ((DBUpdaterFK)ret);
            }
            return new DBUpdaterFK(pHandler, "", "");
        }

        internal static DBUpdaterFunction FindFunction(DataBaseHandler pHandler, string pName)
        {
            DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterFunction), pName);
            if (ret != null)
            {
                return ((DBUpdaterFunction)ret);
            }
            return new DBUpdaterFunction(pHandler, "", "");
        }

        internal static DBUpdaterSequence FindSequence(DataBaseHandler pHandler, string pName)
        {
            DBUpdaterObject ret = FindName(pHandler, typeof(DBUpdaterSequence), pName);
            if (ret != null)
            {
                return ((DBUpdaterSequence)ret);
            }
            return new DBUpdaterSequence(pHandler, "", "", DBUpdaterSequence.SeqTyp.None); ;
        }



        #endregion

        #region SQL-Support

        protected string GetDBO(DataBaseHandler pHandler)
        {
            return DataBaseFactory.GetDBO(pHandler);
        }

        protected string GetDBO(DataBaseHandler pHandler, bool pMitKlammern)
        {
            return DataBaseFactory.GetDBO(pHandler, pMitKlammern);
        }

        #endregion


        #region Protected-Methods

        /// <summary>
        /// Subclass step list. It runs once in needs-update mode during CheckNeedsUpdate, possibly
        /// once more in schema-date mode inside the internal network, and once for real in
        /// RunUpdate, so each step must leave the decision to CheckUpdateToDo.
        /// </summary>
        protected abstract void DoRun();
        /// <summary>
        /// Immer zuerst aufzurufen von CheckNeedsUpdate. Kann von dort aber nicht aufgerufen werden, da es sonst zu Rekursiv-Aufrufe des
        /// Updaters führen könnte.
        /// </summary>
        protected abstract void BeforeCheckUpdate();
        /// <summary>
        /// Call points: BeforeSchemaCheck before DoFullUpdate and DoRun, AfterSchemaCheck after
        /// DoUpdate when still successful, BeforeDataUpdates at the start of the data phase, and
        /// AlwaysRunAtEnd when a check finds nothing or a run succeeds.
        /// </summary>
        protected abstract void BeforeSchemaCheck();
        protected abstract void AfterSchemaCheck();
        protected abstract void BeforeDataUpdates();
        protected abstract void AlwaysRunAtEnd();

        #region Von Projektspezifischen Updater aufzurufende Methoden

        /// <summary>
        /// SetToDataUpdates and AddToDataUpdates both just call DoDataUpdates. The flag makes
        /// UpdateDatas import the data files for that project and makes CheckNeedsUpdate report an
        /// update.
        /// </summary>
        protected void SetToDataUpdates(DataBaseHandler pHandler)
        {
            DoDataUpdates(pHandler);
        }

        protected void AddToDataUpdates(DataBaseHandler pHandler)
        {
            DoDataUpdates(pHandler);
        }

        /// <summary>
        /// Throws through GetProject when pHandler is not registered; the flag is cleared again in
        /// UpdateDatas after the project's imports.
        /// </summary>
        protected void DoDataUpdates(DataBaseHandler pHandler)
        {
            GetProject(pHandler).PDoUpdateData = true;
        }

        /// <summary>
        /// Shows or closes the log form at the end of a run, depending on the result and the
        /// network.
        /// </summary>
        protected void ShowResult(bool pForce)
        {
            // With pForce outside needs-update mode, a form is created even when no step ran, so
            // that errors can be shown.
            if ((frmVerUpdLog == null) & pForce && !needsUpdateMode)
            {
                frmVerUpdLog = new DBUpdaterClient();
            }
            if (frmVerUpdLog != null)
            {
                frmVerUpdLog.PRunning = false;
            }
            if (frmVerUpdLog != null && (frmVerUpdLog.PRowCount > 0))
            {
                frmVerUpdLog.Visible = false;
                frmVerUpdLog.SetStatusText("Finished");
                // On success the form closes by itself when auto-close is set or when running
                // outside the internal network. Otherwise it is shown modally until the user
                // closes it.
                if ((CommonLib.RuntimeInfoIG.PAutoCloseUpdater || !Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsInNorrolixNetwork) && status.PStatus)
                {
                    frmVerUpdLog.Close();
                }
                else
                {
                    frmVerUpdLog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Maps the flag to SchemaFile.None, which skips the schema-date comparison, or to
        /// SchemaFile.All, which compares every schema file of the project.
        /// </summary>
        protected bool CheckUpdateToDo(DataBaseHandler pHandler, string pSchluessel, string pBeschreibung,
            bool pIgnoreSchemaDateCheck = false, bool pIgnoreLeadingSystem = false)
        {
            DBUpdaterEnum.SchemaFile schemaChk = DBUpdaterEnum.SchemaFile.All;
            if (pIgnoreSchemaDateCheck)
            {
                schemaChk = DBUpdaterEnum.SchemaFile.None;
            }
            return CheckUpdateToDo(pHandler, pSchluessel, pBeschreibung, schemaChk,pIgnoreLeadingSystem);
        }

        /// <summary>
        /// Prüft, ob ein Datenbank-Update-Schritt durchgeführt werden muss
        /// </summary>
        /// <param name="pHandler">Datenbank-Handle</param>
        /// <param name="pSchluessel">Schlüssel für den Datenbankeintrag</param>
        /// <param name="pBeschreibung">Beschreibung des Datenbankeintrags</param>
        /// <param name="pSchemaFilePrefix">Schema-Files, die auf Aktualität nach dem letzten Datenbankeintrag geprüft werden. None unterdrückt die Überprüfung.</param>
        /// <param name="pIgnoreLeadingSystem">wird true gesetzt wird das leading System ignoriert, ansonsten wird true zurückgegeben, wenn das leadingSystem nicht an ist.</param>
        /// <returns>true wenn der Schritt durchgeführt werden muss, ansonsten false</returns>
        protected bool CheckUpdateToDo(DataBaseHandler pHandler, string pSchluessel, string pBeschreibung, DBUpdaterEnum.SchemaFile pSchemaFilePrefix,
            bool pIgnoreLeadingSystem = false)
        {
            // A null handler, for a project that is not loaded, means the step is skipped.
            if (pHandler == null)
            {
                return false;
            }
            // Unless told otherwise, steps for the AL database are skipped when the leading system
            // is eCase, and steps for the EC database when it is Tutoris.
            if (!pIgnoreLeadingSystem)
            {
                if (Common.RuntimeInfoIG.PLeadingSystem == Common.RuntimeInfoIG.LeadingSystem.eCase && pHandler == PALDataBaseHandler)
                {
                    return false;
                }
                if (Common.RuntimeInfoIG.PLeadingSystem == Common.RuntimeInfoIG.LeadingSystem.Tutoris && pHandler == PECDataBaseHandler)
                {
                    return false;
                }
            }
            // Approving a new step closes the previous one: its key is saved for the handler held
            // in aktHandler, and its log row gets the current status. In needs-update mode nothing
            // is saved.
            if (!needsUpdateMode)
            {
                //Vom letzten Update saven
                SaveAktSchluessel(aktHandler);
                SetLogInfo(status);
            }
            // Cleared so that a step which is declined below does not save a key again on the next
            // call.
            aktHandler = null;
            DBUpdaterProject prj = GetProject(pHandler);
            // The project decides from its stored keys. In needs-update mode it also adds a
            // description of the pending step to neededUpdates.
            if (!prj.CheckUpdateToDo(pSchluessel, pBeschreibung, needsUpdateMode,
            neededUpdates))
            {
                return false;
            }

            //Schematest, ob ein File updaget wurde, dessen Datum nach dem letzten Schlüssel ist
            //Also falls in der migration.xml ein SchemaFile eingechecked wurde, welches nicht inkl. Schema-Checkin gemacht wurde, 
            //was jedoch die Anwendung benötigt wird.
            if (checkSchemaFileDate && pSchemaFilePrefix != DBUpdaterEnum.SchemaFile.None)
            {
                // Keys without a dot and keys starting with "Full Run for" are not scanned. The
                // key is split on spaces, hyphens and underscores, and the first ten-character
                // token made only of digits and dots that parses as a date is used; tokens that
                // fail to parse are skipped. Every schema file of the chosen prefix, or all files,
                // last written before that date adds this key under a warning line.
                if (pSchluessel.Contains(".") && !pSchluessel.StartsWith("Full Run for"))
                {
                    //Erste Schlüsselanteil nehmen der wie ein Datum aussieht.
                    string[] list = pSchluessel.Replace("-", " ").Replace("_", " ").Split(' ');
                    foreach (var item in list)
                    {
                        if ((item.Trim().Length == 10) && 
                            item.Contains(".") && 
                            !Common.StringHandler.ContainsOtherSignsThan(item.Trim(),'0','1','2','3','4','5','6','7','8','9','.')
                        )
                        {
                            try
                            {
                                DateTime svDate = DateTime.Parse(item.Trim());
                                foreach (FileInfo fiSchema in prj.PSchemaFiles)
                                {
                                    string nam = fiSchema.Name;
                                    if ( (pSchemaFilePrefix == DBUpdaterEnum.SchemaFile.All || nam.StartsWith(pSchemaFilePrefix.ToString() + "_")) && fiSchema.LastWriteTime < svDate)
                                    {
                                        string err = string.Format("-> \tFile/Datum: {0}/{1}\n", fiSchema.Name, fiSchema.LastWriteTime.ToString("dd.MM.yyyy HH:mm"));
                                        if (!schemaFileWarning.ContainsKey(err))
                                        {
                                            schemaFileWarning[err] = new List<string>();
                                        }
                                        schemaFileWarning[err].Add(string.Format("\tKey: '{0}'\n", pSchluessel));
                                    }
                                }
                            }
                            catch
                            {
                                continue;
                            }
                            break;
                        }
                    }
                }


                // In schema-date mode the step is never reported or executed, whatever the
                // comparison found.
                return false;
            }
            // In the dry check an approved step only records that an update is needed.
            if (needsUpdateMode)
            {
                needsUpdate = true;
                return false;
            }
            CommonLib.LoggerIG.Info(this, "{0} do Tag: {1}", prj.PBez, pSchluessel);

            // From here the step executes, and aktHandler remembers its handler for the save on
            // the next call. While the run is active the project is flagged for DoUpdate's schema
            // phase. After the run has ended, needsUpdate is cleared and no schema check is
            // flagged.
            aktHandler = pHandler;
            if (updaterEnd)
            {
                needsUpdate = false;
            }
            else
            {
                GetProject(pHandler).PNeedsCheckSchema = true;
            }
            // Adds a log row for this step. The row is closed by the next CheckUpdateToDo or by
            // RunUpdate's save after DoRun.
            CreateLogInfo(aktHandler, pSchluessel, pBeschreibung);


            return true;
        }

        /// <summary>
        /// Saves the current step key of pHandler's project. A null handler, when no step is
        /// running, does nothing.
        /// </summary>
        private void SaveAktSchluessel(DataBaseHandler pHandler)
        {
            if (pHandler == null)
            {
                return;
            }
            DBUpdaterProject prj = GetProject(pHandler);
            if (prj != null)
            {
                prj.SaveAktSchluessel();
            }
        }

        /// <summary>
        /// Merges modules by PModulID over all mandants, so a module id that appears under several
        /// mandants is kept once, as the last one seen.
        /// </summary>
        private List<Services.ModulInfo> GetAllModule()
        {
            Dictionary<int, Services.ModulInfo> dictModu = new Dictionary<int,Services.ModulInfo>();
            foreach (var mandt in PMandantenAll)
            {
                foreach (var modu in mandt.PModule)
                {
                    dictModu[modu.PModulID] = modu;
                }
            }
            return new List<Ch.Norrolix.Services.ModulInfo>(dictModu.Values);
        }

        /// <summary>
        /// Builds the mandant list with their modules according to the leading system.
        /// </summary>
        private List<Services.MandantInfo> GetAllMandanten()
        {
            List<Services.MandantInfo> retList = new List<Services.MandantInfo>();
            switch (Common.RuntimeInfoIG.PLeadingSystem)
            {
                case Common.RuntimeInfoIG.LeadingSystem.Tutoris:
                    if (PALDataBaseHandler != null)
                    {
                        FindTable(PALDataBaseHandler, "MANDANT").CheckSchema();
                        FindTable(PALDataBaseHandler, "MODUL").CheckSchema();
                        // Query errors are swallowed and the mandants read so far are returned.
                        // Each mandant is added before its modules are read, so partial or empty
                        // lists are possible.
                        try
                        {
                            
                            string sqlMand = "select MANDANT from MANDANT";
                            List<CommonLib.DataRowReader> resMand = DataBaseFactory.GetResults(PALDataBaseHandler, sqlMand);
                            if (resMand.Count > 0)
                            {
                                foreach (CommonLib.DataRowReader item in resMand)
                                {
                                    Services.MandantInfo mandt = new Services.MandantInfo();
                                    mandt.PMandantID = item.GetInt16("MANDANT", -1);
                                    retList.Add(mandt);
                                    // The mandant id is an integer read just above, so the
                                    // statement becomes for example "select MODUL from MODUL where
                                    // MANDANT = 3".
                                    string sqlModul = "select MODUL from MODUL where MANDANT = " + mandt.PMandantID.ToString();
                                    List<CommonLib.DataRowReader> resModul = DataBaseFactory.GetResults(PALDataBaseHandler, sqlModul);
                                    if (resModul.Count > 0)
                                    {
                                        foreach (CommonLib.DataRowReader item2 in resModul)
                                        {
                                            Services.ModulInfo modu = new Services.ModulInfo();
                                            modu.PModulID = item2.GetInt32("MODUL", -1);
                                            mandt.AddModule(modu);
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                    break;
                // For eCase the mandants come from the services layer. Any other leading system
                // yields an empty list.
                case Common.RuntimeInfoIG.LeadingSystem.eCase:
                    retList = new List<Services.MandantInfo>(Services.ISServices.PMandanten);
                    break;
            }
            return retList;
        }

        /// <summary>
        /// Reads the function numbers of one mandant and module from FUNKTION, with -1 for null
        /// values. The list is empty when the AL handler is absent.
        /// </summary>
        private List<int> GetAllFunktionen(int pMandant, int pModul)
        {
            List<int> retList = new List<int>();
            if (PALDataBaseHandler != null)
            {
                string sqlKund = "select FUNK_NR from FUNKTION where MANDANT = " + pMandant.ToString() + " AND MODUL = " + pModul.ToString();
                List<CommonLib.DataRowReader> resSprac = DataBaseFactory.GetResults(PALDataBaseHandler, sqlKund);
                if (resSprac.Count > 0)
                {
                    foreach (CommonLib.DataRowReader item in resSprac)
                    {
                        retList.Add(item.GetInt32("FUNK_NR", -1));
                    }
                }
            }
            return retList;
        }

        /// <summary>
        /// Reads every language id from APP_SPRACHE after its schema check, with -1 for null
        /// values. The list is empty when the AL handler is absent.
        /// </summary>
        private List<Services.SpracheInfo> GetAllSprachen()
        {
            FindTable(PALDataBaseHandler, "APP_SPRACHE").CheckSchema();
            List<Services.SpracheInfo> retList = new List<Services.SpracheInfo>();
            if (PALDataBaseHandler != null)
            {
                string sqlKund = "select SPRACHE from APP_SPRACHE";
                List<CommonLib.DataRowReader> resSprac = DataBaseFactory.GetResults(PALDataBaseHandler, sqlKund);
                if (resSprac.Count > 0)
                {
                    foreach (CommonLib.DataRowReader item in resSprac)
                    {
                        Services.SpracheInfo sprac = new Services.SpracheInfo();
                        sprac.PSpracheID = item.GetInt16("SPRACHE",-1);
                        retList.Add(sprac);
                    }
                }
            }
            return retList;
        }


        #region LogInfo für Updater-Dialog

        /// <summary>
        /// Adds a log row for the step, but only while the run is active. The first call creates
        /// and shows the log form and redirects progBar to the form's bar, so later progress goes
        /// there.
        /// </summary>
        protected void CreateLogInfo(DataBaseHandler pAktHandler, string pBez, string pBeschreibung)
        {
            if (updaterEnd)
            {
                return;
            }
            if (frmVerUpdLog == null)
            {
                frmVerUpdLog = new DBUpdaterClient();
                frmVerUpdLog.Show();
                frmVerUpdLog.PRunning = true;
                progBar = frmVerUpdLog.PProgressbar;
            }
            rowVerUpdLogNew = frmVerUpdLog.InsertVerUpdLogNew(pAktHandler, pBez, pBeschreibung);
        }

        /// <summary>
        /// Updates the row created by the last CreateLogInfo: OkNotOk becomes 1 or 0 from the
        /// status, and a failure also stores the message and marks the form as not OK. Without a
        /// form or row nothing happens, so calls before the first executed step have no effect.
        /// </summary>
        protected void SetLogInfo(DBUpdaterStatus pStatus)
        {
            try
            {
                if (frmVerUpdLog == null || rowVerUpdLogNew == null)
                {
                    return;
                }
                rowVerUpdLogNew.OkNotOk = Convert.ToInt32(pStatus.PStatus);
                if (!pStatus.PStatus)
                {
                    rowVerUpdLogNew.Meldung = pStatus.PMessage;
                    frmVerUpdLog.SetUpdateNotOk();
                }
                else
                {
                    frmVerUpdLog.SetUpdateOk();
                }
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Setzt einen erfolgreichen Update mit Status=true im Updater-Dialog
        /// </summary>
        protected void InsertVerUpdLog()
        {
            InsertVerUpdLog(new DBUpdaterStatus());
        }

        /// <summary>
        /// In needs-update mode nothing is recorded. Otherwise it only closes the current log row
        /// with the given status.
        /// </summary>
        private void InsertVerUpdLog(DBUpdaterStatus pStatus)
        {
            if (needsUpdateMode)
            {
                return;
            }

            try
            {
                SetLogInfo(pStatus);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Draws one TEXTVERZ number and inserts it for every mandant, each of its modules and
        /// every language, choosing the text by language id. Two mandants with two modules each and
        /// three languages give twelve insert attempts under the same number; rows that already
        /// exist are kept.
        /// </summary>
        protected int InsertTextverz(string pTextInhDeutsch, string pTextInhItal, string pTextInhFranz)
        {
            int textNr = GetNextNr("TEXTVERZ");
            foreach (var mandt in PMandantenAll)
            {
                foreach (var modu in mandt.PModule)
                {
                    foreach (var sprac in PSprachenAll)
                    {
                        if (sprac.PSpracheID == 1) //Deutsch
                        {
                            InsertTextverz(textNr, pTextInhDeutsch, sprac.PSpracheID, mandt.PMandantID, modu.PModulID);
                        }
                        else if (sprac.PSpracheID == 2) //Italienisch
                        {
                            InsertTextverz(textNr, pTextInhItal, sprac.PSpracheID, mandt.PMandantID, modu.PModulID);
                        }
                        else if (sprac.PSpracheID == 3) //Französisch
                        {
                            InsertTextverz(textNr, pTextInhFranz, sprac.PSpracheID, mandt.PMandantID, modu.PModulID);
                        }
                        else
                        {
                            //falls alle gleich sind wird trotzdem alles hineingefügt: Vor allem für Italien vom werden die anderen als Deutsch angesehen.
                            InsertTextverz(textNr, pTextInhDeutsch, sprac.PSpracheID, mandt.PMandantID, modu.PModulID);
                        }
                    }
                }
            }
            return textNr;

        }

        /// <summary>
        /// The German text is also used for the Italian slot; only French differs.
        /// </summary>
        protected int InsertTextverz(string pTextInhDeutsch, string pTextInhFranz)
        {
            return InsertTextverz(pTextInhDeutsch, pTextInhDeutsch, pTextInhFranz);
        }

        /// <summary>
        /// The same text is written for every language, mandant and module under one new number.
        /// </summary>
        protected int InsertTextverz(string pTextInh)
        {
            return InsertTextverz(pTextInh, pTextInh, pTextInh);
        }

        /// <summary>
        /// Draws a new number from the counter for the ALTextverz table and inserts a single row
        /// for that language, mandant and module.
        /// </summary>
        protected int InsertTextverz(string pTextInh, int pSprache, int pMandant, int pModul)
        {
            CommonLibColNames.ALTextverz col = new CommonLibColNames.ALTextverz();
            int neuNr = GetNextNr(col._TableName);
            return InsertTextverz(neuNr, pTextInh, pSprache, pMandant, pModul);
        }

        /// <summary>
        /// Does nothing new when a row with this number, mandant, module and language exists; it
        /// returns that row's TEXT_NR. Otherwise the row is inserted with MAND_HERK "-1", GetDate()
        /// for both timestamps, and the login user as creator and modifier.
        /// </summary>
        protected int InsertTextverz(int pTextNr, string pTextInh, int pSprache, int pMandant, int pModul)
        {
            CommonLibColNames.ALTextverz col = new CommonLibColNames.ALTextverz();
            DBUpdaterTable tabTV = FindTable(PALDataBaseHandler, col._TableName);
            tabTV.CheckSchema();
            string sql = string.Format("select {0} from {1} where {2}={3} and {4}={5} and {6}={7} and {8}={9}",
                col.TEXT_NR, col._TableName, col.TEXT_NR, pTextNr, col.MANDANT, pMandant, col.MODUL, pModul, col.SPRACHE, pSprache);
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, sql, true);
            if (dre.PHasRow)
            {
                return dre.GetInt32(col.TEXT_NR, -1);
            }

            tabTV.SetParam(col.TEXT_NR, pTextNr);
            tabTV.SetParam(col.TEXT_INH, pTextInh);
            tabTV.SetParam(col.SPRACHE, pSprache);
            tabTV.SetParam(col.MANDANT, pMandant);
            tabTV.SetParam(col.MODUL, pModul);
            tabTV.SetParam(col.MAND_HERK, "-1");
            tabTV.SetParam(col.MUTDATETIME, "GetDate()", false);
            tabTV.SetParam(col.MUT_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabTV.SetParam(col.ERF_DATUM, "GetDate()", false);
            tabTV.SetParam(col.ERF_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabTV.InsertParam();
            return pTextNr;
        }

        /// <summary>
        /// Writes three rows with language codes 1 to 3: the name as given, then with " I" and with
        /// " F" appended, each cut to 30 characters. A 29-character name stays whole for code 1 but
        /// is 31 characters for codes 2 and 3, so those are cut to 30 and lose the suffix letter.
        /// </summary>
        protected void InsertTabVerzeichnisAlleSprachen(int pTabVerzNr, string pTabVerzBez,
            int pTabEintrLen, int pModulUnabh, int pImportFeld, int pMandant, int pModul)
        {
            string bez = pTabVerzBez;
            for (int i = 1; i <= 3; i++)
            {
                switch (i)
                {
                    case 2:
                        bez = pTabVerzBez + " I";
                        break;
                    case 3:
                        bez = pTabVerzBez + " F";
                        break;
                }
                if (bez.Length > 30)
                {
                    bez = bez.Substring(0, 30);
                }
                InsertTabVerzeichnis(pTabVerzNr, bez, pTabEintrLen, i, pModulUnabh, pImportFeld, pMandant, pModul);
            }

        }

        /// <summary>
        /// Skips when a row with the same number, mandant, module and language code exists.
        /// Otherwise it inserts the directory row with the usual MAND_HERK and audit values.
        /// </summary>
        protected void InsertTabVerzeichnis(int pTabVerzNr, string pTabVerzBez, int pTabVerzLen, int pTabVerzSprCd,
            int pModulUnabh, int pImportFeld, int pMandant, int pModul)
        {
            CommonLibColNames.ALTabVerzeichnis col = new CommonLibColNames.ALTabVerzeichnis();
            DBUpdaterTable tabTV = FindTable(PALDataBaseHandler, col._TableName);
            tabTV.CheckSchema();
            string sql = string.Format("select {0} from {1} where {2}={3} and {4}={5} and {6}={7} and {8}={9}",
                col.TAB_VERZ_NR, col._TableName, col.TAB_VERZ_NR, pTabVerzNr, col.MANDANT, pMandant, col.MODUL, pModul, col.TAB_VERZ_SPR_CD, pTabVerzSprCd);
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, sql, true);
            if (dre.PHasRow)
            {
                return;
            }
            tabTV.SetParam(col.TAB_VERZ_NR, pTabVerzNr);
            tabTV.SetParam(col.TAB_VERZ_BEZ, pTabVerzBez);
            tabTV.SetParam(col.TAB_EINTR_LEN, pTabVerzLen);
            tabTV.SetParam(col.TAB_VERZ_SPR_CD, pTabVerzSprCd);
            tabTV.SetParam(col.MODUL_UNABH, pModulUnabh);
            tabTV.SetParam(col.IMPORT_FELD, pImportFeld);

            tabTV.SetParam(col.MANDANT, pMandant);
            tabTV.SetParam(col.MODUL, pModul);
            tabTV.SetParam(col.MAND_HERK, "-1");
            tabTV.SetParam(col.MUTDATETIME, "GetDate()", false);
            tabTV.SetParam(col.MUT_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabTV.SetParam(col.ERF_DATUM, "GetDate()", false);
            tabTV.SetParam(col.ERF_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabTV.InsertParam();
        }

        /// <summary>
        /// Turns two pairs of directory number and AF value into entry numbers by reading their
        /// language code 1 rows. If either row is missing it does nothing; otherwise the link is
        /// written under the first directory number.
        /// </summary>
        protected void InsertTabAbhaengig(int pTabVerzNr1, short pTabEintrAF1, int pTabVerzNr2, short pTabEintrAF2,
            int pMandant, int pModul)
        {
            CommonLibColNames.ALTabEintrag col = new CommonLibColNames.ALTabEintrag();
            string sql = string.Format("select {0} from {1} where {2}={3} and {4}={5} and {6}={7} and {8}={9} and {10}={11}",
                col.TAB_EINTR_NR, col._TableName, col.TAB_VERZ_NR, pTabVerzNr1, col.TAB_EINTR_AF, pTabEintrAF1,
                col.MANDANT, pMandant, col.MODUL, pModul, col.TAB_EINTR_SPR_CD, 1);
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, sql, true);
            if (!dre.PHasRow)
            {
                return;
            }
            int pTabEinsNr = dre.GetInt32("TAB_EINTR_NR", -1);
            sql = string.Format("select {0} from {1} where {2}={3} and {4}={5} and {6}={7} and {8}={9} and {10}={11}",
                col.TAB_EINTR_NR, col._TableName, col.TAB_VERZ_NR, pTabVerzNr2, col.TAB_EINTR_AF, pTabEintrAF2,
                col.MANDANT, pMandant, col.MODUL, pModul, col.TAB_EINTR_SPR_CD, 1);
            dre = DataBaseFactory.GetResult(PALDataBaseHandler, sql, true);
            if (!dre.PHasRow)
            {
                return;
            }
            int pTabEintrNr = dre.GetInt32("TAB_EINTR_NR", -1);

            InsertTabAbhaengig(pTabVerzNr1, pTabEinsNr, pTabEintrNr, pMandant, pModul);
        }

        /// <summary>
        /// Skips an existing link with the same directory, mandant, module and both entry numbers.
        /// Only otherwise is a new TAB_ABHA_NR drawn from the counter and the row inserted.
        /// </summary>
        protected void InsertTabAbhaengig(int pTabVerzNr, int pTabEintrNrWenn, int pTabEintrNrAusw, int pMandant, int pModul)
        {
            CommonLibColNames.ALTabAbhaengig col = new CommonLibColNames.ALTabAbhaengig();
            DBUpdaterTable tabTA = FindTable(PALDataBaseHandler, col._TableName);
            tabTA.CheckSchema();
            string sql = string.Format("select {0} from {1} where {2}={3} and {4}={5} and {6}={7} and {8}={9} and {10}={11}",
                col.TAB_VERZ_NR, col._TableName, col.TAB_VERZ_NR, pTabVerzNr,
                col.MANDANT, pMandant, col.MODUL, pModul, col.TAB_ETR_WENN, pTabEintrNrWenn, col.TAB_ETR_AUSW, pTabEintrNrAusw);
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, sql, true);
            if (dre.PHasRow)
            {
                return;
            }
            int tabAbhaNr = GetNextNr(col._TableName);
            tabTA.SetParam(col.TAB_ABHA_NR, tabAbhaNr);
            tabTA.SetParam(col.TAB_VERZ_NR, pTabVerzNr);
            tabTA.SetParam(col.TAB_ETR_WENN, pTabEintrNrWenn);
            tabTA.SetParam(col.TAB_ETR_AUSW, pTabEintrNrAusw);
            tabTA.SetParam(col.MANDANT, pMandant);
            tabTA.SetParam(col.MODUL, pModul);
            tabTA.SetParam(col.MAND_HERK, "-1");
            tabTA.SetParam(col.MUTDATETIME, "GetDate()", false);
            tabTA.SetParam(col.MUT_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabTA.SetParam(col.ERF_DATUM, "GetDate()", false);
            tabTA.SetParam(col.ERF_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabTA.InsertParam();
        }

        /// <summary>
        /// Reuses the entry number already stored for this directory and code, or draws a new one,
        /// then writes the three language rows and returns the number used. The code goes in as a
        /// parameter, with null turned into an empty string, while the directory number is
        /// formatted into the statement.
        /// </summary>
        protected int InsertTabEintragAlleSprachen(int pTabVerzNr, string pTabEintrBez, short pTabEintrAf, string pTabEintrCd,
            short pTabEintrLen, string pTabEintrStatus, int pBfsCode, string pBlinkCode, int pMandant, int pModul)
        {
            CommonLibColNames.ALTabEintrag col = new CommonLibColNames.ALTabEintrag();
            int pTabEintrNr = 0;
            #region TAB_EINTR_NR ermitteln
            string sql = string.Format("select {0} from {1} where {2}={3} and {4}=@pTabEintrCd", col.TAB_EINTR_NR, col._TableName,
                col.TAB_VERZ_NR, pTabVerzNr, col.TAB_EINTR_CD);
            System.Data.IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(PALDataBaseHandler, sql);
            DataBaseFactory.AddParameter(dbCmd, PALDataBaseHandler, "pTabEintrCd", pTabEintrCd ?? "", false);
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, dbCmd);
            if (dre.PHasRow)
            {
                pTabEintrNr = dre.GetInt32(col.TAB_EINTR_NR, -1);
            }
            else
            {
                pTabEintrNr = GetNextNr(col._TableName);
            }
            #endregion
            InsertTabEintragAlleSprachen(pTabEintrNr, pTabVerzNr, pTabEintrBez, pTabEintrAf, pTabEintrCd, 
                pTabEintrLen, pTabEintrStatus, pBfsCode, pBlinkCode, pMandant, pModul);
            return pTabEintrNr;
        }

        /// <summary>
        /// Finds or draws the entry number the same way as the method above. Language 2 gets the
        /// German text with " I" appended and language 3 gets the French text; no length limit is
        /// applied here.
        /// </summary>
        protected int InsertTabEintragDeutschFranz(int pTabVerzNr, string pTabEintrBezDeutsch, string pTabEintrBezFranz,
            short pTabEintrAf, string pTabEintrCd,
            short pTabEintrLen, string pTabEintrStatus, int pBfsCode, string pBlinkCode, int pMandant, int pModul)
        {
            CommonLibColNames.ALTabEintrag col = new CommonLibColNames.ALTabEintrag();
            int pTabEintrNr = 0;
            #region TAB_EINTR_NR ermitteln
            string sql = string.Format("select {0} from {1} where {2}={3} and {4}=@pTabEintrCd", col.TAB_EINTR_NR, col._TableName,
                col.TAB_VERZ_NR, pTabVerzNr, col.TAB_EINTR_CD);
            System.Data.IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(PALDataBaseHandler, sql);
            DataBaseFactory.AddParameter(dbCmd, PALDataBaseHandler, "pTabEintrCd", pTabEintrCd ?? "", false);
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, dbCmd);
            if (dre.PHasRow)
            {
                pTabEintrNr = dre.GetInt32(col.TAB_EINTR_NR, -1);
            }
            else
            {
                pTabEintrNr = GetNextNr(col._TableName);
            }
            #endregion
            string bez = pTabEintrBezDeutsch;
            for (int i = 1; i <= 3; i++)
            {
                switch (i)
                {
                    case 2:
                        bez = pTabEintrBezDeutsch + " I";
                        break;
                    case 3:
                        bez = pTabEintrBezFranz;
                        break;
                }
                InsertTabEintrag(pTabEintrNr, pTabVerzNr, bez, i, pTabEintrAf, pTabEintrCd, 
                    pTabEintrLen, pTabEintrStatus, pBfsCode, pBlinkCode, pMandant, pModul);
            }
            return pTabEintrNr;
        }

        /// <summary>
        /// Writes language codes 1 to 3 with the text as given, with " I" appended and with " F"
        /// appended. Rows that already exist for a code are left unchanged.
        /// </summary>
        protected void InsertTabEintragAlleSprachen(int pTabEintrNr, int pTabVerzNr, string pTabEintrBez, short pTabEintrAf, string pTabEintrCd, 
            short pTabEintrLen, string pTabEintrStatus, int pBfsCode, string pBlinkCode, int pMandant, int pModul)
        {
            string bez = pTabEintrBez;
            for (int i = 1; i <= 3; i++)
            {
                switch (i)
                {
                    case 2:
                        bez = pTabEintrBez + " I";
                        break;
                    case 3:
                        bez = pTabEintrBez + " F";
                        break;
                }
                InsertTabEintrag(pTabEintrNr, pTabVerzNr, bez, i, pTabEintrAf, pTabEintrCd,
                    pTabEintrLen, pTabEintrStatus, pBfsCode, pBlinkCode, pMandant, pModul);
            }
        }

        /// <summary>
        /// Skips when a row with the same entry number, mandant, module and language code exists.
        /// Otherwise it inserts every column from the arguments, with the same MAND_HERK and audit
        /// values as the other inserts here.
        /// </summary>
        protected void InsertTabEintrag(int pTabEintrNr, int pTabVerzNr, string pTabEintrBez,
            int pTabEintrSprCd, short pTabEintrAf, string pTabEintrCd,
            short pTabEintrLen, string pTabEintrStatus, int pBfsCode, string pBlinkCode, int pMandant, int pModul)
        {
            CommonLibColNames.ALTabEintrag col = new CommonLibColNames.ALTabEintrag();
            DBUpdaterTable tabTE = FindTable(PALDataBaseHandler, col._TableName);
            tabTE.CheckSchema();
            string sql = string.Format("select {0} from {1} where {2}={3} and {4}={5} and {6}={7} and {8}={9}",
                col.TAB_EINTR_NR, col._TableName, col.TAB_EINTR_NR, pTabEintrNr, col.MANDANT, pMandant, col.MODUL, pModul, col.TAB_EINTR_SPR_CD, pTabEintrSprCd);
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, sql, true);
            if (dre.PHasRow)
            {
                return;
            }
            tabTE.SetParam(col.TAB_EINTR_NR, pTabEintrNr);
            tabTE.SetParam(col.TAB_VERZ_NR, pTabVerzNr);
            tabTE.SetParam(col.TAB_EINTR_BEZ, pTabEintrBez);
            tabTE.SetParam(col.TAB_EINTR_SPR_CD, pTabEintrSprCd);
            tabTE.SetParam(col.TAB_EINTR_AF, pTabEintrAf);
            tabTE.SetParam(col.TAB_EINTR_CD, pTabEintrCd);
            tabTE.SetParam(col.TAB_EINTR_LEN, pTabEintrLen);
            tabTE.SetParam(col.TAB_EINTR_STATUS, pTabEintrStatus);
            tabTE.SetParam(col.BFS_CODE, pBfsCode);
            tabTE.SetParam(col.BLINK_CODE, pBlinkCode);
            tabTE.SetParam(col.MANDANT, pMandant);
            tabTE.SetParam(col.MODUL, pModul);
            tabTE.SetParam(col.MAND_HERK, "-1");
            tabTE.SetParam(col.MUTDATETIME, "GetDate()", false);
            tabTE.SetParam(col.MUT_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabTE.SetParam(col.ERF_DATUM, "GetDate()", false);
            tabTE.SetParam(col.ERF_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabTE.InsertParam();
        }

        /// <summary>
        /// Adds an INIT entry on the AL database unless one exists for the key, mandant and module.
        /// pIgnoreSchema skips the table's schema check, both here and in the existence test.
        /// </summary>
        protected void InsertInit(string pSchluessel, string pWert, string pWertLong, string pBemerkung, int pMandant, int pModul, bool pIgnoreSchema = false)
        {
            CommonLibColNames.ALInit col = new CommonLibColNames.ALInit();
            DBUpdaterTable tabIN = FindTable(PALDataBaseHandler, col._TableName);
            if (!pIgnoreSchema)
            {
                tabIN.CheckSchema();
            }
            if (HasInitEintrag(PALDataBaseHandler, pSchluessel, pMandant, pModul, pIgnoreSchema))
            {
                return;
            }
            tabIN.SetParam(col.SCHLUESSEL, pSchluessel);
            tabIN.SetParam(col.WERT, pWert);
            tabIN.SetParam(col.WERTLONG, pWertLong);
            tabIN.SetParam(col.BEMERKUNG, pBemerkung);
            tabIN.SetParam(col.MANDANT, pMandant);
            tabIN.SetParam(col.MODUL, pModul);
            tabIN.SetParam(col.MUTDATETIME, "GetDate()", false);
            tabIN.SetParam(col.MUT_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabIN.SetParam(col.ERF_DATUM, "GetDate()", false);
            tabIN.SetParam(col.ERF_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabIN.InsertParam();
        }


        /// <summary>
        /// Same as the AL variant above, but for the INIT table of any given handler.
        /// </summary>
        protected void InsertInit(DataBaseHandler pHandler, string pSchluessel, string pWert, string pWertLong, string pBemerkung, 
            int pMandant, int pModul, bool pIgnoreSchema = false)
        {
            CommonLibColNames.ALInit col = new CommonLibColNames.ALInit();
            DBUpdaterTable tabIN = FindTable(pHandler, col._TableName);
            if (!pIgnoreSchema)
            {
                tabIN.CheckSchema();
            }
            if (HasInitEintrag(pHandler, pSchluessel, pMandant, pModul, pIgnoreSchema))
            {
                return;
            }
            tabIN.SetParam(col.SCHLUESSEL, pSchluessel);
            tabIN.SetParam(col.WERT, pWert);
            tabIN.SetParam(col.WERTLONG, pWertLong);
            tabIN.SetParam(col.BEMERKUNG, pBemerkung);
            tabIN.SetParam(col.MANDANT, pMandant);
            tabIN.SetParam(col.MODUL, pModul);
            tabIN.SetParam(col.MUTDATETIME, "GetDate()", false);
            tabIN.SetParam(col.MUT_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabIN.SetParam(col.ERF_DATUM, "GetDate()", false);
            tabIN.SetParam(col.ERF_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabIN.InsertParam();
        }

        /// <summary>
        /// Grants the permission to every function of the mandant and module except numbers 1 and
        /// below, which also excludes the -1 read for null values.
        /// </summary>
        protected void InsertBerechtigungAlleFunktionen(string pObjName, short pStatus, string pObjTypNr,
            int pMandant, int pModul)
        {
            foreach (var funk in GetAllFunktionen(pMandant, pModul))
            {
                if (funk <= 1)
                {
                    continue;
                }
                InsertBerechtigung(pObjName, funk, pStatus, pObjTypNr, pMandant, pModul);

            }
        }

        /// <summary>
        /// The BER_NR is drawn from the counter before the existence check, so every call advances
        /// that counter, whether or not a row is inserted. The object name and type number are
        /// placed in quotes directly in the statement.
        /// </summary>
        protected void InsertBerechtigung(string pObjName, int pFunkNr, short pStatus, string pObjTypNr,
            int pMandant, int pModul)
        {
            CommonLibColNames.ALBerechtigung col = new CommonLibColNames.ALBerechtigung();
            int berNr = GetNextNr(col._TableName);
            DBUpdaterTable tabFU = FindTable(PALDataBaseHandler, col._TableName);
            tabFU.CheckSchema();
            string sql = string.Format("select {0} from {1} where {2}='{3}' and {4}={5} and {6}={7} and {8}={9}",
                col.BER_NR, col._TableName, col.OBJ_NAME, pObjName, col.MANDANT, pMandant, col.MODUL, pModul, col.FUNK_NR, pFunkNr);
            // The type filter is added only for values longer than one character: "12" adds it,
            // "5" does not.
            if (pObjTypNr.Length > 1)
            {
                sql = string.Format(sql + " and {0} = '{1}'", col.OBJ_TYP_NR, pObjTypNr);
            }
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, sql, false);


            if (dre.PHasRow)
            {
                return;
            }
            tabFU.SetParam(col.BER_NR, berNr);
            tabFU.SetParam(col.OBJ_NAME, pObjName);
            tabFU.SetParam(col.FUNK_NR, pFunkNr);
            tabFU.SetParam(col.STATUS, pStatus);
            tabFU.SetParam(col.MA_EIGENE, 0);
            tabFU.SetParam(col.MA_GRUPPE, 0);
            tabFU.SetParam(col.NUR_ANZEIGEN, 0);
            tabFU.SetParam(col.OBJ_TYP_NR, pObjTypNr);
            tabFU.SetParam(col.LOESCHEN_JN, 0);

            tabFU.SetParam(col.MANDANT, pMandant);
            tabFU.SetParam(col.MODUL, pModul);
            tabFU.SetParam(col.MAND_HERK, -1);
            tabFU.SetParam(col.MUTDATETIME, "GetDate()", false);
            tabFU.SetParam(col.MUT_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabFU.SetParam(col.ERF_DATUM, "GetDate()", false);
            tabFU.SetParam(col.ERF_USER, Services.LoginUser.PUserInfo.PBenutzerID);
            tabFU.InsertParam();
        }

        /// <summary>
        /// Draws a TEXTVERZ number and writes the name for every mandant and language under pModul.
        /// It then adds the OBJ_VERZ row unless one exists for the object name and module.
        /// </summary>
        protected void InsertObjVerz(string pBezeichnung, string pObjName, int pPrio,
            short pModulBerecht, short pMaEigene, short pStatus, int pMaGruppe,
            string pHilfeDatei, int pBerechtigenJN, int pLoeschenJN, int pGruppeNr,
            string pNorrolixDatei, int pModul)
        {
            int textNr = GetNextNr("TEXTVERZ");
            // If any text insert throws, the method returns quietly, and no OBJ_VERZ row is
            // written.
            try
            {
                foreach (var mandt in PMandantenAll)
                {
                    foreach (var sprac in PSprachenAll)
                    {
                        InsertTextverz(textNr, pBezeichnung, sprac.PSpracheID, mandt.PMandantID, pModul);

                    }
                }
            }
            catch
            {
                return;
            }
            DBUpdaterTable tab = FindTable(PALDataBaseHandler, "OBJ_VERZ");
            tab.CheckSchema();
            string sql = string.Format("select {0} from {1} where {2}='{3}' and {4}={5}",
                "OBJ_NAME", "OBJ_VERZ",
                "OBJ_NAME", pObjName, "MODUL", pModul);
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, sql, true);
            if (dre.PHasRow)
            {
                return;
            }


            tab.SetParam("OBJ_NAME", pObjName, true);
            tab.SetParam("PRIO", pPrio);
            tab.SetParam("MODUL_BERECHT", pModulBerecht);
            tab.SetParam("MA_EIGENE", pMaEigene);
            tab.SetParam("STATUS", pStatus);
            tab.SetParam("TEXT_NR", textNr);
            tab.SetParam("MA_GRUPPE", pMaGruppe);
            tab.SetParam("HILFE_DATEI", pHilfeDatei);
            tab.SetParam("BERECHTIGEN_JN", pBerechtigenJN);
            tab.SetParam("LOESCHEN_JN", pLoeschenJN);
            tab.SetParam("GRUPPE_NR", pGruppeNr);
            tab.SetParam("NORROLIX_DATEI", pNorrolixDatei);
            tab.SetParam("MODUL", pModul);

            tab.SetParam("ERF_DATUM", "GetDate()", false);
            tab.SetParam("ERF_USER", Services.LoginUser.PUserInfo.PBenutzerID);

            tab.InsertParam();

        }

        /// <summary>
        /// Returns at once if the object type number already exists. Otherwise one text number is
        /// created with the same text in every language, and the row insert is attempted for each
        /// mandant.
        /// </summary>
        protected void InsertObjTyp(int pObjTypNr, string pBez, string pTableName, int pPrio, string pFormName,
            int pExportObj, string pObjDoTraegCd, int pAuftraggeberJN, int pKoPflStelleJN, int pSchrittNeuJN,
            int pDosMehrfach, int pZusatzRegBfs, string pDefReport, int pDossierUnabh, int pModulUnabh,
            int pChkBezGleichw, int pPaHaHaBezJN)
        {
            FindTable(PALDataBaseHandler, "OBJ_TYP").CheckSchema();
            string sql = "select OBJ_TYP_NR from OBJ_TYP where OBJ_TYP_NR = @pObjTypNr";
            System.Data.IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(PALDataBaseHandler, sql);
            DataBaseFactory.AddParameter(dbCmd, PALDataBaseHandler, "pObjTypNr", pObjTypNr, false);
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, dbCmd);
            if (dre.PHasRow)
            {
                return;
            }

            // A single text number is shared by every mandant's row for this type.
            int textNr = InsertTextverz(pBez);
            foreach (var mandt in PMandantenAll)
            {
                InsertObjTyp(mandt.PMandantID, pObjTypNr, textNr, pTableName, pPrio, pFormName,
                   pExportObj, pObjDoTraegCd, pAuftraggeberJN, pKoPflStelleJN, pSchrittNeuJN,
                   pDosMehrfach, pZusatzRegBfs, pDefReport, pDossierUnabh, pModulUnabh,
                   pChkBezGleichw, pPaHaHaBezJN);
            }
        }

        /// <summary>
        /// Returns when a row with this OBJ_TYP_NR exists; the lookup does not filter by mandant.
        /// Otherwise it inserts the row with MAND_HERK set to the mandant itself.
        /// </summary>
        protected void InsertObjTyp(int pMandant, int pObjTypNr, int pTextNr, string pTableName,
            int pPrio, string pFormName,
            int pExportObj, string pObjDoTraegCd, int pAuftraggeberJN, int pKoPflStelleJN,
            int pSchrittNeuJN,
            int pDosMehrfach, int pZusatzRegBfs, string pDefReport, int pDossierUnabh,
            int pModulUnabh,
            int pChkBezGleichw, int pPaHaHaBezJN)
        {
            FindTable(PALDataBaseHandler, "OBJ_TYP").CheckSchema();
            string sql = "select OBJ_TYP_NR from OBJ_TYP where OBJ_TYP_NR = @pObjTypNr";
            System.Data.IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(PALDataBaseHandler, sql);
            DataBaseFactory.AddParameter(dbCmd, PALDataBaseHandler, "pObjTypNr", pObjTypNr, false);
            CommonLib.DataRowReader dre = DataBaseFactory.GetResult(PALDataBaseHandler, dbCmd);
            if (dre.PHasRow)
            {
                return;
            }

            DBUpdaterTable it = FindTable(PALDataBaseHandler, "OBJ_TYP");
            it.SetParam("MANDANT", pMandant);
            it.SetParam("OBJ_TYP_NR", pObjTypNr);
            it.SetParam("OBJ_TYP_TEXT_NR", pTextNr);
            it.SetParam("PRIO", pPrio);
            it.SetParam("FILE_NAME", pTableName);
            it.SetParam("FORM_NAME", pFormName);
            it.SetParam("EXPORT_OBJ", pExportObj);
            it.SetParam("OBJ_DO_TRAEG_CD", pObjDoTraegCd);
            it.SetParam("AUFTRAGGEBER_JN", pAuftraggeberJN);
            it.SetParam("KO_PFL_STELLE_JN", pKoPflStelleJN);
            it.SetParam("SCHRITT_NEU_JN", pSchrittNeuJN);
            it.SetParam("DOS_MEHRFACH", pDosMehrfach);
            it.SetParam("ZUSATZ_REG_BFS", pZusatzRegBfs);
            it.SetParam("DEF_REPORT", pDefReport);
            it.SetParam("DOSSIER_UNABH", pDossierUnabh);
            it.SetParam("MODUL_UNABH", pModulUnabh);
            it.SetParam("CHK_BEZ_GLEICHW", pChkBezGleichw);
            it.SetParam("PA_HA_HA_BEZ_JN", pPaHaHaBezJN);
            it.SetParam("ERF_DATUM", "GetDate()", false);
            it.SetParam("ERF_USER", Services.LoginUser.PUserInfo.PBenutzerID);
            it.SetParam("MUTDATETIME", "GetDate()", false);
            it.SetParam("MUT_USER", Services.LoginUser.PUserInfo.PBenutzerID);

            it.SetParam("MAND_HERK", pMandant);
            it.InsertParam();
        }
        #endregion
        #region Interne Methoden
        /// <summary>
        /// Liefert die Nr für die Tabelle Nummerator. Ausbau Auch für andere Nummernkreise möglich. 
        /// Der verwendete Schlüsselname ist NUMMERATOR. Somit ist nur einer Parallelisierung möglich.
        /// </summary>
        /// <param name="pTable">Schlüsselname im Nummerator der gefunden werden soll (Tabellenname)</param>
        /// <returns>Nr im Nummerator unter Schlüsselnamen gefunden wird.</returns>
        protected int GetNextNr(string pTable)
        {
            // The counter table's schema is checked before any read, so a missing NUMMERATOR table
            // is created or adjusted first.
            CommonLibColNames.ALNummerator c = new CommonLibColNames.ALNummerator();
            DBUpdaterTable cc = FindTable(PALDataBaseHandler, c._TableName);
            cc.CheckSchema();

            int ret = -1;
            string table = pTable;
            if (table == "DOSSIER_ALG")
            {
                table = "DOSSIER";
            }
            // Up to ten attempts at the whole read-and-write. Each failed attempt rolls back the
            // AL handler and is logged, and the tenth failure (i = 9) is rethrown.
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    DBUpdaterTable du = null;
                    string sql = "select next_nr from NUMMERATOR where FILE_NAME = @pTable";
                    System.Data.IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(PALDataBaseHandler, sql);
                    // The lookup and both writes use the adjusted table value, so a DOSSIER_ALG
                    // key reads and writes the DOSSIER counter row.
                    DataBaseFactory.AddParameter(dbCmd, PALDataBaseHandler, "pTable", table, false);
                    CommonLib.DataRowReader dr = DataBaseFactory.GetResult(PALDataBaseHandler, dbCmd);
                    if (!dr.PHasRow)
                    {
                        // With no counter row yet, the first number handed out is 1 and the new
                        // row stores 2 as the next. FILE_NR is the highest FILE_NR of at least
                        // 1208 plus one, 1209 when the query returns no row, and 2000 when the
                        // maximum is null. A highest FILE_NR of 1250 gives 1251.
                        ret = 1;
                        int fileNr = 0;
                        sql = "select MAX(FILE_NR) from NUMMERATOR where FILE_NR >= 1208";
                        dr = DataBaseFactory.GetResult(PALDataBaseHandler, sql);
                        if (!dr.PHasRow)
                        {
                            fileNr = 1209;
                        }
                        else
                        {
                            if (dr.IsNull(0))
                            {
                                fileNr = 2000;
                            }
                            else
                            {
                                fileNr = dr.GetInt32(0, -1) + 1;
                            }
                        }
                        du = FindTable(PALDataBaseHandler, c._TableName);
                        du.SetParam(c.FILE_NAME, table);
                        du.SetParam(c.NEXT_NR, ret + 1);
                        du.SetParam(c.FILE_NR, fileNr);
                        du.SetParam(c.ERF_USER, Services.LoginUser.PUserInfo.PBenutzerID);
                        du.SetParam(c.ERF_DATUM, "GetDate()", false);
                        du.InsertParam();
                    }
                    else
                    {
                        // With an existing row, its NEXT_NR is returned and the stored value is
                        // incremented: a next_nr of 57 returns 57 and leaves 58 in the table.
                        ret = dr.GetInt32(0, -1);
                        du = FindTable(PALDataBaseHandler, c._TableName);
                        du.SetParam(c.NEXT_NR, ret + 1);
                        du.SetParamWhere(c.FILE_NAME, table);
                        du.UpdateParam(string.Format(" WHERE {0} = @{0}", c.FILE_NAME));
                    }
                    break;
                }
                catch (Exception err)
                {
                    PALDataBaseHandler.Rollback();
                    CommonLib.LoggerIG.FatalEx(this, err);
                    if (i >= 9)
                    {
                        throw;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Liefert den Wert eines Init_Eintrags für die angegebenen Parameter, falls dieser vorhanden ist. ansonsten "-1"
        /// </summary>
        /// <param name="pSchluessel"></param>
        /// <param name="pMandant"></param>
        /// <param name="pModul"></param>
        /// <returns></returns>
        internal string GetInitWert(DataBaseHandler pHandler, string pSchluessel, int pMandant, int pModul)
        {
            // Returns the WERT text, or null when that column is null. It returns "-1" for a null
            // handler, a missing row or any error, so callers cannot tell an error from a stored
            // "-1".
            if(pHandler == null)
            {
                return "-1";
            }
            CommonLibColNames.ALInit tab = new CommonLibColNames.ALInit();
            FindTable(pHandler, tab._TableName).CheckSchema();
            try
            {
                System.Data.IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler,
                    string.Format("Select {0} from {1} where {2} = @pSchluessel and {3} = {4} and {5} = {6}", 
                    tab.WERT, tab._TableName,
                    tab.SCHLUESSEL, tab.MANDANT, pMandant, tab.MODUL, pModul));
                DataBaseFactory.AddParameter(dbCmd, pHandler, "pSchluessel", pSchluessel ?? "", false);
                CommonLib.DataRowReader ret = DataBaseFactory.GetResult(pHandler, dbCmd);
                if (ret.PHasRow)
                {
                    return ret.GetString(0, null);
                }
            }
            catch { }
            return "-1";
        }

        /// <summary>
        /// Prüft, ob ein Init-Eintrag für die Parameter vorhanden ist.
        /// </summary>
        /// <param name="pSchluessel"></param>
        /// <param name="pMandant"></param>
        /// <param name="pModul"></param>
        /// <returns></returns>
        internal bool HasInitEintrag(DataBaseHandler pHandler, string pSchluessel, int pMandant, int pModul, bool pIgnoreSchema = false)
        {
            // Any database error counts as "no entry", so InsertInit would then try to insert the
            // row.
            if (pHandler == null)
            {
                return false;
            }
            CommonLibColNames.ALInit tab = new CommonLibColNames.ALInit();
            if (!pIgnoreSchema)
            {
                FindTable(pHandler, tab._TableName).CheckSchema();
            }
            try
            {
                System.Data.IDbCommand dbCmd = DataBaseFactory.CreateTextCommand(pHandler,
                    string.Format("Select {0} from {1} where {2} = @pSchluessel and {3} = {4} and {5} = {6}",
                    tab.WERT, tab._TableName,
                    tab.SCHLUESSEL, tab.MANDANT, pMandant, tab.MODUL, pModul));
                DataBaseFactory.AddParameter(dbCmd, pHandler, "pSchluessel", pSchluessel ?? "", false);
                CommonLib.DataRowReader ret = DataBaseFactory.GetResult(pHandler, dbCmd);
                if (ret.PHasRow)
                {
                    return true;
                }
            }
            catch { }
            return false;
        }



        #region Complete Schema Check

        /// <summary>
        /// Closes the current log row, opens one for the full compare and hands the project the
        /// current progress bar, which is the log form's bar once CreateLogInfo has run.
        /// </summary>
        protected void DoFullSchemaCheck(DataBaseHandler pHandler)
        {
            DBUpdaterProject prj = GetProject(pHandler);
            SetLogInfo(new DBUpdaterStatus());
            CreateLogInfo(pHandler, "", prj.PBez + " Tabellen-/Kolonnen-Schema vergleichen");
            prj.DoFullSchemaCheck(progBar);
        }

        /// <summary>
        /// Runs only after doFullSchemaUpdate was set by SetFullUpdate or a subclass. Every project
        /// is then compared in PProjects order.
        /// </summary>
        private void DoFullUpdate()
        {
            if (doFullSchemaUpdate)
            {
                foreach (DBUpdaterProject prj in PProjects)
                {
                    DoFullSchemaCheck(prj.PHandler);

                }
            }
        }
        #endregion

        /// <summary>
        /// Applies schema work for the flagged projects in phases: tables, other objects,
        /// dependents, indexes, defaults, views, procedures, functions and triggers. After that it
        /// commits, shrinks, imports data and recreates foreign keys.
        /// </summary>
        protected void DoUpdate()
        {
            // In needs-update mode it only leaves that mode; no schema or data work is done.
            updaterEnd = false;
            if (needsUpdateMode)
            {
                needsUpdateMode = false;
                return;
            }

            SetLogInfo(new DBUpdaterStatus());


            //Checkschema
            foreach (DBUpdaterProject prj in PProjects)
            {
                // Only projects flagged by an executed step, or otherwise marked with
                // PNeedsCheckSchema, are processed. The leading-system rules then skip the AL or
                // EC project, as in CheckUpdateToDo.
                if (!prj.PNeedsCheckSchema)
                {
                    continue;
                }
                aktHandler = prj.PHandler;

                if (Ch.QuaroRa.RuntimeInfoIG.PLeadingSystem == Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.Tutoris && aktHandler == PECDataBaseHandler)
                {
                    continue;
                }
                if (Ch.QuaroRa.RuntimeInfoIG.PLeadingSystem == Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.eCase && aktHandler == PALDataBaseHandler)
                {
                    continue;
                }

                status.AddSchemaCheckedType(aktHandler);

                try
                {
                    
                    // Recovery mode covers the whole project phase and is reset in finally. All
                    // foreign keys are removed first and recreated only at the end of DoUpdate, so
                    // changes to referenced tables are not blocked.
                    prj.SetRecoveryMode();
                    prj.RemoveAllFKs();
                    SetLogInfo(new DBUpdaterStatus());
                    CreateLogInfo(aktHandler, "", prj.PBez + " Tabellen-/Kolonnen-Schema vergleichen");

                    List<string> lstTablesChanged = new List<string>();
                    List<string> lstTablesTested = new List<string>();
                    List<DBUpdaterObject> objList = GetObjects(aktHandler, typeof(DBUpdaterTable));
                    InitProgress(objList.Count, true);
                    //keine temporären!
                    foreach (DBUpdaterTable tab in objList)
                    {
                        //nicht alle prüfen und kein PerformSpeed
                        PerformStep("Check " + tab.GetType().Name.Replace("DBUpdater", "") + ": " + tab.PName);

                        try
                        {
                            // A table is checked when the project asks for a full check at the
                            // end, or when it is marked for update and not yet checked. Changed
                            // tables, and all tables under a full check, are recorded in lower
                            // case for the view and dependent-object phases.
                            if (prj.PDoFullSchemaCheckAtEnd || (!tab.PCheckDone && tab.PEnsureUpdate))
                            {
                                if (!aktHandler.PHasTransaction)
                                {
                                    aktHandler.BeginTransaction();
                                }
                                tab.CheckSchema();
                                aktHandler.Commit();
                            }
                        }
                        finally
                        {
                            if (tab.PHasChanged || prj.PFullSchemaChecked)
                            {
                                lstTablesChanged.Add(tab.PName.ToLower());
                            }
                            if (tab.PCheckDone || prj.PFullSchemaChecked)
                            {
                                lstTablesTested.Add(tab.PName.ToLower());
                            }
                        }
                    }
                    if (aktHandler.PHasTransaction)
                    {
                        aktHandler.Commit();
                    }
                    SetLogInfo(new DBUpdaterStatus());
                    DataBaseFactory.ShrinkDB(prj.PHandler);
                    CreateLogInfo(aktHandler, "", prj.PBez + " übrige Objekt-Schema vergleichen");

                    // Everything except tables, views, stored procedures and foreign keys is
                    // checked here in create-priority order. Those excluded types have their own
                    // phases below.
                    objList = GetObjectsExcluding(aktHandler, typeof(DBUpdaterTable),
                        typeof(DBUpdaterView), typeof(DBUpdaterSproc), typeof(DBUpdaterFK));

                    objList.Sort(new DBUpdaterObject.SortCreatePrio());

                    // When DataBaseFactory.IsServer2000 holds, triggers are disabled around this
                    // phase and re-enabled in finally.
                    if (DataBaseFactory.IsServer2000(aktHandler))
                    {
                        aktHandler.BeginTransaction();
                        DisableAllTriggers(aktHandler, true);
                        aktHandler.Commit();
                    }

                    try
                    {
                        InitProgress(objList.Count, true);
                        foreach (DBUpdaterObject item in objList)
                        {
                            PerformStep("Check " + item.GetType().Name.Replace("DBUpdater", "") + ": " + item.PName);
                            // An object is checked only when its table was tested, or under a full
                            // check, and each check has its own transaction. Incr_Trg and
                            // RowID_Trg triggers are never checked here.
                            if (prj.PFullSchemaChecked || lstTablesTested.Contains(item.PTableName.ToLower()))
                            {
                                if (item is DBUpdaterTrigger)
                                {
                                    if (((DBUpdaterTrigger)item).PTyp == DBUpdaterTrigger.TriggerTyp.Incr_Trg ||
                                        ((DBUpdaterTrigger)item).PTyp == DBUpdaterTrigger.TriggerTyp.RowID_Trg)
                                    {
                                        continue;
                                    }
                                }
                                aktHandler.BeginTransaction();
                                item.CheckSchema();
                                aktHandler.Commit();
                            }
                        }
                    } finally
                    {
                        if (DataBaseFactory.IsServer2000(aktHandler))
                        {
                            aktHandler.BeginTransaction();
                            DisableAllTriggers(aktHandler, false);
                            aktHandler.Commit();
                        }
                    }

                    SetLogInfo(new DBUpdaterStatus());
                    DataBaseFactory.ShrinkDB(prj.PHandler);
                    CreateLogInfo(aktHandler, "", prj.PBez + " entfernte abhängige Objekte wieder erstellen");

                    //Jetzt alle Dependend-Indizes wieder erstellen
                    objList = GetObjects(aktHandler, typeof(DBUpdaterTable));
                    InitProgress(objList.Count, true);
                    foreach (DBUpdaterTable tab in objList)
                    {
                        //nicht alle prüfen und kein PerformSpeed
                        PerformStep("Check " + tab.GetType().Name.Replace("DBUpdater", "") + ": " + tab.PName);
                        // Tables whose dependent objects were dropped during their check get them
                        // recreated in one transaction, again without Incr and RowID triggers.
                        if (tab.PDependsDropped)
                        {
                            aktHandler.BeginTransaction();
                            foreach (var depObj in tab.PDependList)
                            {
                                if (depObj is DBUpdaterTrigger)
                                {
                                    if (((DBUpdaterTrigger)depObj).PTyp == DBUpdaterTrigger.TriggerTyp.Incr_Trg ||
                                        ((DBUpdaterTrigger)depObj).PTyp == DBUpdaterTrigger.TriggerTyp.RowID_Trg)
                                    {
                                        continue;
                                    }
                                }
                                depObj.CheckSchema();
                            }
                            aktHandler.Commit();
                        }
                    }
                    // The full index pass runs only when the project requests it, with one
                    // transaction per index.
                    if (prj.PDoEnsureIndexes)
                    {
                        SetLogInfo(new DBUpdaterStatus());
                        CreateLogInfo(aktHandler, "", prj.PBez + " alle Indizes überprüfen");
                        objList = GetObjects(aktHandler, typeof(DBUpdaterIndex));
                        InitProgress(objList.Count, true);
                        foreach (DBUpdaterObject item in objList)
                        {
                            //nicht alle prüfen und kein PerformSpeed
                            PerformStep("Check " + item.GetType().Name.Replace("DBUpdater", "") + ": " + item.PName);
                            aktHandler.BeginTransaction();
                            item.CheckSchema();
                            aktHandler.Commit();
                        }
                    }

                    SetLogInfo(new DBUpdaterStatus());
                    DataBaseFactory.ShrinkDB(prj.PHandler);
                    // Triggers are disabled while column defaults are set and re-enabled in
                    // finally. Only tables marked PEnsureUpdate get their defaults set.
                    aktHandler.BeginTransaction();
                    DisableAllTriggers(aktHandler, true);
                    aktHandler.Commit();
                    try
                    {
                        CreateLogInfo(aktHandler, "", prj.PBez + " Defaultwerte auf Kolonnen setzen");
                        objList = GetObjects(aktHandler, typeof(DBUpdaterTable));
                        InitProgress(objList.Count, true);
                        foreach (DBUpdaterTable tab in objList)
                        {
                            //nicht alle prüfen und kein PerformSpeed
                            PerformStep("Check " + tab.GetType().Name.Replace("DBUpdater", "") + ": " + tab.PName);
                            if (tab.PEnsureUpdate)
                            {
                                foreach (var col in tab.PColumns)
                                {
                                    aktHandler.BeginTransaction();
                                    col.SetDefaultValue(true);
                                }
                                aktHandler.Commit();
                            }
                        }
                    }
                    finally
                    {
                        aktHandler.BeginTransaction();
                        DisableAllTriggers(aktHandler, false);
                        aktHandler.Commit();
                    }

                    // The view phase runs inside one transaction. A view is dropped when its name
                    // after TruncBefore on "bv_" matches a changed table, or when its name
                    // contains "uv_". Then all collected views go through CreateViews. For a
                    // project excluded by the leading system, the loop stops at once and no view
                    // is touched.
                    aktHandler.BeginTransaction();
                    SetLogInfo(new DBUpdaterStatus());
                    CreateLogInfo(aktHandler, "", prj.PBez + " Views aktualisieren");
                    List<DBUpdaterView> lstViews = new List<DBUpdaterView>();
                    objList = GetObjects(aktHandler, typeof(DBUpdaterView));
                    InitProgress(objList.Count);
                    foreach (DBUpdaterView view in objList)
                    {
                        if (Ch.QuaroRa.RuntimeInfoIG.PLeadingSystem == Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.Tutoris && aktHandler == PECDataBaseHandler)
                        {
                            break;
                        }
                        if (Ch.QuaroRa.RuntimeInfoIG.PLeadingSystem == Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.eCase && aktHandler == PALDataBaseHandler)
                        {
                            break;
                        }

                        PerformStep("Check view for recreate: " + view.PName);
                        if (view.PNeverDoSchemaUpdate)
                        {
                            continue;
                        }
                        lstViews.Add(view);
                        string tabViewName = QuaroRa.StringHandler.TruncBefore(view.PName, "bv_", false, true, true).ToLower();
                        if (lstTablesChanged.Contains(tabViewName) || view.PName.ToLower().Contains("uv_"))
                        {
                            view.Drop();
                        }
                    }
                    CreateViews(aktHandler, lstViews, false);
                    aktHandler.Commit();

                    // After a full check every view is refreshed. Otherwise one view flagged
                    // PNeedsRefresh is enough to refresh them all. RefreshAllViews uses the log
                    // form's bar, which CreateLogInfo created earlier in this phase.
                    if (prj.PFullSchemaChecked || doFullSchemaUpdate)
                    {
                        RefreshAllViews(aktHandler);
                    }
                    else
                    {
                        bool needsRefresh = false;
                        lstViews.Clear();
                        foreach (DBUpdaterView refreshView in GetObjects(aktHandler, typeof(DBUpdaterView)))
                        {
                            if (refreshView.PNeedsRefresh)
                            {
                                lstViews.Add(refreshView);
                                needsRefresh = true;
                                break;
                            }
                        }
                        if (needsRefresh)
                        {
                            RefreshAllViews(aktHandler);
                        }
                    }

                    SetLogInfo(new DBUpdaterStatus());
                    CreateLogInfo(aktHandler, "", prj.PBez + " Stored-Proceduren aktualisieren");
                    objList = GetObjects(aktHandler, typeof(DBUpdaterSproc));
                    InitProgress(objList.Count, true);
                    // Stored procedures and then functions are checked with one transaction each,
                    // skipping those marked never to update. No progress step is shown for them.
                    foreach (DBUpdaterSproc sproc in objList)
                    {
                        if (sproc.PNeverDoSchemaUpdate)
                        {
                            continue;
                        }
                        aktHandler.BeginTransaction();
                        sproc.CheckSchema();
                        aktHandler.Commit();
                    }
                    SetLogInfo(new DBUpdaterStatus());
                    CreateLogInfo(aktHandler, "", prj.PBez + " Functions aktualisieren");
                    objList = GetObjects(aktHandler, typeof(DBUpdaterFunction));
                    InitProgress(objList.Count, true);
                    foreach (DBUpdaterFunction fu in objList)
                    {
                        if (fu.PNeverDoSchemaUpdate)
                        {
                            continue;
                        }
                        aktHandler.BeginTransaction();
                        fu.CheckSchema();
                        aktHandler.Commit();
                    }
                    aktHandler.BeginTransaction();
                    //TRIGGER VdFunk_C_TR1 müssen Erstellt(Compiliert) werden da sie sonst
                    //einen Invallidation-Error werfen, da sie in der Reihenfolge evtl. zwischen Funktion stehen 
                    //welche noch nicht erstellt sind
                    objList = GetObjects(aktHandler, typeof(DBUpdaterTrigger));
                    InitProgress(objList.Count, true);
                    // Triggers are compiled only after a full schema check of the project.
                    foreach (DBUpdaterTrigger fu in objList)
                    {
                        PerformStep("Compile " + fu.GetType().Name.Replace("DBUpdater", "") + ": " + fu.PName.ToUpper());
                        if (prj.PFullSchemaChecked)
                        {
                            fu.Compile();
                        }
                    }
                    aktHandler.Commit();
                    // The project's check-schema marker is removed only while the overall status
                    // is successful, so a failed project is checked again next time.
                    if (status.PStatus)
                    {
                        //Update geglückt.
                        prj.RemoveCheckSchemaMarker();
                    }
                } 
                catch (Exception err)
                {
                    // A failure rolls back the current handler and aborts DoUpdate, so later
                    // projects are not processed.
                    CommonLib.LoggerIG.FatalEx(this, err);
                    aktHandler.Rollback();
                    throw;
                }
                finally
                {
                    prj.ResetRecoveryMode();
                }
            }
            //Alle Commits erst hier damit die Reihenfolge des Schema-Checks eingehalten wird.
            //Dies ist insbesondere in der TU wichtig.
            foreach (DBUpdaterProject prj in PProjects)
            {
                if (!prj.PNeedsCheckSchema)
                {
                    continue;
                }
                aktHandler = prj.PHandler;
                if (aktHandler.PHasTransaction)
                {
                    aktHandler.Commit();
                }
            }

            foreach (DBUpdaterProject prj in PProjects)
            {
                DataBaseFactory.ShrinkDB(prj.PHandler);
            }

            //Daten
            SetLogInfo(new DBUpdaterStatus());
            // Data imports run after all schema work and before the foreign keys are recreated.
            UpdateDatas();

            foreach (DBUpdaterProject prj in PProjects)
            {
                // Foreign keys are recreated for projects whose keys were removed or that went
                // through the schema phase, under the same leading-system exclusions. A failing
                // key is rolled back and aborts the update.
                if (!prj.PFksRemoved && !prj.PNeedsCheckSchema)
                {
                    continue;
                }
                aktHandler = prj.PHandler;
                if (Ch.QuaroRa.RuntimeInfoIG.PLeadingSystem == Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.Tutoris && aktHandler == PECDataBaseHandler)
                {
                    continue;
                }
                if (Ch.QuaroRa.RuntimeInfoIG.PLeadingSystem == Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.eCase && aktHandler == PALDataBaseHandler)
                {
                    continue;
                }
                try
                {
                    SetLogInfo(new DBUpdaterStatus());
                    CreateLogInfo(aktHandler, "", prj.PBez + " FK's erstellen");
                    List<DBUpdaterObject> objList = GetObjects(aktHandler, typeof(DBUpdaterFK));
                    InitProgress(objList.Count, true);
                    foreach (DBUpdaterObject item in objList)
                    {
                        DBUpdaterFK fk = (DBUpdaterFK)item;
                        PerformStep("Create " + item.GetType().Name.Replace("DBUpdater", "") + ": " + item.PName);
                        aktHandler.BeginTransaction();
                        fk.CheckSchema();
                        aktHandler.Commit();
                    }
                }
                catch (Exception err)
                {
                    CommonLib.LoggerIG.FatalEx(this, err);
                    aktHandler.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Needs the log form, since it passes the form's progress bar to DataBaseFactory.
        /// </summary>
        private void RefreshAllViews(DataBaseHandler pHandler)
        {
            DataBaseFactory.RefreshAllViews(pHandler,frmVerUpdLog.PProgressbar);
        }

        /// <summary>
        /// Refreshes the given views one by one, skipping those marked never to update and pointing
        /// each view at pHandler when one is given.
        /// </summary>
        private void RefreshViews(DataBaseHandler pHandler, List<DBUpdaterView> pViews)
        {
            InitProgress(pViews.Count);
            foreach (DBUpdaterView view in pViews)
            {
                if (view.PNeverDoSchemaUpdate)
                {
                    continue;
                }
                PerformStep(view.PName);
                if (pHandler != null)
                {
                    view.PHandler = pHandler;
                }
                view.Refresh();
            }
        }

        /// <summary>
        /// Collects every view of the project, including derived types because of the is test, and
        /// creates or checks them without forcing.
        /// </summary>
        internal DBUpdaterStatus CreateAllViews(DataBaseHandler pHandler)
        {
            List<DBUpdaterView> lstViews = new List<DBUpdaterView>();
            foreach (DBUpdaterObject obj in GetProject(pHandler).PObjects)
            {
                if (obj is DBUpdaterView)
                {
                    lstViews.Add((DBUpdaterView)obj);
                }
            }
            return CreateViews(pHandler, lstViews, false);
        }

        /// <summary>
        /// Creates views in passes. A view that fails moves to the end of the list and is retried,
        /// and the list order is reversed before each further pass.
        /// </summary>
        internal DBUpdaterStatus CreateViews(DataBaseHandler pHandler, List<DBUpdaterView> pViews, bool pForceCreate)
        {
            // The starting order comes from DBUpdaterView's own comparison.
            pViews.Sort();


            List<DBUpdaterView> elemToEnd = new List<DBUpdaterView>();
            int oldCount = pViews.Count;
            bool listReversed = false;
            while (true)
            {
                InitProgress(pViews.Count);
                while (pViews.Count > 0)
                {

                    DBUpdaterView view = pViews[0];
                    PerformStep("Check view: " + view.PName);
                    if (pHandler != null)
                    {
                        view.PHandler = pHandler;
                    }
                    try
                    {
                        // Without pForceCreate a view is checked and changed only when needed;
                        // with it, every view is dropped and created again.
                        if (!pForceCreate)
                        {
                            view.CheckSchema();
                        }
                        else
                        {
                            view.Drop();
                            view.Create();
                        }
                        pViews.Remove(view);

                    }
                    catch (Exception err)
                    {
                        // A failure is not fatal here: the view moves to the retry list. For
                        // developers the error text is logged, cut after " as " and " from ".
                        if (Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsNorrolixDeveloper)
                        {
                            CommonLib.LoggerIG.Error(this, "Failed to Create View and will try again later:", CommonLib.LoggerIG.Priority.ERROR);
                            string mess = QuaroRa.StringHandler.RemoveEscapeChar(err.Message, " ");
                            mess = QuaroRa.StringHandler.TruncAfter(mess, " as ", false, true, true);
                            mess = QuaroRa.StringHandler.TruncAfter(mess, " from ", false, true, true);
                            mess = mess.Trim();
                            mess += ".....";
                            CommonLib.LoggerIG.Error(this, mess, CommonLib.LoggerIG.Priority.ERROR);
                        }
                        pViews.Remove(view);
                        elemToEnd.Add(view);
                    }
                }
                // Failed views are appended for the next pass. An empty list ends the loop with a
                // default status.
                pViews.AddRange(elemToEnd);
                elemToEnd.Clear();
                if (pViews.Count <= 0)
                {
                    break;
                }
                // A pass that makes no progress throws only when listReversed is true. With views
                // A, B, C where only A fails, the first pass leaves [A], oldCount becomes 1 and
                // the list is reversed. A second pass either creates A or leaves 1 view again and
                // throws, listing the views that could not be created.
                if (listReversed && oldCount == pViews.Count)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (var item in pViews)
                    {
                        sb.AppendLine(item.PName);
                        CommonLib.LoggerIG.Error(this, "View: {0} Code: {1}", item.PName, item.PCode);
                    }
                    throw new Exception("Fehler beim Erstellen der Views.\nNicht erstellte Views:\n" + sb.ToString());
                }
                oldCount = pViews.Count;
                if (!listReversed)
                {
                    pViews.Reverse();
                    listReversed = true;
                }
                else
                {
                    pViews.Reverse();
                    listReversed = false;
                }
            }
            return new DBUpdaterStatus();
        }

        #region Data-Updates

        /// <summary>
        /// Imports data files for each project flagged with PDoUpdateData, except the AL or EC
        /// project excluded by the leading system.
        /// </summary>
        protected void UpdateDatas()
        {
            if (needsUpdateMode)
            {
                return;
            }

            BeforeDataUpdates();
            foreach (DBUpdaterProject prj in PProjects)
            {
                if (!prj.PDoUpdateData)
                {
                    continue;
                }
                aktHandler = prj.PHandler;

                if (Ch.QuaroRa.RuntimeInfoIG.PLeadingSystem == Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.Tutoris && aktHandler == PECDataBaseHandler)
                {
                    continue;
                }
                if (Ch.QuaroRa.RuntimeInfoIG.PLeadingSystem == Ch.QuaroRa.RuntimeInfoIG.LeadingSystem.eCase && aktHandler == PALDataBaseHandler)
                {
                    continue;
                }
                // A fixed map of Windows user names to greeting names, to which the current user
                // is always added. Inside the internal network the skip question is therefore put
                // to every user while PAutoRunCaptionUpdater is off.
                Dictionary<string, string> userDict = new Dictionary<string, string>();
                userDict["dev1"] = "Reto";
                userDict["dev2"] = "Kurt";
                userDict["dev3"] = "Sepp";
                userDict["dev4"] = "Fritz";
                userDict["peter.muster"] = "Peter";
                userDict["jonas.müsterli"] = "Jonas";
                userDict["jonas.muesterli"] = "Jonas";
                userDict["jmuesterli"] = "Jonas";
                userDict["jmüsterli"] = "Jonas";
                userDict["j.müsterli"] = "Jonas";
                if (Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsInNorrolixNetwork && !Ch.QuaroRa.RuntimeInfoIG.PAutoRunCaptionUpdater)
                {
                    if (!userDict.ContainsKey(Services.LoginUser.PWindowsUserName.ToLower()))
                    {
                        userDict[Services.LoginUser.PWindowsUserName.ToLower()] = Services.LoginUser.PWindowsUserName;
                    }
                    if (userDict.ContainsKey(Services.LoginUser.PWindowsUserName.ToLower()))
                    {
                        string txt = string.Format("Sali {0}\n\nMöchtest du den Daten-Update für {1}({2}) überhüpfen?\n\n(Nur Norrolix-Intern möglich)",
                            userDict[Services.LoginUser.PWindowsUserName.ToLower()], prj.PBez, prj.PName);
                        using (WinForms.MessageBoxActivator msbox = new WinForms.MessageBoxActivator(3000))
                        {
                            msbox.Show();
                            // Answering yes skips the data updates. The break leaves the project
                            // loop, so this and every later project keep their data flag and get
                            // no import. A second yes stores PAutoRunCaptionUpdater, so the
                            // question is not asked again.
                            if (MessageBox.Show(msbox, txt,
                                "I mog keinen Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (MessageBox.Show(msbox, txt,
                                    "Diese Frage zukünfig immer ignorieren und Updaten?\n\nKann im Updater-Dialog geändert werden.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    Ch.QuaroRa.RuntimeInfoIG.PAutoRunCaptionUpdater = true;
                                    Ch.QuaroRa.RuntimeInfoIG.SaveRuntimeValues();
                                }
                                break;
                            }
                        }
                    }

                }



                WinForms.LogInIG.PerformVisible(false);
                aktHandler = prj.PHandler;
                status.AddDataUpdateType(aktHandler);

                try
                {

                    // Each name in the project's PProjects list selects the file "<name>Daten.xml"
                    // in the updater folder. The file is imported only when the project has an
                    // importer for that name and the file exists. After a good import, the
                    // last-import date and the data-updated marker for the file are stored.
                    foreach (var imp in prj.PProjects)
                    {
                        try
                        {
                            string path = Ch.QuaroRa.ConfigurationBase.PInstance.PUpdaterFolder.FullName;
                            string file = System.IO.Path.Combine(path, imp + "Daten.xml");
                            DataBaseExportImport dbei = prj.GetImporter(imp);
                            if (dbei != null && File.Exists(file))
                            {
                                CreateLogInfo(aktHandler, "", imp.Trim(new char[] { '_' }) + "-Daten updaten");
                                UpdateDatas(prj,dbei, file);
                                DBUpdaterImporterInfo.SetLastImportDate(prj.PHandler, dbei.GetType(), DateTime.Now);
                                SetLogInfo(new DBUpdaterStatus());
                                prj.SetDataUpdatedMarker(imp, new FileInfo(file));
                            }
                        }
                        catch (Exception err)
                        {
                            // A failing import marks the current log row as failed and aborts. The
                            // finally below still clears PDoUpdateData for this project.
                            SetLogInfo(new DBUpdaterStatus(false, err.Message));
                            throw;
                        }
                    }

                }
                finally
                {
                    prj.PDoUpdateData = false;
                }
            }
        }

        /// <summary>
        /// Reads the data file with its embedded schema and runs the importer inside one
        /// transaction on the importer's handler. PreDataUpdater and PostDataUpdater bracket the
        /// import, and an empty attachment set is passed.
        /// </summary>
        private DBUpdaterStatus UpdateDatas(DBUpdaterProject pProj, DataBaseExportImport pImporter, string pUpdateFile)
        {
            System.Data.DataSet dsData = new DataSet();
            dsData.ReadXml(pUpdateFile, System.Data.XmlReadMode.ReadSchema);
            DataSet dsAttachment = new DataSet();
            pImporter.PIsReleaseImport = true;
            pImporter.PSummeryWithCommit = false;
            pImporter.PSuppressLogging = true;
            pImporter.PProgressBar = frmVerUpdLog.PProgressbar;
            pImporter.PDataBaseHandler.PreDataUpdater();
            bool doCommit = false;
            try
            {
                // The transaction is begun with PSuspendCommit off. PSuspendCommit is then
                // switched on for the import and off again just before the explicit Commit.
                pImporter.PDataBaseHandler.PSuspendCommit = false;
                pImporter.PDataBaseHandler.BeginTransaction();
                pImporter.PDataBaseHandler.PSuspendCommit = true;

                // Tables marked never to receive data updates are excluded from the import by
                // name.
                foreach (var obj in pProj.PObjects)
                {
                    if (obj is DBUpdaterTable)
                    {
                        DBUpdaterTable tab = (DBUpdaterTable)obj;
                        if (tab.PNeverDoDataUpdate)
                        {
                            pImporter.AddToExcludeFromImport(obj.PName);
                            continue;
                        }
                    }
                }

                pImporter.StartImport(dsData, dsAttachment);

                pImporter.PDataBaseHandler.PSuspendCommit = false;
                pImporter.PDataBaseHandler.Commit();
                doCommit = true;
                // The commit happens before the import status is read. An aborted, cancelled or
                // failed status then throws and hands doCommit false to PostDataUpdater.
                if(pImporter.PReturnStatus.PStatusAborted || pImporter.PReturnStatus.PStatusCancelled || pImporter.PReturnStatus.PStatusFailed)
                {
                    doCommit = false;
                    throw new Exception(string.Format("{0}: Import-Data failed: {1}", pImporter.GetType().Name, pImporter.PReturnStatus.PMessage));
                }
            }
            finally
            {
                // PostDataUpdater always runs. It receives true only after a commit followed by a
                // good import status.
                pImporter.PDataBaseHandler.PostDataUpdater(doCommit);
            }
            return new DBUpdaterStatus();
        }

        #endregion



        private void ExecuteCommand(DataBaseHandler pHandler, string pSqlCommand)
        {
            DataBaseFactory.ExecuteCommand(pHandler, pSqlCommand);
        }

        /// <summary>
        /// Enables or disables the triggers of every table object of the handler's project.
        /// </summary>
        protected void DisableAllTriggers(DataBaseHandler pHandler, bool pDisable)
        {
            foreach (DBUpdaterTable tab in GetObjects(pHandler, typeof(DBUpdaterTable)))
            {
                tab.DisableTriggers(pDisable);
            }
        }

        /// <summary>
        /// Drops database triggers of the project selected by type, or all of them with pAll. Each
        /// dropped trigger's table is marked for a new check, and the project is flagged for a full
        /// schema check at the end.
        /// </summary>
        protected void RemoveTriggers(DataBaseHandler pHandler, bool pIncr, bool pRowID, bool pAll)
        {
            if (pHandler == null || GetProject(pHandler).PIsDeveloperDB)
            {
                return;
            }
            // Without pAll the method acts only on Oracle handlers; developer databases and a null
            // handler are always skipped.
            if (!pAll && !pHandler.PIsOracle)
            {
                return;
            }
            DBUpdaterProject prj = GetProject(pHandler);
            //Nicht mit Schema holen, da gelöschte Tabs die Trigger automatisch löschen und der FullSchemaCheck überflüssig wäre
            prj.PDoFullSchemaCheckAtEnd = true;

            DBHandlerHolder ret = new DBHandlerHolder(pHandler, pHandler);
            ret.EnsureTransaction();
            try
            {
                string sql = "";

                List<string> lstTriggers = new List<string>();
                foreach (DBUpdaterTrigger trg in GetObjects(pHandler, typeof(DBUpdaterTrigger)))
                {
                    lstTriggers.Add(trg.PName);
                }
                // Lists every trigger with a table that belongs to the handler's database user,
                // compared in upper case.
                sql = string.Format("select table_name,trigger_name from all_Triggers where not table_name is null and upper(owner)='{0}'",
                    pHandler.PDataBaseUser.ToUpper());

                List<CommonLib.DataRowReader> res = DataBaseFactory.GetResults(pHandler, sql);
                InitProgress("Drop Tables", res.Count);
                foreach (CommonLib.DataRowReader reader in res)
                {
                    DBUpdaterTrigger tab = new DBUpdaterTrigger(pHandler, reader.GetString(0, null), reader.GetString(1, null), false);

                    // A trigger whose two-letter prefix does not belong to the project is left
                    // alone unless the project itself defines a trigger with that name.
                    if (!prj.Contains(tab.PName.Substring(0, 2)))
                    {
                        if (!lstTriggers.Contains(tab.PName))
                        {
                            PerformStep("Leave Trigger: " + tab.PName);
                            continue;
                        }
                    }

                    //Bei Ver_Upd können keine Trigger gelöscht werden mit Oracle, da sie databasepublic gehören und nicht dem User welcher Upd macht.
                    if (tab.PName.ToLower().Equals("ver_upd_info_tr1") || tab.PName.ToLower().Equals("ver_upd_log_tr1"))
                    {
                        PerformStep("Leave Trigger: " + tab.PName);
                        continue;
                    }
                    string code = tab.PCode.ToLower();
                    // Without pAll, only triggers whose code contains ".nextval" are candidates
                    // for dropping.
                    if (!pAll && !code.Contains(".nextval"))
                    {
                        PerformStep("Leave Trigger: " + tab.PName);
                        continue;
                    }
                    // Diverse triggers that the project does not define are skipped silently.
                    if (tab.PTyp == DBUpdaterTrigger.TriggerTyp.Diverse_Trg && !FindTrigger(pHandler, tab.PName).PIsValid)
                    {
                        continue;
                    }
                    // Dropped triggers mark their table with PEnsureUpdate, so DoUpdate's table
                    // phase checks that table again.
                    if (pAll || (pIncr && tab.PTyp == DBUpdaterTrigger.TriggerTyp.Incr_Trg) ||
                        (pRowID && tab.PTyp == DBUpdaterTrigger.TriggerTyp.RowID_Trg))
                    {
                        PerformStep("Drop Trigger: " + tab.PName);
                        tab.Drop();
                        DBUpdaterTable tabu = FindTable(pHandler, tab.PTableName);
                        tabu.PEnsureUpdate = true;
                    }
                }
                ret.Commit();
            }
            catch (Exception err)
            {
                CommonLib.LoggerIG.FatalEx(this, err);
                ret.RollBack();
                throw;
            }
            finally
            {
                CloseProgress();
            }
        }

        /// <summary>
        /// Drops every user table of the project except the ver_upd tables. It first flags a full
        /// schema check and a data update so the tables are rebuilt and refilled, and removes the
        /// project's "Init Run for" log row.
        /// </summary>
        protected void RemoveTables(DataBaseHandler pHandler)
        {
            if (pHandler == null || GetProject(pHandler).PIsDeveloperDB)
            {
                return;
            }

            DBUpdaterProject prj = GetProject(pHandler);
            // The holder is created with null as its second argument, and EnsureTransaction is
            // called only after the log row delete and the removal of foreign keys.
            DBHandlerHolder ret = new DBHandlerHolder(prj.PHandler, null);
            try
            {
                DoFullSchemaCheck(prj.PHandler);
                DoDataUpdates(prj.PHandler);

                // The delete runs in its own transaction, so the "Init Run for <project name>" row
                // is gone before any table is dropped.
                string sqlInit = string.Format("delete from VER_UPD_LOG where BEZ='Init Run for {0}'", prj.PName);
                DataBaseFactory.ExecuteTransaction(prj.PHandler, sqlInit);

                prj.RemoveAllFKs();
                ret.EnsureTransaction();

                string sql = "";

                // The table list comes from sysobjects on MS SQL and from all_tables for the
                // database user on Oracle. Other database types leave the statement empty.
                if (prj.PHandler.PIsMSSql)
                {
                    sql = "Select name from sysobjects where xtype='U'";
                }
                if (prj.PHandler.PIsOracle)
                {
                    sql = string.Format("Select table_name from all_tables where upper(owner)='{0}'", 
	                    prj.PHandler.PDataBaseUser.ToUpper());
                }
                List<CommonLib.DataRowReader> res = DataBaseFactory.GetResults(prj.PHandler, sql);
                InitProgress("Drop Tables", res.Count);
                foreach (CommonLib.DataRowReader reader in res)
                {
                    DBUpdaterTable tab = new DBUpdaterTable(prj.PHandler, reader.GetString(0, null));
                    PerformStep(tab.PName);
                    // Tables whose names start with ver_upd are kept, so the update log and its
                    // markers survive.
                    if (tab.PName.ToLower().StartsWith("ver_upd"))
                    {
                        continue;
                    }
                    tab.Drop();
                }
                ret.Commit();
            }
            catch (Exception err)
            {
                CommonLib.LoggerIG.FatalEx(this, err);
                ret.RollBack();
                throw;
            }
            finally
            {
                CloseProgress();
            }

        }
        #endregion
        #endregion
    }
}
