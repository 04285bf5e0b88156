/*
 * Wraps one Excel application reached over COM. The default constructor starts a new instance,
 * waits a configured delay, and records it in a static registry, together with a single hook on
 * the WinForms ApplicationExit event. Callers open workbooks into that instance and protect, save
 * or print them, while convenience methods that print or convert a file use a temporary loader
 * that is force-closed in a finally block. Closing goes through the static CloseExcel, which
 * either quits the application or only makes a hidden one visible, and which deregisters it in
 * every case. At exit, CheckCloseExcel sweeps the registry and every running Excel it can find,
 * quitting hidden empty ones and revealing hidden ones that still hold workbooks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.ComponentModel;
using Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;

namespace Ch.Norrolix.Windows.Common
{
    public partial class ExcelLoaderCom : IDisposable
    {
        /// <summary>
        /// The Excel application this loader drives. CloseExcel and Dispose set it to null, after
        /// which members that dereference it without a check (Open, Show, Hide, PExcelInstanceHwnd)
        /// throw.
        /// </summary>
        private Excel.Application excelInstance = null;
        /// <summary>
        /// True only when the constructor created the instance. Dispose uses it to decide whether
        /// it may quit Excel, and CloseExcel and Dispose reset it.
        /// </summary>
        private bool excelCreated = false;
        /// <summary>
        /// At most one worker exists at a time: StartAlertWorker only creates one while this is
        /// null, and StopAlertWorker sets it back to null.
        /// </summary>
        private BackgroundWorker alertWorker = null;
        /// <summary>
        /// Null means no options have been set; PrintDocument then substitutes a default
        /// PrintOptions.
        /// </summary>
        private ExcelLoaderCom.PrintOptions printOpt = null;

        /// <summary>
        /// Blocks for the wait period of CreateNewExcelInstance, 5 seconds unless configured. It
        /// then registers the instance so the exit sweep can find it.
        /// </summary>
        public ExcelLoaderCom()
        {
            this.excelInstance = CreateNewExcelInstance();
            this.excelCreated = true;

            Register(this.excelInstance);
        }

        /// <summary>
        /// Runs the default constructor first, so the file is opened into a freshly created
        /// instance.
        /// </summary>
        public ExcelLoaderCom(System.IO.FileInfo pExcelFile)
            : this()
        {
            this.Open(pExcelFile);
        }


        /// <summary>
        /// Static registry of instances created or adopted here, each mapped to the time it was
        /// first registered. It is shared by all loaders and read by CheckCloseExcel.
        /// </summary>
        static Dictionary<Excel.Application, DateTime> allInst = new Dictionary<Excel.Application, DateTime>();

        /// <summary>
        /// A null argument is ignored, and a repeated registration keeps the original timestamp.
        /// The exit handler is removed before it is added, so however often this runs it is
        /// attached only once and the sweep runs a single time at exit.
        /// </summary>
        public static void Register(Excel.Application pExcel)
        {
            if (pExcel == null)
                return;

            if (!allInst.ContainsKey(pExcel))
                allInst[pExcel] = DateTime.Now;


            // remove old
            System.Windows.Forms.Application.ApplicationExit -= new EventHandler(Application_ApplicationExit);

            // add new
            System.Windows.Forms.Application.ApplicationExit += new EventHandler(Application_ApplicationExit);

        }

        /// <summary>
        /// Removes the instance if present; a null or unknown instance is a no-op.
        /// </summary>
        static void Deregister(Excel.Application pExcel)
        {
            if (pExcel != null)
                if (allInst.ContainsKey(pExcel))
                    allInst.Remove(pExcel);
        }






        ~ExcelLoaderCom()
        {
            this.Dispose();
        }

        /// <summary>
        /// Stops the alert worker first so it no longer polls the instance being released. It then
        /// closes or reveals Excel and finally forgets the instance, whatever the outcome.
        /// </summary>
        public void Dispose()
        {

            StopAlertWorker();

            this.printOpt = null;

            try
            {
                // && binds tighter than ||, so this reads as (started here and hidden) or (no
                // workbooks open). Dispose quits the program only when it started it here and it is
                // hidden without workbooks. Otherwise it only shows a hidden instance that still
                // holds workbooks.
                // Exceptions are swallowed so Dispose cannot throw, including from the finalizer.
                if (this.excelCreated && !this.Visible
                        || (this.excelInstance != null && this.excelInstance.Workbooks.Count == 0)
                )
                {
                    // The force flag is true only when every quit condition holds at once;
                    // otherwise CloseExcel takes its non-force path. Example: an instance created
                    // here, hidden and holding 2 workbooks, enters through the first clause but
                    // gets force false, so it is made visible instead of quit.
                    CloseExcel(this.excelInstance, this.excelCreated && !this.Visible
                        && this.excelInstance != null && this.excelInstance.Workbooks.Count == 0);
                }
            }
            catch
            {
            }

            // Runs even when closing threw, so the registry drops the instance in that case too.
            Deregister(this.excelInstance);

            this.excelInstance = null;
            this.excelCreated = false;
        }

        /// <summary>
        /// Same as CloseExcel(): force-closes the instance whether or not it was created here.
        /// </summary>
        public void Quit()
        {
            this.CloseExcel();
        }

        // Schließt das aktuelle Excel-Fenster
        public void CloseExcel()
        {
            // A full close: all workbooks are closed without saving and the application quits,
            // then the loader forgets it.
            CloseExcel(this.excelInstance, true);

            this.excelInstance = null;
            this.excelCreated = false;
        }

        /// <summary>
        /// With pForce false, it only makes a hidden instance that still holds workbooks visible
        /// and leaves it running. With pForce true, it closes every workbook without saving, quits
        /// Excel and releases the COM reference. Errors are swallowed at each step, and the finally
        /// block deregisters the instance on every path, including the early return.
        /// </summary>
        public static void CloseExcel(Excel.Application pExcel, bool pForce)
        {
            try
            {
                try
                {


                    // Schließt das aktuelle Excel-Fenster
                    if (pExcel != null)
                    {
                        try
                        {

                            if (pForce == false)
                            {
                                if (!pExcel.Visible && pExcel.Workbooks.Count > 0)
                                {
                                    pExcel.Visible = true;
                                }

                                return;
                            }

                            // close all workbooks
                            foreach (Excel.Workbook wb in pExcel.Workbooks)
                                wb.Close(false, missing, missing);

                            // quit excel
                            pExcel.Quit();

                            // The release comes after Quit, so Quit is still called through a live
                            // proxy; a failing release is ignored.
                            try
                            {
                                // free the COM-Obj
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(pExcel);

                                // reset visible
                                pExcel.Visible = true;
                            }
                            catch
                            {
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    string s = ex.Message ?? ""; // make anything with ex -> that compiliert
                    try
                    {
                        // free the COM-Obj
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(pExcel);
                    }
                    catch
                    {
                        try
                        {
                            // reset visible
                            pExcel.Visible = true;
                        }
                        catch (Exception ex2)
                        {
                            string s2 = ex2.Message ?? ""; // make anything with ex -> that compiliert
                        }
                    }

                    // Last resort: an instance that is still hidden is shown and asked to quit.
                    try
                    {
                        if (pExcel != null)
                        {
                            if (!pExcel.Visible)
                            {
                                pExcel.Visible = true;
                                pExcel.Quit();
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                Deregister(pExcel);
            }
        }

        #region BeforeClose

        /// <summary>
        /// Handler shape with a by-reference cancel flag that the called handler can set.
        /// </summary>
        public delegate void DLWorkbookBeforeClose(ref bool pCancel);


        #endregion

        #region BeforeSave

        public delegate void DLWorkbookBeforeSave(bool pSaveAsUI, ref bool pCancel);


        #endregion



        /// <summary>
        /// Unsubscribes before sweeping, so the handler runs at most once per subscription; a later
        /// Register call is needed to attach it again.
        /// </summary>
        static void Application_ApplicationExit(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.ApplicationExit -=
                    new EventHandler(Application_ApplicationExit);


            try
            {




                CheckCloseExcel();



            }
            finally
            {
            }
        }

        /// <summary>
        /// Works in three passes. First, each registered instance that is visible is only dropped
        /// from the registry, while one that is hidden, or whose Visible call fails, is
        /// force-closed. Second, the Excel returned by GetActiveComObject is quit while it has no
        /// workbooks. Third, every Excel application in the running-object list is force-closed
        /// when it is hidden and empty, or made visible when it is hidden but holds workbooks.
        /// </summary>
        public static void CheckCloseExcel()
        {

            #region Close all cached old

            // Iterates over a copy of the keys, because Deregister and CloseExcel remove entries
            // from allInst during the loop and a dictionary cannot change while its keys are being
            // enumerated.
            var allInstKeys = new List<Excel.Application>(allInst.Keys);
            foreach (var it in allInstKeys)
            {
                try
                {
                    bool errVis = false;
                    try
                    {
                        bool visible = it.Visible;
                        if (it.Visible)
                        {
                            Deregister(it);
                            continue;
                        }
                        errVis = true;
                    }
                    catch
                    {
                        errVis = true;
                    }
                    if (errVis)
                    {
                        CloseExcel(it, true);
                    }
                }
                catch
                {
                }
            }
            #endregion

            // Remembers the instances already quit. If GetActiveComObject keeps returning the same
            // one, the loop stops instead of calling Quit on it forever.
            List<Excel.Application> checkedNoVisible = new List<Excel.Application>();
            while (true)
            {
                Excel.Application excel = null;
                try
                {
                    // attach to a running instance (does not open a new instance)...
                    excel = (Excel.Application)WindowsAPI.GetActiveComObject("Excel.Application");

                    // An instance with workbooks ends the loop untouched; only empty instances are
                    // quit here, whether visible or not.
                    if (excel.Workbooks.Count == 0 && !checkedNoVisible.Contains(excel))
                    {
                        checkedNoVisible.Add(excel);
                        excel.Quit();
                    }
                    else
                        break;
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    // A COMException from the lookup or from the calls on the instance ends the
                    // loop.
                    break;
                }
            }




            // alle anderen Objects überprüfen
            foreach (var it in WindowsAPI.GetActiveObjects())
            {
                if (it.Key is Excel.Application)
                {
                    Excel.Application wb = null;
                    try
                    {
                        wb = ((Excel.Application)it.Key).Application;
                        // if no workbooks && invisible -> close excel-application
                        if (wb != null && wb.Workbooks.Count == 0 && !wb.Visible)
                        {
                            CloseExcel(wb, true);

                        }
                        // if workbooks && invisible -> show excel-application
                        if (wb != null && wb.Workbooks.Count > 0 && !wb.Visible)
                        {
                            wb.Visible = true;

                        }

                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Starts a single background poll of the current instance; a second call while a worker
        /// exists does nothing. The instance is passed as the work argument, so the worker keeps
        /// polling the one captured at start even if excelInstance changes later.
        /// </summary>
        internal void StartAlertWorker()
        {
            if (this.alertWorker == null)
            {
                this.alertWorker = new BackgroundWorker();
                this.alertWorker.WorkerSupportsCancellation = true;
                this.alertWorker.DoWork += new DoWorkEventHandler(AlertWorker_DoWork);
                this.alertWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(AlertWorker_RunWorkerCompleted);
                this.alertWorker.RunWorkerAsync(this.excelInstance);
            }
        }

        /// <summary>
        /// Requests cancellation, detaches both handlers and disposes the worker. The loop in
        /// AlertWorker_DoWork sees CancellationPending on its next pass, roughly half a second
        /// later. Calls made after the field is null do nothing.
        /// </summary>
        internal void StopAlertWorker()
        {
            if (this.alertWorker != null)
            {
                this.alertWorker.CancelAsync();

                this.alertWorker.DoWork -= new DoWorkEventHandler(AlertWorker_DoWork);
                this.alertWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(AlertWorker_RunWorkerCompleted);

                try
                {
                    this.alertWorker.Dispose();
                }
                catch
                {
                }
                this.alertWorker = null;
            }
        }

        /// <summary>
        /// Completion clears the worker even when the loop ended by itself.
        /// </summary>
        private void AlertWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.StopAlertWorker();
        }

        /// <summary>
        /// Loops every 500 ms until cancelled. Once more than 5 seconds show as elapsed, it
        /// re-activates the active workbook on each pass. When the instance has no sheets and a
        /// minute shows as elapsed, it registers the instance and stops. A failing COM call in
        /// either check ends the loop, which is taken to mean the window was closed.
        /// </summary>
        private void AlertWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Excel.Application excel = (Excel.Application)e.Argument;
                BackgroundWorker worker = (BackgroundWorker)sender;
                DateTime activateClock = DateTime.Now;
                while (true)
                {
                    if (worker.CancellationPending)
                        break;

                    try
                    {
                        if (DateTime.Now.Subtract(activateClock).Seconds > 5)
                        {
                            if (excel.ActiveWorkbook != null)
                            {
                                excel.ActiveWorkbook.Activate();
                            }
                        }
                    }
                    catch
                    {
                        // Excel-Window wurde geschlossen
                        break;
                    }

                    try
                    {
                        if (excel.Sheets.Count <= 0 && DateTime.Now.Subtract(activateClock).Minutes >= 1)
                        {
                            // Registering hands an instance left without sheets to the exit sweep,
                            // which force-closes it there if it is hidden.
                            Register(excel);
                            break;
                        }
                    }
                    catch
                    {
                        // Excel-Window wurde geschlossen
                        break;
                    }

                    System.Threading.Thread.Sleep(500);
                }
            }
            catch
            {
            }

            // Also reached after a normal break, so the worker is released without waiting for
            // RunWorkerCompleted.
            this.StopAlertWorker();
        }

        #region PExcelInstance

        public Excel.Application PExcelInstance
        {
            get
            {
                return this.excelInstance;
            }
        }


        #endregion

        #region PExcelInstanceHwnd

        /// <summary>
        /// Throws when the instance is null, because Hwnd is read without a check.
        /// </summary>
        public Int32 PExcelInstanceHwnd
        {
            get
            {
                return PExcelInstance.Hwnd;
            }
        }


        #endregion

        #region PExcelTemplatePath

        /// <summary>
        /// Returns an empty string instead of a path when no instance is held.
        /// </summary>
        public string PExcelTemplatePath
        {
            get
            {
                if (this.excelInstance != null)
                    return this.excelInstance.TemplatesPath;
                else return "";
            }
        }


        #endregion

        #region PExcelInstances

        /// <summary>
        /// Gathers distinct Excel applications: the one returned by GetActiveComObject, the owner
        /// of each Workbook in the running-object list, and each Application entry there. Contains
        /// keeps the list free of duplicates. Any entry whose lookup throws is skipped, and an
        /// empty list comes back when nothing is found.
        /// </summary>
        public static List<Excel.Application> PExcelInstances
        {
            get
            {
                List<Excel.Application> instances = new List<Excel.Application>();

                try
                {
                    Excel.Application app = (Excel.Application)WindowsAPI.GetActiveComObject("Excel.Application");
                    if ((app != null) && (!instances.Contains(app)))
                    {
                        instances.Add(app);
                    }
                }
                catch
                {
                }


                foreach (var it in WindowsAPI.GetActiveObjects())
                {
                    if (it.Key is Excel.Workbook)
                    {
                        Excel.Application app = null;
                        try
                        {
                            app = ((Excel.Workbook)it.Key).Application;
                            if (app != null)
                                if (!instances.Contains(app))
                                    instances.Add(app);

                        }
                        catch
                        {
                        }
                    }
                    if (it.Key is Excel.Application)
                    {
                        Excel.Application app = null;
                        try
                        {
                            app = (Excel.Application)it.Key;
                            if (app != null)
                                if (!instances.Contains(app))
                                    instances.Add(app);

                        }
                        catch
                        {
                        }
                    }
                }

                return instances;
            }
        }


        #endregion

        #region PExcelApplication

        /// <summary>
        /// Prefers the first visible instance from PExcelInstances. If there is none, it creates
        /// and registers a new one; if that fails, it shows the exception in a message box and
        /// returns null.
        /// </summary>
        static Excel.Application PExcelApplication
        {
            get
            {
                foreach (Excel.Application it in PExcelInstances)
                {
                    if (it.Visible)
                        return it;
                }



                Excel.Application excelInst = null;
                try
                {
                    excelInst = CreateNewExcelInstance();

                    Register(excelInst);
                }
                catch (Exception ex)
                {
                    excelInst = null;
                    MessageBox.Show(ex.ToString());
                }
                return excelInst;
            }
        }


        #endregion



        /// <summary>
        /// The calling thread sleeps for the configured wait after the COM object is obtained, so
        /// every new instance costs that delay.
        /// </summary>
        public static Excel.Application CreateNewExcelInstance()
        {
            Excel.Application excelInst = null;

            int instWaitAfter = 5000;
            string instWaitAfterValue = ALServices.ALInitGetWertFor("ExcelWaitAfterInstance");
            // The value of the ExcelWaitAfterInstance setting is used only when it is filled and
            // numeric; otherwise, or if conversion fails, the wait stays at 5000 ms.
            if (ALServices.ALInitIsFilled(instWaitAfterValue) && StringHandler.IsNumeric(instWaitAfterValue))
            {
                try
                {
                    instWaitAfter = Convert.ToInt32(instWaitAfterValue);
                }
                catch
                {
                }
            }

            // Values below 99 count as seconds and larger ones as milliseconds. Examples: "3"
            // gives 3000 ms, "250" gives 250 ms, and "0" gives no wait. The scale-up runs first,
            // so "-2" becomes -2000 and is then reset to 5000 below.
            if (instWaitAfter < 99)
            {
                instWaitAfter = instWaitAfter * 1000;
            }
            if (instWaitAfter < 0)
            {
                instWaitAfter = 5000;
            }
            excelInst = (Excel.Application)WindowsAPI.CreateComObject("00024500-0000-0000-C000-000000000046");
            System.Threading.Thread.Sleep(instWaitAfter);

            return excelInst;
        }


        #region Open-File

        #region Open

        /// <summary>
        /// Open the specified excel file to the current active ?????Excel-Application-Instance
        /// </summary>
        /// <param name="pPfad">the Document absolute Path</param>
        public void Open(string pPfad)
        {

            // Missing.Value fills every optional Workbooks.Open parameter, so Excel applies its
            // own defaults.
            object missing = System.Reflection.Missing.Value;

            this.excelInstance.Workbooks.Open(
                pPfad, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                missing, missing, missing, missing, missing);
            // not supported in Excel-2000 after missing: missing, missing, missing, missing, missing, missing, missing );

            if (this.excelInstance.Workbooks.Count > 0 && this.excelInstance.ActiveWindow == null)
            {
                // Workbooks is 1-based. When opening left no active window, the first workbook is
                // activated.
                this.excelInstance.Workbooks[1].Activate();
            }
        }

        #endregion

        #region Open

        /// <summary>
        /// Open the specified excel file to the current active ????????Excel-Application-Instance
        /// </summary>
        /// <param name="pPfad">the Document abolute path</param>
        public void Open(FileInfo pPfad)
        {
            this.Open(pPfad.FullName);
        }

        #endregion


        #endregion

        #region Show/Hide

        #region Show

        // Lässt das aktuelle Excel-Fenster erscheinen
        public void Show()
        {
            // Throws once the instance has been closed, because excelInstance is then null.
            this.excelInstance.Visible = true;
        }

        #endregion

        #region Hide

        // Blendet das aktuelle Excel-Fenster aus
        public void Hide()
        {
            this.excelInstance.Visible = false;
        }

        #endregion


        #endregion

        #region Protect

        #region Protect

        /// <summary>
        /// Protect all modifications ???? pWorkBook workbook accourding the specified pProtected-flag with the specified pPassword-string.
        /// </summary>
        /// <param name="pPassword">protection password</param>
        /// <param name="pProtect">flag either to protect or not</param>
        public void Protect(string pPassword, bool pProtect)
        {
            // Applies to the active workbook of this instance; when there is none, the static
            // overload returns without doing anything.
            Protect(this.PExcelInstance.ActiveWorkbook, pPassword, pProtect);
        }

        #endregion

        #region Protect

        /// <summary>
        /// Protect all modifications of the specified pWorkBook workbook accourding the specified pProtected-flag with the specified pPassword-string.
        /// </summary>
        /// <param name="pPassword">protection password</param>
        /// <param name="pProtect">flag either to protect or not</param>
        public static void Protect(Excel.Workbook pWorkBook, string pPassword, bool pProtect)
        {
            if (pWorkBook == null)
            {
                return;
            }

            object missing = System.Reflection.Missing.Value;
            object passWordObj = pPassword;
            object isProtectModeON = true;
            // Protecting needs a non-empty password. With an empty one and pProtect true nothing
            // changes, but a workbook that has a path is still saved below. Protection covers
            // structure and windows.
            if (pProtect)
            {
                if (StringHandler.IsFilled(pPassword))
                {
                    pWorkBook.Protect(pPassword, true, true);
                }
            }
            else
            {
                // Unprotect is called with whatever password was given, including an empty one.
                pWorkBook.Unprotect(pPassword);
            }

            // Only a workbook that already has a path on disk is saved, so a workbook never saved
            // before is left unsaved.
            if (StringHandler.IsFilled(pWorkBook.Path))
                pWorkBook.Save();
        }

        #endregion

        #endregion

        #region BringToFront

        #region BringToFront

        /// <summary>
        /// Activates this instance's active workbook; does nothing when there is none.
        /// </summary>
        public void BringToFront()
        {
            BringToFront(this.PActivBook);
        }

        #endregion

        #region BringToFront

        /// <summary>
        /// Make sure the current active excel document come to window front of the desktop with the specified excel workbook.
        /// </summary>
        /// <param name="pBook">excel release workbook</param>
        public static void BringToFront(Excel.Workbook pBook)
        {
            if (pBook == null)
            {
                return;
            }

            pBook.Activate();

        }

        #endregion

        #endregion

        #region "Excel Dateien gezielt in Excel-Dateien konvertieren ohne Dokumente zu öffnen"

        #region SaveAs

        /// <summary>
        /// Works in a separate hidden loader, so this instance and its workbooks are untouched. The
        /// finally block force-closes the temporary instance even when opening or saving throws,
        /// closing its workbook without saving.
        /// </summary>
        public bool SaveAs(string pDocPfad, string pSaveFileName, IGExcelEnums.SaveFormat pFormat)
        {
            ExcelLoaderCom excelLoader = new ExcelLoaderCom();
            try
            {
                excelLoader.Visible = false;
                excelLoader.Open(pDocPfad);
                excelLoader.Visible = false;

                Excel.Workbook workbook = excelLoader.GetActiveBook();

                return excelLoader.SaveAs(pSaveFileName, pFormat);
            }
            finally
            {
                excelLoader.CloseExcel();
            }
        }

        #endregion

        #region SaveAs

        /// <summary>
        /// Converts the active workbook through an ExcelWrapperCom built around this loader and
        /// returns its result.
        /// </summary>
        public bool SaveAs(string pSaveFileName, IGExcelEnums.SaveFormat pFormat)
        {
            Excel.Workbook excelBook = this.GetActiveBook();
            ExcelWrapperCom excelWrapper = new ExcelWrapperCom(this);
            return excelWrapper.SaveAs(pSaveFileName, pFormat);
        }

        #endregion


        #region PrintDoc

        #region PrintDoc

        public static bool PrintDoc(string pDocPfad, PrintOptions pOptions)
        {
            return PrintDoc(new FileInfo(pDocPfad), pOptions);
        }

        #endregion

        #region PrintDoc

        /// <summary>
        /// Follows the same pattern as SaveAs: a temporary hidden loader opens the file, takes the
        /// options and prints its active workbook. The loader is then force-closed in finally.
        /// </summary>
        public static bool PrintDoc(FileInfo pDocPfad, PrintOptions pOptions)
        {

            ExcelLoaderCom excelLoader = new ExcelLoaderCom();
            try
            {
                excelLoader.Visible = false;
                excelLoader.Open(pDocPfad);
                excelLoader.PPrintOptions = pOptions;
                excelLoader.Visible = false;
                Excel.Workbook workbook = excelLoader.GetActiveBook();
                return excelLoader.PrintDocument(workbook);
            }
            finally
            {
                excelLoader.CloseExcel();
            }
        }

        #endregion

        #region PrintDocument

        /// <summary>
        /// The temporary loader only carries the options, yet each call still starts a new Excel
        /// and waits its creation delay. The given workbook is printed by whichever instance owns
        /// it, and only the fresh instance is closed in finally.
        /// </summary>
        public static bool PrintDocument(Excel.Workbook pDocument, PrintOptions pOptions)
        {
            ExcelLoaderCom excelLoader = new ExcelLoaderCom();
            try
            {
                excelLoader.Visible = false;
                excelLoader.PPrintOptions = pOptions;
                return excelLoader.PrintDocument(pDocument);
            }
            finally
            {
                excelLoader.CloseExcel();
            }
        }

        #endregion


        #region Print

        #region Print

        public bool Print(string pDocPfad)
        {
            return this.Print(new FileInfo(pDocPfad));
        }

        #endregion

        #region Print

        /// <summary>
        /// Uses the default options: one copy, all pages.
        /// </summary>
        public bool Print(FileInfo pDocPfad)
        {
            return this.Print(pDocPfad, new PrintOptions());
        }

        #endregion

        #region Print

        public bool Print(string pDocPfad, PrintOptions pOptions)
        {
            return this.Print(new FileInfo(pDocPfad), pOptions);
        }

        #endregion

        #region Print

        /// <summary>
        /// Opens the file into this instance and replaces any stored options before printing the
        /// active workbook.
        /// </summary>
        public bool Print(FileInfo pDocPfad, PrintOptions pOptions)
        {
            this.Open(pDocPfad);

            this.PPrintOptions = pOptions;

            return this.Print();
        }

        #endregion

        #region Print

        public bool Print()
        {
            return PrintDocument(this.GetActiveBook());
        }

        #endregion


        #region PrintDocument

        /// <summary>
        /// Returns false only for a null workbook; otherwise it returns true, including in no-print
        /// mode, where nothing is sent to the printer.
        /// </summary>
        public bool PrintDocument(Excel.Workbook pDocument)
        {
            if (pDocument == null)
            {
                return false;
            }

            if (this.printOpt == null)
            {
                this.printOpt = new PrintOptions();
            }

            object copies = this.printOpt.PCopies;
            object pages = missing;
            if (StringHandler.IsFilled(printOpt.PPages))
            {
                pages = this.printOpt.PPages;
            }

            object from = missing;
            object to = missing;

            // The page bounds come from the PrinterSettings: From is used when it is zero or more
            // and To when it is positive. With To at zero or below, From is dropped too, so all
            // pages print. Example: default options have FromPage 0 and ToPage 0, so From is first
            // set to "0" and then reset to missing.
            if (printOpt.PFrom >= 0)
            {
                from = printOpt.PFrom.ToString();
            }
            if (printOpt.PTo > 0)
            {
                to = printOpt.PTo.ToString();
            }
            else
            {
                from = missing;
            }

            // Excel's PrintOut has no page list, only from and to, so a page string "3" or
            // "2-5" is passed as that range.
            if (pages != missing)
            {
                string[] range = ((string)pages).Split('-');
                int first;
                int last;
                // Accepts one number, or two separated by a dash, and these override the bounds
                // from the settings. Other forms leave the bounds as computed above: "1-2-3" has
                // three parts, and "-5" has an empty first part. Example: " 4 - 7 " trims to From
                // "4" and To "7", while "6" has one part, so both become "6".
                if (range.Length <= 2 && int.TryParse(range[0].Trim(), out first) && int.TryParse(range[range.Length - 1].Trim(), out last))
                {
                    from = first.ToString();
                    to = last.ToString();
                }
            }

            object outputToFile = missing;
            object printToFileObj = false;
            // A non-empty PrintFileName switches PrintOut to file output under that name.
            if (StringHandler.IsFilled(this.printOpt.PPrinterSettings.PrintFileName))
            {
                outputToFile = this.printOpt.PPrinterSettings.PrintFileName;
                printToFileObj = true;
            }

            // The no-print switch is static, so it silences printing for every loader and every
            // option set. It is checked only after the arguments are built, just before PrintOut.
            if (PrintOptions.PNoPrint)
                return true;

            // The arguments follow PrintOut's order: From, To, Copies, Preview (false),
            // ActivePrinter from the settings, PrintToFile, Collate left to Excel, and
            // PrToFileName.
            pDocument.PrintOut(from, to, copies, dont,
                this.printOpt.PPrinterSettings.PrinterName, printToFileObj, missing, outputToFile);

            return true;
        }

        #endregion

        #region PrintOptions

        /// <summary>
        /// Print settings for PrintDocument. A PrinterSettings object supplies copies, page bounds,
        /// printer name and print-to-file name, and a separate page string can name one page or a
        /// dash range.
        /// </summary>
        public class PrintOptions
        {
            #region private PrinterSettings printerSettings = new PrinterSettings()

            private PrinterSettings printerSettings = new PrinterSettings();

            #endregion

            #region private string pages = ""

            private string pages = "";

            #endregion

            #region PrintOptions()

            public PrintOptions()
            {
                this.printerSettings.PrintRange = PrintRange.AllPages;
                this.printerSettings.Copies = 1;
            }

            #endregion

            #region PrintOptions(PrinterSettings pPrinterSettings)

            /// <summary>
            /// Stores the given settings object itself, so later changes to it show up here; the
            /// page string stays empty.
            /// </summary>
            public PrintOptions(PrinterSettings pPrinterSettings)
            {
                this.printerSettings = pPrinterSettings;
            }

            #endregion

            #region PrintOptions(short pCopies)

            /// <summary>
            /// From and To stay at the PrinterSettings defaults of 0, so all pages print.
            /// </summary>
            public PrintOptions(short pCopies)
            {
                this.printerSettings.PrintRange = PrintRange.AllPages;
                this.printerSettings.Copies = pCopies;
            }

            #endregion

            #region PrintOptions(int pFrom, int pTo, short pCopies)

            /// <summary>
            /// PrintDocument never reads PrintRange; it uses only FromPage and ToPage, and a pTo of
            /// 0 or less prints everything.
            /// </summary>
            public PrintOptions(int pFrom, int pTo, short pCopies)
            {
                this.printerSettings.PrintRange = PrintRange.SomePages;
                this.printerSettings.Copies = pCopies;

                this.printerSettings.FromPage = pFrom;
                this.printerSettings.ToPage = pTo;
            }

            #endregion

            #region PrintOptions(string pPages, short pCopies)

            /// <summary>
            /// PrintDocument parses the page string, and a valid one overrides any from and to
            /// bounds.
            /// </summary>
            public PrintOptions(string pPages, short pCopies)
            {
                this.printerSettings.PrintRange = PrintRange.SomePages;
                this.pages = pPages;
                this.printerSettings.Copies = pCopies;
            }

            #endregion

            #region PPrinterSettings

            internal PrinterSettings PPrinterSettings
            {
                get
                {
                    return this.printerSettings;
                }
            }


            #endregion

            #region PCopies

            internal short PCopies
            {
                get
                {
                    return this.printerSettings.Copies;
                }
                set
                {
                    this.printerSettings.Copies = value;
                }
            }


            #endregion

            #region PFrom

            internal int PFrom
            {
                get
                {
                    return this.printerSettings.FromPage;
                }
                set
                {
                    this.printerSettings.FromPage = value;
                }
            }


            #endregion

            #region PTo

            internal int PTo
            {
                get
                {
                    return this.printerSettings.ToPage;
                }
                set
                {
                    this.printerSettings.ToPage = value;
                }
            }


            #endregion

            #region PPages

            internal string PPages
            {
                get
                {
                    return this.pages;
                }
                set
                {
                    this.pages = value;
                }
            }


            #endregion

            #region PNoPrint

            /// <summary>
            /// Process-wide flag shared by all PrintOptions and all loaders.
            /// </summary>
            private static bool noPrint = false;

            public static bool PNoPrint
            {
                get
                {
                    return noPrint;
                }
                set
                {
                    noPrint = value;
                }
            }


            #endregion

            #region PPrintModeText

            /// <summary>
            /// Label text for no-print mode; empty otherwise.
            /// </summary>
            public static string PPrintModeText
            {
                get
                {
                    if (PNoPrint)
                        return "(No Print-Mode)";
                    else return "";
                }
            }


            #endregion
        }

        #endregion


        #region object missing = System.Reflection.Missing.Value;

        /// <summary>
        /// Passed for optional COM parameters so that Excel uses their defaults.
        /// </summary>
        private static object missing = System.Reflection.Missing.Value;

        #endregion

        private static object isVisible = true;

        private static object readOnlyNo = false;

        private static object isVisibleNo = false;


        #region object dont = false;

        /// <summary>
        /// Passed as PrintOut's Preview argument, so printing happens without a preview.
        /// </summary>
        private static object dont = false;

        #endregion
        #region object yes = true;

        private static object yes = true;


        #endregion

        #endregion

        #endregion

        #endregion
    }
}
