using System;
using System.Windows.Forms;

using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
    public class ProgressBarIG : IDisposable
    {
        //--- members -------------------------------------------------------------------------
        private bool showRemainTime = true;          // zeigt die Restzeit in den Texten an
        private bool closeOnEnd = true;              // schliesst automatisch am Ende
        private bool withInterrupt = false;          // Hat die MöglichkeitAbbruch anzumelden
        private bool withText = false;               // Erste start mit Text
        private bool withCalculate = false;          // Schritte kalkulieren
        private bool abort = false;                  // true = Nach Button oder Exception Abbruch   
        private bool abortException = true;          // bei Abbruch Exception generieren (Muss von aussen abgefangen werden)
        private bool endReached = false;             // true = Am Ende angekommen 
        private bool showCalled = false;             // true = Wenn einmal Show aufgerufen wird => keine weiteren Show mehr aufrufen
        private bool hidden = false;                    // true = gleich im Hidden Mode anstarten

        private CountTyp countTyp = CountTyp.None;

        //--- Steps calculating --- 
        private int performCount = 0;               // inern gezählt per PerformStep()
        private int calculatePercent = 0;           // inern verwendet für kalkulieren
        private int calculateMax = 0;               // inern verwendet für kalkulieren
        private int calculateMin = 0;               // inern verwendet für kalkulieren
        private int calculatedSteps = 0;            // interner Zwischenwert zu calculatePercent (Die im aktuellen Zustand schon ineren Schritte)

        //--- Remain Time Calculating ---
        private System.Diagnostics.Stopwatch totalWatch = new System.Diagnostics.Stopwatch();    // Gesamtzeit bis jetzt gelaufen
        private System.Diagnostics.Stopwatch elapsedWatch = new System.Diagnostics.Stopwatch();        // Zeit seit letzte Anzeige
        private int timeCount = 0;                    // internen Zähler für periodisch die Zeit abfragen
        private int timeCountVal = 1;                 // interner Wert, wie viele Steps bis neue Zeitabfrage erfolgt
        private TimeSpan timeLeft = TimeSpan.MaxValue;          // erechnete Restdauer bis Fertig
        private TimeSpan lastTimeLeft = TimeSpan.MaxValue;      // letzte berechnete Restdauer bis Fertig
        private string timeLeftString = "";         // Statustext wie lange es noch dauert
        private bool timeShown = false;             // true = Schon einmal Zeit angezeigt

        //--- Externe Displays --- 
        private ToolStripProgressBar redirectBar = null;
        private ToolStripLabel redirectLabel = null;
        private bool isRedirected = false;

        //--- Progress-Bar Handling ----
        private System.Windows.Forms.Timer performTimer = null;    // Timer für PerformStep

        // Progress Formular
        private ProgressBarIGForm pgForm = null;

        //--- Properties ---------------------------------------------------------------------
        public bool PAbort
        {
            // Reading PAbort closes the display when a cancel happened and closeOnEnd is set, so a
            // plain check has the side effect of closing it.
            get { 
                if (abort && closeOnEnd) Close(); 
                return abort; 
            }
            set { abort = value; }
        }

        public bool PHidden
        {
            set { hidden = value; }
        }


        public bool PAbortException
        {
            get { return abortException; }
            set { abortException = value; }
        }

        public int PValue
        {
            get
            {
                // The value includes calls counted but not yet applied as a Step.
                return PProgressBar.Value + performCount;
            }
            set
            {
                PProgressBar.Value = value;
                if (redirectBar != null)
                {
                    redirectBar.Value = value;
                }
                else
                {
                    PProgBarForm.PProgressBar.Value = value;
                }
            }
        }

        public string PText
        {
            get
            {
                if (redirectLabel != null) return redirectLabel.Text;
                return "";
            }
            set
            {
                if (redirectLabel != null)
                {
                    redirectLabel.Text = value;
                }
            }
        }

        public ProgressBarStyle PStyle
        {
            get
            {
                if (redirectBar != null) return redirectBar.Style;
                return PProgressBar.Style;
            }
            set
            {
                try
                {
                    PProgressBar.Style = value;
                    // The redirected bar's style is only set when its parent does not need a
                    // cross-thread invoke. Errors are swallowed.
                    if (redirectBar != null && redirectBar.GetCurrentParent() != null && !redirectBar.GetCurrentParent().InvokeRequired)
                        redirectBar.Style = value;
                }
                catch { }
            }
        }

        public void Reset(bool pHideBar)
        {
            StopPerformTimer();
            ResetText();
            ResetBar(pHideBar);
        }

        public void ResetText()
        {
            SetStatusMsg("");
        }

        public void ResetBar(bool pHide)
        {
            if (redirectBar != null)
            {
                redirectBar.Available = !pHide;
                // Going back to Blocks keeps a hidden Marquee bar from still looking busy.
                PStyle = ProgressBarStyle.Blocks;
                redirectBar.Value = 0;
            }
        }

        public void SetStatusMsg(string pMsg, ProgressBarStyle pStyle)
        {
            SetStatusMsg(pMsg, pStyle, false);
        }

        public void SetStatusMsg(string pMsg, bool pSetWaitCursor)
        {
            SetStatusMsg(pMsg, PStyle, pSetWaitCursor);
        }

        public void SetStatusMsg(string pMsg, ProgressBarStyle pStyle, bool pSetWaitCursor)
        {
            SetStatusMsg(pMsg);
            PStyle = pStyle;
            if (pSetWaitCursor)
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        }

        public void SetStatusMsg(string pMsg)
        {
            if (redirectLabel != null)
            {
                redirectLabel.Text = pMsg;
                // DoEvents lets the label repaint while the caller blocks the UI thread.
                // Exceptions from it are ignored.
                try { Application.DoEvents(); }
                catch { };
            }
        }

        public bool PIsRedirected
        {
            get { return isRedirected; }

        }

        /// <summary>
        /// Turning this on only picks CountUp when no count type is set yet, so an existing
        /// CountDown is kept.
        /// </summary>
        public bool PAppendCount
        {
            get
            {
                if (countTyp != CountTyp.None) return true;
                return false;
            }
            set
            {
                if (value)
                {
                    if (countTyp == CountTyp.None) countTyp = CountTyp.CountUp;
                }
                else
                    countTyp = CountTyp.None;
            }
        }

        public CountTyp PCountTyp
        {
            get { return countTyp; }
            set
            {
                // The PAppendCount setter below keeps any non-None value, so only None changes its
                // effect.
                countTyp = value;
                if (countTyp != CountTyp.None) PAppendCount = true;
                else PAppendCount = false;
            }

        }
        public bool PShowRemainTime
        {
            get { return showRemainTime; }
            set
            {
                showRemainTime = value;
                PProgBarForm.PWithRemainTime = value;
            }
        }

        public bool PWithInterrupt
        {
            get { return withInterrupt; }
        }

        public bool PCloseOnEnd
        {
            get { return closeOnEnd; }
        }

        /// <summary>
        /// ProgressBar mit Defaultwerten.
        /// </summary>
        public ProgressBarIG()
            : this("", 1, 0, 1, true, false, false, false)
        {
        } // ProgressBarIG()

        /// <summary>
        /// ProgressBar mit Defaultwerten ausser Text und CloseOnEnd.
        /// </summary>
        /// <param name="pTitle">Titel des Bars</param>
        /// <param name="pMaximum">Arbeitsvolumen, das bearbeitet wird</param>
        /// <param name="pMinimum">Anfangswert</param>
        /// <param name="pStep">Pro Schritt im Arbeitsvolumen pStep bearbeitet</param>
        /// <param name="pWithText">Hat einen Statustext</param>
        /// <param name="pCloseOnEnd">Schliesst automatisch die Progressbar am Ende</param>
        public ProgressBarIG(string pTitle, int pMaximum, int pMinimum, int pStep, bool pWithText, bool pCloseOnEnd)
            : this(pTitle, pMaximum, pMinimum, pStep, pWithText, pCloseOnEnd, false, false)
        {
        }// ProgressBarIG()

        /// <summary>
        /// ProgressBar mit Defaultwerten ausser Interrupt.
        /// </summary>
        /// <param name="pTitle">Titel des Bars</param>
        /// <param name="pMaximum">Arbeitsvolumen, das bearbeitet wird</param>
        /// <param name="pMinimum">Anfangswert</param>
        /// <param name="pStep">Pro Schritt im Arbeitsvolumen pStep bearbeitet</param>
        /// <param name="pWithText">Hat einen Statustext</param>
        /// <param name="pCloseOnEnd">Schliesst automatisch die Progressbar am Ende</param>
        /// <param name="pWithInterrupt">Hat einen Abbruchknopf</param>
        public ProgressBarIG(string pTitle, int pMaximum, int pMinimum, int pStep, bool pWithText, bool pCloseOnEnd, bool pWithInterrupt)
            : this(pTitle, pMaximum, pMinimum, pStep, pWithText, pCloseOnEnd, pWithInterrupt, false)
        {
        } // ProgressBarIG()

        /// <summary>
        /// ProgressBar ownerla neuer Progress für ein Formular).
        /// </summary>
        /// <param name="pTitle">Titel des Bars</param>
        /// <param name="pMaximum">Arbeitsvolumen, das bearbeitet wird</param>
        /// <param name="pMinimum">Anfangswert</param>
        /// <param name="pStep">Pro Schritt im Arbeitsvolumen pStep bearbeitet</param>
        /// <param name="pWithText">Hat einen Statustext</param>
        /// <param name="pCloseOnEnd">Schliesst automatisch die Progressbar am Ende</param>
        /// <param name="pWithInterrupt">Hat einen Abbruchknopf</param>
        public ProgressBarIG(string pTitle, int pMaximum, int pMinimum, int pStep, bool pWithText, bool pCloseOnEnd, bool pWithInterrupt, bool pCalculateSteps)
        {
            Init(pTitle, pMaximum, pMinimum, pStep, pWithText, pCloseOnEnd, pWithInterrupt, pCalculateSteps);
        } // ProgressBarIG()

        /// <summary>
        /// Disposes the form and clears the external controls without hiding them, then drops
        /// references to them.
        /// </summary>
        public void Dispose()
        {
            StopPerformTimer();
            if (pgForm != null)
            {
                pgForm.Close();
                pgForm.Dispose();
                pgForm = null;
            }
            if (redirectBar != null && !redirectBar.IsDisposed)
            {
                try
                {
                    redirectBar.Value = 0;
                }
                catch { }
            }
            if (redirectLabel != null)
            {
                redirectLabel.Text = "";
            }
            redirectBar = null;
            redirectLabel = null;
            totalWatch.Stop();
            elapsedWatch.Stop();
        }

        /// <summary>
        ///  Progress-Formular holen
        /// </summary>
        public ProgressBarIGForm PProgBarForm
        {
            get
            {
                // A cancel on the form is copied into abort before the form is replaced. A newly
                // created form resets abort to false.
                if (pgForm != null && pgForm.PCanceled) abort = true;
                if (pgForm != null && pgForm.IsDisposed)
                {
                    pgForm.Dispose();
                    pgForm = null;
                }
                if (pgForm == null)
                {
                    pgForm = null;
                    pgForm = new ProgressBarIGForm();
                    abort = false;
                }
                return pgForm;
            }
        }

        /// <summary>
        ///  Progress-Bar holen
        /// </summary>
        public ProgressBar PProgressBar
        {
            get
            {

                return PProgBarForm.PProgressBar;
            }
        }

        /// <summary>
        /// Benutzt ein externes ToolStripProgressBar-Objekt
        /// </summary>
        /// <param name="pProgressBar"></param>
        public void Redirect(ToolStripProgressBar pProgressBar, ToolStripStatusLabel pLabel)
        {
            Redirect(pProgressBar);
            Redirect(pLabel);
        }
        public void Redirect(ToolStripProgressBar pProgressBar, ToolStripLabel pLabel)
        {
            Redirect(pProgressBar);
            Redirect(pLabel);
        }

        /// <summary>
        /// The external bar copies range, step and style from the internal bar. isRedirected stays
        /// true while either target is set.
        /// </summary>
        public void Redirect(ToolStripProgressBar pProgressBar)
        {
            redirectBar = pProgressBar;
            if (redirectBar != null)
            {
                redirectBar.Minimum = PProgressBar.Minimum;
                redirectBar.Maximum = PProgressBar.Maximum;
                redirectBar.Value = 0;
                redirectBar.Step = PProgressBar.Step;
                redirectBar.Style = PProgressBar.Style;
                isRedirected = true;
            }
            if (redirectBar == null && redirectLabel == null)
                isRedirected = false;
        }

        public void Redirect(ToolStripStatusLabel pLabel)
        {
            redirectLabel = pLabel;
            if (pLabel != null)
            {
                pLabel.Text = "";
                isRedirected = true;
            }
            if (redirectBar == null && redirectLabel == null)
                isRedirected = false;
        }
        public void Redirect(ToolStripLabel pLabel)
        {
            redirectLabel = pLabel;
            if (pLabel != null)
            {
                pLabel.Text = "";
                isRedirected = true;
            }
            if (redirectBar == null && redirectLabel == null)
                isRedirected = false;
        }

        public void Init(int pMaximum)
        {

            // Keeps the current minimum, step and flags and only replaces the maximum and the
            // title.
            Init(null, pMaximum, PProgressBar.Minimum, PProgressBar.Step, withText, closeOnEnd, withInterrupt, withCalculate);
        }
        /// <summary>
        /// Die ProgressBar neustarten.
        /// </summary>
        /// <param name="pTitle"></param>
        /// <param name="pMaximum">Arbeitsvolumen, das bearbeitet wird</param>
        /// <param name="pMinimum">Anfangswert</param>
        /// <param name="pStep">Pro Schritt im Arbeitsvolumen pStep bearbeitet</param>
        public void Init(string pTitle, int pMaximum, int pMinimum, int pStep)
        {
            Init(pTitle, pMaximum, pMinimum, pStep, withText, closeOnEnd);
        } // Init()

        /// <summary>
        /// Die ProgressBar neustarten.
        /// </summary>
        /// <param name="pMaximum">Arbeitsvolumen, das bearbeitet wird</param>
        /// <param name="pMinimum">Anfangswert</param>
        /// <param name="pStep">Pro Schritt im Arbeitsvolumen pStep bearbeitet</param>
        /// <param name="pWithText">Hat einen Statustext</param>
        public void Init(string pTitle, int pMaximum, int pMinimum, int pStep, bool pWithText)
        {
            Init(pTitle, pMaximum, pMinimum, pStep, pWithText, closeOnEnd);
        } // Init()

        /// <summary>
        /// Die ProgressBar neustarten.
        /// </summary>
        /// <param name="pTitle">Titel des Bars</param>
        /// <param name="pMaximum">Arbeitsvolumen, das bearbeitet wird</param>
        /// <param name="pMinimum">Anfangswert</param>
        /// <param name="pStep">Pro Schritt im Arbeitsvolumen pStep bearbeitet</param>
        /// <param name="pWithText">Hat einen Statustext</param>
        /// <param name="pCloseOnEnd">Schliesst automatisch die Progressbar am Ende</param>
        public void Init(string pTitle, int pMaximum, int pMinimum, int pStep, bool pWithText, bool pCloseOnEnd)
        {
            Init(pTitle, pMaximum, pMinimum, pStep, pWithText, pCloseOnEnd, false);
        } // Init()

        /// <summary>
        /// Die ProgressBar neustarten.
        /// </summary>
        /// <param name="pTitle">Titel des Bars</param>
        /// <param name="pMaximum">Arbeitsvolumen, das bearbeitet wird</param>
        /// <param name="pMinimum">Anfangswert</param>
        /// <param name="pStep">Pro Schritt im Arbeitsvolumen pStep bearbeitet</param>
        /// <param name="pWithText">Hat einen Statustext</param>
        /// <param name="pCloseOnEnd">Schliesst automatisch die Progressbar am Ende</param>
        /// <param name="pWithInterrupt">Hat einen Abbruchknopf</param>
        public void Init(string pTitle, int pMaximum, int pMinimum, int pStep, bool pWithText, bool pCloseOnEnd, bool pWithInterrupt)
        {
            Init(pTitle, pMaximum, pMinimum, pStep, pWithText, pCloseOnEnd, pWithInterrupt, false);
        } // Init()

        /// <summary>
        /// ProgressBar ownerla neuer Progress für ein Formular).
        /// </summary>
        /// <param name="pTitle">Titel des Bars</param>
        /// <param name="pMaximum">Arbeitsvolumen, das bearbeitet wird</param>
        /// <param name="pMinimum">Anfangswert</param>
        /// <param name="pStep">Pro Schritt im Arbeitsvolumen pStep bearbeitet</param>
        /// <param name="pWithText">Hat einen Statustext</param>
        /// <param name="pCloseOnEnd">Schliesst automatisch die Progressbar am Ende</param>
        /// <param name="pWithInterrupt">Hat einen Abbruchknopf</param>
        /// <param name="pCalculateSteps">Schritte werden errechnet</param>
        public void Init(string pTitle, int pMaximum, int pMinimum, int pStep, bool pWithText, bool pCloseOnEnd, bool pWithInterrupt, bool pCalculateSteps)
        {
            // A bar left in its end state takes the current style back before it is reinitialised.
            if (endReached && redirectBar != null) redirectBar.Style = PStyle;

            calculatePercent = 0;
            calculateMax = 0;
            calculateMin = 0;
            totalWatch.Stop();
            totalWatch.Reset();
            elapsedWatch.Stop();
            elapsedWatch.Reset();
            timeCount = 0;
            timeCountVal = 1;
            timeLeft = TimeSpan.MinValue;
            lastTimeLeft = TimeSpan.MaxValue;
            timeShown = false;
            timeLeftString = "";

            endReached = false;
            abort = false;
            PProgressBar.Value = 0;
            PProgressBar.Maximum = pMaximum;
            PProgressBar.Minimum = pMinimum;
            // The step is forced to at least 1, which also guards the division of pMaximum by
            // pStep below.
            pStep = Math.Max(pStep, 1);
            PProgressBar.Step = pStep;
            if (redirectBar != null)
            {
                redirectBar.Value = PProgressBar.Value;
                redirectBar.Maximum = PProgressBar.Maximum;
                redirectBar.Minimum = PProgressBar.Minimum;
                redirectBar.Step = PProgressBar.Step;
                redirectBar.Visible = true;
            }
            if (redirectLabel != null) redirectLabel.Text = "";
            // Wenn nicht in ein externes Objekt Schreiben
            if (redirectBar == null)
            {
                // In die eigene Progressbar Schreiben
                PProgressBar.Value = PProgressBar.Value;
                PProgressBar.Maximum = PProgressBar.Maximum;
                PProgressBar.Minimum = PProgressBar.Minimum;
                PProgressBar.Step = PProgressBar.Step;
                PProgBarForm.Reset();
                if (pTitle != null)
                    PProgBarForm.PTitle = pTitle;
                PProgBarForm.PWithInterrupt = pWithInterrupt;
                PProgBarForm.PWithText = pWithText;

            }
            withText = pWithText;
            closeOnEnd = pCloseOnEnd;
            withInterrupt = pWithInterrupt;
            withCalculate = pCalculateSteps;

            showCalled = false;

            int schritte = pMaximum / pStep;

            // Time checks happen about every 1/200 of the total step count, and at least every
            // step. Example: Maximum 10000 with Step 1 gives a check every 50 steps.
            timeCountVal = Math.Max(schritte / 10 / 20, 1);

            if (pCalculateSteps) CalculateSteps();
        }

        /// <summary>
        /// Berechnet die Schritte selbständig in Abhaengigkeit von Maximum.
        /// </summary>
        public void CalculateSteps(int pPercentOfMaximum, int pMaxSteps, int pMinSteps)
        {
            pPercentOfMaximum = Math.Max(1, pPercentOfMaximum);
            calculatePercent = pPercentOfMaximum;
            calculateMax = pMaxSteps;
            calculateMin = pMinSteps;
            if (PProgressBar.Maximum > 0)
            {
                // Rechne einen Auto-Step
                int steps = ((PProgressBar.Maximum) / pPercentOfMaximum);
                if (pMaxSteps > 0) steps = Math.Min(pMaxSteps, steps);
                // A step below pMinSteps turns auto-stepping off by setting calculatePercent to 0.
                // Example: Maximum 300 with 10 gives 30, which is below 50, so the step becomes 1.
                if (steps < pMinSteps)
                {
                    steps = 1;
                    calculatePercent = 0;
                }
                steps = Math.Max(1, steps);
                // calculatedSteps is only replaced when the step is above 1, so a step of 1 keeps
                // the earlier threshold.
                if (steps > 1)
                {
                    calculatedSteps = steps;
                }

            }

        }

        /// <summary>
        /// Berechnet die Schritte selbständig in Abhaengigkeit von Maximum (Defaultwerte).
        /// </summary>
        public void CalculateSteps()
        {
            CalculateSteps(10, 200, 50);
        }

        /// <summary>
        /// Setzt den Statustext, ausgenommen wenn "!".
        /// </summary>
        /// <param name="pText">aktueller Infotext</param>
        public void SetText(string pText)
        {
            SetText(pText, true);
        }

        /// <summary>
        /// Setzt den Statustext, ausgenommen wenn "!".
        /// </summary>
        /// <param name="pText">aktueller Infotext</param>
        private void SetText(string pText, bool pWithRefresh)
        {
            // Empty or unfilled text leaves the current text unchanged.
            if (StringHandler.IsFilled(pText))
            {
                PProgBarForm.PText = pText;
                if (redirectLabel != null) redirectLabel.Text = StringHandler.RemoveEscapeChar(pText, " - ", new char[0]);
                if (pWithRefresh)
                {
                    try { Application.DoEvents(); }
                    catch { };
                }
            }
        }

        /// <summary>
        /// Startet den PerformTimer
        /// </summary>
        public void StartPerformTimer()
        {
            // One timer is created only once. It pumps messages every second so the text keeps
            // repainting between steps.
            if (performTimer == null)
            {
                performTimer = new System.Windows.Forms.Timer();
                performTimer.Interval = 1000;
                performTimer.Enabled = true;
                performTimer.Tick += new EventHandler(performTimer_Tick);
            }
        }

        /// <summary>
        /// Stoppt den PerformTimer
        /// </summary>
        public void StopPerformTimer()
        {
            if (performTimer != null)
            {
                performTimer.Enabled = false;
                // The handler is detached before disposal so that no tick runs on a disposed
                // timer.
                performTimer.Tick -= new EventHandler(performTimer_Tick);
                performTimer.Dispose();
                performTimer = null;
            }
        }

        /// <summary>
        /// Sicherstellen, dass Progress-Text wenigstens ab und zu anzeigen wird
        /// </summary>
        private void performTimer_Tick(object sender, EventArgs e)
        {
            Application.DoEvents();
        }


        /// <summary>
        /// Zeiger einen Schritt vorwärts
        /// </summary>
        public bool PerformStep()
        {
            return PerformStep(null);
        }

        /// <summary>
        /// Zeiger einen Schritt vorwärts
        /// </summary>
        public bool PerformStep(bool pHidden)
        {
            return PerformStep(null, pHidden);
        }

        /// <summary>
        /// Zeiger setzen, Status anzeigen.
        /// </summary>
        /// <param name="pText">aktueller Infotext.</param>
        /// <returns></returns>
        public bool PerformStep(string pText)
        {
            return PerformStep(pText, hidden);
        }

        /// <summary>
        /// Zeiger setzen, Status anzeigen.
        /// </summary>
        /// <param name="pText">aktueller Infotext.</param>
        /// <returns></returns>
        private bool PerformStep(string pText, bool pHidden)
        {
            hidden = pHidden;
            // After a cancel, the next step throws IGCancelException when exceptions are enabled,
            // so the caller's loop ends; otherwise the cancel only makes the return value false.
            // With closeOnEnd the dialog is closed before the throw.
            if (abort && PAbortException)
            {
                if (closeOnEnd)
                {
                    Close();
                    try { Application.DoEvents(); }
                    catch { };
                }
                throw new IGCancelException("Abort", false);
            }
            try
            {
                // In hidden mode showCalled is set up front so the dialog is never shown.
                if (hidden) showCalled = true; // so dass kein Dialog angezeigt wird

                //  Folgendes auf jeden Fall bei der ersten Anzeige machen
                if (!showCalled && PProgBarForm.PProgressBar.Maximum > 0)
                {
                    if (redirectBar == null && !hidden)
                    {
                        PProgBarForm.Show();
                        PProgBarForm.BringToFront();
                    }
                    showCalled = true;
                }
                if (isRedirected)
                {
                    if (redirectBar != null && !redirectBar.Available)
                        redirectBar.Available = true;
                    if (redirectBar != null)
                    {
                        PProgBarForm.Hide();
                        // When redirected, the own dialog is hidden on every step, and showCalled
                        // is reset so that the show block runs again on the next step.
                        showCalled = false;     // Bei redirect muss das auf jeden Fall ein zweites Mal aufgerufen werden
                    }

                }
                if (!totalWatch.IsRunning) totalWatch.Start();
                if (!elapsedWatch.IsRunning) elapsedWatch.Start();

                // Progress-Schritte anpassen wenn das Ende näher kommt
                if (PProgressBar.Value > 0 && PProgressBar.Maximum - PProgressBar.Value < PProgressBar.Step)
                {
                    PProgressBar.Step = 1;
                    if (redirectBar != null) redirectBar.Step = 1;
                }

                // Calls are counted internally and the bar only advances once Step calls have
                // added up. This lets a large Step hide many cheap calls.
                performCount++; // intern zählen, ob schon voll ist
                if (performCount < PProgressBar.Step)
                {
                    double elapsed = elapsedWatch.Elapsed.TotalSeconds;
                    // If 10 s pass before Step calls have been counted, Step is shrunk to the
                    // count reached so far. This keeps a slow job from showing no movement.
                    if (elapsed > 10)
                    {
                        PProgressBar.Step = performCount;
                        if (redirectBar != null) redirectBar.Step = performCount;
                    }
                    else
                        return true; // noch nocht genügend Schritte intern gezählt, um Step auszulösen
                }
                performCount = 0;

                DoPerformStep(pText);

                // Wenn die Steps noch nicht auf das Ende menschlich sichtbar ankommen 
                // => neu kalkulieren, ob man verzögern kann (wegen Schnelligkeit)
                if (
                    !endReached
                    && calculatePercent > 0
                    && PProgressBar.Value >= calculatedSteps // nur jedesmal, wenn interner Step-Schritt erreicht wird
                    )
                {
                    // Noch einmal kalkulieren, ob des meinsch man verzögern kann (wegen Schnelligkeit des Programms)
                    CalculateSteps(calculatePercent, calculateMax, calculateMin);
                    PProgressBar.Step = calculatedSteps;
                    if (redirectBar != null) redirectBar.Step = calculatedSteps;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
            finally
            {
                try { Application.DoEvents(); }
                catch { };
                // BringToFront only applies to the visible own dialog and only before the end; a
                // redirected or hidden bar never raises it.
                if (!isRedirected && !hidden)
                {
                    if (!endReached && pgForm != null && !pgForm.IsDisposed && pgForm.Visible) PProgBarForm.BringToFront();
                }
                if (isRedirected)
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            }

            // Returns false once a cancel was noticed. This also happens after a normal end when
            // closeOnEnd is set, interrupts are on and exceptions are off.
            if (abort) return false;
            return true;
        }

        /// <summary>
        /// Echter PerformStep
        /// </summary>
        /// <param name="pText"></param>
        private void DoPerformStep(string pText)
        {
            try
            {
                PProgBarForm.FocusCancel();
                if (PProgressBar.Style != ProgressBarStyle.Marquee)
                {
                    PProgressBar.PerformStep();                     // Standard-Inkrement macht Wert in Variable progValue der Progressbar
                    if (redirectBar != null) redirectBar.Value = PProgressBar.Value;
                }
                else
                {
                    // In Marquee style, Maximum grows along with the value, so Value never exceeds
                    // it and the assignment stays in range.
                    PProgressBar.Maximum = Math.Max(PProgressBar.Maximum, PProgressBar.Value + PProgressBar.Step);
                    PProgressBar.Value = PProgressBar.Value + PProgressBar.Step;
                    if (redirectBar != null)
                    {
                        redirectBar.Maximum = Math.Max(redirectBar.Maximum, PProgressBar.Maximum);
                        redirectBar.Value = PProgressBar.Value;
                    }
                }

                // A redirected bar without a label has nowhere to show the time, so remaining-time
                // display is turned off for good.
                if (redirectBar != null && redirectLabel == null) showRemainTime = false;

                if (showRemainTime)
                {
                    // Zeit herausfinden
                    TimeSpan elapsed = elapsedWatch.Elapsed;
                    // Unless more than 5 s have passed, the estimate is only recomputed when the
                    // step is above 1, the counter has reached timeCountVal, or 20 or fewer units
                    // remain. This limits how often the time is computed when steps are single and
                    // fast.
                    if (!(PProgressBar.Step <= 1 && timeCount < timeCountVal && PProgressBar.Maximum - PProgressBar.Value > 20) ||
                        elapsed.TotalSeconds > 5)
                    {
                        timeCount = 0;
                        try
                        {
                            TimeSpan total = totalWatch.Elapsed;
                            // Remaining time scales elapsed ticks by Maximum/Value and then
                            // subtracts elapsed time. Example: 40 s spent at value 100 of 1000
                            // gives a 400 s total and 360 s left. Value is floored at 1 so that a
                            // zero value cannot divide by zero.
                            long mulbase = PProgressBar.Maximum * total.Ticks;
                            long div = Math.Max(1, PProgressBar.Value);
                            long restMikrosec = mulbase / div;
                            TimeSpan restDauer = new TimeSpan(restMikrosec);
                            timeLeft = restDauer.Subtract(total);
                            // Before the first estimate there is no earlier value, so a very large
                            // span (100 days) stands in for it. That guarantees the first
                            // difference is at least one second.
                            if (lastTimeLeft == TimeSpan.MaxValue || lastTimeLeft == TimeSpan.MinValue)
                                lastTimeLeft = new TimeSpan(100, 1, 1, 1);
                            double diffSeconds = lastTimeLeft.Subtract(timeLeft).TotalSeconds;
                            // The text is only updated when the estimate drops by at least one
                            // second or rises by more than five. This keeps the shown time from
                            // jittering on small changes.
                            if (diffSeconds >= 1 || diffSeconds < -5) // immer ein wenig warten
                            {
                                // Text für die verbleibende Zeit abfüllen
                                if (timeShown || timeLeft.TotalSeconds >= 10)
                                {
                                    // erst nach paar Sekunden Zeit anzeigen	
                                    if (timeLeft.TotalSeconds >= 1)
                                    {
                                        string text = "";
                                        switch (Ch.Norrolix.Services.LoginUser.PUserInfo.PSprache)
                                        {
                                            case 1:
                                                text = "Restzeit";
                                                break;
                                            case 2:
                                                text = "tempo residuo";
                                                break;
                                            case 3:
                                                text = "temps restant";
                                                break;
                                            case 4:
                                                text = "remaining time";
                                                break;
                                            default:
                                                text = "remaining time";
                                                break;
                                        }
                                        // Hours are formatted as total hours, so an estimate of a
                                        // day or more keeps its days within the hours part.
                                        timeLeftString = String.Format("{0}: {1:00}:{2:00}:{3:00}", text, (int)timeLeft.TotalHours, timeLeft.Minutes, timeLeft.Seconds);
                                    }
                                }
                                else
                                {
                                    PProgBarForm.PTimeLeft = "";
                                    // noch nichts angezeigt => auch nichts das nächste Mal anzeigen
                                    timeLeft = TimeSpan.MinValue;
                                }
                                lastTimeLeft = timeLeft;
                            }
                        }
                        catch { timeLeft = TimeSpan.MinValue; }
                        elapsedWatch.Reset();
                    }
                    if (timeLeft != TimeSpan.MinValue)
                    {
                        PProgBarForm.PTimeLeft = timeLeftString;
                        timeShown = true;
                    }
                    timeCount++;

                    //  Anzeige auffrischen 
                    string proz = "";
                    // The count and percent prefix is built when counting is on or when no text
                    // was passed.
                    if (countTyp != CountTyp.None || pText == null)
                    {
                        string percent = "";
                        // The percent is only shown for Maximum above 10 and is capped at 100.
                        // Example: value 37 of 200 shows "(19%)".
                        if (PProgressBar.Maximum > 10)
                        {
                            float intScrollBarPercentage;
                            intScrollBarPercentage = Math.Min(100f, ((PProgressBar.Value * 100) / (float)PProgressBar.Maximum));
                            percent = String.Format("({0:0}%)", Math.Round(IGConvert.ToDouble(intScrollBarPercentage), MidpointRounding.AwayFromZero));
                        }
                        switch (countTyp)
                        {
                            case CountTyp.CountDown:
                                proz = String.Format("{0}/{1} {2}\n", PProgressBar.Maximum, PProgressBar.Maximum - PProgressBar.Value, percent);
                                break;
                            case CountTyp.CountUp:
                                proz = String.Format("{0}/{1} {2}\n", PProgressBar.Value, PProgressBar.Maximum, percent);
                                break;
                            case CountTyp.CountDownOnly:
                                proz = String.Format("{0} {1}\n", PProgressBar.Maximum - PProgressBar.Value, percent);
                                break;
                        }
                    }

                    string comboText = proz;
                    if (pText != null && pText.Length > 0)
                    {
                        try
                        {
                            comboText += pText;
                        }
                        catch { };
                    }
                    PProgBarForm.PText = comboText;
                    if (redirectLabel != null)
                    {
                        redirectLabel.Text = StringHandler.RemoveEscapeChar(PProgBarForm.PText, " - ", new char[0]);
                        string separator = "";
                        // The label reads "time - text". The separator is only added when both
                        // parts exist, and any trailing spaces and dashes are trimmed.
                        if (redirectLabel.Text.Length > 0 && PProgBarForm.PTimeLeft.Length > 0)
                            separator = " - ";
                        redirectLabel.Text = String.Format("{0}{1}{2}", PProgBarForm.PTimeLeft, separator, redirectLabel.Text);
                        redirectLabel.Text = redirectLabel.Text.TrimEnd(' ', '-');
                    }


                }
                else
                {
                    elapsedWatch.Reset();
                    SetText(pText, false);
                }

                // The end is only detected for Maximum above 1. The redirected bar is then zeroed
                // and switched back to Blocks.
                if (PProgressBar.Value >= PProgressBar.Maximum && PProgressBar.Maximum > 1)
                {
                    endReached = true;
                    if (redirectBar != null)
                    {
                        redirectBar.Value = 0;
                        if (redirectBar.Style == ProgressBarStyle.Marquee) redirectBar.Style = ProgressBarStyle.Blocks;
                    }
                    if (redirectLabel != null) redirectLabel.Text = "";
                }

                // With interrupts on and exceptions off, reaching the end is reported as an abort
                // instead of closing the form. The caller sees false from PerformStep.
                if (endReached && closeOnEnd)
                {
                    if (!PAbortException && withInterrupt)
                    {
                        abort = true;
                    }
                    else
                    {
                        PProgBarForm.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }

        }

        public void Close()
        {
            try
            {
                // optional die Progresszeiger auf Null stellen
                StopPerformTimer();
                if (redirectBar != null)
                {
                    redirectBar.Value = 0;
                    if (redirectBar.Style == ProgressBarStyle.Marquee) redirectBar.Style = ProgressBarStyle.Blocks;
                    redirectBar.Visible = false;
                }
                if (redirectLabel != null) redirectLabel.Text = "";

                // When redirected, Close stops here and leaves the own form alone; the cursor is
                // still reset in finally.
                if (isRedirected) return;
            }
            catch { }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

            if (pgForm != null)
            {
                try { pgForm.Close(); }
                catch { }
                try { pgForm.Dispose(); }
                catch { }

            }
            pgForm = null;
        }

        public enum CountTyp
        {
            None,
            CountUp,
            CountDown,
            CountDownOnly
        }

        public static void RunTest()
        {
            // Random one-second pauses give time to press the cancel button. The resulting
            // exception ends the loop.
            ProgressBarIG progressBar = new ProgressBarIG("test", 10000, 0, 1, true, true, true);
            Random rnd = new Random();
            for (int i = 0; i < 10000; i++)
            {
                int inc = rnd.Next(0, 1000);
                if (inc < 2)
                {
                    System.Threading.Thread.Sleep(1000); // wollen 1 Sek zuwarten, um einen Abbruch auszulösen
                }
                try
                {
                    progressBar.PerformStep(inc.ToString());
                }
                catch
                {
                    break;
                }

            }
            progressBar.Close();
        }
    } // ProgressBarIG 
}
