/*
 * Hosts MatrixIGItem objects laid out by row and column positions, together with toolbars, a
 * slider pair driven by a MatrixIGCalc, and a collapsible options pane. Content changes go through
 * AddItem, RemoveRow, RemoveCol and ClearItems. Each of these edits the items list and sets
 * shouldRelaod to mark the matrix for a reload, without redrawing anything itself. Most public P*
 * properties follow one of two patterns. Some store a plain field that is read elsewhere. Others
 * switch a toolbar item's Available flag and then call UpdateVisible so the strips are arranged
 * again. The constructor must run InitializeComponent before anything else. It then wires the
 * slider controls into MatrixIGCalc and subscribes a GlobalEventHandler mouse-move hook that
 * closes tooltips once the cursor leaves the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using System.Threading;
using Janus.Windows.ExplorerBar;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.Schedule;

namespace Ch.Norrolix.Windows.Forms {
    /// <summary>
    /// Matrix NorroLix description.
    /// </summary>
    public partial class MatrixIG : UserControl {
        #region Controls

        private System.Windows.Forms.Panel pnMatrix;
        private System.Windows.Forms.ToolTip elementToolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblBis;
        private System.Windows.Forms.Label lblVon;
        private System.Windows.Forms.TrackBar tbSlide;
        private System.Windows.Forms.ContextMenuStrip cmsTrackDate;
        private CalendarComboIG ccmbBis;
        private CalendarComboIG ccmbVon;
        private System.Windows.Forms.Panel pntbbis;
        private System.Windows.Forms.Panel pnlblbis;
        private System.Windows.Forms.Panel pntbvon;
        private System.Windows.Forms.Panel pnccmbvon;
        private System.Windows.Forms.Panel pnccmbbis;
        private System.Windows.Forms.Panel pncbhidden;
        private System.Windows.Forms.Panel pnlblvon;
        private Ch.Norrolix.Windows.Common.ImageExtender imageExtender;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsmVScroll;
        private System.Windows.Forms.ToolStripButton tsmHScroll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsmDateToDate;
        private System.Windows.Forms.ToolStripButton tsmColumnToColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsmRefresh;
        private Ch.Norrolix.Windows.Common.ToolTipExtender toolTipExtender;
        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsmTiltView;
        private System.Windows.Forms.NumericUpDown ndVon;
        private System.Windows.Forms.Panel pntoolstrip;
        private System.Windows.Forms.NumericUpDown ndBis;
        private System.Windows.Forms.Panel pnndbis;
        private System.Windows.Forms.Panel pnndvon;
        private System.Windows.Forms.ToolTip toolTipSlider;
        private System.Windows.Forms.Panel pnslider;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox tsmSearch;
        private System.Windows.Forms.ToolStripButton tsmFindNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripTextBox tsmFilter;
        private System.Windows.Forms.ContextMenuStrip cmsItem;
        private System.Windows.Forms.ToolStripMenuItem tsiCopy;
        private System.Windows.Forms.ToolStripMenuItem tsiMove;
        private System.Windows.Forms.ToolStripMenuItem tsiDelete;
        private System.Windows.Forms.ToolStripMenuItem tsiPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel tslSearch;
        private System.Windows.Forms.ToolStripLabel tslFilter;
        private System.Windows.Forms.ToolStripButton tsiNewButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsiConfig;
        private System.Windows.Forms.ToolStripMenuItem tsiFilterRow;
        private System.Windows.Forms.ToolStripMenuItem tsiFilterCol;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ContextMenuStrip cmsTrackCount;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        /// <summary>
        /// Stopped in geh_MouseMove together with elementToolTip.RemoveAll, so a pending tooltip is
        /// not reopened after the cursor has left the form.
        /// </summary>
        private System.Windows.Forms.Timer toolTipTimer;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripProgressBar tsiProgress;
        private System.Windows.Forms.ToolStripButton tsiStop;
        private System.Windows.Forms.Panel pnToolStrip2;
        private System.Windows.Forms.Panel pnToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbHelp;
        private System.Windows.Forms.ToolStripLabel tslCountVisible;
        private System.Windows.Forms.ToolStripLabel tslCounterSep;
        private System.Windows.Forms.ToolStripLabel tslCountTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tsbCancelOption;
        private System.Windows.Forms.ToolStripButton tsbSaveOption;
        private System.Windows.Forms.SplitContainer splitMatrix;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton tsbVScrollOption;
        private System.Windows.Forms.ToolStripButton tsbHScrollOption;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton tsbResetOption;
        /// <summary>
        /// Options DataSet whose dtMatrixOptions table holds one DataColumn per option, declared
        /// alongside the option check boxes and combo boxes in the split container's second pane.
        /// </summary>
        private System.Data.DataSet dsOptions;
        private System.Data.DataTable dtMatrixOptions;
        private System.Data.DataColumn dcScrollVOption;
        private System.Data.DataColumn dcScrollHOption;
        private System.Data.DataColumn dcSliderDaysOption;
        private System.Windows.Forms.ToolStripMenuItem tToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbReglerCountOption;
        private System.Windows.Forms.ComboBox cbHidden;
        private System.Data.DataColumn dcShowDDOption;
        private System.Data.DataColumn dcShowDCOption;
        private System.Data.DataColumn dcShowCCOption;
        private System.Data.DataColumn dcAktViewOption;
        private System.Data.DataColumn dcShowTooltipOption;
        private System.Data.DataColumn dcShowHeaderTooltipOption;
        private System.Data.DataColumn dcShowItemTooltipOption;
        private System.Data.DataColumn dcSliderCountOption;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnReglerCountOption;
        private System.Windows.Forms.Panel pnReglerDaysOption;
        private System.Windows.Forms.ComboBox cmbReglerDateOption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton tsbDateToDateOption;
        private System.Windows.Forms.ToolStripButton tsbColumnToColumnOption;
        private System.Windows.Forms.CheckBox cbShowDDOption;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbShowItemTooltipOption;
        private System.Windows.Forms.CheckBox cbShowHeaderTooltipOption;
        private System.Windows.Forms.CheckBox cbShowCCOption;
        private System.Windows.Forms.CheckBox cbWrapItemTextOption;
        private System.Data.DataColumn dcWrapTexteOption;
        private System.Windows.Forms.ToolTip toolTipButtons;
        private System.Windows.Forms.CheckBox cbShowVerweisIconOnlyForDue;
        private System.Data.DataColumn dcShowVerweisIconOnlyForDue;
        private System.Windows.Forms.ToolStripMenuItem tsiPasteMulti;
        private System.Windows.Forms.NumericUpDown nudMaxRowLimit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudMaxWarnLimit;
        private System.Windows.Forms.Label label4;
        private System.Data.DataColumn dcMaxRowLimit;
        private System.Data.DataColumn dcMaxWarnLimit;
        private System.Windows.Forms.Panel pnMaxLimits;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Events

        /// <summary>
        /// Event fields stay null until a host subscribes, so any code raising one of these must
        /// check for null first.
        /// </summary>
        public event ItemStartEventHandler ItemStartEvent;
        public event ItemSelectedEventHandler ItemSelectedEvent;
        public event MouseClickEventHandler MouseClickEvent;
        public event ItemCopyEventHandler ItemCopyEvent;
        public event ItemMoveEventHandler ItemMoveEvent;
        public event ItemDragEnterEventHandler ItemDragEnterEvent;
        public event ItemDeleteEventHandler ItemDeleteEvent;
        public event NewButtonClickEventHandler NewButtonClickEvent;

        #endregion

        /// <summary>
        /// Starts false and is exposed only through the read-only PInitialized property, so outside
        /// code can query it but never set it.
        /// </summary>
        private bool initialized = false;

        /// <summary>
        /// Set to true by ClearItems, AddItem, RemoveRow and RemoveCol whenever the items list
        /// changes; these methods only raise the flag and never rebuild the view themselves.
        /// </summary>
        private bool shouldRelaod = false;

        /// <summary>
        /// Its MouseMove event is subscribed at the end of the constructor and drives
        /// geh_MouseMove, which closes the element tooltip whenever the cursor is outside the
        /// owning form.
        /// </summary>
        private GlobalEventHandler geh = new GlobalEventHandler();

        /// <summary>
        /// Uses the default ordinal string comparer, so keys differing only in case are separate
        /// entries, and Dictionary.Add with a key that already exists throws ArgumentException.
        /// </summary>
        private Dictionary<string, MatrixIGItem> objHash = new Dictionary<string, MatrixIGItem>();

        private bool suppressNew = false;

        /// <summary>
        /// Assigned in the constructor. PSliderMode, PSliderSort, PInitDays and PInitCount all
        /// forward to it, so they would throw NullReferenceException if reached before construction
        /// finished.
        /// </summary>
        private MatrixIGCalc calc = null;

        private ToolTipInfo aktToolTipInfo = null;

        /// <summary>
        /// Backing fields for PShowHeaderTooltip and PShowItemTooltip; both start enabled.
        /// </summary>
        private bool showHeaderTooltip = true;
        private bool showItemTooltip = true;

        /// <summary>
        /// Written only through PBackColor, which never stores Color.Empty and substitutes
        /// SystemColors.Control instead.
        /// </summary>
        private Color backcolor = SystemColors.Control;

        /// <summary>
        /// The live content list. PItems hands out this exact instance, and SetItems replaces it
        /// with a new list, so a reference obtained from PItems before SetItems keeps pointing at
        /// the old list.
        /// </summary>
        private List<MatrixIGItem> items = new List<MatrixIGItem>();
        private MatrixIGItem filterCol = null;
        private MatrixIGItem filterRow = null;

        private bool loading = false;
        private bool ignoreMouseUp = false;
        private bool dateChanging = false;
        private bool disableAllEvents = false;
        private bool isInHiddenKeyDown = false;
        private bool keyDownWasReturn = false;
        private bool ignoreTooltip = false;

        private bool viewChanged = false;
        private bool viewtilted = false;

        /// <summary>
        /// Backing values for the PDefaultHeader and PDefaultElement properties; their setters
        /// store any int without range checks, including zero or negative values.
        /// </summary>
        private int defaultHeaderHeight = 80;
        private int defaultHeaderWidth = 150;
        private int defaultElementHeight = 150;
        private int defaultElementWidth = 150;

        /// <summary>
        /// Filled in the constructor with the entries cmsItem holds at that moment; entries added
        /// to cmsItem later are not part of this list.
        /// </summary>
        private List<ToolStripItem> tsiList = new List<ToolStripItem>();
        private List<ToolStripItem> tsiDisposeList = new List<ToolStripItem>();

        private bool stop = false;
        private int progessbarShowCount = 300;
        private ProgressBarIG progBar = null;

        /// <summary>
        /// Created once in the constructor with a localized caption and the ShowVerweise click
        /// handler, so the same menu item instance is reused rather than rebuilt.
        /// </summary>
        private ToolStripMenuItem tsiShowVerweise = null;

        private OptionHandler options = null;

        /// <summary>
        /// Collects tool strip items handed over through the internal Dispose(List) overload.
        /// </summary>
        private List<ToolStripItem> disposeItems = new List<ToolStripItem>();

        private Dictionary<string, string> imgList = new Dictionary<string, string>();


        public MatrixIG() {
            // Must come first: every control field above is null until this call creates it, and
            // every following line touches one of them.
            InitializeComponent();

            // Hides the second pane of splitMatrix at start, so only the first pane is shown until
            // the split is changed again.
            splitMatrix.Panel2Collapsed = true;

            // Hands the from/to labels, the track bar, both calendar combos and both numeric
            // up-downs to the calculator, which keeps the slider mode, sort order and initial
            // counts that the forwarding properties read and write.
            calc = new MatrixIGCalc(lblVon, lblBis, tbSlide, ccmbVon, ccmbBis, ndVon, ndBis);

            pnToolStrip2.Visible = false; //immer verstecken, kann aber im designer sichtbar gemacht werden!
            // Runs once with the defaults so toolbar and slider visibility are consistent before
            // any host sets a property; each visibility setter below calls it again.
            UpdateVisible();

            // Marks the date-to-date slider button as the initially selected choice in the
            // toolbar.
            tsmDateToDate.Checked = true;

            //ToolTips
            tsmSearch.ToolTipText = StringSearcher.ToolTipExample;
            // Search box and filter box share the same example tooltip text from StringSearcher.
            tsmFilter.ToolTipText = StringSearcher.ToolTipExample;
            tsmFindNext.ToolTipText = ResourceManagerIG.GetStringWithoutMnemonic("IC_SC_FindNext");

            // Snapshots the designer-defined context menu entries into tsiList.
            foreach (ToolStripItem tsi in this.cmsItem.Items) {
                this.tsiList.Add(tsi);
            }


            // The caption is looked up by resource key, so a missing resource changes only the
            // text shown, not the handler that is attached.
            string s = ResourceManagerIG.GetString("IC_TermineAufgabenMailsOverview");
            tsiShowVerweise = new ToolStripMenuItem(s, null, new EventHandler(ShowVerweise));

            // Captions longer than 22 characters are cut to the first 22 plus four dots. For
            // example, a 30-character caption becomes 26 characters, while one of exactly 22 is
            // left unchanged.
            if (this.label1.Text.Length > 22) {
                this.label1.Text = this.label1.Text.Substring(0, 22) + "....";
            }
            if (this.label3.Text.Length > 22) {
                this.label3.Text = this.label3.Text.Substring(0, 22) + "....";
            }

            CreateCMS();
            // Subscribed last, after the tooltip and its timer exist, because the handler uses
            // both.
            geh.MouseMove += new MouseEventHandler(geh_MouseMove);
        }

        /// <summary>
        /// Uses the current Cursor.Position rather than e's coordinates. It converts the form's
        /// client rectangle to screen coordinates and intersects it with a 1x1 rectangle at the
        /// cursor. For example, with the client area at screen (100,100) sized 400x300 and the
        /// cursor at (600,150), the intersection is empty, so the tooltip is removed and the timer
        /// stopped. The title bar and borders lie outside the client rectangle.
        /// </summary>
        private void geh_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            try {
                // FindForm returns null while the control is not placed on a form; in that case
                // nothing is closed.
                Form frm = this.FindForm();
                if (frm != null) {
                    Point p = System.Windows.Forms.Cursor.Position;
                    Rectangle r = frm.RectangleToScreen(frm.ClientRectangle);
                    Rectangle r2 = Rectangle.Intersect(r, new Rectangle(p.X, p.Y, 1, 1));
                    if (r2 == Rectangle.Empty) {
                        //close tooltip
                        this.elementToolTip.RemoveAll();
                        toolTipTimer.Enabled = false;
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Only appends the given items to disposeItems; the items themselves are not disposed
        /// here. A null list makes AddRange throw ArgumentNullException.
        /// </summary>
        internal void Dispose(List<ToolStripItem> pItems) {
            disposeItems.AddRange(pItems);
        }

        private void cbHidden_GotFocus(object sender, EventArgs e) {
        }


        /// <summary>
        /// Opens a modal property dialog for this control that lists only the properties named
        /// below. The names are plain strings, so renaming a property needs the matching string
        /// changed here as well. BackColor and BorderStyle are inherited UserControl properties.
        /// </summary>
        public void ShowMatrixProperties() {
            PropertyGridViewer pgv = new PropertyGridViewer(false);

            //Styleinfos
            pgv.AddProperty("BackColor");
            pgv.AddProperty("BorderStyle");

            //itembezogene Infos
            pgv.AddProperty("PDefaultHeaderHeight");
            pgv.AddProperty("PDefaultHeaderWidth");
            pgv.AddProperty("PDefaultElementHeight");
            pgv.AddProperty("PDefaultElementWidth");

            //ToolStrip
            pgv.AddProperty("PShowColumnToColumn");
            pgv.AddProperty("PShowDateToCount");
            pgv.AddProperty("PShowDateToDate");
            pgv.AddProperty("PShowRefresh");
            pgv.AddProperty("PShowViewKippen");

            //Slider
            pgv.AddProperty("PSliderMode");
            pgv.AddProperty("PSliderVisible");

            //V- & H-Mode
            pgv.AddProperty("PShowScaleV");
            pgv.AddProperty("PShowScaleH");
            pgv.AddProperty("PViewModeV");
            pgv.AddProperty("PViewModeH");

            //Min-Dims
            pgv.AddProperty("PMinCols");
            pgv.AddProperty("PMinRows");

            //DragDrop
            pgv.AddProperty("PAllowDragDrop");
            pgv.AddProperty("PAllowCopyPaste");
            pgv.AddProperty("PAllowMovePaste");
            pgv.AddProperty("PAllowDelete");

            //Viewer Daten
            pgv.AddProperty("PMinDate");
            pgv.AddProperty("PMaxDate");

            // Set after all AddProperty calls, making this control the object whose listed
            // properties the dialog shows.
            pgv.PShowObject = this;
            // ShowDialog blocks until the dialog closes; only then is the viewer disposed on the
            // next line.
            pgv.ShowDialog();

            pgv.Dispose();
        }

        #region public EigenschaftsViewer

        /// <summary>
        /// Stellt den Slider der Matrix ein/aus
        /// </summary>
        [DefaultValue(true)]
        public bool PSliderVisible {
            // The value lives in the sliderVisible field rather than on a control; the setter
            // calls UpdateVisible so the layout follows the new value.
            get { return sliderVisible; }
            set {
                sliderVisible = value;
                this.UpdateVisible();
            }
        }


        private bool sliderVisible = true;

        /// <summary>
        /// Stellt den ToolStrip der Matrix ein/aus
        /// </summary>
        [DefaultValue(true)]
        public bool PToolStripVisible {
            // Control.Visible reports false while any parent is hidden, so the getter can read
            // false even right after being set to true, unlike the Available-based properties
            // below.
            get { return pntoolstrip.Visible; }
            set { pntoolstrip.Visible = value; UpdateVisible(); }
        }
        /// <summary>
        /// Stellt den 'New' Button der Matrix ein/aus
        /// </summary>
        [DefaultValue(false)]
        public bool PNewButtonVisible {
            // ToolStripItem.Available returns the item's own setting regardless of whether the
            // strip is shown, so this getter reads back exactly what was set.
            get { return tsiNewButton.Available; }
            set { tsiNewButton.Available = value; UpdateVisible(); }
        }
        /// <summary>
        /// Gibt den New-Button im ToolStrip zurück.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolStripButton PNewButton {
            // Returns the toolbar button itself so hosts can change its text or attach handlers;
            // the Hidden serialization attribute keeps the designer from writing it out.
            get {
                return this.tsiNewButton;
            }
        }

        /// <summary>
        /// Stellt den 'Config' Button der Matrix ein/aus
        /// </summary>
        [DefaultValue(false)]
        public bool PShowConfigButton {
            get { return tsiConfig.Available; }
            set { tsiConfig.Available = value; UpdateVisible(); }
        }

        /// <summary>
        /// Stellt die Suchmaske auf in produktiv
        /// </summary>
        [DefaultValue(true)]
        public bool PSearchVisible {
            // The getter reads only tsmSearch, while the setter switches the label, the text box
            // and the find-next button together so they stay in step.
            get { return tsmSearch.Available; }
            set {
                tslSearch.Available = value;
                tsmSearch.Available = value;
                tsmFindNext.Available = value;
                UpdateVisible();
            }
        }
        /// <summary>
        /// Stellt die Filtermaske auf in produktiv
        /// </summary>
        [DefaultValue(true)]
        public bool PFilterVisible {
            // Label and text box are switched together, while the getter reads the text box alone.
            get { return tsmFilter.Available; }
            set {
                tslFilter.Available = value;
                tsmFilter.Available = value;
                UpdateVisible();
            }
        }
        /// <summary>
        /// True, wenn der Slider im Tagemodus ist (Sprung in Tageinheiten)
        /// </summary>
        [DefaultValue(SliderMode.DateToDate)]
        public SliderMode PSliderMode {
            // Stored in calc.PMode rather than in a field here; the setter calls UpdateVisible so
            // the toolbar reflects the mode.
            get { return calc.PMode; }
            set { calc.PMode = value; UpdateVisible(); }
        }

        private bool hideEmptyRows = false;
        /// <summary>
        /// Wenn true, so werden alle leeren Zeilen ausgeblendet.
        /// </summary>
        [DefaultValue(false)]
        public bool PHideEmptyRows {
            // Stores the flag only; no refresh is triggered by the setter.
            get {
                return hideEmptyRows;
            }
            set {
                hideEmptyRows = value;
            }
        }

        /// <summary>
        /// Die minimale Höhe eines Headers
        /// </summary>
        [DefaultValue(50)]
        public int PDefaultHeaderHeight {
            get { return defaultHeaderHeight; }
            set {
                defaultHeaderHeight = value;
            }
        }
        /// <summary>
        /// Die minimale Breite eines Headers
        /// </summary>
        [DefaultValue(150)]
        public int PDefaultHeaderWidth {
            get { return defaultHeaderWidth; }
            set {
                defaultHeaderWidth = value;
            }
        }
        /// <summary>
        /// Die minimale Höhe eines Items
        /// </summary>
        [DefaultValue(50)]
        public int PDefaultElementHeight {
            get { return defaultElementHeight; }
            set {
                defaultElementHeight = value;
            }
        }
        /// <summary>
        /// Die minimale Breite eines Items
        /// </summary>
        [DefaultValue(150)]
        public int PDefaultElementWidth {
            get { return defaultElementWidth; }
            set {
                defaultElementWidth = value;
            }
        }
        /// <summary>
        /// Die Hintergrundfarbe der Matrix
        /// </summary>
        [DefaultValue(typeof(System.Drawing.SystemColors), "Control")]
        public System.Drawing.Color PBackColor {
            // Set-only. Any color except Color.Empty is stored as given; Color.Empty is replaced
            // with SystemColors.Control. For example, Color.Red stores Red, while Color.Empty
            // stores Control.
            set {
                if (value != System.Drawing.Color.Empty) {
                    backcolor = value;
                } else {
                    backcolor = System.Drawing.SystemColors.Control;
                }

            }
        }

        /// <summary>
        /// Zeigt den V-Scrollbutton im ToolStrip an
        /// </summary>
        [DefaultValue(true)]
        public bool PShowScaleV {
            // Same Available plus UpdateVisible pattern as the other toolbar switches; the getter
            // returns the button's own setting.
            get { return tsmVScroll.Available; }
            set { tsmVScroll.Available = value; UpdateVisible(); }
        }
        /// <summary>
        /// Zeigt den H-Scrollbutton im ToolStrip an
        /// </summary>
        [DefaultValue(true)]
        public bool PShowScaleH {
            get { return tsmHScroll.Available; }
            set { tsmHScroll.Available = value; UpdateVisible(); }
        }

        private bool wrapTexte = false;
        /// <summary>
        /// Zeigt die Textinformationen in den Boxen immer wrapped und grössenangepasst an.
        /// </summary>
        [DefaultValue(false)]
        public bool PWrapTexte {
            get { return wrapTexte; }
            set {
                wrapTexte = value;
            }
        }

        /// <summary>
        /// Set-only and switches the pnMaxLimits panel directly, without calling UpdateVisible.
        /// </summary>
        public bool PShowMaxLimits {
            set {
                this.pnMaxLimits.Visible = value;
            }
        }
        private int maxWarnLimit = 200;
        public int PMaxWarnLimit {
            get {
                // A stored 0 means no limit and reads back as int.MaxValue. For example, setting 0
                // returns 2147483647, while setting 200 returns 200. Negative values are returned
                // unchanged.
                if (this.maxWarnLimit == 0) {
                    return int.MaxValue;
                } else return this.maxWarnLimit;
            }
            set {
                this.maxWarnLimit = value;
            }
        }
        private int maxRowLimit = 20;
        public int PMaxRowLimit {
            // Unlike PMaxWarnLimit, 0 has no special meaning here and is returned as stored.
            get {
                return this.maxRowLimit;
            }
            set {
                this.maxRowLimit = value;
            }
        }


        private bool showVerweiseIconOnlyForDue = false;
        [DefaultValue(false)]
        public bool PShowVerweiseIconOnlyForDue {
            get {
                return showVerweiseIconOnlyForDue;
            }
            set {
                showVerweiseIconOnlyForDue = value;
            }
        }


        /// <summary>
        /// Both axes start in Percent mode; the setters below keep the matching toolbar buttons in
        /// step.
        /// </summary>
        private ViewMode vMode = ViewMode.Percent;
        private ViewMode hMode = ViewMode.Percent;
        /// <summary>
        /// Stelle den V-Modus ein. Bei Scroll wird der Evenly im ToolStrip True.
        /// </summary>
        [DefaultValue(typeof(ViewMode), "Percent")]
        public ViewMode PViewModeV {
            get { return vMode; }
            // Keeps tsmVScroll.Checked in step: Scroll checks the button and any other mode
            // unchecks it. UpdateVisible is not called.
            set {
                vMode = value;
                if (vMode == ViewMode.Scroll) {
                    tsmVScroll.Checked = true;
                } else {
                    tsmVScroll.Checked = false;
                }
            }
        }
        /// <summary>
        /// Stelle den H-Modus ein. Bei Scroll wird der Evenly im ToolStrip True.
        /// </summary>
        [DefaultValue(typeof(ViewMode), "Percent")]
        public ViewMode PViewModeH {
            get { return hMode; }
            // Same rule for the horizontal axis: only Scroll checks tsmHScroll.
            set {
                hMode = value;
                if (hMode == ViewMode.Scroll) {
                    tsmHScroll.Checked = true;
                } else {
                    tsmHScroll.Checked = false;
                }
            }
        }

        private bool withMissingColItems = false;
        /// <summary>
        /// Wenn true, werden leere, unbenutzte Header angezeigt
        /// </summary>
        [DefaultValue(false)]
        public bool PWithMissingColItems {
            get {
                return withMissingColItems;
            }
            set {
                withMissingColItems = value;
            }
        }

        /// <summary>
        /// Backing values for PMinCols and PMinRows; the setters accept any int without validation.
        /// </summary>
        private int minCols = 4;
        private int minRows = 4;

        private int maxCols = 0;
        private int maxRows = 0;

        /// <summary>
        /// Die minimale Anzahl Columns, diese wird auch bei Evenly aufrechterhalten
        /// </summary>
        [DefaultValue(2)]
        public int PMinCols {
            get { return minCols; }
            set { minCols = value; }
        }
        /// <summary>
        /// Die minimale Anzahl Rows, diese wird auch bei Evenly aufrechterhalten
        /// </summary>
        [DefaultValue(5)]
        public int PMinRows {
            get { return minRows; }
            set { minRows = value; }
        }

        /// <summary>
        /// Stellt den Helptext für das Help-Icon im Toolstrip ein.
        /// </summary>
        [DefaultValue("")]
        public string PHelpText {
            // Stored directly as the help button's text, so reading returns whatever that button
            // currently shows.
            get { return this.tsbHelp.Text; }
            set { this.tsbHelp.Text = value; }
        }

        /// <summary>
        /// Starts at DateTime.MinValue. Browsable(false) and Hidden serialization keep it out of
        /// the designer, so it only takes values assigned in code.
        /// </summary>
        private DateTime sliderStartDate = DateTime.MinValue;
        /// <summary>
        /// Stellt das Startdatum des Sliders im Tagemodus ein
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime PSliderStartDate {
            get { return sliderStartDate; }
            set { sliderStartDate = value; }
        }

        /// <summary>
        /// Gibt die Richtung an, in welche der Calculator des Datums arbeitet
        /// </summary>
        [DefaultValue(System.Windows.Forms.SortOrder.None)]
        public System.Windows.Forms.SortOrder PSliderSort {
            // Forwarded to calc.POrder; nothing is stored in this control and no refresh is
            // triggered.
            get { return calc.POrder; }
            set { calc.POrder = value; }
        }

        /// <summary>
        /// Die Anzahl initialer Tage bei DateToDate
        /// </summary>
        [DefaultValue(-1)]
        public int PInitDays {
            // Forwarded to calc.PInitDays, which is used in date-to-date mode.
            get { return calc.PInitDays; }
            set { calc.PInitDays = value; }
        }
        /// <summary>
        /// Die Anzahl initialer Spalten bei ColumntoColumn
        /// </summary>
        [DefaultValue(-1)]
        public int PInitCount {
            // Forwarded to calc.PInitCount, which is used in column-to-column mode.
            get { return calc.PInitCount; }
            set { calc.PInitCount = value; }
        }

        /// <summary>
        /// The allow* fields below all start false and are plain flags; their setters take effect
        /// only where other code reads them.
        /// </summary>
        private bool allowDrag = false;
        /// <summary>
        /// Gibt an, ob das Drahen von Element erlaubt ist. Nur in Zusammenhang mit Z-DragDrops möglich!
        /// </summary>
        [DefaultValue(false)]
        public bool PAllowDrag {
            get { return allowDrag; }
            set { allowDrag = value; }
        }
        private bool allowDrop = false;
        /// <summary>
        /// Gibt an, ob das Reindragen von verschiedenen Items erlaubt ist. 
        /// </summary>
        [DefaultValue(false)]
        public bool PAllowDrop {
            get { return allowDrop; }
            set { allowDrop = value; }
        }
        private bool allowCopy = false;
        /// <summary>
        /// Gibt an, ob das Kopieren von Items erlaubt ist.
        /// </summary>
        [DefaultValue(false)]
        public bool PAllowCopy {
            get { return allowCopy; }
            set { allowCopy = value; }
        }
        private bool allowMove = false;
        /// <summary>
        /// Gibt an, ob das Verschieben von Items erlaubt ist.
        /// </summary>
        [DefaultValue(false)]
        public bool PAllowMove {
            get { return allowMove; }
            set { allowMove = value; }
        }
        private bool allowPaste = false;
        /// <summary>
        /// Gibt an, ob das Einfügen von Items erlaubt ist.
        /// </summary>
        [DefaultValue(false)]
        public bool PAllowPaste {
            get {
                return this.allowPaste;
            }
            set {
                this.allowPaste = value;
            }
        }
        private bool allowDelete = false;
        /// <summary>
        /// Gibt an, ob das Löschen der Items erlaubt ist.
        /// </summary>
        [DefaultValue(false)]
        public bool PAllowDelete {
            get {
                return this.allowDelete;
            }
            set {
                this.allowDelete = value;
            }
        }

        /// <summary>
        /// Row and column counter flags are independent, so either, both or neither can be on.
        /// </summary>
        private bool showRowCounter = false;
        /// <summary>
        /// Zeigt für jedes Item ein Label mit Zähler an
        /// </summary>
        [DefaultValue(false)]
        public bool PShowRowCounter {
            get { return this.showRowCounter; }
            set { this.showRowCounter = value; }
        }

        private bool showColCounter = false;
        /// <summary>
        /// Zeigt für jedes Item ein Label mit Zähler an
        /// </summary>
        [DefaultValue(false)]
        public bool PShowColCounter {
            get { return this.showColCounter; }
            set { this.showColCounter = value; }
        }

        /// <summary>
        /// Zeigt den Refreshbutton im ToolStrip an
        /// </summary>
        [DefaultValue(true)]
        public bool PShowRefresh {
            // Same Available plus UpdateVisible pattern: hiding the refresh button re-lays out the
            // strip immediately.
            get { return tsmRefresh.Available; }
            set { tsmRefresh.Available = value; UpdateVisible(); }
        }
        /// <summary>
        /// Zeigt den ViewKippen-Button im ToolStrip an
        /// </summary>
        [DefaultValue(true)]
        public bool PShowViewKippen {
            get { return tsmTiltView.Available; }
            set { tsmTiltView.Available = value; UpdateVisible(); }
        }
        /// <summary>
        /// Zeigt den Datum-Datum-Button im ToolStrip an
        /// </summary>
        [DefaultValue(true)]
        public bool PShowDateToDate {
            get { return tsmDateToDate.Available; }
            set { tsmDateToDate.Available = value; UpdateVisible(); }
        }
        /// <summary>
        /// Zeigt den Column-Column-Button im ToolStrip an
        /// </summary>
        [DefaultValue(true)]
        public bool PShowColumnToColumn {
            get { return tsmColumnToColumn.Available; }
            set { tsmColumnToColumn.Available = value; UpdateVisible(); }
        }

        /// <summary>
        /// Zeigt die Header-Tooltips je nach modus ein/aus.
        /// </summary>
        [DefaultValue(true)]
        public bool PShowHeaderTooltip {
            get { return showHeaderTooltip; }
            set { showHeaderTooltip = value; }
        }
        /// <summary>
        /// Zeigt die Item-Tooltips je nach modus ein/aus.
        /// </summary>
        [DefaultValue(true)]
        public bool PShowItemTooltip {
            get { return showItemTooltip; }
            set { showItemTooltip = value; }
        }

        /// <summary>
        /// Zeigt das ob irgend ein Filter eingegeben wurde
        /// </summary>
        private bool PFilterOn {
            // Evaluated on each read from the current filter box text, so the result is never
            // cached.
            get {
                if (StringHandler.IsFilled(tsmFilter.Text)) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Linear scan that stops at the first column header; an empty list gives false.
        /// </summary>
        private bool HasColHeader() {
            foreach (MatrixIGItem mItem in items) {
                if (mItem.PIsHeaderCol) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan for row headers; an empty list gives false.
        /// </summary>
        private bool HasRowHeader() {
            foreach (MatrixIGItem mItem in items) {
                if (mItem.PIsHeaderRow) {
                    return true;
                }
            }
            return false;
        }

        private bool NeedsTopLeftFiller() {
            // A corner filler is needed only when both header kinds exist. For example, a matrix
            // with row headers but no column headers returns false. Each call can scan items
            // twice.
            if (HasRowHeader() && HasColHeader()) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checked separately from NeedsTopLeftFiller, so a caller can tell both whether a corner
        /// item is needed and whether one is already in the list.
        /// </summary>
        private bool HasTopLeftFiller() {
            foreach (MatrixIGItem mItem in items) {
                if (mItem.PIsTopLeftFiller) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gibt je nach Bedarf eine neue Drop-Box zurück, oder die schon bestehene, ohne sie neu zu erzeugen.
        /// </summary>
        private MatrixDrop PDropItem {
            get {
                // Created lazily on first read. Assigning null through the setter makes the next
                // read create a fresh MatrixDrop.
                if (dropItem == null) {
                    dropItem = new MatrixDrop();
                }
                return dropItem;
            }
            set {
                dropItem = value;
            }
        }

        private string terminImgName = "";
        /// <summary>
        /// Stellt das Icon des Termins ein.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PTerminImage {
            get {
                // A null or empty name is replaced with IconTyp.Termin's name and stored. The
                // getter therefore writes the field, and setting an empty string restores the
                // default on the next read.
                if (!StringHandler.IsFilled(terminImgName)) {
                    terminImgName = IconTyp.Termin.ToString();
                }
                return terminImgName;
            }
            set {
                terminImgName = value;
            }
        }
        private string errorImgName = "";
        /// <summary>
        /// Stellt das Icon des Bild fuer Fehler ein.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PErrorImage {
            get {
                // Same lazy default as PTerminImage, using IconTyp.Achtung's name.
                if (!StringHandler.IsFilled(errorImgName)) {
                    errorImgName = IconTyp.Achtung.ToString();
                }
                return errorImgName;
            }
            set {
                errorImgName = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PInitialized {
            get {
                return initialized;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MatrixIGItem> PItems {
            get {
                // Returns the live list, not a copy. Items added through it bypass AddItem, so
                // shouldRelaod is not set.
                return items;
            }
        }

        private void SetItems(MatrixIGItem[] pItems) {
            // Copies the array into a new list. A null array throws ArgumentNullException.
            // shouldRelaod is not set here.
            items = new List<MatrixIGItem>(pItems);
        }

        public void ClearItems() {
            // Empties the list in place, so references from PItems see the cleared list, and flags
            // a reload.
            items.Clear();
            shouldRelaod = true;
        }

        private bool isAddingItems = false;

        /// <summary>
        /// Fügt neues Element in die Matrix ein.
        /// </summary>
        /// <param name="pItem"></param>
        public void AddItem(MatrixIGItem pItem) {
            // Called on every add, before the list is touched.
            DisableMatrix(true);
            // The first call while isAddingItems is false wipes the current content and sets the
            // flag, so a batch of calls replaces the items instead of appending. For example, with
            // [A,B] and the flag false, AddItem(C) gives [C]; a following AddItem(D) gives [C,D].
            if (!isAddingItems) {
                ClearItems();
                isAddingItems = true;
            }
            // No duplicate check: adding the same instance twice stores it twice.
            items.Add(pItem);
            shouldRelaod = true;
        }

        private bool PHasItems {
            get {
                // Only entries whose PIsItem is true count, so a list holding just headers or
                // fillers returns false.
                foreach (MatrixIGItem mItem in items) {
                    if (mItem.PIsItem) {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Entfernt alle Items in der ausgewählten Zeile.
        /// </summary>
        /// <param name="pRow"></param>
        public void RemoveRow(int pRow) {
            // Iterates over a copy because removing from a List while enumerating it throws
            // InvalidOperationException. Other items keep their PRowPos values. For example, with
            // items in rows 0,1,1,2, RemoveRow(1) leaves rows 0 and 2, and row 2 is not
            // renumbered.
            foreach (MatrixIGItem item in new List<MatrixIGItem>(items)) {
                if (item.PRowPos == pRow) {
                    items.Remove(item);
                    // The flag is raised only when something was actually removed; a row with no
                    // items leaves shouldRelaod as it was.
                    shouldRelaod = true;
                }
            }
        }
        /// <summary>
        /// Entfernt alle Items in der ausgewählten Spalte.
        /// </summary>
        /// <param name="pCol"></param>
        public void RemoveCol(int pCol) {
            // Same copy-then-remove pattern as RemoveRow, matching on PColPos; remaining columns
            // keep their positions and shouldRelaod is set only if an item was removed.
            foreach (MatrixIGItem item in new List<MatrixIGItem>(items)) {
                if (item.PColPos == pCol) {
                    items.Remove(item);
                    shouldRelaod = true;
                }
            }
        }

        #endregion
    }
}
