/*
 * Drives Microsoft Word through COM: it starts or attaches to a Word instance; opens, creates,
 * saves, prints and protects documents; inserts text, RTF, bookmarks and files at computed
 * positions; and runs Word's spelling and grammar check on text from Windows Forms controls. Each
 * WordLoaderCom holds one Word Application and a current Document. PWordInstance starts Word
 * lazily and records it in a static registry, and CloseWord or Dispose quits it again and removes
 * it from that registry. Operations that edit or check text wrap the work in an OptionSwitch,
 * which turns off as-you-type proofing and alerts and restores them afterwards. Two
 * BackgroundWorkers run beside the UI thread: one brings Word into view while a document opens,
 * and one runs the interactive grammar check while the UI thread waits on a shared static flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.ComponentModel;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Reflection;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Word = Microsoft.Office.Interop.Word;
using Application = Microsoft.Office.Interop.Word.Application;
using Font = System.Drawing.Font;
using System.Drawing;
using System.Data;
namespace Ch.Norrolix.Windows.Common
{
    /// <summary>
    /// Instance members act on wordInstance and doc, while static members act on a Document or
    /// Application passed in, or on the static registry allInst. Disposing stops the workers,
    /// restores proofing options and closes Word, unless Word is visible with open documents and no
    /// forced close was requested.
    /// </summary>
    public class WordLoaderCom : IDisposable
    {
        /// <summary>
        /// Result of a proofing run: spelling and grammar error counts and, for text-based checks,
        /// the text after corrections. With no text or no control, both counts are zero.
        /// </summary>
        public class SpellResult
        {
            /// <summary>
            /// Two-count form used when no text is carried back; the text defaults to an empty
            /// string.
            /// </summary>
            internal SpellResult(int pSpellErrors, int pGrammarErrors)
                : this(pSpellErrors, pGrammarErrors, "")
            {
            }

            int spellErrors = 0;
            int grammarErrors = 0;
            string text = "";

            internal SpellResult(int pSpellErrors, int pGrammarErrors, string pText)
            {
                this.spellErrors = pSpellErrors;
                this.grammarErrors = pGrammarErrors;
                this.text = pText;
            }

            public int PSpellErrors
            {
                get
                {
                    return this.spellErrors;
                }
            }

            public int PGrammarErrors
            {
                get
                {
                    return this.grammarErrors;
                }
            }

            public string PTextResult
            {
                get
                {
                    return this.text;
                }
            }

            /// <summary>
            /// Lets CheckSpelling(string, ...) attach the corrected text after the RichTextBox
            /// overload has built the counts.
            /// </summary>
            internal void SetText(string pTextResult)
            {
                this.text = pTextResult;
            }
        }

        /// <summary>
        /// Registry of Word instances started through PWordInstance, each mapped to the time it was
        /// registered. It is static, so every loader in the process shares it. CheckCloseWord walks
        /// it to close leftover hidden instances, and PAllWordInstances merges it into the list of
        /// running instances.
        /// </summary>
        static Dictionary<Application, DateTime> allInst = new Dictionary<Application, DateTime>();

        /// <summary>
        /// Runs Document.CheckGrammar for the interactive check. StartSpellTimer creates it and
        /// StopSpellTimer removes it.
        /// </summary>
        private BackgroundWorker spellWorker = null;
        /// <summary>
        /// Runs AlertWorker_DoWork while OpenDocument is opening a file. It is null when no watch
        /// is active, and StopAlertWorker swaps it out atomically.
        /// </summary>
        private BackgroundWorker alertWorker = null;
        /// <summary>
        /// The Word instance this loader drives, filled lazily by PWordInstance or given by a
        /// constructor. It is set to null after closing, and by the temporary loaders in
        /// AppendTextToDoc and PasteTextToDoc, so that Dispose has nothing to quit.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application wordInstance = null;
        /// <summary>
        /// Current document; PDocument falls back to Word's active document while this is null.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document doc = null;
        /// <summary>
        /// Proofing and alert switch kept alive across several AppendText calls. OptionSwitchEnd
        /// undoes it, called from Show or Dispose.
        /// </summary>
        private OptionSwitch oSwitch = null;
        /// <summary>
        /// Print() sets this from PrintOptions.PCloseWordAfterPrint; while true, Dispose always
        /// quits Word.
        /// </summary>
        private bool closeWordOnDispose = false;
        private PrintOptions printOpt = null;
        /// <summary>
        /// Alert level saved by DisableAlerts and restored by ResetAlertLevel. It is static, so one
        /// saved value is shared by every loader and document. wdAlertsNone doubles as "nothing
        /// saved", and ResetAlertLevel does nothing while the field holds that value.
        /// </summary>
        private static Microsoft.Office.Interop.Word.WdAlertLevel saveAlertLevel = Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsNone;
        /// <summary>
        /// Shared COM argument objects passed by ref to Word's interop methods. Missing.Value
        /// leaves an optional argument at Word's default.
        /// </summary>
        private static object missing = Missing.Value;
        private static object isVisible = true;
        private static object readOnlyNo = false;
        private static object isVisibleNo = false;
        /// <summary>
        /// Boxed booleans passed by ref for arguments such as SaveChanges, Background or
        /// ConfirmConversions.
        /// </summary>
        private static object dont = false;
        private static object yes = true;
        /// <summary>
        /// spellWorker_DoWork sets this when CheckGrammar returns or fails, and CheckSpelling polls
        /// it to learn that the interactive check has ended. It is static, so every loader shares
        /// it.
        /// </summary>
        private static bool spellClosed = false;

        /// <summary>
        /// Reading PWordInstance here starts a new Word process at once, registers it and blocks
        /// for the wait set in CreateNewWordInstance, 5 seconds by default. In design mode no Word
        /// is started and the instance stays null.
        /// </summary>
        public WordLoaderCom()
        {
            this.wordInstance = this.PWordInstance;
        }

        /// <summary>
        /// Wraps an existing Application without registering it in allInst. Dispose still quits it
        /// when Word is hidden or has no documents.
        /// </summary>
        public WordLoaderCom(Application pWord)
        {
            this.wordInstance = pWord;
        }

        /// <summary>
        /// Wraps an existing document and the Word that owns it, without registering that Word.
        /// pDocument must not be null, because its Application is read at once.
        /// </summary>
        public WordLoaderCom(Document pDocument)
        {
            this.doc = pDocument;
            this.wordInstance = doc.Application;
        }

        /// <summary>
        /// Removes an instance from the shared registry; null or unknown instances are ignored.
        /// </summary>
        private static void Deregister(Application pWord)
        {
            if (pWord != null)
            {
                if (allInst.ContainsKey(pWord))
                {
                    allInst.Remove(pWord);
                }
            }
        }

        /// <summary>
        /// Adds an instance with the current time. A null or already registered instance is left as
        /// is, so the first registration time is kept.
        /// </summary>
        private static void Register(Application pWord)
        {
            if (pWord == null)
            {
                return;
            }

            if (allInst.ContainsKey(pWord))
            {
                return;
            }

            allInst[pWord] = DateTime.Now;
        }

        ~WordLoaderCom()
        {
            // Word is not closed from the finalizer thread; only explicit disposal closes it.
            this.wordInstance = null;
            // With wordInstance already null, Dispose still stops the workers and ends the option
            // switch, and its CloseWord call returns at once.
            this.Dispose();
        }

        /// <summary>
        /// Non-forced disposal: a visible Word that still has documents stays running unless
        /// PCloseWordOnDispose was set.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// The order matters. The option switch restores proofing options and alerts while Word is
        /// still reachable, and both workers are stopped before the instance they use is quit.
        /// pForceCloseWord is overridden to true when closeWordOnDispose is set, for example after
        /// Print() with default PrintOptions. The loader stays usable afterwards, because the next
        /// PWordInstance access starts a new Word.
        /// </summary>
        public void Dispose(bool pForceCloseWord)
        {
            this.OptionSwitchEnd();
            this.StopSpellTimer();
            this.StopAlertWorker();

            if (this.closeWordOnDispose)
            {
                pForceCloseWord = true;
            }

            CloseWord(this.wordInstance, pForceCloseWord);

            this.wordInstance = null;
            this.printOpt = null;
            this.delegateAction = null;
        }

        /// <summary>
        /// Same as CloseWord().
        /// </summary>
        public void Quit()
        {
            this.CloseWord();
        }

        /// <summary>
        /// Forced close: Word is quit even when it is visible with open documents. The loader then
        /// forgets its instance, print options and document, so the next access to PWordInstance
        /// starts a new Word.
        /// </summary>
        public void CloseWord()
        {
            CloseWord(this.wordInstance, true);
            this.wordInstance = null;
            this.printOpt = null;
            this.doc = null;
        }

        /// <summary>
        /// Quits a Word instance in up to two attempts. It always removes the instance from the
        /// registry, even on the early return that keeps a visible Word with documents open. Every
        /// COM failure is swallowed, so a caller cannot tell whether Word actually ended.
        /// </summary>
        private static void CloseWord(Application pWord, bool pForce)
        {
            if (pWord == null)
            {
                return;
            }

            try
            {
                try
                {
                    // Without force, a visible Word that still holds documents is made visible
                    // again and left running.
                    if (!pForce)
                    {
                        try
                        {
                            if (pWord.Visible)
                            {
                                if (pWord.Documents.Count > 0)
                                {
                                    pWord.Visible = true;
                                    return;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                    try
                    {
                        // First attempt: Quit without saving changes, then wait half a second
                        // before probing.
                        pWord.Quit(ref dont, ref missing, ref missing);
                        System.Threading.Thread.Sleep(500);

                        try
                        {
                            // Probe only: reading Visible on a Word that has shut down throws, and
                            // the catch treats that as success and returns.
                            if (pWord.Visible)
                            {
                            }
                        }
                        catch
                        {
                            return;
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Second attempt, made after a further second, for a Word that still
                        // answered the probe or whose first Quit threw.
                        System.Threading.Thread.Sleep(1000);
                        pWord.Quit(ref dont, ref missing, ref missing);
                        System.Threading.Thread.Sleep(500);

                        try
                        {
                            if (pWord.Visible)
                            {
                            }
                        }
                        catch
                        {
                            return;
                        }

                        // Word survived both Quit calls, so it is shown rather than left running
                        // hidden.
                        pWord.Visible = true;
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
            }
            finally
            {
                // Runs on every path, including the returns above.
                WordLoaderCom.Deregister(pWord);
            }
        }

        /// <summary>
        /// Unsubscribes itself from ApplicationExit first, so it runs only once, and then closes
        /// leftover hidden instances.
        /// </summary>
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.ApplicationExit -= new EventHandler(WordLoaderCom.Application_ApplicationExit);

            try
            {
                CheckCloseWord();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sweeps the registry. A visible instance is only deregistered and stays running, while
        /// every other instance, including one whose Visible cannot be read, is force-closed. The
        /// keys are copied into a new list because Deregister and CloseWord change the dictionary
        /// during the loop.
        /// </summary>
        private static void CheckCloseWord()
        {
            foreach (Application pWord in new List<Application>(allInst.Keys))
            {
                try
                {
                    try
                    {
                        bool vis = pWord.Visible;
                        if (pWord.Visible)
                        {
                            WordLoaderCom.Deregister(pWord);
                            continue;
                        }
                    }
                    catch
                    {
                    }

                    WordLoaderCom.CloseWord(pWord, true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Starts the open watchdog once; while alertWorker is non-null, further calls do nothing.
        /// The worker receives the Word instance as its argument, and reading PWordInstance here
        /// starts Word if none exists yet.
        /// </summary>
        private void StartAlertWorker()
        {
            if (this.alertWorker == null)
            {
                this.alertWorker = new BackgroundWorker();
                this.alertWorker.WorkerSupportsCancellation = true;
                this.alertWorker.DoWork += new DoWorkEventHandler(AlertWorker_DoWork);
                this.alertWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(AlertWorker_RunWorkerCompleted);
                this.alertWorker.RunWorkerAsync(this.PWordInstance);
            }
        }

        private void StopAlertWorker()
        {
            // The worker stops itself from its own thread as well, so the field is taken and cleared in one step.
            BackgroundWorker worker = System.Threading.Interlocked.Exchange(ref this.alertWorker, null);
            if (worker != null)
            {
                // CancelAsync only sets CancellationPending; AlertWorker_DoWork sees it on its
                // next 500 ms pass and leaves the loop.
                worker.CancelAsync();
                worker.DoWork -= new DoWorkEventHandler(AlertWorker_DoWork);
                worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(AlertWorker_RunWorkerCompleted);
                worker.Dispose();
            }
        }

        /// <summary>
        /// Called after DoWork returns. By then the DoWork finally has normally emptied the field,
        /// so the Exchange yields null and this call does nothing.
        /// </summary>
        private void AlertWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            this.StopAlertWorker();
        }

        /// <summary>
        /// Watchdog loop polled every 500 ms. From the sixth second on, it makes Word visible and
        /// active on every pass, so a hidden Word that is still busy opening comes into view. After
        /// one minute it runs CheckCloseWord and stops, and a Word this loop has made visible is
        /// then only deregistered, not closed. Any COM failure ends the loop.
        /// </summary>
        private void AlertWorker_DoWork(Object sender, DoWorkEventArgs e)
        {
            try
            {
                try
                {
                    Word.Application word = (Word.Application)e.Argument;
                    BackgroundWorker bw = (BackgroundWorker)sender;
                    DateTime start = DateTime.Now;

                    while (true)
                    {
                        if (bw.CancellationPending)
                        {
                            break;
                        }

                        try
                        {
                            // Within the first minute the Seconds component equals the whole
                            // seconds elapsed, so this is true from 6 s on: 6.2 s gives 6 > 5. The
                            // minute check below ends the loop before Seconds could wrap back to
                            // 0.
                            if (DateTime.Now.Subtract(start).Seconds > 5)
                            {
                                word.Visible = true;
                                word.Activate();
                            }
                        }
                        catch
                        {
                            break;
                        }

                        try
                        {
                            if (DateTime.Now.Subtract(start).Minutes >= 1)
                            {
                                CheckCloseWord();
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
            }
            finally
            {
                // The worker clears itself when it ends for any reason, so a later OpenDocument
                // can start a fresh one.
                this.StopAlertWorker();
            }
        }

        /// <summary>
        /// When true, Dispose forces Word to quit even if it is visible with open documents.
        /// Print() overwrites it from the print options.
        /// </summary>
        public bool PCloseWordOnDispose
        {
            get
            {
                return this.closeWordOnDispose;
            }

            set
            {
                this.closeWordOnDispose = value;
            }
        }

        /// <summary>
        /// Lazily starts a new Word and registers it on first access; a Word already running
        /// elsewhere is not picked up here. In design mode it returns null without starting Word,
        /// so callers that dereference the result fail there.
        /// </summary>
        public Microsoft.Office.Interop.Word.Application PWordInstance
        {
            get
            {
                if ((this.wordInstance == null) && (!DesignModeCheck.PDesignMode))
                {
                    this.wordInstance = CreateNewWordInstance();
                    WordLoaderCom.Register(this.wordInstance);
                }

                return this.wordInstance;
            }
        }

        /// <summary>
        /// Starts a new Word COM server and then sleeps before returning it. The wait comes from
        /// the WordWaitAfterInstance setting, and is 5000 ms when that setting is missing or not
        /// numeric.
        /// </summary>
        public static Microsoft.Office.Interop.Word.Application CreateNewWordInstance()
        {
            Microsoft.Office.Interop.Word.Application pWord = null;
            int pSleepMilliseconds = 5000;
            string waitz = ALServices.ALInitGetWertFor("WordWaitAfterInstance");

            if (ALServices.ALInitIsFilled(waitz) && StringHandler.IsNumeric(waitz))
            {
                try
                {
                    pSleepMilliseconds = Convert.ToInt32(waitz);
                }
                catch
                {
                }
            }

            // Values below 99 are read as seconds: 3 becomes 3000 ms, while 500 stays 500 ms. A
            // negative value such as -2 becomes -2000 and is then replaced by 5000 below. A value
            // of 0 gives no wait at all.
            if (pSleepMilliseconds < 99)
            {
                pSleepMilliseconds = pSleepMilliseconds * 1000;
            }

            if (pSleepMilliseconds < 0)
            {
                pSleepMilliseconds = 5000;
            }

            bool pUseActive = false;

            if (pUseActive)
            {
                Process.Start("WinWord.exe", "/a");
                System.Threading.Thread.Sleep(pSleepMilliseconds);
                pWord = (Microsoft.Office.Interop.Word.Application)WindowsAPI.GetActiveComObject("Word.Application");
            }
            else
            {
                // Creates the COM object from the class id string through WindowsAPI and then
                // waits the computed time.
                pWord = (Microsoft.Office.Interop.Word.Application)WindowsAPI.CreateComObject("000209FF-0000-0000-C000-000000000046");
                System.Threading.Thread.Sleep(pSleepMilliseconds);
            }

            return pWord;
        }

        /// <summary>
        /// Snapshot of the registry keys; changing the returned list does not change the registry.
        /// </summary>
        public static List<Application> PWordInstances
        {
            get
            {
                return new List<Application>(WordLoaderCom.allInst.Keys);
            }
        }

        /// <summary>
        /// Same instances as PAllWordInstances, typed as object.
        /// </summary>
        public static List<object> PAllWordInstancesAsObject
        {
            get
            {
                List<object> list = new List<object>();

                foreach (Microsoft.Office.Interop.Word.Application inst in PAllWordInstances)
                {
                    list.Add(inst);
                }

                return list;
            }
        }

        /// <summary>
        /// Collects every reachable Word instance from four sources: the one registered as active,
        /// the Application of each running Document from WindowsAPI.GetActiveObjects, each running
        /// Application from that same call, and the registry. The first three sources are
        /// de-duplicated with Contains. The registry is appended with AddRange without that check,
        /// so a registered instance that was also found running appears twice. Entries that fail
        /// are skipped.
        /// </summary>
        public static List<Application> PAllWordInstances
        {
            get
            {
                try
                {
                    List<Microsoft.Office.Interop.Word.Application> list = new List<Microsoft.Office.Interop.Word.Application>();

                    try
                    {
                        // This lookup throws when no Word is registered as active; the catch
                        // leaves the list as it is.
                        Microsoft.Office.Interop.Word.Application word = (Microsoft.Office.Interop.Word.Application)WindowsAPI.GetActiveComObject("Word.Application");

                        if ((word != null) && !list.Contains(word))
                        {
                            list.Add(word);
                        }
                    }
                    catch
                    {
                    }

                    foreach (KeyValuePair<object, string> item in WindowsAPI.GetActiveObjects())
                    {
                        if (item.Key is Microsoft.Office.Interop.Word.Document)
                        {
                            Microsoft.Office.Interop.Word.Application inst = null;
                            try
                            {
                                inst = ((Microsoft.Office.Interop.Word.Document)item.Key).Application;
                                if ((inst != null) && !list.Contains(inst))
                                {
                                    list.Add(inst);
                                }
                            }
                            catch
                            {
                            }
                        }

                        if (item.Key is Microsoft.Office.Interop.Word.Application)
                        {
                            Microsoft.Office.Interop.Word.Application inst = null;
                            try
                            {
                                inst = (Microsoft.Office.Interop.Word.Application)item.Key;
                                if ((inst != null) && !list.Contains(inst))
                                {
                                    list.Add(inst);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    list.AddRange(WordLoaderCom.PWordInstances);

                    return list;
                }
                finally
                {
                
                }
            }
        }

        /// <summary>
        /// Embeds Word's main window, found through EmbedOffice by the name "Word", into the panel.
        /// It then maximises Word inside the panel, fits it to the panel's size and shows it.
        /// </summary>
        public void EmbedTo(Panel pnlParent)
        {
            int hWndWord = EmbedOffice.FindWindowHandle("Word");
            EmbedOffice.EmbedToParent(hWndWord, pnlParent.Handle.ToInt32());
            this.PWordInstance.WindowState = Microsoft.Office.Interop.Word.WdWindowState.wdWindowStateMaximize;
            EmbedOffice.AdaptToParent(hWndWord, pnlParent.Width, pnlParent.Height);
            this.PWordInstance.Visible = true;
        }

        /// <summary>
        /// Cached current document. On first use, or after the cache has been cleared, the active
        /// document is fetched and kept; later changes of Word's active document are not followed.
        /// </summary>
        public Document PDocument
        {
            get
            {
                if (this.doc == null)
                {
                    this.doc = this.GetActiveDocument();
                }

                return this.doc;
            }
        }

        /// <summary>
        /// Unlike PDocument, this asks Word on every call and does not update the cached doc.
        /// </summary>
        public Document PActivDocument
        {
            get
            {
                return this.GetActiveDocument();
            }
        }

        /// <summary>
        /// Empty string when no document can be found.
        /// </summary>
        public String PActivDocumentFullName
        {
            get
            {
                Document doc = this.PActivDocument;

                if (doc != null)
                {
                    return doc.FullName;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns Word's active document, or the first entry of Documents when none is active.
        /// When reading ActiveDocument throws, the catch repeats the first-entry fallback. Null is
        /// returned when Word has no documents or every attempt fails.
        /// </summary>
        public Document GetActiveDocument()
        {
            Microsoft.Office.Interop.Word.Document document = null;

            try
            {
                document = this.PWordInstance.ActiveDocument;

                if ((document == null) && (this.PWordInstance.Documents.Count > 0))
                {
                    // The COM collection is copied into a list only to take its first element.
                    ArrayList arr = new ArrayList();

                    foreach (Microsoft.Office.Interop.Word.Document doc in this.PWordInstance.Documents)
                    {
                        arr.Add(doc);
                    }

                    document = (Document)arr[0];
                }
            }
            catch
            {
                try
                {
                    if ((document == null) && (this.PWordInstance.Documents.Count > 0))
                    {
                        ArrayList arr = new ArrayList();

                        foreach (Microsoft.Office.Interop.Word.Document doc in this.PWordInstance.Documents)
                        {
                            arr.Add(doc);
                        }

                        document = (Document)arr[0];
                    }
                }
                catch
                {
                }
            }

            return document;
        }

        /// <summary>
        /// Replaces the cached document with Word's current active document.
        /// </summary>
        public void UseActiveDocument()
        {
            this.SetActiveDocumentForDoc();
        }

        /// <summary>
        /// Any error leaves doc unchanged.
        /// </summary>
        public void SetActiveDocumentForDoc()
        {
            try
            {
                this.doc = this.GetActiveDocument();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Options used by Print() and Print(FileInfo); null until set, or until one of those
        /// methods creates defaults.
        /// </summary>
        public PrintOptions PPrintOptions
        {
            get
            {
                return this.printOpt;
            }

            set
            {
                this.printOpt = value;
            }
        }

        /// <summary>
        /// Finds an open document by full path across every instance from PAllWordInstances,
        /// comparing case-insensitively with the current culture. Instances whose documents cannot
        /// be read are skipped, and null is returned when nothing matches.
        /// </summary>
        public static Microsoft.Office.Interop.Word.Document GetInstance(string pFileName)
        {
            foreach (Application wordInst in WordLoaderCom.PAllWordInstances)
            {
                try
                {
                    foreach (Document doc in wordInst.Documents)
                    {
                        if (doc.FullName.Equals(pFileName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            return doc;
                        }
                    }
                }
                catch
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Creates the switch once per loader. It captures the proofing and alert settings of the
        /// current document's Word and turns them off until OptionSwitchEnd runs.
        /// </summary>
        private void OptionSwitchStart()
        {
            if (this.oSwitch == null)
            {
                this.oSwitch = new OptionSwitch(this.PDocument);
            }
        }

        /// <summary>
        /// Restores what OptionSwitchStart captured and drops the switch, so the next AppendText
        /// captures the settings afresh.
        /// </summary>
        private void OptionSwitchEnd()
        {
            if (this.oSwitch != null)
            {
                this.oSwitch.SwitchEnd();
                this.oSwitch = null;
            }
        }

        /// <summary>
        /// True when a Word instance is registered as the active object for "Word.Application"; a
        /// failed lookup counts as false.
        /// </summary>
        public static bool IsWordOpen()
        {
            Microsoft.Office.Interop.Word.Application pWord = null;

            try
            {
                pWord = (Microsoft.Office.Interop.Word.Application)WindowsAPI.GetActiveComObject("Word.Application");
            }
            catch
            {
                pWord = null;
            }

            if (pWord == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Checks IsWordOpen first. A document open only in a Word that is not registered as active
        /// is therefore reported as not open, even though GetInstance alone might find it.
        /// </summary>
        public static bool IsDocumentOpen(string pFileName)
        {
            if (!IsWordOpen())
            {
                return false;
            }
            else
            {
                Document doc = WordLoaderCom.GetInstance(pFileName);

                if (doc == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Same search as GetInstance(string), keyed by the document's FullName but with an exact,
        /// case-sensitive comparison.
        /// </summary>
        public static Microsoft.Office.Interop.Word.Document GetInstance(Microsoft.Office.Interop.Word.Document pDocument)
        {
            string pFileName = pDocument.FullName;

            foreach (Application wordInst in WordLoaderCom.PAllWordInstances)
            {
                try
                {
                    foreach (Document doc in wordInst.Documents)
                    {
                        if (doc.FullName.Equals(pFileName))
                        {
                            return doc;
                        }
                    }
                }
                catch
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Activates the cached document and its window; with no document, nothing happens.
        /// </summary>
        public void BringToFront()
        {
            WordLoaderCom.BringToFront(this.PDocument);
        }

        public static void BringToFront(Microsoft.Office.Interop.Word.Document pDoc)
        {
            if (pDoc == null)
            {
                return;
            }

            pDoc.Activate();
            pDoc.ActiveWindow.Activate();
        }

        /// <summary>
        /// Saves the application's current alert level into the shared saveAlertLevel when it
        /// differs from the saved value, then silences alerts. A null document is ignored.
        /// </summary>
        public static void DisableAlerts(Microsoft.Office.Interop.Word.Document pDoc)
        {
            if (pDoc == null)
            {
                return;
            }

            if (pDoc.Application.DisplayAlerts != WordLoaderCom.saveAlertLevel)
            {
                WordLoaderCom.saveAlertLevel = pDoc.Application.DisplayAlerts;
            }

            pDoc.Application.DisplayAlerts = Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsNone;
        }

        /// <summary>
        /// Records the current level through DisableAlerts before switching to all alerts, so
        /// ResetAlertLevel can return to it.
        /// </summary>
        public static void SetAlertLevelAll(Microsoft.Office.Interop.Word.Document pDoc)
        {
            WordLoaderCom.DisableAlerts(pDoc);
            pDoc.Application.DisplayAlerts = Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsAll;
        }

        /// <summary>
        /// Restores the saved level only when it is not wdAlertsNone. Because that value also means
        /// nothing was saved, a Word that was silent from the start is left as it is.
        /// </summary>
        public static void ResetAlertLevel(Microsoft.Office.Interop.Word.Document pDoc)
        {
            if (WordLoaderCom.saveAlertLevel != Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsNone)
            {
                pDoc.Application.DisplayAlerts = WordLoaderCom.saveAlertLevel;
            }
        }

        /// <summary>
        /// Instance form of DisableAlerts, acting on this loader's Word and sharing the same static
        /// saved level.
        /// </summary>
        public void DisableAlerts()
        {
            if (this.PWordInstance.DisplayAlerts != WordLoaderCom.saveAlertLevel)
            {
                WordLoaderCom.saveAlertLevel = this.PWordInstance.DisplayAlerts;
            }

            this.PWordInstance.DisplayAlerts = Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsNone;
        }

        public void SetAlertLevelAll()
        {
            this.DisableAlerts();
            this.PWordInstance.DisplayAlerts = Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsAll;
        }

        public void ResetAlertLevel()
        {
            if (WordLoaderCom.saveAlertLevel != Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsNone)
            {
                this.PWordInstance.DisplayAlerts = WordLoaderCom.saveAlertLevel;
            }
        }

        /// <summary>
        /// Applies pOptions to Word and returns the three previous settings, so the caller can
        /// later restore them by calling SetOption on the returned object.
        /// </summary>
        public static SpellOptions SetSpellOptions(SpellOptions pOptions, Microsoft.Office.Interop.Word.Application pWord)
        {
            SpellOptions oldOptions = new SpellOptions(
                pWord.Options.CheckGrammarAsYouType,
                pWord.Options.CheckGrammarWithSpelling,
                pWord.Options.CheckSpellingAsYouType);

            pOptions.SetOption(pWord);

            return oldOptions;
        }

        public SpellOptions SetSpellOptions(SpellOptions pOptions)
        {
            return WordLoaderCom.SetSpellOptions(pOptions, this.PWordInstance);
        }

        public void Open(FileInfo pFilename)
        {
            this.OpenDocument(pFilename, false);
        }

        public void Open(FileInfo pFilename, bool pHidden)
        {
            this.OpenDocument(pFilename, pHidden);
        }

        public Microsoft.Office.Interop.Word.Document OpenDocument(FileInfo pFilename)
        {
            return this.OpenDocument(pFilename, false);
        }

        /// <summary>
        /// Opens a file and makes it the current document. The alert watchdog runs only while the
        /// open is in progress, and CheckWordInstance first replaces a Word whose RPC connection
        /// has broken. The Word version chooses between Open and the older Open2002. Errors are
        /// shown in a message box rather than thrown, and the method then returns whatever doc held
        /// before, which may be null or an earlier document.
        /// </summary>
        public Microsoft.Office.Interop.Word.Document OpenDocument(FileInfo pFilename, bool pHidden)
        {
            try
            {
                Object FileName = pFilename.FullName;
                this.StartAlertWorker();
                // visible is passed as Word's Visible argument, so a hidden open loads the
                // document without a visible window.
                Object visible = isVisible;

                if (pHidden)
                {
                    visible = isVisibleNo;
                }

                this.CheckWordInstance();

                string ver = this.PWordInstance.Version;
                int ver2 = 0;

                try
                {
                    // The first two characters of Version give the major version: "16.0" yields 16
                    // and uses Open, and "10.0" yields 10 and uses Open2002. For "9.0" the text
                    // "9." does not parse, ver2 stays 0 and the open is refused below.
                    ver2 = Convert.ToInt32(ver.Substring(0, 2));
                }
                catch
                {
                }

                if (ver2 >= 11)
                {
                    this.doc = this.PWordInstance.Documents.Open(
                        ref FileName, ref readOnlyNo, ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, 
                        ref visible, ref missing, ref missing, ref missing, ref missing);
                }
                else if (ver2 == 10)
                {
                    this.doc = this.PWordInstance.Documents.Open2002(
                        ref FileName, ref missing, ref readOnlyNo, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing,
                        ref visible, ref missing, ref missing, ref missing);
                }
                else
                {
                    throw new Exception("Word Version " + ver + " wird nicht mehr unterstützt.");
                }

                this.doc.Activate();

                // A hidden open hides the whole Word application, not just the document.
                if (!pHidden)
                {
                    Show(this.doc, false);
                }
                else
                {
                    this.Visible = false;
                }
            }
            catch (Exception ex)
            {
                this.StopAlertWorker();
                MessageBox.Show(ex.ToString(), "Word-Error");
            }

            // Also reached after the catch; a second stop finds the field already null and does
            // nothing.
            this.StopAlertWorker();

            return this.doc;
        }

        /// <summary>
        /// Probes the connection by reading Version. If that fails with a COM error whose message
        /// contains "RPC-Server", the instance is force-closed and PWordInstance starts and
        /// registers a new one. Other errors are only logged, and a failure of the retry is
        /// swallowed.
        /// </summary>
        private void CheckWordInstance()
        {
            try
            {
                string ver = this.PWordInstance.Version;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);

                if (ex is System.Runtime.InteropServices.COMException)
                {
                    if (ex.Message.Contains("RPC-Server"))
                    {
                        this.CloseWord();
                        System.Threading.Thread.Sleep(500);
                        try
                        {
                            Word.Application pWord = this.PWordInstance;
                            System.Threading.Thread.Sleep(500);
                            string ver = pWord.Version;
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a blank document, optionally invisible, and makes it current. It also drops the
        /// cached PageSetup, so that wrapper is rebuilt for the new document.
        /// </summary>
        public void CreateDocument(bool pVisible)
        {
            object visible = pVisible;
            this.doc = this.PWordInstance.Documents.Add(ref missing, ref missing, ref missing, ref visible);
            this.psu = null;
        }

        /// <summary>
        /// Takes one of two paths. Without a template, a blank hidden document is added and, when a
        /// save name is given, saved there after its folder is created. With a template, the file
        /// is first copied to the save name, or to a temp "Dokument.doc" when no name is given, and
        /// that copy is opened, so the template file itself is not opened. The result becomes the
        /// current document, and then either the document is shown or Word is hidden.
        /// </summary>
        public Microsoft.Office.Interop.Word.Document CreateDocument(String pTemplate, String pSaveFileName, bool pShowDocument)
        {
            // Equal paths are refused before File.Copy could try to copy a file onto itself.
            if (StringHandler.IsFilled(pTemplate) && StringHandler.IsFilled(pSaveFileName) && pTemplate.Equals(pSaveFileName))
            {
                throw new Exception(String.Format("Template: '{0}' and SaveFileName: '{1}' may not be equal", pTemplate, pSaveFileName));
            }

            Object file = pTemplate;

            if ((pTemplate == null) || (pTemplate.Length < 1))
            {
                file = missing;
            }

            // file still holds the shared Missing.Value object only when no template was given, so
            // this reference comparison selects the blank-document path.
            if (file == missing)
            {
                this.doc = this.PWordInstance.Documents.Add(ref file, ref missing, ref missing, ref isVisibleNo);

                FileInfo fileInfo = null;

                if (StringHandler.IsFilled(pSaveFileName))
                {
                    fileInfo = new FileInfo(pSaveFileName);
                    if (!fileInfo.Directory.Exists)
                    {
                        fileInfo.Directory.Create();
                    }
                }

                if (fileInfo != null)
                {
                    object fileName = fileInfo.FullName;
                    // Saved in Word's default format under the requested name; without a save
                    // name, the new document stays unsaved.
                    this.doc.SaveAs(ref fileName, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                }
            }
            else
            {
                if (!StringHandler.IsFilled(pSaveFileName))
                {
                    // Without a save name, the template copy goes to the user's local temp folder,
                    // with the name passed through FileHandler.IterateNameWhileExisting first.
                    pSaveFileName = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "Dokument.doc");
                    pSaveFileName = FileHandler.IterateNameWhileExisting(pSaveFileName, true, true);
                }

                FileInfo fileInfo = new FileInfo(pSaveFileName);
                if (!fileInfo.Directory.Exists)
                {
                    fileInfo.Directory.Create();
                }

                // File.Copy without overwrite throws when the target already exists, so an
                // existing save file stops the method here.
                File.Copy(pTemplate, pSaveFileName);

                Object filename = pSaveFileName;
                Object visible = isVisible;

                if (!pShowDocument)
                {
                    visible = isVisibleNo;
                }

                // Same version dispatch as OpenDocument: major 11 and above use Open, 10 uses
                // Open2002, and anything else throws.
                string ver = this.PWordInstance.Version;
                int ver2 = 0;

                try
                {
                    ver2 = Convert.ToInt32(ver.Substring(0, 2));
                }
                catch
                {
                }

                if (ver2 >= 11)
                {
                    this.doc = this.PWordInstance.Documents.Open(
                        ref filename, ref readOnlyNo, ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing,
                        ref visible, ref missing, ref missing, ref missing, ref missing);
                }
                else if (ver2 == 10)
                {
                    this.doc = this.PWordInstance.Documents.Open2002(
                        ref filename, ref missing, ref readOnlyNo, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing,
                        ref visible, ref missing, ref missing, ref missing);
                }
                else
                {
                    throw new Exception("Word Version " + ver + " wird nicht mehr unterstützt.");
                }
            }

            if (doc != null)
            {
                this.doc.Activate();
            }

            if (pShowDocument)
            {
                Show(this.doc, false);
            }
            else
            {
                // Not showing the document hides the whole Word application.
                this.doc.Application.Visible = false;
            }

            this.psu = null;

            return this.doc;
        }

        /// <summary>
        /// Closes every open document of this loader's Word, saving or discarding changes. Each
        /// failure is shown in a message box and the loop moves on; the method returns true
        /// regardless.
        /// </summary>
        public bool CloseDocuments(bool pSave)
        {
            foreach (Document doc in this.PWordInstance.Documents)
            {
                try
                {
                    if (pSave)
                    {
                        doc.Close(ref yes, ref missing, ref missing);
                    }
                    else
                    {
                        doc.Close(ref dont, ref missing, ref missing);
                    }

                    this.psu = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            this.psu = null;

            return true;
        }

        /// <summary>
        /// Closes the current document. Reading PDocument first fills doc from Word's active
        /// document when it was empty. Returns false when there is no document, or when closing
        /// fails, in which case doc is kept.
        /// </summary>
        public bool CloseDocument(bool pSave)
        {
            if (this.PDocument != null)
            {
                try
                {
                    if (pSave)
                    {
                        this.doc.Close(ref yes, ref missing, ref missing);
                    }
                    else
                    {
                        this.doc.Close(ref dont, ref missing, ref missing);
                    }

                    this.doc = null;

                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            return false;
        }

        /// <summary>
        /// Saves in Word's default format after creating the target folder. A name without a folder
        /// part gives an empty directory string, which Directory.CreateDirectory rejects, so the
        /// catch shows the message and returns false. All other errors are likewise shown and
        /// reported as false.
        /// </summary>
        public static bool SaveDocumentAs(Microsoft.Office.Interop.Word.Document pDocument, String pSaveFileName)
        {
            try
            {
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(pSaveFileName)))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(pSaveFileName));
                }

                Object fileName = pSaveFileName;

                pDocument.SaveAs(ref fileName, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                    missing);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// False when there is no current document; errors inside SaveDocumentAs are caught and
        /// shown there.
        /// </summary>
        public bool SaveAs(String pSaveFileName)
        {
            try
            {
                if (this.PDocument == null)
                {
                    return false;
                }
  
                return SaveDocumentAs(this.PDocument, pSaveFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            return false;
        }

        public bool SaveAs(String pSaveFileName, IGWordEnums.SaveFormat pSaveFormat)
        {
            try
            {
                if (this.PDocument == null)
                {
                    return false;
                }

                return SaveDocumentAs(this.PDocument, pSaveFileName, pSaveFormat);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Like SaveDocumentAs without a format, but passes the SaveFormat's numeric value as
        /// Word's FileFormat argument.
        /// </summary>
        public static bool SaveDocumentAs(Microsoft.Office.Interop.Word.Document pDocument, String pSaveFileName, IGWordEnums.SaveFormat pSaveFormat)
        {
            try
            {
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(pSaveFileName)))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(pSaveFileName));
                }

                Object fileName = pSaveFileName;
                Object FileFormat = (int)pSaveFormat; 

                pDocument.SaveAs(ref fileName, ref FileFormat, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                    missing);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }

        public static void PrintPreview(String pDocPath)
        {
            WordLoaderCom.ShowPrintPreview(pDocPath, true);
        }

        /// <summary>
        /// Opens the file in a temporary loader that starts its own Word, switches print preview on
        /// or off and shows Word. When the loader is disposed, Word is visible and holds the
        /// document, so the non-forced close leaves it running. An empty or missing path does
        /// nothing.
        /// </summary>
        public static void ShowPrintPreview(String pDocPath, bool pShow)
        {
            if (!StringHandler.IsFilled(pDocPath) || !System.IO.File.Exists(pDocPath))
            {
                return;
            }

            using (WordLoaderCom wloader = new WordLoaderCom())
            {
                wloader.OpenDocument(new System.IO.FileInfo(pDocPath), pShow);
                wloader.PDocument.Application.PrintPreview = pShow;
                wloader.PDocument.Application.Visible = true;
            }
        }

        /// <summary>
        /// Acts on the document's application, so preview mode applies to that whole Word window.
        /// </summary>
        public static void ShowPrintPreview(Microsoft.Office.Interop.Word.Document pDocument, bool pShow)
        {
            pDocument.Application.PrintPreview = pShow;
            pDocument.Application.Visible = true;
        }

        /// <summary>
        /// Write-only; applies to Word's current active document, not to the cached one.
        /// </summary>
        public bool PShowPrintPreview
        {
            set
            {
                WordLoaderCom.ShowPrintPreview(this.PActivDocument, value);
            }
        }

        public bool PPrintPreview
        {
            set
            {
                this.PShowPrintPreview = value;
            }
        }

        /// <summary>
        /// Shows Word's print dialog. If the cached document belongs to another Word, or that check
        /// fails, this loader's Word is force-closed so that PWordInstance starts a new one. Word
        /// is then shrunk to 10 by 10, made visible and given a hidden blank document if it has
        /// none. The visibility read beforehand is restored at the end, and errors from the dialog
        /// are swallowed.
        /// </summary>
        public void OpenFilePrintSetup()
        {
            bool visible = true;

            try
            {
                visible = this.Visible;
                if (this.PDocument != null)
                {
                    if (this.PDocument.Application != this.PWordInstance)
                    {
                        this.CloseWord();
                    }
                }
            }
            catch
            {
                this.CloseWord();
            }

            visible = this.PWordInstance.Visible;
            try
            {
                this.PWordInstance.Width = 10;
                this.PWordInstance.Height = 10;

                this.Visible = true;

                if (this.PDocument == null)
                {
                    this.CreateDocument(false);
                }

                this.PDocument.Activate();

                // Word's built-in File Print dialog, shown with no timeout argument.
                Dialog pDialog = this.PWordInstance.Dialogs[WdWordDialog.wdDialogFilePrint];

                object timeout = System.Type.Missing;

                pDialog.Show(ref timeout);
            }
            catch
            {
            }
            finally
            {
                this.Visible = visible;
            }
        }

        public static bool PrintDoc(String pDocPfad, PrintOptions pOptions)
        {
            return WordLoaderCom.PrintDoc(new FileInfo(pDocPfad), pOptions);
        }

        /// <summary>
        /// Prints a file in a fresh, hidden Word. The finally force-closes that Word in every case,
        /// so the later Dispose finds no instance.
        /// </summary>
        public static bool PrintDoc(FileInfo pDocPfad, PrintOptions pOptions)
        {
            using (WordLoaderCom wloader = new WordLoaderCom())
            {
                try
                {
                    wloader.Visible = false;
                    return wloader.Print(pDocPfad, pOptions);
                }
                finally
                {
                    wloader.CloseWord();
                }
            }
        }

        /// <summary>
        /// Prints an existing document through a loader that wraps its Word. Print() takes
        /// closeWordOnDispose from the options, and default PrintOptions set it to true, so
        /// disposing the loader then quits the Word that owns pDocument.
        /// </summary>
        public static bool PrintDocument(Microsoft.Office.Interop.Word.Document pDocument, PrintOptions pOptions)
        {
            using (WordLoaderCom wloader = new WordLoaderCom(pDocument))
            {
                try
                {
                    wloader.Visible = false;
                    return wloader.Print(pOptions);
                }
                finally
                {
                }
            }
        }

        public bool Print(String pDocPfad)
        {
            return this.Print(new FileInfo(pDocPfad));
        }

        /// <summary>
        /// Reuses the loader's print options, creating defaults on first use.
        /// </summary>
        public bool Print(FileInfo pDocPfad)
        {
            if (this.printOpt == null)
            {
                this.printOpt = new PrintOptions();
            }

            return this.Print(pDocPfad, this.printOpt);
        }

        public bool Print(String pDocPfad, PrintOptions pOptions)
        {
            return this.Print(new System.IO.FileInfo(pDocPfad), pOptions);
        }

        /// <summary>
        /// Opens the file hidden, prints it and always closes it without saving, even when printing
        /// throws.
        /// </summary>
        public bool Print(FileInfo pDocPfad, PrintOptions pOptions)
        {
            this.Visible = false;
            try
            {
                this.doc = this.OpenDocument(pDocPfad, true);
                this.Visible = false;
                return this.Print(pOptions);
            }
            finally
            {
                this.CloseDocument(false);
            }
        }

        /// <summary>
        /// Stores the options on the loader, so later Print calls without options reuse them.
        /// </summary>
        public bool Print(PrintOptions pPrintOptions)
        {
            this.printOpt = pPrintOptions;
            return this.Print();
        }

        /// <summary>
        /// Prints the current document with printOpt, creating default options when none are set;
        /// it returns false only when there is no document. It passes pages, from/to and copies
        /// from the options and may switch Word's active printer. For the run it matches the page
        /// orientation to the printer's landscape setting, and restores the orientation afterwards.
        /// In no-print mode nothing is sent unless output goes to a file, and true is still
        /// returned.
        /// </summary>
        public bool Print()
        {
            if (this.printOpt == null)
            {
                this.printOpt = new PrintOptions();
            }
            
            if (this.PDocument == null)
            {
                return false;
            }

            // From here on Dispose follows the print options; default options close Word on
            // disposal.
            this.closeWordOnDispose = printOpt.PCloseWordAfterPrint;

            object option = this.printOpt.POptionWord;
            object outPutType = Microsoft.Office.Interop.Word.WdPrintOutItem.wdPrintDocumentContent;
            object copys = this.printOpt.PCopies;
            object PrintType = Microsoft.Office.Interop.Word.WdPrintOutPages.wdPrintAllPages;
            object pPages = missing;

            // A filled page string selects wdPrintRangeOfPages through POptionWord and is passed
            // as Pages.
            if (StringHandler.IsFilled(this.printOpt.PPages))
            {
                pPages = this.printOpt.PPages;
            }
            object pFrom = missing;
            object pTo = missing;

            // From and To are passed as strings; a negative value leaves the argument missing.
            if (this.printOpt.PFrom >= 0)
            {
                pFrom = this.printOpt.PFrom.ToString();
            }

            if (this.printOpt.PTo >= 0)
            {
                pTo = this.printOpt.PTo.ToString();
            }

            object outFile = missing;
            object printToFile = false;

            try
            {
                // For file output, an existing target file is deleted first; any error in this
                // block leaves outFile missing.
                if (this.printOpt.PPrinterSettings.PrintToFile && StringHandler.IsFilled(this.printOpt.PPrinterSettings.PrintFileName))
                {
                    outFile = this.printOpt.PPrinterSettings.PrintFileName;

                    if (File.Exists(this.printOpt.PPrinterSettings.PrintFileName))
                    {
                        File.Delete(this.printOpt.PPrinterSettings.PrintFileName);
                    }

                    printToFile = true;
                }
            }
            catch
            {
            }

            // Word's printer is changed only when its name neither equals nor starts with the
            // configured name. After switching, the name Word reports is written back into the
            // settings, so the next comparison matches Word's own form of the name.
            if (((this.PDocument.Application.ActivePrinter != this.printOpt.PPrinterSettings.PrinterName) &&
                (!this.PDocument.Application.ActivePrinter.StartsWith(this.printOpt.PPrinterSettings.PrinterName))))
            {
                this.PDocument.Application.ActivePrinter = this.printOpt.PPrinterSettings.PrinterName;
                this.printOpt.PPrinterSettings.PrinterName = this.PDocument.Application.ActivePrinter;
            }

            // PNoPrint is static, so it suppresses printing for every loader in the process.
            if (PrintOptions.PNoPrint && !this.printOpt.PPrinterSettings.PrintToFile)
            {
                return true;
            }

            bool noProt = false;
            WdOrientation origOri = WdOrientation.wdOrientPortrait;

            // When reading the orientation throws, the document is unprotected without a password,
            // and noProt records that it must be protected again. Protect also saves a document
            // that has a path, so for a file on disk both the unprotect and the later re-protect
            // write it.
            try
            {
                origOri = this.PDocument.PageSetup.Orientation;
            }
            catch
            {
                try
                {
                    this.Protect(null, false);
                    noProt = true;
                }
                catch
                {
                }
            }

            // Read again, now that the document may have been unprotected.
            try
            {
                origOri = this.PDocument.PageSetup.Orientation;
            }
            catch
            {
            }

            try
            {
                // Orientation is changed only when it differs from what the printer's default page
                // settings ask for.
                if (this.printOpt.PPrinterSettings.DefaultPageSettings.Landscape && (this.PDocument.PageSetup.Orientation != WdOrientation.wdOrientLandscape))
                {
                    this.PDocument.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientLandscape;
                }
                else if (!this.printOpt.PPrinterSettings.DefaultPageSettings.Landscape && (this.PDocument.PageSetup.Orientation != WdOrientation.wdOrientPortrait))
                {
                    this.PDocument.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
                }

                // Background is false, so Word does not print in the background while this call
                // returns.
                this.PDocument.PrintOut(
                    ref dont, ref dont, ref option, ref outFile, ref pFrom, ref pTo, ref outPutType,
                    ref copys, ref pPages, ref PrintType, ref dont, ref dont, ref missing, ref dont, ref missing, ref missing, ref missing, ref missing);
            }
            finally
            {
                // Restores the orientation read before printing, and re-protects even when
                // PrintOut threw. Re-protection uses form-field protection, because no password is
                // given.
                if (this.PDocument.PageSetup.Orientation != origOri)
                {
                    this.PDocument.PageSetup.Orientation = origOri;
                }

                if (noProt)
                {
                    this.Protect(null, true);
                }
            }

            return true;
        }

        /// <summary>
        /// True only when the mail merge has a data source with a non-empty name; COM errors count
        /// as false.
        /// </summary>
        public static bool HasDataSource(Microsoft.Office.Interop.Word.Document pDocument)
        {
            if (pDocument == null)
            {
                return false;
            }

            MailMerge mailMerge = pDocument.MailMerge;

            try
            {
                if ((mailMerge != null) && (mailMerge.DataSource != null) && StringHandler.IsFilled(mailMerge.DataSource.Name))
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
        /// Attaches a mail-merge data source with alerts silenced. A CSV file is first rewritten to
        /// a temp copy with renamed columns; other files are opened as they are. Errors are shown
        /// in a message box and restore the alert level, while on success the alerts stay silenced.
        /// </summary>
        public static void AddDataSource(Microsoft.Office.Interop.Word.Document pDocument, FileInfo pDataSource)
        {
            if (pDocument == null)
            {
                return;
            }

            WordLoaderCom.DisableAlerts(pDocument);

            try
            {
                MailMerge mailMerge = pDocument.MailMerge;
                string dataSourceName = pDataSource.FullName;

                if (pDataSource.Extension.ToLower().Equals(".csv"))
                {
                    dataSourceName = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, "temp.csv");
                    dataSourceName = FileHandler.IterateNameWhileExisting(dataSourceName, true, true);
                    // The original is read with semicolon separators, and the copy is written as
                    // UTF-8, also with semicolons.
                    CsvReader reader = new CsvReader(pDataSource, true, ";", false, false);

                    using (CsvWriter writer = new CsvWriter(new FileInfo(dataSourceName), ";"))
                    {
                        writer.Encoding = Encoding.UTF8;

                        while (reader.ReadNextRecord())
                        {
                            Dictionary<string, string> record = reader.CurrentRecordAndHeader;

                            // Keys are copied first because the dictionary changes inside the
                            // loop. Dots are removed and spaces become underscores, so "First.
                            // Name" becomes "First_Name". A renamed key that matches an existing
                            // column overwrites that column's value.
                            foreach (string key in new ArrayList(record.Keys))
                            {
                                string newKey = key.Replace(".", "").Replace(" ", "_");

                                if (key.Contains(".") || key.Contains(" "))
                                {
                                    record[newKey] = record[key];
                                    record.Remove(key);
                                }
                            }

                            // Each record is written sorted by key, so the column order of the
                            // copy can differ from the source.
                            SortedDictionary<string, string> sortedRecord = new SortedDictionary<string, string>(record);
                            writer.WriteRecord(sortedRecord);
                        }

                        writer.Close();
                    }
                }

                object subType = WdMailMergeDataSource.wdNoMergeInfo;
                object format = missing;

                pDocument.Activate();
                // Opens the source without conversion prompts, read-write, not linked and not
                // added to recent files, with sub-type wdNoMergeInfo.
                mailMerge.OpenDataSource(dataSourceName, ref format, ref dont, ref readOnlyNo, ref dont, ref dont, ref missing, ref missing,
                    ref dont, ref missing, ref missing, ref missing, ref missing, ref missing, ref dont, ref subType);
            }
            catch (Exception ex)
            {
                string message = ex.Message;

                if (!StringHandler.IsFilled(message))
                {
                    message = ex.ToString();
                }

                WordLoaderCom.ResetAlertLevel(pDocument);
                MessageBox.Show("Datasource konnte nicht geöffnet werden.\n\n" + message);
            }
        }

        /// <summary>
        /// Closes the mail-merge data source when there is one; all errors are swallowed.
        /// </summary>
        public static void RemoveDataSource(Microsoft.Office.Interop.Word.Document pDocument)
        {
            try
            {
                if ((pDocument == null) || !WordLoaderCom.HasDataSource(pDocument))
                {
                    return;
                }

                MailMerge mailMerge = pDocument.MailMerge;
                pDocument.Activate();
                mailMerge.DataSource.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the current document, then restores the proofing options that earlier AppendText
        /// calls turned off.
        /// </summary>
        public void Show()
        {
            WordLoaderCom.Show(this.PDocument);
            this.OptionSwitchEnd();
        }

        /// <summary>
        /// Makes Word visible, un-minimises it, and activates and focuses the document, its window
        /// and the application. A null document is ignored and errors are swallowed.
        /// </summary>
        public static void Show(Microsoft.Office.Interop.Word.Document pDoc)
        {
            if (pDoc == null)
            {
                return;
            }

            try
            {
                pDoc.Application.Visible = true;

                if (pDoc.Application.WindowState == WdWindowState.wdWindowStateMinimize)
                {
                    pDoc.Application.WindowState = WdWindowState.wdWindowStateNormal;
                }

                pDoc.Activate();
                pDoc.ActiveWindow.Activate();
                pDoc.Application.Activate();
                pDoc.Application.ActiveWindow.SetFocus();

                if (pDoc.Application.WindowState == WdWindowState.wdWindowStateMinimize)
                {
                    pDoc.Application.WindowState = WdWindowState.wdWindowStateNormal;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the document, then sets both bookmark display and field-code display to
        /// pWithFields.
        /// </summary>
        public static void Show(Microsoft.Office.Interop.Word.Document pDoc, bool pWithFields)
        {
            if (pDoc == null)
            {
                return;
            }

            try
            {
                WordLoaderCom.Show(pDoc);

                if (pWithFields)
                {
                    pDoc.ActiveWindow.View.ShowBookmarks = true;
                    pDoc.ActiveWindow.View.ShowFieldCodes = true;
                }
                else
                {
                    pDoc.ActiveWindow.View.ShowBookmarks = false;
                    pDoc.ActiveWindow.View.ShowFieldCodes = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike Visible, this property lets failures through to the caller.
        /// </summary>
        public bool WordVisible
        {
            get
            {
                return this.PWordInstance.Visible;
            }
            set
            {
                this.PWordInstance.Visible = value;
            }
        }

        /// <summary>
        /// Does not throw: a failed read returns false and a failed write is ignored. Setting true
        /// also activates Word.
        /// </summary>
        public bool Visible
        {
            get
            {
                try
                {
                    return this.PWordInstance.Visible;
                }
                catch
                {
                }

                return false;
            }

            set
            {
                try
                {
                    this.PWordInstance.Visible = value;

                    if (value)
                    {
                        this.PWordInstance.Activate();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Hides Word, ignoring errors.
        /// </summary>
        public void Hide()
        {
            try
            {
                this.PWordInstance.Visible = false;
            }
            catch
            {
            }
        }

        public int PageCount()
        {
            return WordLoaderCom.PageCount(this.PDocument);
        }

        /// <summary>
        /// Asks Word to compute the page count; any error is logged and 0 is returned.
        /// </summary>
        public static int PageCount(Microsoft.Office.Interop.Word.Document pWord)
        {
            int pages = 0;

            try
            {
                WdStatistic statistic = WdStatistic.wdStatisticPages;
                pages = pWord.ComputeStatistics(statistic, ref missing);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(WordLoaderCom), ex);
            }

            return pages;
        }

        /// <summary>
        /// Flips field-code display in the document's active window; errors are swallowed.
        /// </summary>
        public static void ToggleFields(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                if (pDoc.ActiveWindow.View.ShowFieldCodes)
                {
                    pDoc.ActiveWindow.View.ShowFieldCodes = false;
                }
                else
                {
                    pDoc.ActiveWindow.View.ShowFieldCodes = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Flips bookmark display in the document's active window; errors are swallowed.
        /// </summary>
        public static void ToggleBookmarks(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                if (pDoc.ActiveWindow.View.ShowBookmarks)
                {
                    pDoc.ActiveWindow.View.ShowBookmarks = false;
                }
                else
                {
                    pDoc.ActiveWindow.View.ShowBookmarks = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads field-code display; returns false when the window cannot be read.
        /// </summary>
        public static bool GetFieldVisibleStatus(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                return pDoc.ActiveWindow.View.ShowFieldCodes;
            }
            catch
            {
            }

            return false;
        }

        public static void SetFieldVisibleStatus(Microsoft.Office.Interop.Word.Document pDoc, bool pVisible)
        {
            try
            {
                pDoc.ActiveWindow.View.ShowFieldCodes = pVisible;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads bookmark display; returns false when the window cannot be read.
        /// </summary>
        public static bool GetBookmarkVisibleStatus(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                return pDoc.ActiveWindow.View.ShowBookmarks;
            }
            catch
            {
            }

            return false;
        }

        public static void SetBookmarkVisibleStatus(Microsoft.Office.Interop.Word.Document pDoc, bool pVisible)
        {
            try
            {
                pDoc.ActiveWindow.View.ShowBookmarks = pVisible;
            }
            catch
            {
            }
        }

        /// <summary>
        /// This helper and the show/hide helpers after it each set one view flag of the active
        /// window and ignore errors.
        /// </summary>
        public static void ShowFields(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                pDoc.ActiveWindow.View.ShowFieldCodes = true;
            }
            catch
            {
            }
        }

        public static void HideFields(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                pDoc.ActiveWindow.View.ShowFieldCodes = false;
            }
            catch
            {
            }
        }

        public static void ShowBookmarks(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                pDoc.ActiveWindow.View.ShowBookmarks = true;
            }
            catch
            {
            }
        }

        public static void HideBookmarks(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                pDoc.ActiveWindow.View.ShowBookmarks = false;
            }
            catch
            {
            }
        }

        public static void ShowHiddenText(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                pDoc.ActiveWindow.View.ShowHiddenText = true;
            }
            catch
            {
            }
        }

        public static void HideHiddenText(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                pDoc.ActiveWindow.View.ShowHiddenText = false;
            }
            catch
            {
            }
        }

        public static void ShowAllFormats(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                pDoc.ActiveWindow.View.ShowAll = true;
            }
            catch
            {
            }
        }

        public static void HideAllFormats(Microsoft.Office.Interop.Word.Document pDoc)
        {
            try
            {
                pDoc.ActiveWindow.View.ShowAll = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Protects or unprotects the current document through the static overload.
        /// </summary>
        public void Protect(string pPassword, bool pProtect)
        {
            WordLoaderCom.Protect(this.PDocument, pPassword, pProtect);
        }

        /// <summary>
        /// With a password the document is protected read-only, and without one it allows form
        /// fields only; NoReset keeps form-field contents. Word 11 and later use Protect, and
        /// earlier versions use Protect2002. Unprotecting passes the password, or Missing when it
        /// is null. Afterwards the document is saved when it has a path, so protecting a file
        /// already on disk also writes it.
        /// </summary>
        public static void Protect(Microsoft.Office.Interop.Word.Document pDoc, string pPassword, bool pProtect)
        {
            object missingValue = Missing.Value;
            object password = pPassword;
            object noReset = true;

            // A null password becomes Missing. An empty string is passed on as it is, and
            // StringHandler.IsFilled decides which protection type it gets.
            if (password == null)
            {
                password = missingValue;
            }

            string ver = pDoc.Application.Version;
            int ver2 = 0;

            try
            {
                // Same version parse as OpenDocument; when parsing fails ver2 stays 0, so the
                // Protect2002 branch is taken.
                ver2 = Convert.ToInt32(ver.Substring(0, 2));
            }
            catch
            {
            }

            if (pProtect)
            {
                object useIrm = System.Type.Missing;
                object enforceStyleLock = System.Type.Missing;

                if (StringHandler.IsFilled(pPassword))
                {
                    if (ver2 >= 11)
                    {
                        pDoc.Protect(WdProtectionType.wdAllowOnlyReading, ref noReset, ref password, ref useIrm, ref enforceStyleLock);
                    }
                    else
                    {
                        pDoc.Protect2002(WdProtectionType.wdAllowOnlyReading, ref noReset, ref password);
                    }
                }
                else
                {
                    if (ver2 >= 11)
                    {
                        pDoc.Protect(WdProtectionType.wdAllowOnlyFormFields, ref noReset, ref password, ref useIrm, ref enforceStyleLock);
                    }
                    else
                    {
                        pDoc.Protect2002(WdProtectionType.wdAllowOnlyFormFields, ref noReset, ref password);
                    }
                }
            }
            else
            {
                pDoc.Unprotect(ref password);
            }

            if (StringHandler.IsFilled(pDoc.Path))
            {
                pDoc.Save();
            }
        }

        public void AddBookmark(string pName)
        {
            WordLoaderCom.AddBookmarkToDoc(this.PDocument, pName, -1, -1);
        }

        public static void AddBookmarkToDoc(Microsoft.Office.Interop.Word.Document pDoc, string pName)
        {
            WordLoaderCom.AddBookmarkToDoc(pDoc, pName, -1, -1);
        }

        public void AddBookmark(string pName, int pStartPos, int pEndPos)
        {
            WordLoaderCom.AddBookmarkToDoc(this.PDocument, pName, pStartPos, pEndPos);
        }

        /// <summary>
        /// Adds a bookmark over the range from pStartPos to pEndPos, set through Word's Selection,
        /// so the selection moves there. A negative position means the end of the content. With
        /// both negative, the range is empty at the end, so the bookmark name is written there as
        /// text and the bookmark is placed on it.
        /// </summary>
        public static void AddBookmarkToDoc(Microsoft.Office.Interop.Word.Document pDoc, string pName, int pStartPos, int pEndPos)
        {
            int startPos = pStartPos;
            int endPos = pEndPos;

            if (startPos < 0)
            {
                startPos = pDoc.Content.End;
            }

            if (endPos < 0)
            {
                endPos = pDoc.Content.End;
            }

            // Negative results are clamped to 0; positions past the content are passed to Word
            // unchanged.
            startPos = Math.Max(0, startPos);
            endPos = Math.Max(0, endPos);

            pDoc.Application.Selection.SetRange(startPos, endPos);
            // The selection's range is boxed because Bookmarks.Add takes it by ref as an object.
            object bookmarkRange = pDoc.Application.Selection.Range;
            Range range = (Range)bookmarkRange;

            if (!StringHandler.IsFilled(range.Text))
            {
                range.Text = pName;
            }

            pDoc.Bookmarks.Add(pName, ref bookmarkRange);
        }

        /// <summary>
        /// Selects the whole document and copies it to the clipboard. It uses the doc field
        /// directly, so a document must already be current. SelectAll runs outside the try, so with
        /// no document the exception reaches the caller.
        /// </summary>
        public void Copy()
        {
            this.SelectAll();

            try
            {
                this.doc.Application.Selection.Copy();
            }
            catch (Exception ex)
            {
                LoggerIG.Fatal(this, true, ResourceManagerIG.GetString("IC_HeavyError") + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Selects from Content.Start to Content.End of doc, which moves Word's selection.
        /// </summary>
        public void SelectAll()
        {
            object start = this.doc.Content.Start;
            object end = this.doc.Content.End;
            this.doc.Range(ref start, ref end).Select();
        }

        /// <summary>
        /// Converts plain text to HTML through a RichTextBox and Word; null gives an empty string.
        /// </summary>
        public static string GetHtml(string pText)
        {
            if (pText == null)
            {
                return "";
            }

            using (RichTextBox rtb = new RichTextBox())
            {
                rtb.Text = pText;
                return WordLoaderCom.GetHtml(rtb);
            }
        }

        /// <summary>
        /// Converts the control's RTF to HTML. It pastes the RTF into a new hidden Word document,
        /// saves that document as HTML to a temp file and reads the file back. A new loader and
        /// Word are used, visibility and window state are restored afterwards, and the temp file is
        /// deleted. Any failure yields an empty string.
        /// </summary>
        public static string GetHtml(RichTextBox pRtf)
        {
            string html = "";

            using (WordLoaderCom wloader = new WordLoaderCom())
            {
                // Visibility and window state are read first, so the finally can put them back.
                bool visible = wloader.Visible;
                WdWindowState windowState = wloader.PWordInstance.WindowState;
                wloader.Visible = false;
                // GetTempFileName creates an empty file, of which only the name is kept. The file
                // is deleted below, so Word's SaveAs creates it anew.
                string tempFile = Path.Combine(Path.GetTempPath(), Path.GetFileName(Path.GetTempFileName()));

                try
                {
                    if (File.Exists(tempFile))
                    {
                        File.Delete(tempFile);
                    }

                    // Empty template and save names take the blank-document path of
                    // CreateDocument, with Word hidden.
                    Document htmlDoc = wloader.CreateDocument("", "", false);
                    htmlDoc.ActiveWindow.Visible = false;
                    wloader.PWordInstance.WindowState = WdWindowState.wdWindowStateMinimize;

                    using (RichTextBox rtb = new RichTextBox())
                    {
                        rtb.Rtf = pRtf.Rtf;
                        wloader.PasteText(rtb);
                        wloader.Visible = false;
                    }

                    object fileName = tempFile;
                    object fileFormat = WdSaveFormat.wdFormatHTML;

                    try
                    {
                        htmlDoc.SaveAs(ref fileName, ref fileFormat, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing,
                            missing);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        htmlDoc.Close(ref dont, ref missing, ref missing);
                    }

                    FileStream stream = new FileStream(tempFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                    // Encoding.GetEncoding(0) is the system's default ANSI code page. The file is
                    // opened with ReadWrite sharing, so it can be read while another handle has it
                    // open for writing.
                    using (StreamReader reader = new StreamReader(stream, Encoding.GetEncoding(0)))
                    {
                        html = reader.ReadToEnd();
                    }
                }
                catch
                {
                }
                finally
                {
                    try
                    {
                        File.Delete(tempFile);
                    }
                    catch
                    {
                    }

                    wloader.Visible = visible;

                    try
                    {
                        wloader.PWordInstance.WindowState = windowState;
                    }
                    catch
                    {
                    }

                    // Non-forced dispose: a Word that is visible with documents at this point
                    // stays open.
                    wloader.Dispose();
                }
            }

            return html;
        }

        /// <summary>
        /// Print settings passed to Print(). They combine a PrinterSettings object holding range,
        /// copies, page numbers, printer and file output with a page string and a flag to close
        /// Word after printing. The static PNoPrint switch applies to every print.
        /// </summary>
        public class PrintOptions
        {
            private PrinterSettings printerSettings = new PrinterSettings();
            private string pages = "";
            /// <summary>
            /// Defaults to true. Print() copies this into closeWordOnDispose, so default printing
            /// quits Word when the loader is disposed.
            /// </summary>
            private bool closeWordAfterPrint = true;
            private static bool noPrint = false;

            /// <summary>
            /// All pages and one copy, with the remaining values taken from a new PrinterSettings.
            /// </summary>
            public PrintOptions()
            {
                this.printerSettings.PrintRange = PrintRange.AllPages;
                this.printerSettings.Copies = 1;
            }

            /// <summary>
            /// Uses the given settings object itself, so later changes are shared with the caller,
            /// including the printer name that Print() writes back.
            /// </summary>
            public PrintOptions(PrinterSettings pPrinterSettings)
            {
                this.printerSettings = pPrinterSettings;
            }

            public PrintOptions(short pCopies)
            {
                this.printerSettings.PrintRange = PrintRange.AllPages;
                this.printerSettings.Copies = pCopies;
            }

            /// <summary>
            /// From/To form: the SomePages range maps to wdPrintFromTo.
            /// </summary>
            public PrintOptions(int pFrom, int pTo, short pCopies)
            {
                this.printerSettings.PrintRange = PrintRange.SomePages;
                this.printerSettings.Copies = pCopies;
                this.printerSettings.FromPage = pFrom;
                this.printerSettings.ToPage = pTo;
            }

            /// <summary>
            /// Page-string form; a filled string overrides the range type with wdPrintRangeOfPages.
            /// </summary>
            public PrintOptions(string pPages, short pCopies)
            {
                this.printerSettings.PrintRange = PrintRange.SomePages;
                this.pages = pPages;
                this.printerSettings.Copies = pCopies;
            }

            public bool PCloseWordAfterPrint
            {
                get
                {
                    return this.closeWordAfterPrint;
                }

                set
                {
                    this.closeWordAfterPrint = value;
                }
            }

            /// <summary>
            /// Maps the WinForms PrintRange to Word's print range. Values not listed keep
            /// wdPrintAllDocument, and a non-empty page string overrides all of them.
            /// </summary>
            internal WdPrintOutRange POptionWord
            {
                get
                {
                    WdPrintOutRange pOption = WdPrintOutRange.wdPrintAllDocument;
                    switch (this.printerSettings.PrintRange)
                    {
                        case PrintRange.AllPages:
                            pOption = WdPrintOutRange.wdPrintAllDocument;
                            break;
                        case PrintRange.CurrentPage:
                            pOption = WdPrintOutRange.wdPrintCurrentPage;
                            break;
                        case PrintRange.SomePages:
                            pOption = WdPrintOutRange.wdPrintFromTo;
                            break;
                        case PrintRange.Selection:
                            pOption = WdPrintOutRange.wdPrintSelection;
                            break;
                    }

                    if (StringHandler.IsFilled(this.pages))
                    {
                        pOption = WdPrintOutRange.wdPrintRangeOfPages;
                    }

                    return pOption;
                }
            }

            /// <summary>
            /// Print() reads page range, printer name, file output and landscape from this object,
            /// and may write the printer name back.
            /// </summary>
            internal PrinterSettings PPrinterSettings
            {
                get
                {
                    return this.printerSettings;
                }
            }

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

            internal String PPages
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

            /// <summary>
            /// Process-wide switch: while it is set, Print() skips PrintOut unless the output goes
            /// to a file.
            /// </summary>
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

            /// <summary>
            /// Label text shown while no-print mode is on; empty otherwise.
            /// </summary>
            public static string PPrintModeText
            {
                get
                {
                    if (WordLoaderCom.PrintOptions.PNoPrint)
                    {
                        return "(No Print-Mode)";
                    }
                    else
                    {
                        return "";
                    }
                }
            }
        }

        /// <summary>
        /// Three Word proofing switches that can be captured and applied together; SetSpellOptions
        /// returns one holding Word's previous values.
        /// </summary>
        public class SpellOptions
        {
            private bool checkGrammarAsYouType = false;
            private bool checkGrammarWithSpelling = false;
            private bool checkSpellingAsYouType = false;

            public SpellOptions(bool pCheckGrammarAsYouType, bool pCheckGrammarWithSpelling, bool pCheckSpellingAsYouType)
            {
                this.checkGrammarAsYouType = pCheckGrammarAsYouType;
                this.checkGrammarWithSpelling = pCheckGrammarWithSpelling;
                this.checkSpellingAsYouType = pCheckSpellingAsYouType;
            }

            /// <summary>
            /// Writes the three switches onto Word's application options.
            /// </summary>
            public void SetOption(Microsoft.Office.Interop.Word.Application pWord)
            {
                pWord.Options.CheckGrammarAsYouType = this.checkGrammarAsYouType;
                pWord.Options.CheckGrammarWithSpelling = this.checkGrammarWithSpelling;
                pWord.Options.CheckSpellingAsYouType = this.checkSpellingAsYouType;
            }
        }

        /// <summary>
        /// Captures Word's proofing options and alert level, switches them off, and puts them back
        /// in SwitchEnd. Each instance restores only what it captured itself, so nested switches
        /// must end in reverse order to leave the original values in place.
        /// </summary>
        internal class OptionSwitch
        {
            /// <summary>
            /// Delegates to the Application constructor, which captures and switches off at once;
            /// the document is only stored.
            /// </summary>
            internal OptionSwitch(Document pDocument)
                : this(pDocument.Application)
            {
                this.doc = pDocument;
            }

            Document doc = null;
            Microsoft.Office.Interop.Word.Application appl = null;
            bool spell = false;
            bool gramm1 = false;
            bool gramm2 = false;
            Microsoft.Office.Interop.Word.WdAlertLevel alert = Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsNone;
            /// <summary>
            /// Makes SwitchStart run only once per instance.
            /// </summary>
            bool started = false;

            internal OptionSwitch(Microsoft.Office.Interop.Word.Application pWord)
            {
                this.appl = pWord;
                this.SwitchStart();
            }

            internal void SwitchStart()
            {
                if (this.started)
                {
                    return;
                }

                this.started = true;
                // With debug or performance logging on, Word is also made visible.
                if ((LoggerIG.PDebugEnabled) || (LoggerIG.PPerformEnabled))
                {
                    this.appl.Visible = true;
                }

                this.spell = this.appl.Options.CheckSpellingAsYouType;
                this.gramm1 = this.appl.Options.CheckGrammarAsYouType;
                this.gramm2 = this.appl.Options.CheckGrammarWithSpelling;
                this.alert = this.appl.DisplayAlerts;

                LoggerIG.Debug(this, "CheckSpellingAsYouType: {0}", this.spell);
                LoggerIG.Debug(this, "CheckGrammarAsYouType: {0}", this.gramm1);
                LoggerIG.Debug(this, "CheckGrammarWithSpelling: {0}", this.gramm2);
                LoggerIG.Debug(this, "DisplayAlerts: {0}", this.alert.ToString());

                this.appl.Options.CheckGrammarAsYouType = false;
                this.appl.Options.CheckGrammarWithSpelling = false;
                this.appl.Options.CheckSpellingAsYouType = false;
                this.appl.DisplayAlerts = Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsNone;
            }

            /// <summary>
            /// If the captured Word no longer answers, a new Word is started through a temporary
            /// loader, the captured values are written to it, and that Word is force-closed again.
            /// Failures while restoring are swallowed.
            /// </summary>
            internal void SwitchEnd()
            {
                bool disposeNew = false;

                try
                {
                    bool ok = this.appl.Visible;
                }
                catch
                {
                    this.appl = null;
                    WordLoaderCom wloader = new WordLoaderCom();
                    this.appl = wloader.PWordInstance;
                    disposeNew = true;
                }

                try
                {
                    this.appl.Options.CheckGrammarAsYouType = this.gramm1;
                    this.appl.Options.CheckGrammarWithSpelling = this.gramm2;
                    this.appl.Options.CheckSpellingAsYouType = this.spell;
                    this.appl.DisplayAlerts = this.alert;
                }
                catch
                {
                }

                if (disposeNew)
                {
                    WordLoaderCom.CloseWord(this.appl, true);
                }
            }
        }

        #region PageSetup

        /// <summary>
        /// Cached PageSetup wrapper. CreateDocument and CloseDocuments reset it to null, so the
        /// next access wraps the document current at that time.
        /// </summary>
        PageSetup psu = null;

        /// <summary>
        /// Built around doc as it is at first access. Reading it before any document is current
        /// wraps null, and every property then fails.
        /// </summary>
        public PageSetup PageSetUp
        {
            get
            {
                if (this.psu == null)
                {
                    this.psu = new PageSetup(doc);
                }

                return this.psu;
            }
        }

        /// <summary>
        /// Formatting wrapper over one Word document. Page properties go to Document.PageSetup,
        /// while font and paragraph properties are applied to every paragraph and, for fonts, also
        /// to the whole content. Sizes are in points.
        /// </summary>
        public class PageSetup
        {
            public enum DocTyp
            {
                FDQuickView
            }

            public enum FontName
            {
                Arial,
                Times_New_Roman,
                Courier_New
            }

            public enum LineSpacing
            {
                Single,
                Multiple,
            }

            public enum Orientation
            {
                Portrait,
                Landscape
            }

            public enum PaperSize
            {
                A4
            }

            private Document doc = null;

            internal PageSetup(Document pDocument)
            {
                this.doc = pDocument;
            }

            /// <summary>
            /// Applies a fixed preset. For FDQuickView this is 12 pt Arial, single 12 pt line
            /// spacing and no indents or paragraph spacing, on A4 portrait. Top and side margins
            /// are 50 pt, the bottom margin is 60 pt, and header and footer sit 20 pt from the
            /// edge.
            /// </summary>
            public void SetDefaultFor(DocTyp pDocTyp)
            {
                switch (pDocTyp)
                {
                    case DocTyp.FDQuickView:
                        this.PFontName = FontName.Arial;
                        this.PFontSize = 12;
                        this.PMirrorMargins = 0;
                        this.PHeaderDistance = 20;
                        this.PFooterDistance = 20;
                        this.PTopMargin = 50;
                        this.PBottomMargin = 60;
                        this.PLeftMargin = 50;
                        this.PRightMargin = 50;
                        this.PPaperSize = PaperSize.A4;
                        this.PDifferentFirstPageHeaderFooter = false;
                        this.POddAndEvenPagesHeaderFooter = false;
                        this.PTwoPagesOnOne = false;

                        this.PParaLineUnitAfter = 0;
                        this.PParaLineUnitBefore = 0;
                        this.PParaSpaceAfter = 0;
                        this.PParaSpaceBefore = 0;
                        this.PParaLineSpacingRule = LineSpacing.Single;
                        this.PParaLineSpacing = 12;
                        this.PParaLeftIndent = 0;
                        this.PParaRightIndent = 0;

                        this.POrientation = Orientation.Portrait;
                        break;
                }
            }

            public Orientation POrientation
            {
                get
                {
                    // Orientations outside the two known values read as Portrait.
                    switch (this.doc.PageSetup.Orientation)
                    {
                        case WdOrientation.wdOrientPortrait:
                            return Orientation.Portrait;
                        case WdOrientation.wdOrientLandscape:
                            return Orientation.Landscape;
                    }

                    return Orientation.Portrait;
                }
                set
                {
                    switch (value)
                    {
                        case Orientation.Portrait:
                            this.doc.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
                            break;
                        case Orientation.Landscape:
                            this.doc.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientLandscape;
                            break;
                    }
                }
            }

            public int PMirrorMargins
            {
                get
                {
                    return this.doc.PageSetup.MirrorMargins;
                }

                set
                {
                    this.doc.PageSetup.MirrorMargins = value;
                }
            }

            public float PHeaderDistance
            {
                get
                {
                    return this.doc.PageSetup.HeaderDistance;
                }

                set
                {
                    this.doc.PageSetup.HeaderDistance = value;
                }
            }

            public float PFooterDistance
            {
                get
                {
                    return this.doc.PageSetup.FooterDistance;
                }
                set
                {
                    this.doc.PageSetup.FooterDistance = value;
                }
            }

            public float PTopMargin
            {
                get
                {
                    return this.doc.PageSetup.TopMargin;
                }
                set
                {
                    this.doc.PageSetup.TopMargin = value;
                }
            }

            public float PBottomMargin
            {
                get
                {
                    return this.doc.PageSetup.BottomMargin;
                }
                set
                {
                    this.doc.PageSetup.BottomMargin = value;
                }
            }

            public float PLeftMargin
            {
                get
                {
                    return this.doc.PageSetup.LeftMargin;
                }
                set
                {
                    this.doc.PageSetup.LeftMargin = value;
                }
            }

            public float PRightMargin
            {
                get
                {
                    return this.doc.PageSetup.RightMargin;
                }
                set
                {
                    this.doc.PageSetup.RightMargin = value;
                }
            }

            /// <summary>
            /// Only A4 is mapped, so any other paper size also reads as A4.
            /// </summary>
            public PaperSize PPaperSize
            {
                get
                {
                    WdPaperSize pSize = this.doc.PageSetup.PaperSize;
                    switch (pSize)
                    {
                        case WdPaperSize.wdPaperA4:
                            return PaperSize.A4; 
                    }

                    return PaperSize.A4;
                }

                set
                {
                    PaperSize pSize = value;
                    switch (pSize)
                    {
                        case PaperSize.A4:
                            this.doc.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
                            break;
                    }
                }
            }

            /// <summary>
            /// These flags are written as integers, so true becomes 1 and false becomes 0.
            /// </summary>
            public bool PDifferentFirstPageHeaderFooter
            {
                set
                {
                    if (value)
                    {
                        this.doc.PageSetup.DifferentFirstPageHeaderFooter = 1;
                    }
                    else
                    {
                        this.doc.PageSetup.DifferentFirstPageHeaderFooter = 0;
                    }
                }
            }

            public bool POddAndEvenPagesHeaderFooter
            {
                set
                {
                    if (value)
                    {
                        this.doc.PageSetup.OddAndEvenPagesHeaderFooter = 1;
                    }
                    else
                    {
                        this.doc.PageSetup.OddAndEvenPagesHeaderFooter = 0;
                    }
                }
            }

            public bool PTwoPagesOnOne
            {
                get
                {
                    return this.doc.PageSetup.TwoPagesOnOne;
                }
                set
                {
                    this.doc.PageSetup.TwoPagesOnOne = value;
                }
            }

            /// <summary>
            /// Enum names use underscores for spaces, so Times_New_Roman is applied as "Times New
            /// Roman".
            /// </summary>
            public FontName PFontName
            {
                set
                {
                    this.PFontNameString = value.ToString().Replace("_", " ");
                }
            }

            /// <summary>
            /// Checks the name case-insensitively against installed font families and falls back to
            /// Arial when it is missing. The font is set on the whole content and again on each
            /// paragraph's range.
            /// </summary>
            public string PFontNameString
            {
                set
                {
                    InstalledFontCollection installedFonts = new InstalledFontCollection();

                    bool found = false;
                    foreach (FontFamily font in installedFonts.Families)
                    {
                        if (font.Name.ToLower().Equals(value.ToLower()))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        value = PageSetup.FontName.Arial.ToString();
                    }

                    this.doc.Content.Font.Name = value.ToString().Replace("_", " ");

                    foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                    {
                        par.Range.Font.Name = value.ToString().Replace("_", " ");
                    }
                }
            }

            public float PFontSize
            {
                set
                {
                    this.doc.Content.Font.Size = value;

                    foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                    {
                        par.Range.Font.Size = value;
                    }
                }
            }

            /// <summary>
            /// This setter and the paragraph setters after it loop over every paragraph, making one
            /// COM call per paragraph.
            /// </summary>
            public float PParaLineUnitAfter
            {
                set
                {
                    foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                    {
                        par.LineUnitAfter = value;
                    }
                }
            }

            public float PParaLineUnitBefore
            {
                set
                {
                    foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                    {
                        par.LineUnitBefore = value;
                    }
                }
            }

            public float PParaSpaceAfter
            {
                set
                {
                    foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                    {
                        par.SpaceAfter = value;
                    }
                }
            }

            public float PParaSpaceBefore
            {
                set
                {
                    foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                    {
                        par.SpaceBefore = value;
                    }
                }
            }

            public float PParaLineSpacing
            {
                set
                {
                    foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                    {
                        par.LineSpacing = value;
                    }
                }
            }

            public float PParaLeftIndent
            {
                set
                {
                    foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                    {
                        par.LeftIndent = value;
                    }
                }
            }

            /// <summary>
            /// Raises negative left indents to 0 and leaves all other indents unchanged.
            /// </summary>
            public void ParaLeftIndentCorrection()
            {
                foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                {
                    if (par.LeftIndent < 0)
                    {
                        par.LeftIndent = 0;
                    }
                }
           }

            public float PParaRightIndent
            {
                set
                {
                    foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                    {
                        par.RightIndent = value;
                    }
                }
            }

            /// <summary>
            /// Applies one spacing rule to every paragraph; PParaLineSpacing sets the amount used
            /// with it.
            /// </summary>
            public LineSpacing PParaLineSpacingRule
            {
                set
                {
                    foreach (Microsoft.Office.Interop.Word.Paragraph par in this.doc.Paragraphs)
                    {
                        switch (value)
                        {
                            case LineSpacing.Single:
                                par.LineSpacingRule = WdLineSpacing.wdLineSpaceSingle;
                                break;
                            case LineSpacing.Multiple:
                                par.LineSpacingRule = WdLineSpacing.wdLineSpaceMultiple;
                                break;
                        }
                    }
                }
            }
        }

        #endregion

        #region Paste-Header-Footer

        /// <summary>
        /// Header helper bound to this loader.
        /// </summary>
        public WordWrapperCom.HeadFoot GetHeader()
        {
            WordWrapperCom.HeadFoot headFoot = new WordWrapperCom.HeadFoot(this, WordWrapperCom.HeadFoot.Typ.Header);

            return headFoot;
        }

        /// <summary>
        /// Wraps the document in a new loader that holds the document's Word, and binds the header
        /// helper to it.
        /// </summary>
        public static WordWrapperCom.HeadFoot GetHeader(Document pDoc)
        {
            WordWrapperCom.HeadFoot headFoot = new WordWrapperCom.HeadFoot(new WordLoaderCom(pDoc), WordWrapperCom.HeadFoot.Typ.Header);

            return headFoot;
        }

        public WordWrapperCom.HeadFoot GetFooter()
        {
            WordWrapperCom.HeadFoot pFooter = new WordWrapperCom.HeadFoot(this, WordWrapperCom.HeadFoot.Typ.Footer);

            return pFooter;
        }

        public static WordWrapperCom.HeadFoot GetFooter(Document pDoc)
        {
            WordWrapperCom.HeadFoot pFooter = new WordWrapperCom.HeadFoot(new WordLoaderCom(pDoc), WordWrapperCom.HeadFoot.Typ.Footer);

            return pFooter;
        }

        #endregion

        /// <summary>
        /// Table helper bound to this loader; the table itself is built by WordTable.
        /// </summary>
        public WordWrapperCom.WordTable CreateTable(int pRows, int pCols)
        {
            return new WordWrapperCom.WordTable(this, pRows, pCols);
        }

        public void AppendText(string pText)
        {
            this.AppendText(pText, -1, -1);
        }

        public static void AppendTextToDoc(Document pDoc, string pText)
        {
            WordLoaderCom.AppendTextToDoc(pDoc, pText, -1, -1);
        }

        /// <summary>
        /// Appends through a temporary loader on the document's Word.
        /// </summary>
        public static void AppendTextToDoc(Document pDoc, string pText, int pPosStart, int pPosEnd)
        {
            using (WordLoaderCom wordLoader = new WordLoaderCom(pDoc))
            {
                try
                {
                    wordLoader.AppendText(pText, pPosStart, pPosEnd);
                }
                finally
                {
                    // Cleared before Dispose, so the temporary loader leaves the document's Word
                    // running.
                    wordLoader.wordInstance = null;
                }
            }
        }

        /// <summary>
        /// Writes text at the range from ComputeRange, by default at the end of the document; RTF
        /// text goes through PasteText instead. The loader's option switch starts here and stays
        /// active until Show or Dispose, so repeated appends do not toggle Word's options each
        /// time. Errors are logged, not thrown.
        /// </summary>
        public void AppendText(String pText, int pPosStart, int pPosEnd)
        {
            LoggerIG.StartPerformance(this, "AppendText");
            this.OptionSwitchStart();
            try
            {
                if (IsRtf(pText))
                {
                    this.PasteText(pText, null, pPosStart, pPosEnd);  
                    return;
                }

                this.ComputeRange(ref pPosStart, ref pPosEnd);

                object objPosStart = pPosStart;
                object objPosEnd = pPosEnd;

                Range objRange = this.PDocument.Range(ref objPosStart, ref objPosEnd);
                // Setting Text replaces whatever the range covered; with default positions, that
                // is the last position at the document end, as ComputeRange's example shows.
                objRange.Text = pText;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            finally
            {
                LoggerIG.EndPerformance();
            }
        }

        /// <summary>
        /// Pastes a line break through PasteText.
        /// </summary>
        public void NewLine()
        {
            this.PasteText(new WordWrapperCom.TextParams("\n", null));
        }

        public void NewLine(Font pFont)
        {
            this.PasteText(new WordWrapperCom.TextParams("\n", pFont));
        }
        
        public void PasteText(String pText)
        {
            this.PasteText(new WordWrapperCom.TextParams(pText, null, -1, -1));
        }

        /// <summary>
        /// Inserts a manual page break: the computed end range is selected and the break is
        /// inserted at the selection. Errors are swallowed.
        /// </summary>
        public void PageBreak()
        {
            try
            {
                WordWrapperCom.TextParams pParams = new WordWrapperCom.TextParams("");
                // The TextParams positions are passed by ref and replaced by ComputeRange's
                // result, then boxed for Range.
                ComputeRange(this.PDocument, ref pParams.startPos, ref pParams.endPos);
                pParams.startPosObj = pParams.startPos;
                pParams.endPosObj = pParams.endPos;

                Range objRange = this.PDocument.Range(ref pParams.startPosObj, ref pParams.endPosObj);
                objRange.Select();

                Selection objSelection = this.PDocument.Application.Selection;
                Object oBreak = WdBreakType.wdPageBreak;
                objSelection.InsertBreak(ref oBreak);
            }
            catch
            {
            }
        }

        public static void PasteTextToDoc(Document pDoc, string pText)
        {
            WordLoaderCom.PasteTextToDoc(pDoc, new WordWrapperCom.TextParams(pText, null, -1, -1));
        }
        
        public void PasteText(System.Windows.Forms.TextDataFormat pFormat)
        {
             this.PasteText(new WordWrapperCom.TextParams(true));
        }
        
        public void PasteText(String pText, int pPosStart, int pPosEnd)
        {
            this.PasteText(new WordWrapperCom.TextParams(pText, pPosStart, pPosEnd));
        }

        public static void PasteTextToDoc(Document pDoc, string pText, int pPosStart, int pPosEnd)
        {
            WordLoaderCom.PasteTextToDoc(pDoc, new WordWrapperCom.TextParams(pText, null, pPosStart, pPosEnd));
        }

        public void PasteText(String pText, Font pFont)
        {
            this.PasteText(new WordWrapperCom.TextParams(pText, pFont));
        }

        public static void PasteTextToDoc(Document pDoc, string pText, Font pFont)
        {
            WordLoaderCom.PasteTextToDoc(pDoc, new WordWrapperCom.TextParams(pText, pFont, -1, -1));
        }

        public void PasteText(String pText, Font pFont, int pPosStart, int pPosEnd)
        {
            this.PasteText(new WordWrapperCom.TextParams(pText, pFont, pPosStart, pPosEnd));
        }

        public static void PasteTextToDoc(Document pDoc, string pText, Font pFont, int pPosStart, int pPosEnd)
        {
            WordLoaderCom.PasteTextToDoc(pDoc, new WordWrapperCom.TextParams(pText, pFont, pPosStart, pPosEnd));
        }

        public void PasteText(RichTextBox pRichTextBox)
        {
            this.PasteText(new WordWrapperCom.TextParams(pRichTextBox, -1, -1));
        }

        public static void PasteTextToDoc(Document pDoc, System.Windows.Forms.RichTextBox pRichTextBox)
        {
            WordLoaderCom.PasteTextToDoc(pDoc, pRichTextBox, -1, -1);
        }

        public void PasteText(RichTextBox pRichTextBox, int pPosStart, int pPosEnd)
        {
            this.PasteText(new WordWrapperCom.TextParams(pRichTextBox, pPosStart, pPosEnd));
        }

        public static void PasteTextToDoc(Document pDoc, System.Windows.Forms.RichTextBox pRichTextBox, int pPosStart, int pPosEnd)
        {
            WordLoaderCom.PasteTextToDoc(pDoc, new WordWrapperCom.TextParams(pRichTextBox, pPosStart, pPosEnd));
        }

        /// <summary>
        /// The temporary loader is disposed at the end without closing the document's Word.
        /// </summary>
        public static void PasteTextToDoc(Document pDoc, WordWrapperCom.TextParams pParams)
        {
            using (WordLoaderCom wordLoader = new WordLoaderCom(pDoc))
            {
                try
                {
                    wordLoader.PasteText(pParams);
                }
                finally
                {
                    wordLoader.wordInstance = null;
                }
            }
        }

        /// <summary>
        /// Resolves the target range from the positions in pParams and hands over to
        /// PasteTextToRange. Nothing happens without a document, and errors are logged.
        /// </summary>
        public void PasteText(WordWrapperCom.TextParams pParams)
        {
            if (this.PDocument == null)
            {
                return;
            }

            Document doc = this.PDocument;

            Application app = doc.Application;
            if (app == null)
            {
                return;
            }

            LoggerIG.StartPerformance(typeof(WordLoaderCom), "PasteText");
            try
            {
                if (doc == null)
                {
                    doc = app.ActiveDocument;
                }

                if (doc == null)
                {
                    return;
                }

                // The positions in pParams are overwritten with the clamped values.
                ComputeRange(doc, ref pParams.startPos, ref pParams.endPos);
                pParams.startPosObj = pParams.startPos;
                pParams.endPosObj = pParams.endPos;

                Range objRange = doc.Range(ref pParams.startPosObj, ref pParams.endPosObj);
                WordLoaderCom.PasteTextToRange(objRange, pParams);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(WordLoaderCom), ex);
            }
            finally
            {
                LoggerIG.EndPerformance();
            }
        }

        public static void PasteTextToRange(Range pRange, string pText)
        {
            WordLoaderCom.PasteTextToRange(pRange, pText, null);
        }

        public static void PasteTextToRange(Range pRange, string pText, Font pFont)
        {
            WordLoaderCom.PasteTextToRange(pRange, new WordWrapperCom.TextParams(pText, pFont));
        }

        /// <summary>
        /// Inserts into a range in one of three ways: Word pastes the clipboard, the text is
        /// transferred as plain text, or the RichTextBox's RTF is copied through the clipboard and
        /// pasted. An optional hyperlink is then added over the range. Proofing and alerts are off
        /// while this runs, the clipboard is cleared afterwards, and pParams is disposed, so it
        /// cannot be reused.
        /// </summary>
        public static void PasteTextToRange(Range pRange, WordWrapperCom.TextParams pParams)
        {
            LoggerIG.StartPerformance(typeof(WordLoaderCom), "PasteTextToRange");

            OptionSwitch oSwitch = new OptionSwitch(pRange.Document);
            try
            {
                if (pParams.PPasteFromClipboard)
                {
                    pRange.Paste();
                }
                else
                {
                    ValidateRtf(pParams.PRtb);

                    // Plain-text transfer is chosen per call, or globally by configuration.
                    if (pParams.PAsPlainText || ConfigurationBase.PInstance.PRtfToWordByPlaintext)
                    {
                        WordWrapperCom.TransferText(pRange, pParams);
                    }
                    else
                    {
                        // An empty box gets a space, so there is something to copy.
                        if ((pParams.PRtb.Text == null) || (pParams.PRtb.Text.Length < 1))
                        {
                            pParams.PRtb.AppendText(" ");
                        }

                        // Clearing before and after keeps other clipboard content out of the
                        // paste; whatever the user had on the clipboard is lost.
                        Clipboard.Clear();
                        pParams.PRtb.SelectAll(); 
                        pParams.PRtb.Copy();
                        pRange.Paste();
                        Clipboard.Clear();
                    }
                }

                if (StringHandler.IsFilled(pParams.PHyperlink))
                {
                    object address = pParams.PHyperlink;
                    object tooltip = missing;

                    if (pParams.PHyperlinkToolTip != null)
                    {
                        tooltip = pParams.PHyperlinkToolTip;
                    }

                    // The hyperlink anchor is the range the text was pasted into.
                    pRange.Document.Hyperlinks.Add(pRange, ref address, ref missing, ref tooltip, ref missing, ref missing);
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(WordLoaderCom), ex);
            }
            finally
            {
                Clipboard.Clear();
                oSwitch.SwitchEnd();
                pParams.Dispose();
                LoggerIG.EndPerformance();
            }
        }

        /// <summary>
        /// Creates a hidden blank document, makes it current and pastes the text into it, as RTF
        /// when the text looks like RTF and as plain text otherwise.
        /// </summary>
        public void PasteTextToNewDocument(string pText)
        {
            using (RichTextBox rtb = new System.Windows.Forms.RichTextBox())
            {
                try
                {
                    if (IsRtf(pText))
                    {
                        rtb.Rtf = pText;
                    }
                    else
                    {
                        rtb.Text = pText;
                    }

                    this.PasteTextToNewDocument(rtb);
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(typeof(WordLoaderCom), ex);
                }
            }
        }

        public void PasteTextToNewDocument(RichTextBox pRichTextBox)
        {
            this.CreateDocument(false);

            this.PasteText(pRichTextBox);
        }

        /// <summary>
        /// Inserts a file's content at the computed end range of the current document; a missing
        /// file or a missing document does nothing. Conversion prompts, linking and attachment are
        /// off.
        /// </summary>
        public void InsertFile(String pFileName)
        {
            if (StringHandler.NotIsFilled(pFileName) || !System.IO.File.Exists(pFileName))
            {
                return;
            }


            if (this.PDocument == null)
            {
                return;
            }

            Document doc = this.PDocument;

            Application app = doc.Application;
            if (app == null)
            {
                return;
            }

            LoggerIG.StartPerformance(typeof(WordLoaderCom), "PasteText");
            try
            {
                if (doc == null)
                {
                    doc = app.ActiveDocument;
                }

                if (doc == null)
                {
                    return;
                }

                WordWrapperCom.TextParams pParams = new WordWrapperCom.TextParams("");
                ComputeRange(doc, ref pParams.startPos, ref pParams.endPos);
                pParams.startPosObj = pParams.startPos;
                pParams.endPosObj = pParams.endPos;

                Range objRange = doc.Range(ref pParams.startPosObj, ref pParams.endPosObj);
                objRange.InsertFile(pFileName, ref missing, ref dont, ref dont, ref dont);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(WordLoaderCom), ex);
            }
            finally
            {
                LoggerIG.EndPerformance();
            }
        }

        public static bool IsRtf(string pText)
        {
            return StringHandler.IsRtf(pText);
        }

        private static void ValidateRtf(RichTextBox pRichTextBox)
        {
            if (((pRichTextBox.Rtf.IndexOf("indent") > 0) ||
                (pRichTextBox.Rtf.IndexOf("\tab") > 0)) &&
                (!pRichTextBox.Text.EndsWith("\n") ||
                !pRichTextBox.Text.EndsWith("\r")))
            {
                pRichTextBox.AppendText("\n");
            }
        }

        /// <summary>
        /// Converts requested positions into a valid range of the current document.
        /// </summary>
        internal void ComputeRange(ref int pPosStart, ref int pPosEnd)
        {
            ComputeRange(this.PDocument, ref pPosStart, ref pPosEnd);
        }

        /// <summary>
        /// A negative position means the end of the content. A start at the very end is moved back
        /// one, the end is raised to at least the start, and both are then capped at Content.End
        /// and floored at 0. With Content.End 100: (-1,-1) gives (99,100), (10,5) gives (10,10),
        /// and (200,-1) gives (100,100), because the cap runs after the end check.
        /// </summary>
        internal static void ComputeRange(Document pDoc, ref int pPosStart, ref int pPosEnd)
        {
            int posStart = pPosStart;
            int posEnd = pPosEnd;

            if (pPosStart < 0)
            {
                posStart = pDoc.Content.End;
            }

            if (pPosEnd < 0)
            {
                posEnd = pDoc.Content.End;
            }

            if (posStart == pDoc.Content.End)
            {
                posStart--;
            }

            posEnd = Math.Max(posStart, posEnd);

            posStart = Math.Min(pDoc.Content.End, posStart);
            posEnd = Math.Min(pDoc.Content.End, posEnd);

            pPosStart = Math.Max(0, posStart);
            pPosEnd = Math.Max(0, posEnd);
        }

        /// <summary>
        /// Counts errors only; the text box is not changed.
        /// </summary>
        public static SpellResult GetSpellErrors(System.Windows.Forms.TextBox pTextBox)
        {
            if (pTextBox == null)
            {
                return new SpellResult(0, 0);
            }

            SpellResult ret = CheckSpelling(pTextBox.Text, false, true);

            return ret;
        }

        /// <summary>
        /// Counts only; no dialog is shown.
        /// </summary>
        public static SpellResult GetSpellErrors(string pText, bool pIsRTFText)
        {
            return WordLoaderCom.CheckSpelling(pText, pIsRTFText, true);
        }

        /// <summary>
        /// Runs the interactive check and returns the corrected text in PTextResult.
        /// </summary>
        public static SpellResult CheckSpelling(string pText, bool pIsRTFText, Control pCaller = null)
        {
            return WordLoaderCom.CheckSpelling(pText, pIsRTFText, false, pCaller);
        }

        /// <summary>
        /// Loads the text into a RichTextBox as RTF or plain text, checks it there and reads the
        /// result back in the same form. Empty input returns zero counts with the text unchanged,
        /// and exceptions are swallowed.
        /// </summary>
        static SpellResult CheckSpelling(string pText, bool pIsRTFText, bool pOnlyCount, Control pCaller = null)
        {
            SpellResult ret = new SpellResult(0, 0, pText); 

            if (!StringHandler.IsFilled(pText))
            {
                return ret;
            }

            RichTextBox rtb = new RichTextBox();
            string resultText = pText;

            try
            {
                if (pIsRTFText)
                {
                    rtb.Rtf = pText;
                }
                else
                {
                    rtb.Text = pText;
                }

                ret = WordLoaderCom.CheckSpelling(rtb, pOnlyCount, pCaller);

                if (pIsRTFText)
                {
                    resultText = rtb.Rtf;
                }
                else
                {
                    resultText = rtb.Text;
                    // RichTextBox reports line breaks as \n, so they are turned back into \r\n for
                    // callers such as a TextBox.
                    resultText = resultText.Replace("\n", "\r\n");
                }

                ret.SetText(resultText);
            }
            catch
            {
            }
            finally
            {
                rtb.Dispose();
            }

            return ret;
        }

        /// <summary>
        /// Writes the checked text back into the text box.
        /// </summary>
        public static SpellResult CheckSpelling(System.Windows.Forms.TextBox pTextBox, Control pCaller = null)
        {
            if (pTextBox == null)
            {
                return new SpellResult(0, 0);
            }

            SpellResult ret = CheckSpelling(pTextBox.Text, false, false, pCaller);
            pTextBox.Text = ret.PTextResult;

            return ret;
        }

        public static SpellResult CheckSpelling(RichTextBox pRTB, Control pCaller = null)
        {
            return CheckSpelling(pRTB, false, pCaller);
        }

        /// <summary>
        /// Main proofing path. Each call starts a new Word and quits it at the end, copies the
        /// RichTextBox content through the clipboard into a hidden blank document, and uses
        /// language detection to set the proofing language. In counting mode the current counts are
        /// returned. Otherwise, when there are errors, Word's check runs on a worker thread while
        /// this thread pumps messages until it ends, and changed text is copied back into pRTB.
        /// </summary>
        static SpellResult CheckSpelling(RichTextBox pRTB, bool pOnlyCount, Control pCaller = null)
        {
            SpellResult ret = new SpellResult(0, 0);

            if (pRTB == null)
            {
                return ret;
            }

            Document theDocument = null;

            if (pRTB != null)
            {
                if (pRTB.Text.Length > 0)
                {
                    // A separate loader starts a new Word for this check; Quit in the finally
                    // force-closes it.
                    WordLoaderCom wrd = new WordLoaderCom();
                    Application pWord = wrd.PWordInstance;

                    if (pWord == null)
                    {
                        return ret;
                    }

                    LoggerIG.StartPerformance(typeof(WordLoaderCom), "CheckSpelling");
                    OptionSwitch rich2doc = null;
                    RichTextBox rtb2 = new RichTextBox();

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        pWord.WindowState = WdWindowState.wdWindowStateMinimize;
                        pWord.Visible = false;
                        theDocument = pWord.Documents.Add(ref missing, ref missing, ref missing, ref isVisibleNo);

                        // As-you-type proofing and alerts are off while the content is copied in.
                        rich2doc = new OptionSwitch(theDocument);

                        theDocument.Activate();
                        theDocument.Application.WindowState = WdWindowState.wdWindowStateMinimize;
                        Clipboard.Clear();
                        pRTB.SelectAll();
                        pRTB.Copy();

                        // Clipboard round trip: the user's clipboard content is cleared and
                        // replaced.
                        theDocument.Content.Paste();

                        Clipboard.Clear();

                        // Copying Word's rendering back into rtb2 gives the baseline for telling
                        // later whether the check changed the text.
                        theDocument.Content.Select();
                        theDocument.Content.Copy();
                        rtb2.Clear();
                        rtb2.Paste();

                        System.Windows.Forms.Application.DoEvents();
                        Clipboard.Clear();

                        // Resetting LanguageDetected makes Word detect the language again.
                        theDocument.LanguageDetected = false;
                        theDocument.DetectLanguage();
                        bool lang = theDocument.LanguageDetected;
                      
                        // German is switched to Swiss German, and set back to German if that
                        // assignment throws.
                        if (theDocument.Content.LanguageID == WdLanguageID.wdGerman)
                        {
                            try
                            {
                                theDocument.Content.LanguageID = WdLanguageID.wdSwissGerman;
                            }
                            catch
                            {
                                theDocument.Content.LanguageID = WdLanguageID.wdGerman;
                            }
                        }

                        // When whole-document detection did not succeed, words are detected one by
                        // one. Up to 501 non-empty words are passed to MaxFinder, since the loop
                        // stops once the counter passes 500. Its PMaxObject then becomes the
                        // language of every word, with Swiss German used when it gives null or
                        // 9999999.
                        if (!lang)
                        {
                            int ii = 0;
                            MaxFinder maxlang = new MaxFinder();

                            foreach (Range range in theDocument.Words)
                            {
                                if (ii > 500)
                                {
                                    break;
                                }
                                 string text = range.Text;
                                 text = text.Trim(new char[] { '\r', '\n', '\t' });
                                
                                if (!(text.Length > 0))
                                {
                                    continue;
                                }

                                range.LanguageDetected = false;
                                range.DetectLanguage();
                                WdLanguageID wdLan = range.LanguageID;
                                maxlang.Add(wdLan);
                                ii++;
                            }

                            object li = maxlang.PMaxObject;
                            
                            WdLanguageID theLanguage = WdLanguageID.wdSwissGerman;
                            if ((li != null) && ((int)li != 9999999))
                            {
                                theLanguage = (WdLanguageID)li;
                            }

                            foreach (Range range in theDocument.Words)
                            {
                                range.LanguageID = theLanguage;
                            }
                        }

                        // Marking the document unchecked makes Word recount spelling and grammar
                        // errors when the counts are read below.
                        theDocument.SpellingChecked = false;
                        theDocument.GrammarChecked = false;

                        ProofreadingErrors spellErrors = theDocument.SpellingErrors;
                        int spellCount = spellErrors.Count;

                        ProofreadingErrors grammErrors = theDocument.GrammaticalErrors;
                        int grammCount = grammErrors.Count;

                        // Counting mode ends here: the counts are stored, then zeroed locally so
                        // the interactive block below is skipped.
                        if (pOnlyCount)
                        {
                            ret = new SpellResult(spellCount, grammCount);

                            spellCount = 0;
                            grammCount = 0;
                        }

                        if ((spellCount > 0) || (grammCount > 0))
                        {
                            if ((grammCount > 0) || (spellCount > 0))
                            {
                                // The worker runs CheckGrammar, Word's interactive check, on its
                                // own thread and sets spellClosed when that call returns.
                                wrd.StartSpellTimer(pWord);
                                spellClosed = false;

                                // Polls every 10 ms while pumping messages. When the caller's form
                                // has the foreground, Word is activated to bring it back in front.
                                // A COM failure ends the check with zero counts.
                                while (true)
                                {
                                    if (spellClosed)
                                    {
                                        break;
                                    }

                                    System.Threading.Thread.Sleep(10);

                                    try
                                    {
                                       System.Windows.Forms.Application.DoEvents();
                                        bool vis = pWord.Visible;

                                        if ((pCaller != null) && (pCaller.FindForm().Handle == WindowsAPI.GetForegroundWindow()))
                                        {
                                            try
                                            {
                                                pWord.Activate();
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LoggerIG.FatalEx(typeof(WordLoaderCom), ex);

                                        return new SpellResult(0, 0);
                                    }
                                }

                                // Word is hidden and minimised again after the interactive check.
                                pWord.Visible = false;
                                spellClosed = false;
                                pWord.WindowState = WdWindowState.wdWindowStateMinimize;
                                wrd.StopSpellTimer();
                            }

                            pWord.WindowState = WdWindowState.wdWindowStateMinimize;

                            spellErrors = theDocument.SpellingErrors;
                            int spellAfter = spellErrors.Count;

                            grammErrors = theDocument.GrammaticalErrors;
                            int grammarAfter = grammErrors.Count;

                            ret = new SpellResult(spellAfter, grammarAfter);

                            // The document is copied back only when a count changed. The content
                            // from 0 to End-1, leaving out the final paragraph mark, goes through
                            // the clipboard into rtb2, and pRTB is replaced only when the trimmed
                            // text differs from the baseline.
                            if ((spellCount != spellAfter) || (grammCount != grammarAfter))
                            {
                                object start = 0;
                                object end = Math.Max(0, theDocument.Content.End - 1);

                                Range c = theDocument.Range(ref start, ref end);

                                Clipboard.Clear();
                                c.Copy();
                                string oldT = rtb2.Text.Trim();
                                rtb2.Clear();
                                rtb2.Paste();

                                System.Windows.Forms.Application.DoEvents();

                                // The comparison uses plain text, so changes that affect only
                                // formatting are not copied back.
                                if (!oldT.Equals(rtb2.Text.Trim()))
                                {
                                    pRTB.Clear();
                                    pRTB.Paste();
                                    System.Windows.Forms.Application.DoEvents();
                                }

                                Clipboard.Clear();
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Runs in every case: options are restored, the worker is stopped, the
                        // temporary Word is force-closed, and the caller's selection is reset to
                        // the start.
                        if (rich2doc != null)
                        {
                            rich2doc.SwitchEnd();
                        }

                        wrd.StopSpellTimer();
                        wrd.Quit();

                        try
                        {
                            pRTB.Select(0, 0);
                            rtb2.Dispose();
                        }
                        catch
                        {
                        }

                        Cursor.Current = Cursors.Default;
                        LoggerIG.EndPerformance();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Starts the worker once per loader; later calls while it exists do nothing.
        /// </summary>
        private void StartSpellTimer(Application pWord)
        {
            if (this.spellWorker == null)
            {
                this.spellWorker = new BackgroundWorker();
                this.spellWorker.WorkerSupportsCancellation = true;
                this.spellWorker.DoWork += new DoWorkEventHandler(spellWorker_DoWork);

                this.spellWorker.RunWorkerAsync(pWord);
            }
        }

        /// <summary>
        /// Runs on a worker thread against the Word instance passed in. spellClosed is set even if
        /// CheckGrammar throws, which releases the polling loop in CheckSpelling.
        /// </summary>
        void spellWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Application pWord = (Application)e.Argument;
            BackgroundWorker bw = (BackgroundWorker)sender;

            try
            {
                pWord.ActiveDocument.CheckGrammar();
            }
            finally
            {
                spellClosed = true;
            }
        }

        /// <summary>
        /// CancelAsync does not interrupt a running CheckGrammar. The handler is detached, the
        /// worker is disposed and the field is cleared, so StartSpellTimer can create a new worker.
        /// </summary>
        private void StopSpellTimer()
        {
            if (this.spellWorker != null)
            {
                this.spellWorker.CancelAsync();
                this.spellWorker.DoWork -= new DoWorkEventHandler(spellWorker_DoWork);                
                this.spellWorker.Dispose();
                this.spellWorker = null;
            }
        }

        Action delegateAction = null;

        private void Application_DocumentBeforeClose(Document Doc, ref bool Cancel)
        {
            this.delegateAction.Invoke();
        }
    }
}
