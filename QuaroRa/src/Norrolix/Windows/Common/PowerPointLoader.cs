/*
 * Starts and tracks PowerPoint automation instances and uses them to open, show, print and save
 * presentations. Each PowerPointLoader creates its own Application through COM in the constructor
 * and records it in a static pool, keyed by instance, with the time it was first added. An
 * ApplicationExit handler sweeps that pool and closes instances that have no open presentations,
 * are hidden, or cannot be read. Callers open a file with Open, optionally set PPrintOptions, then
 * call PrintDocument or SaveAs on the active presentation, and finish with ClosePowerPoint or
 * Dispose, which quit the instance when its Presentations collection is empty. The static PrintDoc
 * helpers run this whole sequence on a throwaway loader.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.IO;

using Microsoft.Win32;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;
using Microsoft.Office.Interop;

using Ch.QuaroRa;


namespace Ch.Norrolix.Windows.Common
{
    /// <summary>
    /// Loaded und Managed PowerPoint.
    /// </summary>
    public class PowerPointLoader : IDisposable
    {
        #region Inner Classes

        /// <summary>
        /// Ppt drucken Optionen
        /// </summary>
        public class PrintOptions
        {
            /// <summary>
            /// PrintDocument reads Copies, FromPage, ToPage, PrinterName and PrintFileName from
            /// this object, and PrintFileName becomes the PrintToFile argument of PrintOut.
            /// </summary>
            private System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
            private string pages = "";

            /// <summary>
            /// FromPage and ToPage keep their PrinterSettings default of 0, which PrintDocument
            /// turns into from 0 up to the last slide, printed once.
            /// </summary>
            public PrintOptions()
            {
                printerSettings.Copies = 1;
            }

            /// <summary>
            /// Keeps the caller's PrinterSettings instance itself, so the PrinterName that
            /// PrintDocument writes back is visible to the caller.
            /// </summary>
            public PrintOptions(System.Drawing.Printing.PrinterSettings pPrinterSettings)
            {
                printerSettings = pPrinterSettings;
            }

            public PrintOptions(short pCopies)
            {
                printerSettings.Copies = pCopies;
            }

            /// <summary>
            /// Example: PrintOptions(2, 4, 1) leads PrintDocument to call PrintOut(2, 4, "", 1,
            /// ...), printing slides 2 to 4 once.
            /// </summary>
            public PrintOptions(int pFrom, int pTo, short pCopies)
            {
                printerSettings.Copies = pCopies;
                printerSettings.FromPage = pFrom;
                printerSettings.ToPage = pTo;
            }

            internal System.Drawing.Printing.PrinterSettings PPrinterSettings
            {
                get
                {
                    return printerSettings;
                }
            }

            internal short PCopies
            {
                get
                {
                    return printerSettings.Copies;
                }
                set
                {
                    printerSettings.Copies = value;
                }
            }

            internal int PFrom
            {
                get
                {
                    return printerSettings.FromPage;
                }
                set
                {
                    printerSettings.FromPage = value; ;
                }
            }

            internal int PTo
            {
                get
                {
                    return printerSettings.ToPage;
                }
                set
                {
                    printerSettings.ToPage = value;
                }
            }
            internal String PPages
            {
                get
                {
                    return pages;
                }
                set
                {
                    pages = value;
                }
            }

            /// <summary>
            /// Static, so switching it affects every loader and every PrintDocument call in the
            /// process; when true, PrintDocument still sets the active printer but returns true
            /// without calling PrintOut.
            /// </summary>
            public static bool PNoPrint
            {
                get
                {
                    return PowerPointLoader.PrintOptions.noPrint;
                }
                set
                {
                    PowerPointLoader.PrintOptions.noPrint = value;
                }
            }
            /// <summary>
            /// Display suffix that is empty unless no-print mode is on.
            /// </summary>
            public static string PPrintModeText
            {
                get
                {
                    if (PNoPrint)
                    {
                        return "(No Print-Mode)";
                    }

                    return "";
                }
            }
            static bool noPrint = false;
        }


        #endregion


        #region VARS

        /// <summary>
        /// Process-wide pool shared by all loaders, holding each registered Application with the
        /// time it was first added; the exit sweep reads it and ClosePowerPoint removes from it.
        /// </summary>
        static Dictionary<Microsoft.Office.Interop.PowerPoint.Application, DateTime> allInst = new Dictionary<Microsoft.Office.Interop.PowerPoint.Application, DateTime>();
        /// <summary>
        /// Per-loader background worker that keeps activating PowerPoint; StartAlertWorker creates
        /// it and StopAlertWorker tears it down.
        /// </summary>
        System.ComponentModel.BackgroundWorker alertWorker = null;

        Microsoft.Office.Interop.PowerPoint.Application ppInstance = null;
        Microsoft.Office.Interop.PowerPoint.Presentation presentation = null;

        PowerPointLoader.PrintOptions printOpt = null;

        static object missing = System.Reflection.Missing.Value;
        static object isVisible = true;
        static object readOnlyNo = false;
        static object isVisibleNo = false;
        static object dont = false;
        static object yes = true;

        /// <summary>
        /// Set by the constructor; Dispose closes ppInstance only when this is true.
        /// </summary>
        bool pptCreaded = false;

        #endregion


        #region Constructor / Destructor
        /// <summary>
        /// Loaded Powerpoint
        /// </summary>
        public PowerPointLoader()
        {
            // Creates a new COM object from the fixed class id and casts it to the PowerPoint
            // Application interface; if this throws, the constructor fails before anything is
            // registered.
            ppInstance = (Microsoft.Office.Interop.PowerPoint.Application)WindowsAPI.CreateComObject("91493441-5A91-11CF-8700-00AA0060263B");
            pptCreaded = true;
            Register(ppInstance);
        }

        /// <summary>
        /// Trägt die neue Instanz im Pool ein + Fortbestandsprüfung
        /// </summary>
        /// <param name="pPowerPoint"></param>
        static private void Register(Microsoft.Office.Interop.PowerPoint.Application pPowerPoint)
        {
            if (pPowerPoint == null)
            {
                return;
            }

            // An instance that is already pooled keeps its first timestamp.
            if (!allInst.ContainsKey(pPowerPoint))
            {
                allInst[pPowerPoint] = DateTime.Now;
            }

            // Removing before adding keeps a single ApplicationExit subscription no matter how
            // many loaders register, since both delegates point at the same static method.
            System.Windows.Forms.Application.ApplicationExit -= new EventHandler(System_ApplicationExit);
            System.Windows.Forms.Application.ApplicationExit += new EventHandler(System_ApplicationExit);
        }

        /// <summary>
        /// Entfernt die Angegebene Instanz aus dem Pool
        /// </summary>
        /// <param name="pPowerPoint"></param>
        static private void Deregister(Microsoft.Office.Interop.PowerPoint.Application pPowerPoint)
        {
            if (pPowerPoint == null)
            {
                return;
            }

            if (allInst.ContainsKey(pPowerPoint))
            {
                allInst.Remove(pPowerPoint);
            }
        }

        /// <summary>
        /// Destruct
        /// </summary>
        ~PowerPointLoader()
        {
            // Dispose does not call GC.SuppressFinalize, so a loader that was already disposed
            // reaches this with ppInstance null and the close is skipped.
            this.Dispose();
        }

        /// <summary>
        /// Disposed
        /// </summary>
        public void Dispose()
        {
            // The open presentation is not closed here; with a file still open, the static
            // ClosePowerPoint leaves the instance running but still deregisters it in its finally
            // block.
            printOpt = null;

            if (pptCreaded && ppInstance != null)
            {
                ClosePowerPoint(ppInstance);
            }

            presentation = null;
            ppInstance = null;
        }
        #endregion


        #region outer feeder
        /// <summary>
        /// Beendet die PowerPoint-Instanz
        /// </summary>
        public void Quit()
        {
            // Uses the same static close as Dispose, but unlike ClosePowerPoint() it leaves
            // ppInstance and presentation set.
            ClosePowerPoint(ppInstance);
        }

        /// <summary>
        /// Beendet die aktuelle Instanz.
        /// </summary>
        public void ClosePowerPoint()
        {
            // Closes the presentation from Open first, ignoring errors, so the instance can reach
            // zero presentations and be quit below.
            if (presentation != null)
            {
                try
                {
                    presentation.Close();
                }
                catch
                {
                }
            }

            // ppInstance must be non-null here; a second call throws because the fields are
            // cleared at the end.
            if (ppInstance.Presentations.Count == 1 && ppInstance.Presentations[1].Equals(presentation))
            {
                ClosePowerPoint(ppInstance);
            }
            else
            {
                ClosePowerPoint(ppInstance);
            }

            // Once cleared, a later Dispose or finalizer does nothing for this loader.
            ppInstance = null;
            presentation = null;
        }

        
        #endregion


        #region loadManage - methods [static]
       

        /// <summary>
        /// Beendet PowerPoint, wenn keine Präsentation mehr offen ist
        /// </summary>
        static private void ClosePowerPoint(Microsoft.Office.Interop.PowerPoint.Application pPowerPoint)
        {
            // Quits only an instance with zero open presentations. It then still tries to hide it
            // and release the COM wrapper, each in its own try so that one failure does not skip
            // the next step.
            try
            {
                if (pPowerPoint != null && pPowerPoint.Presentations.Count == 0)
                {
                    pPowerPoint.Quit();

                    try
                    {
                        if (pPowerPoint.Visible == Microsoft.Office.Core.MsoTriState.msoTrue)
                        {
                            pPowerPoint.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        Marshal.ReleaseComObject(pPowerPoint);

                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception gex)
            {
                String s = gex.Message;
                s = s == null ? "" : s;

                try
                {
                    Marshal.ReleaseComObject(pPowerPoint);

                }
                catch
                {
                    // FORCE CLOSE
                    try
                    {
                        pPowerPoint.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                        pPowerPoint.Quit();
                    }
                    catch (Exception eex)
                    {
                        String s2 = eex.Message;
                        s2 = s2 == null ? "" : s2;
                    }
                }
            }
            finally
            {
                // Runs in every case, including when presentations are still open, so the instance
                // leaves the pool whether or not it was quit.
                Deregister(pPowerPoint);
            }
        }

        static private void CheckClosePowerPoint()
        {
            // work on a copy of the instances, the pool is changed while closing
            List<Microsoft.Office.Interop.PowerPoint.Application> lapp = PPowerPointInstances;
            foreach (Microsoft.Office.Interop.PowerPoint.Application ppPowerPoint in lapp)
            {
                try
                {
                    // Hidden instances pass this test even with presentations open, but
                    // ClosePowerPoint then only deregisters them without quitting.
                    if (ppPowerPoint != null &&
                        (
                        ppPowerPoint.Presentations.Count <= 0
                               || ppPowerPoint.Visible != Microsoft.Office.Core.MsoTriState.msoTrue
                           )
                      )
                    {
                        ClosePowerPoint(ppPowerPoint);
                    }
                }
                catch
                {
                    // An instance whose properties cannot be read, for example one that has
                    // already ended, goes through ClosePowerPoint's error path, which releases and
                    // deregisters it.
                    ClosePowerPoint(ppPowerPoint);
                }
            }
        }

        /// <summary>
        /// Application exit event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void System_ApplicationExit(object sender, EventArgs e)
        {
            // Unsubscribes first so the sweep runs once per exit event; a later Register
            // subscribes again.
            System.Windows.Forms.Application.ApplicationExit -= new EventHandler(System_ApplicationExit);
            try
            {
                CheckClosePowerPoint();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only one worker per loader; ppInstance is passed as the argument, so the loop keeps
        /// working on the instance that was current at start.
        /// </summary>
        internal void StartAlertWorker()
        {
            if (alertWorker == null)
            {
                alertWorker = new System.ComponentModel.BackgroundWorker();
                alertWorker.WorkerSupportsCancellation = true;
                alertWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(alertWorker_DoWork);
                alertWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(alertWorker_RunWorkerCompleted);

                alertWorker.RunWorkerAsync(ppInstance);
            }
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending, which the loop checks between its 500 ms
        /// sleeps; the null check turns repeated calls from DoWork and RunWorkerCompleted into
        /// no-ops.
        /// </summary>
        internal void StopAlertWorker()
        {
            if (alertWorker != null)
            {
                alertWorker.CancelAsync();
                alertWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(alertWorker_DoWork);
                alertWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(alertWorker_RunWorkerCompleted);
                alertWorker.Dispose();
                alertWorker = null;
            }
        }

        void alertWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            StopAlertWorker();
        }

        /// <summary>
        /// Polls every 500 ms until cancelled: it activates PowerPoint while presentations are
        /// open, and once a minute has passed with none open it puts the instance back in the pool
        /// and stops; any COM error ends the loop.
        /// </summary>
        void alertWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                Microsoft.Office.Interop.PowerPoint.Application ppAppl = (Microsoft.Office.Interop.PowerPoint.Application)e.Argument;
                System.ComponentModel.BackgroundWorker bwWorker = (System.ComponentModel.BackgroundWorker)sender;

                DateTime lastTime = DateTime.Now;

                while (!bwWorker.CancellationPending)
                {
                    try
                    {
                        // TimeSpan.Seconds is the 0–59 seconds part of the elapsed time, so
                        // activation happens in seconds 6–59 of each elapsed minute, not at 62 s,
                        // for example.
                        if (DateTime.Now.Subtract(lastTime).Seconds > 5)
                        {
                            if (ppAppl.Presentations.Count > 0)
                            {
                                ppAppl.Activate();
                            }
                        }
                    }
                    catch
                    {
                        break;
                    }
                    try
                    {
                        // Re-registering lets the exit sweep find and quit an instance that an
                        // earlier close removed from the pool.
                        if (ppAppl.Presentations.Count <= 0 && DateTime.Now.Subtract(lastTime).Minutes >= 1)
                        {
                            Register(ppAppl);
                            break;
                        }
                    }
                    catch
                    {
                        break;
                    }

                    System.Threading.Thread.Sleep(500);
                }
            }
            catch
            {
            }
            // Runs on the worker thread after the loop and clears alertWorker so that
            // StartAlertWorker can create a new worker.
            StopAlertWorker();
        }

        /// <summary>
        /// Current Process PowerPoint-Instances
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.Application PPowerPointInstance
        {
            get
            {
                return ppInstance;
            }
        }

        /// <summary>
        /// Alle Process-PowerPoint-Instances
        /// </summary>
        public static List<Microsoft.Office.Interop.PowerPoint.Application> PPowerPointInstances
        {
            get
            {
                // Returns a new list rather than the dictionary's keys, so callers can iterate it
                // while ClosePowerPoint removes entries from the pool.
                List<Microsoft.Office.Interop.PowerPoint.Application> tAppInst = new List<Microsoft.Office.Interop.PowerPoint.Application>();
                tAppInst.AddRange(allInst.Keys);

                return tAppInst;
            }
        }

        /// <summary>
        /// Die aktuelle ProcessEbene PowerPoint-Instances
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.Application PPowerPointApplication
        {
            get
            {
                return ppInstance;
            }
        }

        #endregion


        #region load docs

        /// <summary>
        /// Öffnet angegebene Datei inder PowerPoint-Instance
        /// </summary>
        /// <param name="pPfad"></param>
        public void Open(String pPfad)
        {
            Visible = true;
            try
            {
                // Presentations.Open arguments are ReadOnly false, Untitled true and WithWindow
                // true; exceptions propagate to the caller, and the result is the presentation
                // that ClosePowerPoint() later closes.
                presentation = ppInstance.Presentations.Open(pPfad, MsoTriState.msoFalse, MsoTriState.msoTrue, MsoTriState.msoTrue);
            }
            finally
            {
            }
        }

        private void ppInstance_AfterPresentationOpen(Microsoft.Office.Interop.PowerPoint.Presentation Pres)
        {
        }

        /// <summary>
        /// Öffnet angegebene Datei inder PowerPoint-Instance
        /// </summary>
        /// <param name="pPfad"></param>
        public void Open(FileInfo pPfad)
        {
            // FullName passes the absolute path to PowerPoint.
            Open(pPfad.FullName);
        }

        #endregion


        #region Visible

        /// <summary>
        /// Macht PowerPoint sichtbar
        /// </summary>
        public void Show()
        {
            Visible = true;
        }

        /// <summary>
        /// Versteckt PowerPoint
        /// </summary>
        public void Hide()
        {
            Visible = false;
        }

        /// <summary>
        /// Drucker-Optionen
        /// </summary>
        public PowerPointLoader.PrintOptions PPrintOptions
        {
            get
            {
                return printOpt;
            }
            set
            {
                printOpt = value;
            }
        }

        /// <summary>
        /// Status: PowerPoint auf Sichtbar
        /// </summary>
        public bool Visible
        {
            get
            {
                // Reports false when there is no instance.
                if (ppInstance != null && ppInstance.Visible == MsoTriState.msoTrue)
                {
                    return true;
                }
                return false;

            }
            set
            {
                // Without an instance the setter does nothing; it writes only when the state
                // differs.
                if (ppInstance != null)
                {
                    if (value)
                    {
                        if (ppInstance.Visible != MsoTriState.msoTrue)
                        {
                            ppInstance.Visible = MsoTriState.msoTrue;
                        }
                    }
                    else
                    {
                        if (ppInstance.Visible != MsoTriState.msoFalse)
                        {
                        }
                    }
                }
            }
        }
        #endregion


        #region Doc Vars

        public Microsoft.Office.Interop.PowerPoint.Presentation PActivPresentation
        {
            get
            {
                return GetActivePresentation();
            }
        }

        /// <summary>
        /// Aktuelle Präsentation
        /// </summary>
        /// <returns></returns>
        public Microsoft.Office.Interop.PowerPoint.Presentation GetActivePresentation()
        {
            // Returns null when there is no instance or when reading ActivePresentation throws.
            Microsoft.Office.Interop.PowerPoint.Presentation presentation = null;
            try
            {
                if (ppInstance != null)
                {
                    presentation = ppInstance.ActivePresentation;
                }
            }
            catch
            {

            }
            return presentation;
        }
        #endregion


        #region supports methods

        /// <summary>
        /// Brings Application into FroundPosition.
        /// </summary>
        public void BringToFront()
        {
            BringToFront(PActivPresentation);
        }

        /// <summary>
        /// Brings Doc in Foreground.
        /// </summary>
        /// <param name="pPresentation"></param>
        public static void BringToFront(Presentation pPresentation)
        {
            if (pPresentation == null)
            {
                return;
            }
            // Activates the Application that owns the given presentation, which need not be this
            // loader's instance.
            pPresentation.Application.Activate();
        }
        #endregion


        #region Print and SaveAs

        /// <summary>
        /// Druck pPptName
        /// </summary>
        /// <param name="pDocPfad">Ppt-Pfad</param>
        /// <param name="pOptions">Druck-Einstellungen</param>
        /// <returns></returns>
        public static bool PrintDoc(string pDocPfad, PrintOptions pOptions)
        {
            return PrintDoc(new FileInfo(pDocPfad), pOptions);
        }

        /// <summary>
        /// Druck pPptName
        /// </summary>
        /// <param name="pDocPfad">Ppt-Pfad</param>
        /// <param name="pOptions">Druck-Einstellungen</param>
        /// <returns></returns>
        public static bool PrintDoc(System.IO.FileInfo pDocPfad, PowerPointLoader.PrintOptions pOptions)
        {
            // A dedicated loader with its own PowerPoint instance serves this one job, and the
            // finally closes it whether printing returned or threw.
            PowerPointLoader lPpp = new PowerPointLoader();
            try
            {
                lPpp.Visible = false;
                lPpp.Open(pDocPfad);
                lPpp.Visible = false;

                if (lPpp.ppInstance.Presentations.Count > 0)
                {
                    // ptCount is only a wait counter: the loop below sleeps 100 ms per slide, so a
                    // 30-slide deck waits 3 s before printing.
                    int ptCount = lPpp.ppInstance.ActivePresentation.Slides.Count;

                    // Workaround a ppt is defer rendering with xml and openxml
                    while (ptCount > 0)
                    {
                        System.Threading.Thread.Sleep(100);
                        --ptCount;
                    }


                    Presentation ppp = lPpp.ppInstance.ActivePresentation;
                    lPpp.PPrintOptions = pOptions;
                    // If no presentation was opened, control falls through to return false.
                    return lPpp.PrintDocument(ppp);
                }
            }
            finally
            {
                // Waits 500 ms, then closes the presentation and quits the instance; this runs
                // before the try's return value reaches the caller.
                System.Threading.Thread.Sleep(500);
                lPpp.ClosePowerPoint();
            }
            return false;
        }

        /// <summary>
        /// Druckt Ppt
        /// </summary>
        /// <param name="pDocument">Presentation</param>
        /// <param name="pOptions">Ppt-Druckoptionen</param>
        /// <returns></returns>
        public static bool PrintDocument(Presentation pDocument, PowerPointLoader.PrintOptions pOptions)
        {
            // The new instance only carries the options: printing acts on pDocument, and since
            // this loader opens no presentation, the finally can quit it.
            PowerPointLoader lPpp = new PowerPointLoader();
            try
            {
                lPpp.Visible = false;
                lPpp.PPrintOptions = pOptions;
                return lPpp.PrintDocument(pDocument);
            }
            finally
            {
                lPpp.ClosePowerPoint();
            }
        }

        /// <summary>
        /// Druckt die aktive Präsentation
        /// </summary>
        /// <returns></returns>
        public Boolean Print()
        {
            // Returns false when there is no active presentation.
            return PrintDocument(PActivPresentation);
        }

        /// <summary>
        /// Druckt pDocument auf der Standard-Druckstrasse
        /// </summary>
        /// <param name="pDocument"></param>
        /// <returns></returns>
        public Boolean PrintDocument(Presentation pDocument)
        {
            if (pDocument == null)
            {
                return false;
            }
            // Options created lazily here default to one copy of the whole deck.
            if (printOpt == null)
            {
                printOpt = new PowerPointLoader.PrintOptions();
            }

            int copies = printOpt.PCopies;
            int from = 0;
            int to = 0;
            // from is FromPage if it is at least 0, and to is ToPage if it is above 0; otherwise
            // from resets to 0 and to becomes the slide count. Example: From 2, To 0 on 10 slides
            // gives PrintOut(0, 10), and From 3, To 5 gives PrintOut(3, 5).
            if (printOpt.PFrom >= 0)
            {
                from = printOpt.PFrom;
            }
            if (printOpt.PTo > 0)
            {
                to = printOpt.PTo;
            }
            else
            {
                from = 0;
            }
            if (!(to > 0))
            {
                // Falls back to the slide count of pDocument.
                to = pDocument.Slides.Count;
            }
            String pages = "";
            // A filled PrintFileName (as judged by StringHandler.IsFilled) becomes PrintOut's
            // PrintToFile argument; otherwise an empty string is passed.
            if (StringHandler.IsFilled(printOpt.PPrinterSettings.PrintFileName))
            {
                pages = printOpt.PPrinterSettings.PrintFileName;
            }
            // Sets PowerPoint's active printer only when it differs, then stores back the name
            // PowerPoint now reports.
            if (pDocument.PrintOptions.ActivePrinter != printOpt.PPrinterSettings.PrinterName)
            {
                pDocument.PrintOptions.ActivePrinter = printOpt.PPrinterSettings.PrinterName;
                printOpt.PPrinterSettings.PrinterName = pDocument.PrintOptions.ActivePrinter;
            }
            // Printer-Blocker
            if (PowerPointLoader.PrintOptions.PNoPrint)
            {
                return true;
            }
            // Math.Max keeps To at least 1 when the deck has no slides, and the last argument
            // turns Collate off.
            pDocument.PrintOut(from, Math.Max(1, to), pages, copies, MsoTriState.msoFalse);
            return true;
        }
        #endregion

        /// <summary>
        /// Speichert als pSaveFileName im angegebenen pFormat 
        /// </summary>
        /// <param name="pSaveFileName"></param>
        /// <param name="pFormat"></param>
        /// <returns></returns>
        public bool SaveAs(string pSaveFileName, IGPowerPointEnums.SaveFormat pFormat)
        {
            try
            {
                // Maps the caller's enum by its numeric value, so both enums must share numbers; a
                // number with no matching PpSaveAsFileType member still parses and is passed on
                // unchanged.
                Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType ppType = (Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType)Enum.Parse(typeof(Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType), ((Int32)pFormat).ToString(), true);
                // Saves the active presentation, not necessarily the one from Open; if there is
                // none, the resulting exception is logged and false is returned. The third
                // argument is EmbedTrueTypeFonts.
                PActivPresentation.SaveAs(pSaveFileName, ppType, MsoTriState.msoTriStateMixed);
                return true;
            }
            catch (Exception gex)
            {
                LoggerIG.DebugEx(this, gex, LoggerIG.Priority.DEBUG);
            }
            return false;
        }
    }
}
