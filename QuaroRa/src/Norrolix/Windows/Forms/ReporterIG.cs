using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Reporterklasse für die Anzeige von Mitteilungen.
    /// </summary>
    /// <example>
    /// reporterIG1.WriteTitle("Title")     --> Title in bold
    /// reporterIG1.WriteInfo("Text")       --> Text in default-Color
    /// reporterIG1.WriteWarn("Warning")    --> Warning-Text in teal
    /// reporterIG1.WriteError("Error")     --> Error-Text in tomato
    /// reporterIG1.WriteFatal("fatal")     --> fatal error-Text in red
    /// <p>
    /// WriteTitle ... Write with font: 10 Pt, Bold.
    /// WriteInfo  ... Write the default font
    /// WriteWarn  ... Write the default font in Teal.
    /// WriteError ... Write the default font in Tomato.
    /// WriteFatal ... Write the default font in Red.
    /// </p>
    /// </example>
    /// <version>    3.00.00 </version>
    /// <date>       26.01.05 </date>
    public class ReporterIG
    {
        private bool isDisposed = false;
        // Window
        private StatusBar statusBar = null;
        private StatusBarPanel statusBarPanel = null;
        private ProgressBar progressBar = null;
        private ListBoxIG lbReport = null;
        private RichTextBoxIG rtbReport = null;
        private bool showCalled = false;
        /// <summary>
        /// True when the controls come from outside, either through the panel constructor or the
        /// PListBox and PRichTextBox setters.
        /// </summary>
        private bool fremdControl = false;
        private ProgressBarIG progBarForm = null;
        /// <summary>
        /// True after CreateProgressBarForm. InitProgressBar then recreates a missing form.
        /// </summary>
        private bool withProgressBarForm = false;
        private bool allowLauchFiles = true;
        private bool allowDetectUrls = true;
        private bool refreshForm = false;
        private Font defaultFont = new Font("", 8, System.Drawing.FontStyle.Regular);
        private Font titleFont = new Font("", 10, System.Drawing.FontStyle.Bold);
        private Color defaultColor = Color.Black;

        private Color warnColor = Color.Teal;

        private ReporterIGForm repForm = null;
        private System.Windows.Forms.Panel repPanel = null;
        private TabControlIG tabControl = null;
        private TabPage tabPage = null;
        private TabControlIG subTabControl = null;
        private TabPage subTabPage = null;
        private System.Windows.Forms.ImageList imageList = null;

        // FastWrite-Mode
        private bool fastWrite = false;
        /// <summary>
        /// Holds [start, length, item] triples collected during fast write.
        /// </summary>
        private ArrayList fastList = new ArrayList();
        private StringBuilder sbFast = new StringBuilder();
        private int fastLength = 0;

        // queue with temporary reporter items
        private Queue textQueue = new Queue();

        // Log
        private bool writeToLog = false;
        private bool writeAlsoToLog = false;
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// 0 means no splitting of long lines.
        /// </summary>
        private int automaticTextBreakLength = 0;

        // Position der Controls
        private int posX = 10;
        private int posY = 10;
        private int lastHeight = 0;

        /// <summary>
        /// Standardkonstruktor.
        /// Es wird kein Reporterfenster erstellt.
        /// </summary>
        public ReporterIG()
        {
        }


        /// <summary>
        /// Destroyt alle Referenzen (Bugfix: Speicherleck)
        /// </summary>
	    ~ReporterIG()
	    {

            // Handlers are detached before the controls are disposed.
            if (rtbReport != null)
            {
                rtbReport.KeyUp -= new KeyEventHandler(rtbReport_KeyUp);
                rtbReport.MouseDown -= new MouseEventHandler(rtbReport_MouseDown);
                rtbReport.LinkClicked -= new LinkClickedEventHandler(rtbReport_LinkClicked);
            }

            // Windows
            if (statusBar != null)
            {
                // Each Dispose has its own try, so one failure does not stop the rest, and no
                // exception leaves the finalizer.
                try
                {
                    statusBar.Dispose();
                }
                catch
                {
                }
            }

            if (statusBarPanel != null)
            {
                try
                {
                    statusBarPanel.Dispose();
                }
                catch
                {
                }
            }

            if (progressBar != null)
            {
                try
                {
                    progressBar.Dispose();
                }
                catch
                {
                }
            }
            if (lbReport != null)
            {
                try
                {
                    lbReport.Dispose();
                }
                catch
                {
                }
            }
            if (rtbReport != null)
            {
                try
                {
                    rtbReport.Dispose();
                }
                catch
                {
                }
            }
            if (progBarForm != null)
            {
                try
                {
                    progBarForm.Dispose();
                }
                catch
                {
                }
            }
            if (repForm != null)
            {
                try
                {
                    ControlHelperIG.DisposeControls(repForm);
                    repForm.Dispose();
                }
                catch
                {
                }
            }
            if (repPanel != null)
            {
                try
                {
                    repPanel.Dispose();
                }
                catch
                {
                }
            }
            if (tabControl != null)
            {
                try
                {
                    tabControl.Dispose();
                }
                catch
                {
                }
            }
            if (subTabControl != null)
            {
                try
                {
                    subTabControl.Dispose();
                }
                catch
                {
                }
            }
            if (progBarForm != null)
            {
                try
                {
                    progBarForm.Dispose();
                }
                catch
                {
                }
            }
            if (progBarForm != null)
            {
                try
                {
                    progBarForm.Dispose();
                }
                catch
                {
                }
            }
 // end dispose  
	    }

        /// <summary>
        /// Konstruktor mit LogWriter.
        /// </summary>
        public ReporterIG(bool pWriteToLog)
        {
            // Only sets the log flag. No form or controls are created.
            writeToLog = pWriteToLog;
        }

        /// <summary>
        /// Konstruktor mit Titelzeile.
        /// </summary>
        public ReporterIG(string pFormTitle)
        {
            // Builds the form and its panel, but does not show it.
            Init(pFormTitle,false);
        }

        /// <summary>
        /// Konstruktor für ein Panel wo die Controls erstellt werden.
        /// Hier wird kein Reporterfenster erzeugt. Darum ist die Methode Close() wirkungslos.
        /// </summary>
        public ReporterIG(System.Windows.Forms.Panel pPanel)
        {
            repPanel = pPanel;
            // With this constructor repForm stays null, so Show and Close do nothing except mark
            // PIsDisposed.
            fremdControl = true;
        }

        /// <summary>
        /// Konstruktor mit Titelzeile und Option für ein TabControl.
        /// </summary>
        public ReporterIG(string pFormTitle, bool pWithTabControl)
        {
            Init(pFormTitle,pWithTabControl);
        }

        /// <summary>
        /// Ist true nach close.
        /// </summary>
        public bool PIsDisposed
        {
            get
            {
                return isDisposed;
            }
        }


        /// <summary>
        /// Initialisierung des Forms mit dem Panel.
        /// </summary>
        private void Init(string pFormTitle, bool pWithTabControl)
        {
            // A failure is logged only. repForm and repPanel can then be left unset.
            try
            {
                repForm = new ReporterIGForm();
                repForm.FormClosed += new FormClosedEventHandler(repForm_FormClosed);
                repForm.Text = pFormTitle;
                repPanel = repForm.PReportPanel;
                if (pWithTabControl)
                {
                    CreateTabControl();
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        /// <summary>
        /// Zur Erkennung, dass das Form geschlossen wurde. PIsDisposed
        /// </summary>
        private void repForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After the form closes, repForm is null, so Show, Close and the Escape handlers no
            // longer touch it.
            if (repForm != null)
            {
                repForm.FormClosed -= new FormClosedEventHandler(repForm_FormClosed);
            }
            repForm = null;
            isDisposed = true;
        }

        /// <summary>
        /// Setzt einen LineBreak beim Weiterschreiben auf die selbe Zeile wenn die Textlänge > pLength.
        /// </summary>
        public int PAutomaticTextBreakLength
        {
            // 0 or less means lines are never split.
            get
            {
                return automaticTextBreakLength;
            }
            set
            {
                automaticTextBreakLength = value;
            }
        }

        /// <summary>
        /// Greift direkt zum TabControl.
        /// </summary>
        public TabControlIG PTabControl
        {
            get
            {
                return tabControl;
            }
        }

        /// <summary>
        /// Die Defaultschriftart für Textausgaben.
        /// </summary>
        public Font PDefaultFont
        {
            get
            {
                return defaultFont;
            }
            set
            {
                defaultFont = value;
            }
        }

        /// <summary>
        /// Die Defaultschriftfarbe für Textausgaben.
        /// </summary>
        public Color PDefaultColor
        {
            get
            {
                return defaultColor;
            }
            set
            {
                defaultColor = value;
            }
        }

        /// <summary>
        /// True um bei Doppelklick den angeklickten File öffnen zu können.
        /// </summary>
        public bool PAllowLauchFiles
        {
            get
            {
                return allowLauchFiles;
            }
            set
            {
                allowLauchFiles = value;
                // Removing the handler before adding it keeps at most one subscription. Without a
                // box, only the flag is stored, and CreateRichTextBox reads it later.
                if (rtbReport != null)
                {
                    rtbReport.MouseDown -= new MouseEventHandler(rtbReport_MouseDown);
                    if (allowLauchFiles)
                    {
                        rtbReport.MouseDown += new MouseEventHandler(rtbReport_MouseDown);
                    }
                }
            }
        }

        /// <summary>
        /// true: Der RtbReport prüft laufend ob ein URL eingegeben wurde .
        /// </summary>
        public bool PAllowDetectURLs
        {
            get
            {
                // Once a box exists, the box's own DetectUrls is returned instead of the stored
                // flag.
                if (rtbReport != null)
                {
                    return rtbReport.DetectUrls;
                }
                else
                    return allowDetectUrls;
            }
            set
            {
                allowDetectUrls = value;

                // The handler is removed before it is added, so toggling never subscribes twice.
                if (rtbReport != null)
                {
                    rtbReport.DetectUrls = allowDetectUrls;
                    rtbReport.LinkClicked -= new LinkClickedEventHandler(rtbReport_LinkClicked);
                    if (allowDetectUrls)
                    {
                        rtbReport.LinkClicked += new LinkClickedEventHandler(rtbReport_LinkClicked);
                    }
                }

            }
        }

        /// <summary>
        /// True wenn alle Aktivitäten in den LogWriter geschrieben werden sollen.
        /// </summary>
        public bool PWriteToLog
        {
            get
            {
                return writeToLog;
            }
            set
            {
                writeToLog = value;
            }
        }

        /// <summary>
        /// True um die Reporterzeilen auch in den LogWriter zu schreiben.
        /// </summary>
        public bool PWriteAlsoToLog
        {
            get
            {
                return writeAlsoToLog;
            }
            set
            {
                writeAlsoToLog = value;
                // Turning this on also turns on PWriteToLog. Turning it off turns both off.
                writeToLog = value;
            }
        }

        /// <summary>
        /// Das eingebaute ProgressBar statt der Verwendung des ProgressBarForm. Innerhalb der CreateStatusBarProgressBar-Methode wird es auf FALSE gesetzt.
        /// </summary>
        public ProgressBar PProgressBar
        {
            get
            {
                return progressBar;
            }
            set
            {
                // An external bar turns off progress form mode, so InitProgressBar will not create
                // a form.
                progressBar = value;
                withProgressBarForm = false;
            }
        }

        /// <summary>
        /// Falls eine ProgressBarform erstellt wurde.
        /// </summary>
        public ProgressBarIG PProgressBarForm
        {
            get
            {
                return progBarForm;
            }
        }

        /// <summary>
        /// Liefert die ListBox.
        /// </summary>
        public ListBoxIG PListBox
        {
            get
            {
                return lbReport;
            }
            set
            {
                lbReport = value;
                // Setting an outside control stops Show from showing the reporter's own form.
                fremdControl = true;
            }
        }

        /// <summary>
        /// Liefert die RichTextBox.
        /// </summary>
        public RichTextBoxIG PRichTextBox
        {
            get
            {
                return rtbReport;
            }
            set
            {
                rtbReport = value;
                fremdControl = true;
            }
        }

        /// <summary>
        /// Default false.
        /// Soll das Reporter-Form nach jeder Ausgabe in die RTB aufgefrischt werden.
        /// </summary>
        public bool PRefreshForm
        {
            get
            {
                return refreshForm;
            }
            set
            {
                refreshForm = value;
            }
        }

        /// <summary>
        /// Die ImageList für die Icons.
        /// </summary>
        public System.Windows.Forms.ImageList PImageList
        {
            get
            {
                return imageList;
            }
            set
            {
                imageList = value;
            }
        }

        #region PUBLIC:Show,Close,CreateTabControl()
        /// <summary>
        /// Mit dieser Fkt. wird das Fenster sichtbar gemacht.
        /// </summary>
        public void Show()
        {
            if (repForm != null)
            {
                // Cursor in den Textcontrol auf den Anfang setzen
                if (rtbReport != null)
                {
                    rtbReport.Select(0, 0);
                }
                if (lbReport != null)
                {
                    if (lbReport.Items.Count > 0)
                    {
                        lbReport.SelectedIndex = 0;
                    }
                }

                // Show never shows the form for outside controls, but showCalled is still set.
                // This changes how WriteToReport writes.
                if (!fremdControl)
                {
                    repForm.Show();
                }
                showCalled = true;
            }
        }

        /// <summary>
        /// Form schliessen
        /// </summary>
        public void Close()
        {
            if (repForm != null)
            {
                repForm.Close();
                ControlHelperIG.DisposeControls(repForm);
            }
            if (progBarForm != null)
            {
                progBarForm.Close();
                ControlHelperIG.DisposeControls(progBarForm);
            }
            // PIsDisposed turns true even when there was no form to close.
            isDisposed = true;
        }


        /// <summary>
        /// Erstellt ein TabControl im Panel.
        /// </summary>
        private void CreateTabControl()
        {
            // Log-only mode (PWriteToLog without PWriteAlsoToLog) builds no controls. The same
            // guard appears in every Create method.
            if (PWriteToLog && !PWriteAlsoToLog)
            {
                return;
            }
            // Clears the panel, so anything added to it earlier, for example a report box, is
            // removed.
            repPanel.Controls.Clear();
            repPanel.AutoScroll = true;
            repPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            tabControl = new TabControlIG();
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            repPanel.Controls.Add(tabControl);
            // Layout restarts at the top left for the new tab control.
            Init();
        }

        /// <summary>
        /// Erstellt ein SubTabControl in der letzten TabPage.
        /// </summary>
        private void CreateSubTabControl()
        {
            if (PWriteToLog && !PWriteAlsoToLog)
            {
                return;
            }
            System.Windows.Forms.Panel sP = new System.Windows.Forms.Panel();
            sP.Dock = System.Windows.Forms.DockStyle.Fill;
            sP.AutoScroll = true;
            sP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            subTabControl = new TabControlIG();
            subTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            if (tabPage == null)
            {
                CreateTabPage("Default");
            }
            sP.Controls.Add(subTabControl);
            tabPage.Controls.Add(sP);
            // Layout starts at y 30 so controls clear the sub tab headers.
            InitForSub();
        }

        /// <summary>
        /// Erstellt eine Register-Page im TabControl.
        /// </summary>
        /// <param name="pName"></param>
        public void CreateTabPage(string pName)
        {
            if (PWriteToLog && !PWriteAlsoToLog)
            {
                return;
            }
            // A new top-level page ends any sub-tab context, so following controls go onto this
            // page.
            subTabPage = null;
            subTabControl = null;
            if (tabControl == null)
            {
                // The tab control is created on the first page, not before.
                CreateTabControl();
            }
            tabPage = new TabPage(pName);
            tabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPage.BackColor = System.Drawing.SystemColors.Control;
            tabPage.AutoScroll = true;
            tabControl.TabPages.Add(tabPage);
            Init();
        }

        /// <summary>
        /// Erstellt einen TabPage mit einem RichtextBox.
        /// </summary>
        public void CreateTabPage(string pName, bool pWithRichTextBox)
        {
            CreateTabPage(pName);
            if (pWithRichTextBox)
            {
                CreateRichTextBox(false);
            }
        }

        /// <summary>
        /// Erstellt eine SubRegister-Page in der letzte SubTabControl.
        /// </summary>
        /// <param name="pName"></param>
        public void CreateSubTabPage(string pName)
        {
            if (PWriteToLog && !PWriteAlsoToLog)
            {
                return;
            }
            if (subTabControl == null)
            {
                CreateSubTabControl();
            }

            subTabPage = new TabPage(pName);
            subTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            subTabPage.AutoScroll = true;
            subTabControl.TabPages.Add(subTabPage);
            InitForSub();
        }

        /// <summary>
        /// Erstellt einen SubTabPage mit einem RtbReport.
        /// </summary>
        public void CreateSubTabPage(string pName, bool pWithRichTextBox)
        {
            CreateSubTabPage(pName);
            if (pWithRichTextBox)
            {
                CreateRichTextBox(false);
            }
        }
		#endregion
        #region PUBLIC:CreateRichTextBox(),CreateListBox(),CreateProgressBarForm(),CreateStatusBarProgressBar()
        /// <summary>
        /// Erzeugt eine RichTextBox im letzten TabPage.
        /// </summary>
        public void CreateRichTextBox(bool pAlwaysRefresh)
        {
            if (PWriteToLog && !PWriteAlsoToLog)
            {
                return;
            }
            // The new box replaces the reference. An earlier box stays in its parent but is no
            // longer written to.
            rtbReport = new RichTextBoxIG();
            rtbReport.KeyUp -= new KeyEventHandler(rtbReport_KeyUp);
            rtbReport.KeyUp += new KeyEventHandler(rtbReport_KeyUp);
            if (PAllowLauchFiles)
            {
                rtbReport.MouseDown -= new MouseEventHandler(rtbReport_MouseDown);
                rtbReport.MouseDown += new MouseEventHandler(rtbReport_MouseDown);
            }
            rtbReport.DetectUrls = allowDetectUrls;
            if (allowDetectUrls)
            {
                rtbReport.LinkClicked -= new LinkClickedEventHandler(rtbReport_LinkClicked);
                rtbReport.LinkClicked += new LinkClickedEventHandler(rtbReport_LinkClicked);
            }

            // Default-Schriftart setzen - Ein Bug im .NET!!!!
            defaultFont = rtbReport.Font;

            rtbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            rtbReport.ReadOnly = true;
            rtbReport.WordWrap = true;
            rtbReport.BackColor = System.Drawing.Color.White;
            PRefreshForm = pAlwaysRefresh;

            // Placement order: current sub tab page, then current tab page, then the panel. If
            // none exists, the box is not parented, but writes still go to it.
            if (tabPage != null)
            {
                if (subTabPage != null)
                {
                    subTabPage.Controls.Add(rtbReport);
                }
                else
                {
                    tabPage.Controls.Add(rtbReport);
                }
            }
            else
            {
                if (repPanel != null)
                {
                    repPanel.Controls.Add(rtbReport);
                }
            }
        }

        /// <summary>
        /// Erzeugt eine ListBox.
        /// </summary>
        public void CreateListBox(bool pAlwaysRefresh)
        {
            if (PWriteToLog && !PWriteAlsoToLog)
            {
                return;
            }
            lbReport = new ListBoxIG();

            // Default-Schriftart setzen - Ein Bug im .NET!!!!
            defaultFont = lbReport.Font;

            lbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            // Disabled makes the list display-only. Show still selects the first item.
            lbReport.Enabled = false;
            PRefreshForm = pAlwaysRefresh;

            if (tabPage != null)
            {
                if (subTabPage != null)
                {
                    subTabPage.Controls.Add(lbReport);
                }
                else
                {
                    tabPage.Controls.Add(lbReport);
                }
            }
            else
            {
                if (repPanel != null)
                {
                    repPanel.Controls.Add(lbReport);
                }
            }
        }

        /// <summary>
        /// Erstellt ein ProgressBarForm.
        /// </summary>
        public void CreateProgressBarForm(string pName, int pMaxValue, int pMinValue, int pSteps, bool pWithText, bool pCloseOnEnd)
        {
            CreateProgressBarForm(pName, pMaxValue, pMinValue, pSteps, pWithText, pCloseOnEnd, false);
        }

        /// <summary>
        /// Erstellt ein ProgressBarForm.
        /// </summary>
        public void CreateProgressBarForm(string pName, int pMaxValue, int pMinValue, int pSteps, bool pWithText, bool pCloseOnEnd, bool pWithInterrupt)
        {
            withProgressBarForm = true;
            // Switches PerformStep and InitProgressBar to the separate progress form.
            bool bNew = false;
            if (progBarForm == null)
            {
                bNew = true;
            }
            else
            {
                progBarForm.PProgBarForm.Closed -= new EventHandler(progBarForm_Closed);
                progBarForm.Close();
                progBarForm.Dispose();
                bNew = true;
            }
            progBarForm = new ProgressBarIG(pName, pMaxValue, pMinValue, pSteps, pWithText, pCloseOnEnd, pWithInterrupt);
            // progressBar points at the form's own bar, so InitProgressBar sets the range on it.
            progressBar = progBarForm.PProgressBar;
            if (bNew)
            {
                progBarForm.PProgBarForm.Closed -= new EventHandler(progBarForm_Closed);
                progBarForm.PProgBarForm.Closed += new EventHandler(progBarForm_Closed);
            }
        }

        /// <summary>
        /// Erstellt ein Progressbar im Form. Für eine sichtbare Messáge eine Statusbar unten im Form erstellen.
        /// </summary>
        public void CreateStatusBarProgressBar(int pMaxValue, int pMinValue, int pSteps)
        {
            CreateStatusBarProgressBar(pMaxValue, pMinValue, pSteps, 150, null);
        }

        /// <summary>
        /// Erstellt ein Progressbar im Form. Für eine sichtbare Messáge eine Statusbar unten im Form erstellen.
        /// Wenn pStatusBarText auf NULL gesetzt wird, dann wird nur das Ereignis-Text ("status") geschrieben.
        /// </summary>
        public void CreateStatusBarProgressBar(int pMaxValue, int pMinValue, int pSteps, string pStatusBarText)
        {
            CreateStatusBarProgressBar(pMaxValue, pMinValue, pSteps, 150, pStatusBarText);
        }

        /// <summary>
        /// Erstellt ein Progressbar im Form. Für eine sichtbare Messáge eine Statusbar unten im Form erstellen.
        /// </summary>
        public void CreateStatusBarProgressBar(int pMaxValue, int pMinValue, int pSteps, int pWidth)
        {
            CreateStatusBarProgressBar(pMaxValue, pMinValue, pSteps, pWidth, null);
        }

        /// <summary>
        /// Erstellt ein Progressbar im Form. Für eine sichtbare Messáge eine Statusbar unten im Form erstellen.
        /// Wenn pStatusBarText auf NULL gesetzt wird, dann wird nur das Ereignis-Text ("status") geschrieben.
        /// </summary>
        public void CreateStatusBarProgressBar(int pMaxValue, int pMinValue, int pSteps, int pWidth, string pStatusBarText)
        {
            // The default width used by the short overloads is 150.
            withProgressBarForm = false;
            progressBar = new ProgressBar();
            progressBar.Width = pWidth;
            InitProgressBar(pMaxValue, pMinValue, pSteps);

            // The status bar is only built when this reporter owns a form. Otherwise the bar is
            // created but shown nowhere.
            if (repForm != null)
            {
                statusBar = new StatusBar();
                // This call is the effective one. The call inside InitProgressBar came before
                // statusBar existed, so it did nothing.
                HandleStatusBarText(pStatusBarText);

                // status bar events
                progressBar.Dock = DockStyle.Left;
                statusBar.Controls.AddRange(new Control[] { progressBar });
                repForm.Controls.AddRange(new Control[] { statusBar });
            }
        }


        /// <summary>
        /// Initialisiert ein vorhandenes ProgressBar-IG.
        /// </summary>
        /// <param name="pMaximum"></param>
        /// <param name="pMinimum"></param>
        /// <param name="pStep"></param>
        public void InitProgressBar(int pMaximum, int pMinimum, int pStep)
        {
            InitProgressBar(pMaximum, pMinimum, pStep, null);
        }

        /// <summary>
        /// Initialisiert ein vorhandenes ProgressBar-IG.
        /// </summary>
        /// <param name="pMaximum"></param>
        /// <param name="pMinimum"></param>
        /// <param name="pStep"></param>
        /// <param name="pStatusBarText">Wird als Ereignis ("status") geschrieben. Falls NULL, dann wird nur das Ereignis-Text ("status") geschrieben.</param>
        public void InitProgressBar(int pMaximum, int pMinimum, int pStep, string pStatusBarText)
        {
            if (progressBar == null)
            {
                progressBar = new ProgressBar();
            }
            // In form mode, a missing progress form is recreated with the title "Progress", no
            // text, closing at the end.
            if (withProgressBarForm && progBarForm == null)
            {
                CreateProgressBarForm("Progress", pMaximum, pMinimum, pStep, false, true);
            }
            progressBar.Maximum = pMaximum;
            progressBar.Minimum = pMinimum;
            // With a negative Minimum the bar starts at 0, not at Minimum. Example: range -10..100
            // starts at 0.
            progressBar.Value = Math.Max(0, progressBar.Minimum);
            // A step of 0 or less becomes 1.
            progressBar.Step = Math.Max(1, pStep);

            HandleStatusBarText(pStatusBarText);
        }

        /// <summary>
        /// Individuellen Messagetext("status") in die Statusbar schreiben.
        /// Falls pStatusBarText = null, dann wird der Statustext geleert und die Panels ausgeblendet.
        /// Falls pStatusBarText = "" dann ist die Statusbar sichtbar aber leer.
        /// </summary>
        /// <param name="pStatusBarText"></param>
        private void HandleStatusBarText(string pStatusBarText)
        {
            if (statusBar != null)
            {
                if (pStatusBarText != null)
                {
                    // The inner StatusBar holding one 500-wide panel is built once. Later calls
                    // only change the text.
                    if (statusBarPanel == null)
                    {
                        StatusBar tStatusBar = new StatusBar();
                        tStatusBar.Width = 500;
                        statusBarPanel = new StatusBarPanel();
                        statusBarPanel.Width = 500;
                        tStatusBar.Panels.Add(statusBarPanel);
                        tStatusBar.ShowPanels = true;
                        tStatusBar.Dock = DockStyle.Left;
                        tStatusBar.SizingGrip = false;

                        statusBar.Controls.AddRange(new Control[] { tStatusBar });
                    }
                    statusBarPanel.Text = pStatusBarText;
                    // Parent here is the inner StatusBar built above.
                    statusBarPanel.Parent.ShowPanels = true;
                }

                // Null hides the panel and clears its text. An empty string keeps the panel
                // visible but blank.
                if (pStatusBarText == null && statusBarPanel != null)
                {
                    statusBarPanel.Text = "";
                    statusBarPanel.Parent.ShowPanels = false;
                }

            }
        }

        /// <summary>
        /// Die progressbar erhöht sich um einen Schritt.
        /// </summary>
        public void PerformStep()
        {
            PerformStep(null);
        }

        /// <summary>
        /// Die progressbar erhöht sich um einen Schritt; im ProgressBarForm wird pText angezeigt.
        /// </summary>
        /// <param name="pText"></param>
        public void PerformStep(string pText)
        {
            // The progress form takes priority. pText only reaches the form, and the inline bar
            // ignores it.
            if (progBarForm != null)
            {
                progBarForm.PerformStep(pText);
            }
            else if (progressBar != null)
            {
                progressBar.PerformStep();
                // Update repaints the bar at once, without waiting for the message loop.
                progressBar.Update();
            }
        }

        /// <summary>
        /// Das ProgressbarForm schliessen.
        /// </summary>
        public void CloseProgressBar()
        {
            // Errors while closing are swallowed. progBarForm is null afterwards, so PerformStep
            // falls back to progressBar.
            try
            {
                if (progBarForm != null)
                {
                    progBarForm.Close();
                    progBarForm.Dispose();
                    progBarForm = null;
                }
            }
            catch { }
        }

		#endregion
        #region PUBLIC:Init,InitForSub,NewLine,AddSeparator()
        /// <summary>
        /// Position wieder auf Start.
        /// </summary>
        public void Init()
        {
            posX = 10;
            posY = 10;
            lastHeight = 0;
            // Also drops the log cache. Anything not yet sent with WriteLogCache is lost.
            sb = new StringBuilder();
        }

        /// <summary>
        /// Position wieder auf Start für subTabs verschoben wegen den Knöpfen.
        /// </summary>
        public void InitForSub()
        {
            posX = 10;
            // Starts 20 pixels lower than Init to leave room for the sub tab headers.
            posY = 30;
            lastHeight = 0;
            sb = new StringBuilder();
        }

        /// <summary>
        /// Macht wie ein CR/LF-Zeilenumbruch.
        /// </summary>
        public void NewLine()
        {
            // Without a panel or tab page, the break goes into the log cache instead of moving the
            // layout.
            if (tabPage == null && repPanel == null)
            {
                sb.Append("\r\n");
            }
            else
            {
                // The next row starts 4 pixels below the tallest control of this row. Example:
                // posY 10, lastHeight 30 gives 44.
                posY = posY + lastHeight + 4;
                posX = 10;
            }
        }

        /// <summary>
        /// Mit dieser Funktion wird eine komplette Zeile mit einzelnen Zeichen gefüllt.
        /// Es ist für Trennlinien gedacht.
        /// </summary>
        /// <param name="pSep"></param>
        public void AddSeparator(char pSep)
        {
            // Needs repPanel. The character count equals the panel width in pixels, so a 300-pixel
            // panel gives 300 characters.
            if (PWriteToLog)
            {
                return;
            }

            CreateLabel(StringHandler.RepeatString(pSep.ToString(), repPanel.Width));
            NewLine();
        }
		#endregion
        #region PUBLIC:CreateColorBox(),CreateCheckBox(),CreateTextBox(),CreateLabel(),CreateIcon()
        /// <summary>
        /// Erstellt eine Farbebox mit Rot-Grün-Blau Werte.
        /// </summary>
        public void CreateColorBox(string pLabel, int pRColor, int pGColor, int pBColor)
        {
            CreateColorBox(pLabel, pRColor, pGColor, pBColor, false);
        }

        /// <summary>
        /// Erstellt eine Farbebox mit Rot-Grün-Blau Werte.
        /// </summary>
        public void CreateColorBox(string pLabel, int pRColor, int pGColor, int pBColor, bool pWithNewLine)
        {
            // Each component must be 0..255, or Color.FromArgb throws.
            Color c = Color.FromArgb(pRColor, pGColor, pBColor);
            CreateColorBox(pLabel, c);
        }

        /// <summary>
        /// Erstellt eine Farbebox mit System.Drawing.Color als Parameter.
        /// </summary>
        public void CreateColorBox(string pLabel, System.Drawing.Color pColor)
        {
            CreateColorBox(pLabel, pColor, false);
        }

        /// <summary>
        /// Erstellt eine Farbebox mit System.Drawing.Color als Parameter.
        /// </summary>
        public void CreateColorBox(string pLabel, System.Drawing.Color pColor, bool pWithNewLine)
        {
            if (PWriteToLog)
            {
                // In log mode, colour boxes, check boxes, labels and text values go only into the
                // log cache sb. This includes PWriteAlsoToLog mode. They reach the log only
                // through WriteLogCache.
                sb.Append(" " + pLabel + ": " + pColor.ToString() + ";");
                return;
            }

            CreateLabel(pLabel);

            Label l = new Label();
            l.BackColor = pColor;
            // The swatch is made square from the label's default height.
            l.Width = l.Height;
            AddControl(l, pWithNewLine);
        }

        /// <summary>
        /// Erstellt eine CheckBox.
        /// </summary>
        public void CreateCheckBox(string pText, bool pChecked, bool pWithNewLine)
        {
            if (PWriteToLog)
            {
                sb.Append(" " + pText + ": " + pChecked.ToString() + ";");
                return;
            }

            CheckBoxIG cb = new CheckBoxIG();
            // The width comes from the text length and font size, not from measured text.
            cb.Width = GetWith(pText, cb);
            cb.Text = pText;
            cb.Checked = pChecked;
            cb.Enabled = false;
            AddControl(cb, pWithNewLine);
        }

        /// <summary>
        /// Erstellt eine CheckBox.
        /// </summary>
        public void CreateCheckBox(string pText, bool pChecked)
        {
            CreateCheckBox(pText, pChecked, false);
        }

        /// <summary>
        /// Erstellt eine Textbox.
        /// </summary>
        public void CreateTextBox(string pLabel, object pText, bool pWithNewLine)
        {
            // The label is written before the value, in log mode too.
            CreateLabel(pLabel);

            // Collections expand recursively. First comes a label with the type name and count,
            // then one entry per element labelled " (n)", counting from 1. Hashtable entries are
            // labelled with their key followed by " (n)".
            if (pText != null && pText is ICollection)
            {
                // Hashtable und andere ICollection ausgeben...
                CreateLabel("{" + pText.GetType().Name + "}.Count:" + ((ICollection)pText).Count.ToString());
                int cnt = 1;
                if (pText is Hashtable)
                {
                    foreach (object o in ((Hashtable)pText).Keys)
                    {
                        string s = " (" + cnt.ToString() + ")";
                        try
                        {
                            object txt = ((Hashtable)pText)[o];
                            CreateTextBox(o.ToString() + s, txt, pWithNewLine);
                        }
                        catch (Exception)
                        {
                            // A failing lookup shows a placeholder value instead of stopping the
                            // expansion.
                            CreateTextBox(o.ToString() + s, "???Value???");
                        }
                        cnt++;
                    }
                }
                else
                {
                    foreach (object o in ((ICollection)pText))
                    {
                        string s = " (" + cnt.ToString() + ")";
                        CreateTextBox(s, o, pWithNewLine);
                        cnt++;
                    }
                }
                return;
            }

            if (PWriteToLog)
            {
                sb.Append(" " + pText + ";");
                return;
            }


            TextBoxIG tb = new TextBoxIG();
            tb.KeyDown += new KeyEventHandler(tb_KeyDown);
            // Convert.ToString turns a null value into an empty string, so the text box still gets
            // the minimum width.
            tb.Width = GetWith(System.Convert.ToString(pText), tb);
            tb.Text = System.Convert.ToString(pText);
            tb.ReadOnly = true;
            AddControl(tb, pWithNewLine);
        }

        /// <summary>
        /// Textbox erstellen.
        /// </summary>
        public void CreateTextBox(string pLabel, object pText)
        {
            CreateTextBox(pLabel, pText, false);
        }

        /// <summary>
        /// Label erstellen.
        /// </summary>
        public void CreateLabel(string pText, bool pWithNewLine)
        {
            if (PWriteToLog)
            {
                sb.Append(" " + pText + " ");
                return;
            }
            LabelIG l = new LabelIG();
            l.Width = GetWith(pText, l);
            l.Text = pText;
            AddControl(l, pWithNewLine);
        }

        /// <summary>
        /// Label erstellen.
        /// </summary>
        public void CreateLabel(string pText)
        {
            CreateLabel(pText, false);
        }

        /// <summary>
        /// Creates a icon.
        /// </summary>
        public void CreateIcon(string pLabel, int pIconIndex, bool pWithNewLine)
        {
            if (PWriteToLog)
            {
                return;
            }
            // The label is added even without an image list. Without a matching image, an empty
            // label still takes a slot so the row spacing stays the same.
            CreateLabel(pLabel);
            if (PImageList != null)
            {
                try
                {
                    Image img = null;
                    if (pIconIndex >= 0 && PImageList.Images.Count > pIconIndex)
                    {
                        img = PImageList.Images[pIconIndex];
                    }

                    LabelIG l = new LabelIG();
                    if (img != null)
                    {
                        l.Image = img;
                        l.Size = img.Size;
                    }
                    AddControl(l, pWithNewLine);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Icon erstellen.
        /// </summary>
        public void CreateIcon(string pLabel, int pIconIndex)
        {
            CreateIcon(pLabel, pIconIndex, false);
        }
		#endregion
        #region PRIVATE:Helper
        /// <summary>
        /// Errechnet die Breite eines Controls anhand des Textes und der Schriftgrösse.
        /// </summary>
        public int GetWith(string pText, Control pControl)
        {
            // Width = max(20, length × point size) + 10. Example: "Hello" at 8 pt gives 40 + 10 =
            // 50. An empty text gives 30. Point sizes are rounded, so 8.25 counts as 8.
            int iCalc = Math.Max(20, pText.Length * Convert.ToInt32(pControl.Font.SizeInPoints));
            return iCalc + 10;
        }

        /// <summary>
        /// Fügt ein Control in das Panel ein.
        /// </summary>
        /// <param name="pControl"></param>
        /// <param name="pWithNewLine">Wenn true wird danach auf eine neue Zeile gewechselt.</param>
        public void AddControl(Control pControl, bool pWithNewLine)
        {
            // Each control goes at the current cursor. Afterwards the cursor moves right by its
            // width plus 10. Example: posX 10 and width 50 give 70.
            pControl.Location = new Point(posX, posY);

            if (tabPage != null)
            {
                if (subTabPage != null)
                {
                    subTabPage.Controls.Add(pControl);
                }
                else
                {
                    tabPage.Controls.Add(pControl);
                }
            }
            else
            {
                // With no tab page and no panel, the control stays unparented, but the cursor
                // still advances.
                if (repPanel != null)
                {
                    repPanel.Controls.Add(pControl);
                }
            }
            posX = posX + pControl.Width + 10;
            // A row is at least 30 pixels high, even for smaller controls.
            lastHeight = Math.Max(30, pControl.Height);
            if (pWithNewLine)
            {
                NewLine();
            }
        }
        #endregion
		#region PUBLIC:WriteLogCache
        /// <summary>
        /// Den LogCache ins Log schreiben und zurücksetzen. 
        /// </summary>
        /// <param name="pLabel"></param>
        public void WriteLogCache(string pLabel)
        {
            // An empty cache is not logged. The cache is reset in either case.
            if (sb.Length > 0)
            {
                LoggerIG.Debug(pLabel, sb.ToString(), LoggerIG.Priority.DEBUG);
            }
            sb = new StringBuilder();
        }
		#endregion
        #region PUBLIC:GetString,CanWrite
        /// <summary>
        /// Formatiert den Text mit den Parametern. Bei einem Formatfehler wird der Text unverändert geliefert.
        /// </summary>
        private string GetString(string pText, object[] pParam)
        {
            string res = "";
            // When nothing can be written, formatting is skipped and an empty string is returned.
            if (CanWrite())
            {
                if (pParam == null)
                {
                    res = pText;
                }
                else
                {
                    // A format error, such as braces in the text without matching arguments,
                    // returns the text unformatted.
                    try
                    {
                        res = new StringBuilder().AppendFormat(pText, pParam).ToString();
                    }
                    catch
                    {
                        res = pText;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// True wenn ein Ausgabecontrol vorhanden ist oder ins Log geschrieben wird.
        /// </summary>
        public bool CanWrite()
        {
            // A report box, a list box or log mode each count as an output.
            if (rtbReport != null || lbReport != null || PWriteToLog)
            {
                return true;
            }
            return false;
        }
        #endregion
		#region PUBLIC:WriteTitle()
        /// <summary>
        /// Gibt eine fette Zeile aus.
        /// </summary>
        public void WriteTitle(string pText, params object[] pParam)
        {
            WriteTitle(null, pText, pParam);
        }


        /// <summary>
        /// Gibt eine fette Zeile aus.
        /// </summary>
        public void WriteTitle(System.Type pSenderType, string pText, params object[] pParam)
        {
            WriteTitle(pSenderType, GetString(pText, pParam));
        }

        /// <summary>
        /// Gibt eine fette Zeile aus.
        /// </summary>
        public void WriteTitle(string pText)
        {
            WriteTitle((System.Type)null, pText);
        }


        /// <summary>
        /// Gibt eine fette Zeile aus.
        /// </summary>
        public void WriteTitle(System.Type pSenderType, string pText)
        {
            if (!CanWrite())
            {
                return;
            }
            ReporterItemIG ttItem = new ReporterItemIG(titleFont, pText);
            AppendText(pSenderType, ttItem);
        }

		#endregion
		#region PUBLIC:WriteText()
        /// <summary>
        /// Schreibt eine Zeile in die Meldungsbox.
        /// </summary>
        public void WriteText(string pText, params object[] pParam)
        {
            WriteText(GetString(pText, pParam));
        }

        /// <summary>
        /// Schreibt eine Zeile in die Meldungsbox.
        /// </summary>
        public void WriteText(System.Type pSenderType, string pText, params object[] pParam)
        {
            WriteText(pSenderType, GetString(pText, pParam));
        }

        /// <summary>
        /// Schreibt eine Zeile in die Meldungsbox.
        /// </summary>
        public void WriteText(string pText)
        {
            WriteText((System.Type)null, pText);
        }

        /// <summary>
        /// Schreibt eine Zeile in die Meldungsbox.
        /// </summary>
        public void WriteText(System.Type pSenderType, string pText)
        {
            if (!CanWrite())
            {
                return;
            }
            ReporterItemIG txItem = new ReporterItemIG(defaultFont, pText);
            AppendText(pSenderType, txItem);
        }

		#endregion
		#region PUBLIC:WriteWarn()
        /// <summary>
        /// Gibt eine Zeile Warnung in der Warnfarbe aus.
        /// </summary>
        public void WriteWarn(string pText)
        {
            WriteWarn(null, pText);
        }


        /// <summary>
        /// Gibt eine Zeile Warnung in der Warnfarbe aus.
        /// </summary>
        public void WriteWarn(System.Type pSenderType, string pText)
        {
            if (!CanWrite())
            {
                return;
            }
            ReporterItemIG rItem = new ReporterItemIG(warnColor, pText);
            AppendText(pSenderType, rItem);
        }


        /// <summary>
        /// Gibt eine Zeile Warnung in der Warnfarbe aus.
        /// </summary>
        public void WriteWarn(string pText, params object[] pParam)
        {
            WriteWarn(GetString(pText, pParam));
        }
		#endregion
		#region PUBLIC:WriteInfo()
        /// <summary>
        /// Gibt eine Zeile Meldung aus in normaler Schrift.
        /// </summary>
        public void WriteInfo(string pText, params object[] pParam)
        {
            WriteInfo(null, pText, pParam);
        }


        /// <summary>
        /// Gibt eine Zeile Meldung aus in normaler Schrift.
        /// </summary>
        public void WriteInfo(System.Type pSenderType, string pText, params object[] pParam)
        {
            WriteInfo(pSenderType, GetString(pText, pParam));
        }


        /// <summary>
        /// Gibt eine Zeile Meldung aus in normaler Schrift.
        /// </summary>
        public void WriteInfo(string pText)
        {
            WriteInfo(null, pText);
        }


        /// <summary>
        /// Gibt eine Zeile Meldung aus in normaler Schrift.
        /// </summary>
        public void WriteInfo(System.Type pSenderType, string pText)
        {
            if (!CanWrite())
            {
                return;
            }
            ReporterItemIG ioItem = new ReporterItemIG(pText);
            AppendText(pSenderType, ioItem);
        }

		#endregion
		#region PUBLIC:WriteError()
        /// <summary>
        /// Fehlermeldung ausgeben.
        /// </summary>
        public void WriteError(string pText, params object[] pParam)
        {
            WriteError(null, pText, pParam);
        }


        /// <summary>
        /// Fehlermeldung ausgeben.
        /// </summary>
        public void WriteError(System.Type pSenderType, string pText, params object[] pParam)
        {
            WriteError(pSenderType, GetString(pText, pParam));
        }


        /// <summary>
        /// Fehlermeldung ausgeben.
        /// </summary>
        public void WriteError(string pText)
        {
            WriteError(null, pText);
        }


        /// <summary>
        /// Fehlermeldung ausgeben.
        /// </summary>
        public void WriteError(System.Type pSenderType, string pText)
        {
            if (!CanWrite())
            {
                return;
            }
            ReporterItemIG ioItem = new ReporterItemIG(Color.Tomato, pText);
            AppendText(pSenderType, ioItem);
        }


        /// <summary>
        /// Fataler-Fehlermeldung ausgeben.
        /// </summary>
        public void WriteFatal(string pText, params object[] pParam)
        {
            WriteFatal(null, pText, pParam);
        }


        /// <summary>
        /// Fataler-Fehlermeldung ausgeben.
        /// </summary>
        public void WriteFatal(System.Type pSenderType, string pText, params object[] pParam)
        {
            WriteFatal(pSenderType, GetString(pText, pParam));
        }


        /// <summary>
        /// Fataler-Fehlermeldung ausgeben.
        /// </summary>
        public void WriteFatal(string pText)
        {
            WriteFatal(null, pText);
        }


        /// <summary>
        /// Fataler-Fehlermeldung ausgeben.
        /// </summary>
        public void WriteFatal(System.Type pSenderType, string pText)
        {
            if (!CanWrite())
            {
                return;
            }
            ReporterItemIG ioItem = new ReporterItemIG(Color.Red, pText);
            AppendText(pSenderType, ioItem);
        }
		#endregion
		#region PUBLIC:InsertText()
        /// <summary>
        /// Fügt eine Text als erste Zeile der RichTextBox ein.
        /// </summary>
        public void InsertText(string pText, params object[] pParam)
        {
            InsertText((System.Type)null, pText, pParam);
        }

        /// <summary>
        /// Fügt eine Text als erste Zeile der RichTextBox ein.
        /// </summary>
        public void InsertText(System.Type pSenderType, string pText, params object[] pParam)
        {
            InsertText(pSenderType, GetString(pText, pParam));
        }

        /// <summary>
        /// Fügt eine Text als erste Zeile der RichTextBox ein.
        /// </summary>
        public void InsertText(string pText)
        {
            InsertText((System.Type)null, pText);
        }

        /// <summary>
        /// Fügt eine Text als erste Zeile der RichTextBox ein.
        /// </summary>
        public void InsertText(System.Type pSenderType, string pText)
        {
            if (!CanWrite())
            {
                return;
            }
            ReporterItemIG ioItem = new ReporterItemIG(pText);
            InsertText(pSenderType, ioItem);
        }

        /// <summary>
        /// Fügt eine Text als erste Zeile der RichTextBox ein.
        /// </summary>
        public void InsertText(ReporterItemIG pItem)
        {
            InsertText((System.Type)null, pItem);
        }

        /// <summary>
        /// Fügt eine Text als erste Zeile der RichTextBox ein.
        /// </summary>
        public void InsertText(System.Type pSenderType, ReporterItemIG pItem)
        {
            // pAppend false inserts at the top.
            WriteToReport(pSenderType, pItem, false);
        }
        #endregion
        #region PUBLIC:AppendText()
        /// <summary>
        /// Fügt einen Text als letzte Zeile der RichTextBox ein.
        /// </summary>
        public void AppendText(string pText, params object[] pParam)
        {
            AppendText((System.Type)null, pText, pParam);
        }
        /// <summary>
        /// Fügt einen Text als letzte Zeile der RichTextBox ein.
        /// </summary>
        public void AppendText(System.Type pSenderType, string pText, params object[] pParam)
        {
            AppendText(pSenderType, GetString(pText, pParam));
        }

        /// <summary>
        /// Fügt einen Text als letzte Zeile der RichTextBox ein.
        /// </summary>
        public void AppendText(string pText)
        {
            AppendText((System.Type)null, pText);
        }

        /// <summary>
        /// Fügt einen Text als letzte Zeile der RichTextBox ein.
        /// </summary>
        public void AppendText(System.Type pSenderType, string pText)
        {
            if (!CanWrite())
            {
                return;
            }
            ReporterItemIG ioItem = new ReporterItemIG(pText);
            AppendText(pSenderType, ioItem);
        }

        /// <summary>
        /// Fügt einen Text als letzte Zeile der RichTextBox ein.
        /// </summary>
        public void AppendText(ReporterItemIG pItem)
        {
            AppendText((System.Type)null, pItem);
        }


        /// <summary>
        /// Fügt einen Text als letzte Zeile der RichTextBox ein.
        /// </summary>
        public void AppendText(System.Type pSenderType, ReporterItemIG pItem)
        {
            // pAppend true appends at the end.
            WriteToReport(pSenderType, pItem, true);
        }


        /// <summary>
        /// Liefert den Inhalt des Reporters. Kann auch leer sein falls keine Controls definiert wurden.
        /// </summary>
        public string PReportText
        {
            get
            {
                // During fast write this returns only the buffered text, not what was already in
                // the box.
                if (fastWrite)
                {
                    return sbFast.ToString();
                }
                else if (rtbReport != null)
                {
                    return rtbReport.Text;
                }
                return "";
            }
        }
		#endregion
		#region PUBLIC:FastWrite
        /// <summary>
        /// Merkt sich Position, Länge und Item für die spätere Formatierung.
        /// </summary>
        private void AddToFastWrite(int pStart, int pLength, ReporterItemIG pItem)
        {
            // Stores one triple [start, length, item]. EndRichTextBoxWrite casts the parts back by
            // index.
            ArrayList al = new ArrayList();
            al.Add(pStart);
            al.Add(pLength);
            al.Add(pItem);
            fastList.Add(al);
        }

        /// <summary>
        /// für Serie von RichtextBox.AddText starten (einmalig)
        /// </summary>
        public void BeginRichTextBoxWrite()
        {
            // Only resets the buffer and its length. fastList is emptied in EndRichTextBoxWrite,
            // not here.
            fastWrite = true;
            sbFast = new StringBuilder();
            fastLength = 0;
        }

        /// <summary>
        /// für Serie von RichtextBox.AddText beenden(einmalig)
        /// </summary>
        public void EndRichTextBoxWrite()
        {
            // Needs rtbReport to exist. The whole buffer goes in with one AppendText call, and the
            // recorded ranges are formatted only after that.
            rtbReport.AppendText(sbFast.ToString());

            // repSub is a separate reporter whose form is never shown. It only hosts the progress
            // form. With 1000 entries or fewer it has no progress bar, and PerformStep does
            // nothing.
            ReporterIG repSub = new ReporterIG("");
            if (fastList.Count > 1000)
            {
                repSub.CreateProgressBarForm("SetFont", fastList.Count, 0, 1, false, true, true);
            }
            foreach (ArrayList al in fastList)
            {
                try
                {
                    // Any exception from the progress step ends the loop. Ranges not yet reached
                    // keep whatever formatting they already have.
                    repSub.PerformStep();
                }
                catch
                {
                    break;
                }
                // Each entry is read back by position: start, length, item. This order must match
                // AddToFastWrite.
                SetFontColor((int)al[0], (int)al[1], (ReporterItemIG)al[2], true);
            }

            fastWrite = false;
            fastLength = 0;
            fastList.Clear();
        }
		#endregion
		#region PRIVATE:WriteToReport
        /// <summary>
        /// Schreibt den Text je nach Parameter am Anfang oder am Ende im ListBox oder RichTextbox-Control und ggf. im LogWriter.
        /// </summary>
        private void WriteToReport(System.Type pType, ReporterItemIG pItem, bool pAppend)
        {
            // A sender type forces a log entry even when PWriteToLog is false. Without a sender
            // type, the entry is logged under this reporter's own type.
            if (PWriteToLog || pType != null)
            {
                if (pType != null)
                {
                    LoggerIG.Info(pType, pItem.PText, LoggerIG.Priority.INFO);
                }
                else
                {
                    LoggerIG.Info(this.GetType(), pItem.PText, LoggerIG.Priority.INFO);
                }
            }

            // Every exception while writing ends here and goes to LoggerIG.FatalEx, so callers of
            // the Write methods never see it.
            try
            {
                // Prüfen ob massive Textausgabe und ggf. für die Wrap-Funktion im Control in Stücke schneiden.
                ArrayList txtList = DoAutomaticTextBreak(pItem.PText);


                // ListBox
                if (lbReport != null)
                {
                    foreach (string s in txtList)
                    {
                        if (pAppend)
                        {
                            // List box lines are added whether or not Show has been called.
                            lbReport.Items.Add(s);
                        }
                        else
                        {
                            lbReport.Items.Insert(0, s);
                        }
                    }
                    if (PRefreshForm)
                    {
                    }
                }


                // RichTextBox
                if (rtbReport != null)
                {
                    foreach (string s in txtList)
                    {
                        int start = 0;
                        // Every line gets a trailing space, and that space is included in the
                        // formatted range.
                        string s1 = s + " ";
                        // fastLength counts the line break as one character, because the
                        // RichTextBox stores "\r\n" as a single "\n". start is taken before the
                        // text is added. The recorded ranges are only valid against the text as
                        // the box will hold it after EndRichTextBoxWrite.
                        if (pAppend)
                        {
                            string s2 = s1;
                            // A break goes in front of every appended line except the very first,
                            // so the box never starts with an empty line. The fast-write buffer
                            // counts as existing text here.
                            if (rtbReport.TextLength > 0 || sbFast.Length > 0)
                            {
                                s2 = "\r\n" + s2;
                            }

                            if (showCalled)
                            {
                                rtbReport.AppendText(s2);
                            }
                            else
                            {
                                if (fastWrite)
                                {
                                    if (sbFast.Length == 0 && rtbReport.TextLength > 0)
                                    {
                                        fastLength = rtbReport.TextLength + 1;
                                    }
                                    start = fastLength;
                                    sbFast.Append(s2);
                                    fastLength += s1.Length + 1;
                                }
                                else
                                {
                                    start = rtbReport.TextLength;
                                    rtbReport.AppendText(s2);
                                }
                            }

                            // Lines are only buffered while Show has not been called. After Show,
                            // even in fast-write mode, each line is appended and formatted at
                            // once.
                            if (fastWrite && !showCalled)
                            {
                                AddToFastWrite(start, s1.Length, pItem);
                            }
                            else
                            {
                                // Formats the last s1.Length characters, which are the new line
                                // plus its trailing space. The break in front of it stays outside
                                // the range. Example: box holds "abc" (3), append "xy": s1 = "xy "
                                // (3), the box then holds 3 + 1 + 3 = 7 characters, and the range
                                // is 4..7.
                                SetFontColor(rtbReport.TextLength - s1.Length, s1.Length, pItem, true);
                            }

                        }
                        else
                        {
                            start = 0;
                            string s2 = s1;
                            if (rtbReport.TextLength > 0)
                            {
                                s2 = s2 + "\r\n";
                            }
                            if (showCalled || !fastWrite)
                            {
                                // Reassigning Text replaces the box content as plain text, so
                                // colours and fonts set on earlier lines are lost. The insert also
                                // happens before Show, except in a fast-write run, whose buffer only
                                // takes appended lines.
                                rtbReport.Text = rtbReport.Text.Insert(0, s2);
                            }
                            // With pAppend false, SetFontColor only fills in a missing font on the
                            // item. Inserted lines therefore get no item colour or font.
                            SetFontColor(0, s1.Length, pItem, false);
                        }
                    }
                    if (PRefreshForm)
                    {
                        // Showing the form and calling DoEvents makes each line visible during
                        // long runs. DoEvents also runs queued input, so handlers such as the
                        // Escape close can run in the middle of a write.
                        if (!showCalled && rtbReport.FindForm() != null)
                        {
                            rtbReport.FindForm().Show();
                        }
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }


        /// <summary>
        /// Setzt die Einstellungen für Color,... für den angegebenen Bereich der RichtextBox.
        /// </summary>
        private void SetFontColor(int pStart, int pLength, ReporterItemIG pItem, bool pAppend)
        {
            // Zero or negative lengths, for example an empty line split away, are ignored. The
            // item's font is then left unset.
            if (pLength <= 0)
            {
                return;
            }
            // An item without its own font takes the reporter default. This happens even when the
            // range is not formatted.
            if (pItem.PFont == null)
            {
                pItem.PFont = PDefaultFont;
            }
            if (!pAppend)
            {
                return;
            }

            // If the current selection already has the item's font and colour, the range is left
            // alone. This saves a Focus and Select for each line written in the same style.
            if (!(pItem.PFont.Equals(rtbReport.SelectionFont) && pItem.PColor.Equals(rtbReport.SelectionColor)))
            {
                if (pAppend)
                {
                    // Focus is called before Select, and the selection stays on the formatted
                    // range afterwards.
                    rtbReport.Focus();
                    rtbReport.Select(pStart, pLength);
                }
                if (!pItem.PFont.Equals(rtbReport.SelectionFont))
                {
                    rtbReport.SelectionFont = pItem.PFont;
                }
                if (!pItem.PColor.Equals(rtbReport.SelectionColor))
                {
                    rtbReport.SelectionColor = pItem.PColor;
                }
            }
        }


        /// <summary>
        /// Setzt die Einstellungen für Color,... für den angegebenen Bereich der RichtextBox.
        /// </summary>
        private void SetFontColorx(int pStart, int pLength, ReporterItemIG pItem, bool pAppend)
        {
            // Unlike SetFontColor, this only acts when the item differs from the reporter
            // defaults. Afterwards it puts the caret at the end (or start) and sets the caret
            // formatting back to the default font and colour.
            if (!pAppend)
            {
                return;
            }
            if ((pItem.PFont != null && pItem.PFont != PDefaultFont) || pItem.PColor != PDefaultColor)
            {
                rtbReport.Select(pStart, pLength);
                if (pItem.PFont != null && pItem.PFont != PDefaultFont)
                {
                    rtbReport.SelectionFont = pItem.PFont;
                }
                if (pItem.PColor != PDefaultColor)
                {
                    rtbReport.SelectionColor = pItem.PColor;
                }
                rtbReport.Focus();
                if (pAppend)
                {
                    rtbReport.SelectionStart = rtbReport.TextLength;
                }
                else
                {
                    rtbReport.SelectionStart = 0;
                }
                rtbReport.SelectionLength = 0;
                rtbReport.SelectionFont = this.PDefaultFont;
                rtbReport.SelectionColor = this.PDefaultColor;
            }
        }

        /// <summary>
        /// Verteilt die Einzelzeilen in mehrere Stück wenn die Length > pLength.
        /// </summary>
        private ArrayList DoAutomaticTextBreak(string pText)
        {
            ArrayList al = new ArrayList();
            // Splits into pieces of at most PAutomaticTextBreakLength characters. Example: length
            // 4 and "abcdefghij" give "abcd", "efgh", "ij". With a length above 0, an empty text
            // gives an empty list, so nothing is written.
            if (this.PAutomaticTextBreakLength > 0)
            {
                while (pText.Length > 0)
                {
                    int l = Math.Min(pText.Length, this.PAutomaticTextBreakLength);
                    al.Add(pText.Substring(0, l));
                    if (l < pText.Length)
                    {
                        pText = pText.Substring(l);
                    }
                    else
                    {
                        pText = "";
                    }
                }
            }
            else
            {
                // With no break length the text stays as one piece, even when it is empty.
                al.Add(pText);
            }
            return al;
        }
		#endregion

        #region EVENT:ProgBarForm_Closed
        /// <summary>
        /// Zur Erkennung, dass das Form geschlossen wurde.
        /// </summary>
        private void progBarForm_Closed(object sender, EventArgs e)
        {
            LoggerIG.Debug(this, "Event: progBarForm_Closed", LoggerIG.Priority.DEBUG);
            if (progBarForm != null)
            {
                // Detaching the handler lets the closed form drop its reference to this reporter.
                progBarForm.PProgBarForm.Closed -= new EventHandler(progBarForm_Closed);
            }
            progBarForm = null;
            // PIsDisposed turns true here as well, so a closed progress form reads the same as a
            // closed reporter.
            isDisposed = true;
        }
		#endregion
        #region EVENT:rtbReport_KeyUp
        /// <summary>
        /// Escape-Key soll das Fenstert schliessen.
        /// </summary>
        private void rtbReport_KeyUp(object sender, KeyEventArgs e)
        {
            LoggerIG.Debug(this, "Event: rtbReport_KeyUp", LoggerIG.Priority.DEBUG);
            // Escape closes the reporter's own form. In panel mode there is no form, and the key
            // does nothing.
            if (e.KeyCode == Keys.Escape)
            {
                if (repForm != null)
                {
                    repForm.Close();
                }
            }
        }
		#endregion
		#region EVENT:tb_KeyDown
        /// <summary>
        /// Escape-Key soll das Fenstert schliessen.
        /// </summary>
        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
            LoggerIG.Debug(this, "Event: tb_KeyDown", LoggerIG.Priority.DEBUG);
            if (e.KeyCode == Keys.Escape)
            {
                // Unlike the rich text box handler, this one also hands the form's controls to
                // ControlHelperIG.DisposeControls after closing.
                if (repForm != null)
                {
                    repForm.Close();
                    ControlHelperIG.DisposeControls(repForm);
                }
            }
        }
		#endregion
		#region EVENT:rtbReport_MouseDown
		private void rtbReport_MouseDown(object sender, MouseEventArgs e)
		{
			// Only a double or further click tries to open a file. A single click keeps normal
			// selection.
			if (e.Clicks > 1)
			{
				if (rtbReport == null)
				{
					return;
				}
				if (!PAllowLauchFiles)
				{
					return;
				}

				//Startindex holen
				int start = rtbReport.SelectionStart;

				int startPath = -1;
				// Walks back on the same line to the nearest ':' and takes the character before it
				// as the path start, the drive letter. Example: in "see C:\t\a.txt", the ':' at
				// index 5 gives startPath 4 ('C'). A line break or running off the start of the
				// text ends the search with startPath at -1.
				while (true)
				{
					try
					{
						string ch = rtbReport.Text.Substring(start, 1);
						if (ch.IndexOf("\n") >= 0)
						{
							break;
						}
						if (ch.Equals(":"))
						{
							startPath = start - 1;
							break;
						}
						start--;
					}
					catch
					{
						break;
					}
				}
				string res = "";
				string resAsFile = "";
				bool posFile = false;
				// Grows the candidate one character at a time until File.Exists is true. If
				// startPath is still -1, the first Substring throws and nothing is opened. A line
				// break also stops the scan, so a path must lie on one line.
				while (true)
				{
					try
					{
						res += rtbReport.Text.Substring(startPath, 1);
						if (res.IndexOf("\n") >= 0)
						{
							break;
						}
						startPath++;
						if (File.Exists(res))
						{
							posFile = true;
							resAsFile = res;
							try
							{
								res += rtbReport.Text.Substring(startPath, 1);
								// After a match, a following '.' lets the scan go on, so "a" can
								// be extended to a longer name such as "a.txt". resAsFile keeps
								// the last name that existed.
								if (res.EndsWith("."))
								{
									startPath++;
									continue;
								}
							}
							catch
							{
							}
							break;
						}
					}
					catch
					{
						break;
					}
				}
				if (posFile)
				{
					// Opens via the shell first. If that fails, the file is opened in Notepad
					// through FileHandler, and if that fails too, both messages are appended to
					// the box.
					try
					{
						System.Diagnostics.Process process = new System.Diagnostics.Process();
						process.StartInfo.FileName = resAsFile;
						process.StartInfo.UseShellExecute = true;
						process.Start();
					}
					catch (Exception ex1)
					{
						string txt = ex1.Message;
						try
						{
							FileHandler.OpenInNotePad(resAsFile, true);
						}
						catch (Exception ex2)
						{
							rtbReport.AppendText(resAsFile + " could not be opend: " + txt + "\n" + ex2.Message);
						}
					}
				}
			}
		}
		#endregion
        #region EVENT:rtbReport_LinkClicked

        private void rtbReport_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                // The link text is handed to the shell as is. Any failure is ignored.
                System.Diagnostics.Process.Start(e.LinkText);
            }
            catch 
            {
            }
        }
        #endregion
    }
}
