/*
 * Builds a search screen: a top strip of three quick-search text boxes, a date combo, search,
 * next, clear and clear-date buttons, a preview checkbox and a template picker, above a tab
 * control with an overview page and four search pages. Loading goes from OnLoad or
 * OnReadyForControlPath into LoadDataInBase, which waits for both the control-path flag and a
 * created, parented control, then restores the preview checkbox and runs CallDefaultSearch. That
 * method snapshots the search-page values into freezeFilterHash, applies defaults and may press
 * the search button, deferring the press via searchInLoad while the button is not yet visible.
 * Quick-search edits reach FastSucheValueChangedEvent subscribers or the virtual
 * FastSucheValueChanged, and each search tab title gains " *" when one of its values differs from
 * the snapshot.
 */
namespace Ch.Norrolix.Windows.Forms
{
    using Ch.QuaroRa;
    using Ch.Norrolix.Services;
    using Ch.Norrolix.Windows.Common;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// </summary>
    public class UserControlIGSearch : UserControlIGBase
    {
        /// <summary>
        ///
        /// </summary>
        public delegate void FastSucheValueChangedEventHandler(string pValue1, string pValue2, string pValue3, object pValue4);

        /// <summary>
        ///
        /// </summary>
        public virtual event FastSucheValueChangedEventHandler FastSucheValueChangedEvent;

        /// <summary>
        ///
        /// </summary>
        public delegate void FastSucheCalledEventHandler();

        /// <summary>
        ///
        /// </summary>
        public virtual event FastSucheCalledEventHandler FastSucheCalledEvent;

        Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        protected PanelIG pnMiddle;
        protected UITabControlIG tcView;
        protected UITabPageIG tpView;
        protected CheckBoxIG cbVorschau;
        protected ButtonIG btnLeeren;
        protected ButtonIG btnSuchen;
        private ToolTip toolTip;
        protected UITabPageIG tpSuchen1;
        protected UITabPageIG tpSuchen2;
        protected UITabPageIG tpSuchen3;
        protected UITabPageIG tpSuchen4;
        private TextBoxIG tbFastSuche3;
        private TextBoxIG tbFastSuche2;
        private TextBoxIG tbFastSuche1;
        private PanelIG pnFast1;
        private PanelIG pnFast2;
        private PanelIG pnFast3;
        private PanelIG pnSearch;
        private PanelIG pnClear;
        private PanelIG pnVorschau;
        private DefaultValuesIG defaultValuesIG;
        private PanelIG pnClearDate;
        private ButtonIG btnClearDate;
        protected FlowLayoutPanel pnTop;
        private PanelIG pnNext;
        protected ButtonIG btnNext;
        private PanelIG pnAlleLesen;
        private CheckBoxIG cbAlleLesen;
        private PanelIG pnFast4;
        private CalendarComboIG ccGebDatum;
        /// <summary>
        /// Maps each default-value control on the four search pages to its value at snapshot time;
        /// SetTabTitle compares current values against it to decide which titles get " *".
        /// </summary>
        private Hashtable freezeFilterHash = new Hashtable();
        /// <summary>
        /// True when a default search was due but PerformSuchenClick could not click;
        /// SetSearchFocus and the VisibleChanged handler retry and clear it only once a click
        /// happened.
        /// </summary>
        private bool searchInLoad = false;
        private bool supressDefaultSearch = false;
        /// <summary>
        /// Makes LoadDataInBase do its work once; OnLoad and OnReadyForControlPath reset it to
        /// force a fresh attempt.
        /// </summary>
        private bool loadDataDone = false;
        /// <summary>
        /// Until set, LoadDataInBase returns true without doing anything, because SetVorschau needs
        /// the control path to build its registry key.
        /// </summary>
        private bool readForControlPath = false;
        /// <summary>
        /// Set at the end of OnLoad so that a later OnReadyForControlPath knows it must start the
        /// loading itself.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// Calendar controls registered through AddIgnoreClearDate; btnClearDate_Click leaves their
        /// values alone.
        /// </summary>
        private ArrayList ignoreClearDate = new ArrayList();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// </summary>
        public UserControlIGSearch()
            : base()
        {
            try
            {
                InitializeComponent();
                // Images, tooltip texts and resource strings are only set up at runtime; the
                // designer gets the bare layout.
                if (!DesignModeCheck.PDesignMode)
                {
                    InitializeCustom();
                }
            }
            catch (Exception x)
            {
                // Construction errors are logged and not rethrown, so a failure in
                // InitializeCustom leaves a control whose tooltips and images are only partly set.
                LoggerIG.FatalEx(this, x);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                freezeFilterHash = null;
                ignoreClearDate = null;
                ControlHelperIG.DisposeControls(toolTip);
                if (defaultValuesIG != null)
                {
                    defaultValuesIG.DefaultValueTemplateSelectedEvent -= new DefaultValuesIG.DefaultValueTemplateSelectedEventHandler(defaultValuesIG_DefaultValueTemplateSelectedEvent);
                }
                // Removing with a new delegate works because delegates compare equal when target
                // and method match; this drops the references the child controls hold to this
                // instance.
                cbVorschau.CheckedChanged -= new EventHandler(cbVorschau_CheckedChanged);
                btnLeeren.Click -= new EventHandler(btnLeeren_Click);
                tbFastSuche1.TextChanged -= new EventHandler(tbFastSuche_TextChanged);
                tbFastSuche2.TextChanged -= new EventHandler(tbFastSuche_TextChanged);
                tbFastSuche3.TextChanged -= new EventHandler(tbFastSuche_TextChanged);
                ccGebDatum.BindableValueChanged -= new EventHandler(tbFastSuche_TextChanged);
                tcView.SelectedTabChanged -= new Janus.Windows.UI.Tab.TabEventHandler(tcView_SelectedTabChanged);
                ControlHelperIG.DisposeControls(tcView);
                tcView.Dispose();
                // Clearing both events releases every subscriber so they are not kept alive by
                // this control.
                FastSucheValueChangedEvent = null;
                FastSucheCalledEvent = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nicht im Designer einstellbar.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool PSupressDefaultSearch
        {
            // When true, CallDefaultSearch neither loads default values nor presses search; it
            // only refreshes the tab titles and sets the focus.
            get
            {
                return supressDefaultSearch;
            }
            set
            {
                supressDefaultSearch = value;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [DefaultValue(true)]
        public bool PVorschauVisible
        {
            get
            {
                return cbVorschau.Visible;
            }
            set
            {
                // The control and its wrapper panel are hidden together because pnTop is a flow
                // layout: a hidden panel takes no space, so the following items close the gap. The
                // other visibility setters below follow the same pairing.
                cbVorschau.Visible = value;
                pnVorschau.Visible = value;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [DefaultValue(false)]
        public bool PVorschauChecked
        {
            get
            {
                return cbVorschau.Checked;
            }
            set
            {
                cbVorschau.Checked = value;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [DefaultValue(true)]
        public bool PTbFastSuche1Visible
        {
            get
            {
                return tbFastSuche1.Visible;
            }
            set
            {
                tbFastSuche1.Visible = value;
                pnFast1.Visible = value;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [DefaultValue(true)]
        public bool PTbFastSuche2Visible
        {
            get
            {
                return tbFastSuche2.Visible;
            }
            set
            {
                tbFastSuche2.Visible = value;
                pnFast2.Visible = value;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [DefaultValue(true)]
        public bool PTbFastSuche3Visible
        {
            get
            {
                return tbFastSuche3.Visible;
            }
            set
            {
                tbFastSuche3.Visible = value;
                pnFast3.Visible = value;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [DefaultValue(false)]
        public bool PCcGebDatumVisible
        {
            get
            {
                return ccGebDatum.Visible;
            }
            set
            {
                ccGebDatum.Visible = value;
                pnFast4.Visible = value;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(TextBoxIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextBoxIG PTbFastSuche1
        {
            get
            {
                return tbFastSuche1;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(TextBoxIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextBoxIG PTbFastSuche2
        {
            get
            {
                return tbFastSuche2;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(TextBoxIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextBoxIG PTbFastSuche3
        {
            get
            {
                return tbFastSuche3;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(ButtonIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ButtonIG PBtnSuchen
        {
            get
            {
                return btnSuchen;
            }
        }

        /// <summary>
        /// Nicht im Designer einstellbar.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool PBtnSuchenVisible
        {
            get
            {
                return btnSuchen.Visible;
            }
            set
            {
                btnSuchen.Visible = value;
                pnSearch.Visible = value;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(ButtonIG), null)]
        public ButtonIG PBtnNext
        {
            get
            {
                return btnNext;
            }
        }

        /// <summary>
        /// Sichtbarkeit im Panel.
        /// </summary>
        /// <param name="pVisible"></param>
        public void SetBtnNextVisible(bool pVisible)
        {
            // The designer starts both the button and its panel hidden, so callers must switch
            // them on together.
            btnNext.Visible = pVisible;
            pnNext.Visible = pVisible;
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(CheckBoxIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CheckBoxIG PCbAlleLesen
        {
            get
            {
                return cbAlleLesen;
            }
        }

        /// <summary>
        /// Sichtbarkeit im Panel.
        /// </summary>
        /// <param name="pVisible"></param>
        public void SetCbAlleLesenVisible(bool pVisible)
        {
            // As with the next button, the checkbox and its panel start hidden and must be shown
            // together.
            cbAlleLesen.Visible = pVisible;
            pnAlleLesen.Visible = pVisible;
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(ButtonIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ButtonIG PBtnLeeren
        {
            get
            {
                return btnLeeren;
            }
        }

        /// <summary>
        /// Nicht im Designer einstellbar.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool PBtnLeerenVisible
        {
            get
            {
                return btnLeeren.Visible;
            }
            set
            {
                btnLeeren.Visible = value;
                pnClear.Visible = value;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(ButtonIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ButtonIG PBtnClearDate
        {
            get
            {
                return btnClearDate;
            }
        }

        /// <summary>
        /// Nicht im Designer einstellbar.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool PBtnClearDateVisible
        {
            get
            {
                return btnClearDate.Visible;
            }
            set
            {
                btnClearDate.Visible = value;
                pnClearDate.Visible = value;
            }
        }

        /// <summary>
        /// Hat der User Filtereinstellungen vorgenommen.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PHasFilter
        {
            get
            {
                bool rückgabe = false;
                // Tab titles are refreshed first, so the " *" markers read below reflect the
                // current values rather than a stale state.
                SetTabTitle();
                // True when any quick field holds a value or any search tab title has an asterisk
                // after its first character, e.g. "Suchen *" gives index 7, which counts.
                if (StringHandler.IsFilled(PTbFastSuche1.Text) || StringHandler.IsFilled(PTbFastSuche2.Text) || StringHandler.IsFilled(PTbFastSuche3.Text)
                    || StringHandler.IsFilled(ccGebDatum.BindableValue)
                    || tpSuchen1.Text.IndexOf("*") > 0 || tpSuchen2.Text.IndexOf("*") > 0 || tpSuchen3.Text.IndexOf("*") > 0 || tpSuchen4.Text.IndexOf("*") > 0)
                {
                    rückgabe = true;
                }
                return rückgabe;
            }
        }

        /// <summary>
        /// Die Filter-Ersetzung. Nur für die vom Benutzer einstellbaren Filter. z.B. Aktiv-Filter,...
        /// Stellt die erste Vorlage automatisch beim Laden ein.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(DefaultValuesIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DefaultValuesIG PDefaultValuesIG
        {
            get
            {
                return defaultValuesIG;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(UITabControlIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UITabControlIG PTcView
        {
            get
            {
                return tcView;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(UITabPageIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UITabPageIG PTpSuchen1
        {
            get
            {
                return tpSuchen1;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(UITabPageIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected UITabPageIG PTpSuchen2
        {
            get
            {
                return tpSuchen2;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(UITabPageIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected UITabPageIG PTpSuchen3
        {
            get
            {
                return tpSuchen3;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(UITabPageIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected UITabPageIG PTpSuchen4
        {
            get
            {
                return tpSuchen4;
            }
        }

        /// <summary>
        ///
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(UITabPageIG), null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UITabPageIG PTpGridEx
        {
            get
            {
                return tpView;
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="pControl"></param>
        public void AddIgnoreClearDate(Control pControl)
        {
            // Null is ignored; adding the same control twice is harmless because
            // btnClearDate_Click only asks whether the list contains it.
            if (pControl != null)
            {
                ignoreClearDate.Add(pControl);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: pnTop adds its panels in flow order from quick fields to template
        /// picker, tpView is the first tab page (index 0), which tcView_SelectedTabChanged relies
        /// on, and the date combo's BindableValueChanged shares the text boxes' handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.cbVorschau = new Ch.Norrolix.Windows.Forms.CheckBoxIG();
            this.cbAlleLesen = new Ch.Norrolix.Windows.Forms.CheckBoxIG();
            this.defaultValuesIG = new Ch.Norrolix.Windows.Forms.DefaultValuesIG();
            this.pnVorschau = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.pnClearDate = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.btnClearDate = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.pnClear = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.btnLeeren = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.pnSearch = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.btnSuchen = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.pnFast3 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.tbFastSuche3 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.pnFast2 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.tbFastSuche2 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.pnFast1 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.tbFastSuche1 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.pnMiddle = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.tcView = new Ch.Norrolix.Windows.Forms.UITabControlIG();
            this.tpView = new Ch.Norrolix.Windows.Forms.UITabPageIG();
            this.tpSuchen1 = new Ch.Norrolix.Windows.Forms.UITabPageIG();
            this.tpSuchen2 = new Ch.Norrolix.Windows.Forms.UITabPageIG();
            this.tpSuchen3 = new Ch.Norrolix.Windows.Forms.UITabPageIG();
            this.tpSuchen4 = new Ch.Norrolix.Windows.Forms.UITabPageIG();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnTop = new System.Windows.Forms.FlowLayoutPanel();
            this.pnFast4 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.ccGebDatum = new Ch.Norrolix.Windows.Forms.CalendarComboIG();
            this.pnAlleLesen = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.pnNext = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.btnNext = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.pnWork.SuspendLayout();
            this.pnVorschau.SuspendLayout();
            this.pnClearDate.SuspendLayout();
            this.pnClear.SuspendLayout();
            this.pnSearch.SuspendLayout();
            this.pnFast3.SuspendLayout();
            this.pnFast2.SuspendLayout();
            this.pnFast1.SuspendLayout();
            this.pnMiddle.SuspendLayout();
            this.tcView.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.pnFast4.SuspendLayout();
            this.pnAlleLesen.SuspendLayout();
            this.pnNext.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnWork
            // 
            this.pnWork.Controls.Add(this.pnMiddle);
            this.pnWork.Controls.Add(this.pnTop);
            this.pnWork.Size = new System.Drawing.Size(828, 343);
            // 
            // cbVorschau
            // 
            this.cbVorschau.AutoSize = true;
            this.cbVorschau.Location = new System.Drawing.Point(3, 3);
            this.cbVorschau.Name = "cbVorschau";
            this.cbVorschau.Size = new System.Drawing.Size(68, 17);
            this.cbVorschau.TabIndex = 0;
            this.cbVorschau.Text = "&Vorschau";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbVorschau, "PD_Vorschau");
            this.cbVorschau.CheckedChanged += new System.EventHandler(this.cbVorschau_CheckedChanged);
            // 
            // cbAlleLesen
            // 
            this.cbAlleLesen.AutoSize = true;
            this.cbAlleLesen.Location = new System.Drawing.Point(3, 3);
            this.cbAlleLesen.Name = "cbAlleLesen";
            this.cbAlleLesen.Size = new System.Drawing.Size(40, 17);
            this.cbAlleLesen.TabIndex = 0;
            this.cbAlleLesen.Text = "Alle";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbAlleLesen, "IC_All");
            this.cbAlleLesen.UseVisualStyleBackColor = true;
            this.cbAlleLesen.Visible = false;
            // 
            // defaultValuesIG
            // 
            this.defaultValuesIG.Location = new System.Drawing.Point(654, 0);
            this.defaultValuesIG.Margin = new System.Windows.Forms.Padding(0);
            this.defaultValuesIG.Name = "defaultValuesIG";
            this.defaultValuesIG.Size = new System.Drawing.Size(72, 28);
            this.defaultValuesIG.TabIndex = 0;
            this.defaultValuesIG.DefaultValueTemplateSelectedEvent += new Ch.Norrolix.Windows.Forms.DefaultValuesIG.DefaultValueTemplateSelectedEventHandler(this.defaultValuesIG_DefaultValueTemplateSelectedEvent);
            // 
            // pnVorschau
            // 
            this.pnVorschau.AutoSize = true;
            this.pnVorschau.Controls.Add(this.cbVorschau);
            this.pnVorschau.Location = new System.Drawing.Point(577, 0);
            this.pnVorschau.Margin = new System.Windows.Forms.Padding(0);
            this.pnVorschau.Name = "pnVorschau";
            this.pnVorschau.Padding = new System.Windows.Forms.Padding(3);
            this.pnVorschau.Size = new System.Drawing.Size(77, 26);
            this.pnVorschau.TabIndex = 10;
            // 
            // pnClearDate
            // 
            this.pnClearDate.Controls.Add(this.btnClearDate);
            this.pnClearDate.Location = new System.Drawing.Point(545, 0);
            this.pnClearDate.Margin = new System.Windows.Forms.Padding(0);
            this.pnClearDate.Name = "pnClearDate";
            this.pnClearDate.Padding = new System.Windows.Forms.Padding(1);
            this.pnClearDate.Size = new System.Drawing.Size(32, 27);
            this.pnClearDate.TabIndex = 9;
            // 
            // btnClearDate
            // 
            this.btnClearDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearDate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClearDate.Location = new System.Drawing.Point(1, 1);
            this.btnClearDate.Margin = new System.Windows.Forms.Padding(0);
            this.btnClearDate.Name = "btnClearDate";
            this.btnClearDate.Size = new System.Drawing.Size(30, 25);
            this.btnClearDate.TabIndex = 0;
            this.btnClearDate.Click += new System.EventHandler(this.btnClearDate_Click);
            // 
            // pnClear
            // 
            this.pnClear.Controls.Add(this.btnLeeren);
            this.pnClear.Location = new System.Drawing.Point(513, 0);
            this.pnClear.Margin = new System.Windows.Forms.Padding(0);
            this.pnClear.Name = "pnClear";
            this.pnClear.Padding = new System.Windows.Forms.Padding(1);
            this.pnClear.Size = new System.Drawing.Size(32, 27);
            this.pnClear.TabIndex = 8;
            // 
            // btnLeeren
            // 
            this.btnLeeren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLeeren.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLeeren.Location = new System.Drawing.Point(1, 1);
            this.btnLeeren.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeeren.Name = "btnLeeren";
            this.btnLeeren.Size = new System.Drawing.Size(30, 25);
            this.btnLeeren.TabIndex = 0;
            this.btnLeeren.Click += new System.EventHandler(this.btnLeeren_Click);
            // 
            // pnSearch
            // 
            this.pnSearch.Controls.Add(this.btnSuchen);
            this.pnSearch.Location = new System.Drawing.Point(400, 0);
            this.pnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.pnSearch.Name = "pnSearch";
            this.pnSearch.Padding = new System.Windows.Forms.Padding(1);
            this.pnSearch.Size = new System.Drawing.Size(32, 27);
            this.pnSearch.TabIndex = 5;
            // 
            // btnSuchen
            // 
            this.btnSuchen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSuchen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSuchen.Location = new System.Drawing.Point(1, 1);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(30, 25);
            this.btnSuchen.TabIndex = 0;
            // 
            // pnFast3
            // 
            this.pnFast3.Controls.Add(this.tbFastSuche3);
            this.pnFast3.Location = new System.Drawing.Point(200, 0);
            this.pnFast3.Margin = new System.Windows.Forms.Padding(0);
            this.pnFast3.Name = "pnFast3";
            this.pnFast3.Padding = new System.Windows.Forms.Padding(3);
            this.pnFast3.Size = new System.Drawing.Size(100, 24);
            this.pnFast3.TabIndex = 3;
            // 
            // tbFastSuche3
            // 
            this.tbFastSuche3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFastSuche3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFastSuche3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFastSuche3.Location = new System.Drawing.Point(3, 3);
            this.tbFastSuche3.Name = "tbFastSuche3";
            this.tbFastSuche3.PWatermark = "";
            this.tbFastSuche3.Size = new System.Drawing.Size(94, 18);
            this.tbFastSuche3.TabIndex = 0;
            this.tbFastSuche3.TextChanged += new System.EventHandler(this.tbFastSuche_TextChanged);
            // 
            // pnFast2
            // 
            this.pnFast2.Controls.Add(this.tbFastSuche2);
            this.pnFast2.Location = new System.Drawing.Point(100, 0);
            this.pnFast2.Margin = new System.Windows.Forms.Padding(0);
            this.pnFast2.Name = "pnFast2";
            this.pnFast2.Padding = new System.Windows.Forms.Padding(3);
            this.pnFast2.Size = new System.Drawing.Size(100, 24);
            this.pnFast2.TabIndex = 2;
            // 
            // tbFastSuche2
            // 
            this.tbFastSuche2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFastSuche2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFastSuche2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFastSuche2.Location = new System.Drawing.Point(3, 3);
            this.tbFastSuche2.Name = "tbFastSuche2";
            this.tbFastSuche2.PWatermark = "";
            this.tbFastSuche2.Size = new System.Drawing.Size(94, 18);
            this.tbFastSuche2.TabIndex = 0;
            this.tbFastSuche2.TextChanged += new System.EventHandler(this.tbFastSuche_TextChanged);
            // 
            // pnFast1
            // 
            this.pnFast1.Controls.Add(this.tbFastSuche1);
            this.pnFast1.Location = new System.Drawing.Point(0, 0);
            this.pnFast1.Margin = new System.Windows.Forms.Padding(0);
            this.pnFast1.Name = "pnFast1";
            this.pnFast1.Padding = new System.Windows.Forms.Padding(3);
            this.pnFast1.Size = new System.Drawing.Size(100, 24);
            this.pnFast1.TabIndex = 1;
            // 
            // tbFastSuche1
            // 
            this.tbFastSuche1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFastSuche1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFastSuche1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFastSuche1.Location = new System.Drawing.Point(3, 3);
            this.tbFastSuche1.Name = "tbFastSuche1";
            this.tbFastSuche1.PWatermark = "";
            this.tbFastSuche1.Size = new System.Drawing.Size(94, 18);
            this.tbFastSuche1.TabIndex = 0;
            this.tbFastSuche1.TextChanged += new System.EventHandler(this.tbFastSuche_TextChanged);
            // 
            // pnMiddle
            // 
            this.pnMiddle.Controls.Add(this.tcView);
            this.pnMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMiddle.Location = new System.Drawing.Point(0, 29);
            this.pnMiddle.Name = "pnMiddle";
            this.pnMiddle.Size = new System.Drawing.Size(828, 314);
            this.pnMiddle.TabIndex = 1;
            // 
            // tcView
            // 
            this.tcView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcView.Location = new System.Drawing.Point(0, 0);
            this.tcView.Name = "tcView";
            this.tcView.SelectedIndex = 0;
            this.tcView.Size = new System.Drawing.Size(828, 314);
            this.tcView.TabIndex = 0;
            this.tcView.TabPages.AddRange(new Ch.Norrolix.Windows.Forms.UITabPageIG[] {
            this.tpView,
            this.tpSuchen1,
            this.tpSuchen2,
            this.tpSuchen3,
            this.tpSuchen4});
            this.tcView.ShowToolTips = true;
            this.tcView.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tcView_SelectedTabChanged);
            // 
            // tpView
            // 
            this.tpView.Location = new System.Drawing.Point(1, 24);
            this.tpView.Name = "tpView";
            this.tpView.Size = new System.Drawing.Size(826, 289);
            this.tpView.TabIndex = 3;
            this.tpView.Text = "&Übersicht";
            this.tpView.ToolTipText = "Page";
            // 
            // tpSuchen1
            // 
            this.tpSuchen1.Location = new System.Drawing.Point(1, 24);
            this.tpSuchen1.Name = "tpSuchen1";
            this.tpSuchen1.Selected = false;
            this.tpSuchen1.Size = new System.Drawing.Size(826, 289);
            this.tpSuchen1.TabIndex = 4;
            this.tpSuchen1.Text = "S&uchen";
            this.tpSuchen1.ToolTipText = "";
            // 
            // tpSuchen2
            // 
            this.tpSuchen2.Location = new System.Drawing.Point(1, 24);
            this.tpSuchen2.Name = "tpSuchen2";
            this.tpSuchen2.Selected = false;
            this.tpSuchen2.Size = new System.Drawing.Size(826, 289);
            this.tpSuchen2.TabIndex = 5;
            this.tpSuchen2.Text = "Suchen2";
            this.tpSuchen2.ToolTipText = "";
            // 
            // tpSuchen3
            // 
            this.tpSuchen3.Location = new System.Drawing.Point(1, 24);
            this.tpSuchen3.Name = "tpSuchen3";
            this.tpSuchen3.Selected = false;
            this.tpSuchen3.Size = new System.Drawing.Size(826, 289);
            this.tpSuchen3.TabIndex = 6;
            this.tpSuchen3.Text = "Suchen3";
            this.tpSuchen3.ToolTipText = "";
            // 
            // tpSuchen4
            // 
            this.tpSuchen4.Location = new System.Drawing.Point(1, 24);
            this.tpSuchen4.Name = "tpSuchen4";
            this.tpSuchen4.Selected = false;
            this.tpSuchen4.Size = new System.Drawing.Size(826, 289);
            this.tpSuchen4.TabIndex = 7;
            this.tpSuchen4.Text = "Suchen4";
            this.tpSuchen4.ToolTipText = "";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.pnFast1);
            this.pnTop.Controls.Add(this.pnFast2);
            this.pnTop.Controls.Add(this.pnFast3);
            this.pnTop.Controls.Add(this.pnFast4);
            this.pnTop.Controls.Add(this.pnSearch);
            this.pnTop.Controls.Add(this.pnAlleLesen);
            this.pnTop.Controls.Add(this.pnNext);
            this.pnTop.Controls.Add(this.pnClear);
            this.pnTop.Controls.Add(this.pnClearDate);
            this.pnTop.Controls.Add(this.pnVorschau);
            this.pnTop.Controls.Add(this.defaultValuesIG);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(828, 29);
            this.pnTop.TabIndex = 1;
            // 
            // pnFast4
            // 
            this.pnFast4.Controls.Add(this.ccGebDatum);
            this.pnFast4.Location = new System.Drawing.Point(300, 0);
            this.pnFast4.Margin = new System.Windows.Forms.Padding(0);
            this.pnFast4.Name = "pnFast4";
            this.pnFast4.Padding = new System.Windows.Forms.Padding(3);
            this.pnFast4.Size = new System.Drawing.Size(100, 24);
            this.pnFast4.TabIndex = 4;
            // 
            // ccGebDatum
            // 
            this.ccGebDatum.ButtonsStyle.ButtonAppearance = Janus.Windows.CalendarCombo.ButtonAppearance.Flat;
            this.ccGebDatum.DropDownCalendar.FirstMonth = new System.DateTime(2007, 4, 1, 0, 0, 0, 0);
            this.ccGebDatum.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2003;
            this.ccGebDatum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGebDatum.Location = new System.Drawing.Point(4, 3);
            this.ccGebDatum.Name = "ccGebDatum";
            this.ccGebDatum.Size = new System.Drawing.Size(93, 18);
            this.ccGebDatum.TabIndex = 0;
            this.ccGebDatum.Value = new System.DateTime(1, 2, 1, 0, 0, 0, 0);
            this.ccGebDatum.BindableValueChanged += new System.EventHandler(this.tbFastSuche_TextChanged);
            // 
            // pnAlleLesen
            // 
            this.pnAlleLesen.AutoSize = true;
            this.pnAlleLesen.Controls.Add(this.cbAlleLesen);
            this.pnAlleLesen.Location = new System.Drawing.Point(432, 0);
            this.pnAlleLesen.Margin = new System.Windows.Forms.Padding(0);
            this.pnAlleLesen.Name = "pnAlleLesen";
            this.pnAlleLesen.Padding = new System.Windows.Forms.Padding(3);
            this.pnAlleLesen.Size = new System.Drawing.Size(49, 26);
            this.pnAlleLesen.TabIndex = 6;
            this.pnAlleLesen.Visible = false;
            // 
            // pnNext
            // 
            this.pnNext.Controls.Add(this.btnNext);
            this.pnNext.Location = new System.Drawing.Point(481, 0);
            this.pnNext.Margin = new System.Windows.Forms.Padding(0);
            this.pnNext.Name = "pnNext";
            this.pnNext.Padding = new System.Windows.Forms.Padding(1);
            this.pnNext.Size = new System.Drawing.Size(32, 27);
            this.pnNext.TabIndex = 7;
            this.pnNext.Visible = false;
            // 
            // btnNext
            // 
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNext.Location = new System.Drawing.Point(1, 1);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(30, 25);
            this.btnNext.TabIndex = 0;
            this.btnNext.Visible = false;
            // 
            // UserControlIGSearch
            // 
            this.Name = "UserControlIGSearch";
            this.Size = new System.Drawing.Size(828, 343);
            this.VisibleChanged += new System.EventHandler(this.UserControlIGSearch_VisibleChanged);
            this.pnWork.ResumeLayout(false);
            this.pnVorschau.ResumeLayout(false);
            this.pnVorschau.PerformLayout();
            this.pnClearDate.ResumeLayout(false);
            this.pnClear.ResumeLayout(false);
            this.pnSearch.ResumeLayout(false);
            this.pnFast3.ResumeLayout(false);
            this.pnFast2.ResumeLayout(false);
            this.pnFast1.ResumeLayout(false);
            this.pnMiddle.ResumeLayout(false);
            this.tcView.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnFast4.ResumeLayout(false);
            this.pnAlleLesen.ResumeLayout(false);
            this.pnAlleLesen.PerformLayout();
            this.pnNext.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void InitializeCustom()
        {
            tpSuchen1.Icon = Windows.Common.ImageListIG.PInstance.GetIconForIconTyp(IconTyp.Hierarchie);
            tpSuchen1.Text = ResourceManagerIG.GetString("IC_SC_Objektsuche");
            btnSuchen.Image = Windows.Common.ImageListIG.PInstance.GetImageForIconTyp(IconTyp.Lupe);
            // The tooltip texts set here also define the keyboard shortcuts, since
            // ProcessDialogKey reads each shortcut out of the control's tooltip.
            toolTip.SetToolTip(btnSuchen, ResourceManagerIG.GetString("IC_SCK_Suchen"));
            btnNext.Image = Windows.Common.ImageListIG.PInstance.GetImageForIconTyp(IconTyp.Weiterleiten_Cust);
            toolTip.SetToolTip(btnNext, ResourceManagerIG.GetString("IC_SCK_Next"));
            btnLeeren.Image = Windows.Common.ImageListIG.PInstance.GetImageForIconTyp(IconTyp.SucheLeeren_Cust);
            toolTip.SetToolTip(btnLeeren, ResourceManagerIG.GetString("IC_SCK_SucheLeeren"));
            btnClearDate.Image = Windows.Common.ImageListIG.PInstance.GetImageForIconTyp(IconTyp.TerminKalenderDurchgestrichen);
            toolTip.SetToolTip(btnClearDate, ResourceManagerIG.GetString("IC_SCK_LeerenDatum"));
            toolTip.SetToolTip(tbFastSuche1, ResourceManagerIG.GetString("IC_SCK_Name"));
            toolTip.SetToolTip(tbFastSuche2, ResourceManagerIG.GetString("IC_Vorname"));
            toolTip.SetToolTip(tbFastSuche3, ResourceManagerIG.GetString("IC_Bezeichnung"));
            // The handler is detached while the date is cleared and hidden, so this setup does not
            // raise a quick-search change notification; it is attached again right after.
            ccGebDatum.BindableValueChanged -= new EventHandler(tbFastSuche_TextChanged);
            ccGebDatum.BindableValue = null;
            PCcGebDatumVisible = false;
            ccGebDatum.BindableValueChanged += new EventHandler(tbFastSuche_TextChanged);
            toolTip.SetToolTip(ccGebDatum, ResourceManagerIG.GetString("IC_Geburtstag"));
            // pnTop and tpView are passed to AddExcludeControlOnSave, keeping the quick fields and
            // the overview page apart from the filter values the template picker handles.
            defaultValuesIG.AddExcludeControlOnSave(pnTop);
            defaultValuesIG.AddExcludeControlOnSave(tpView);
            defaultValuesIG.PToolTipLoad = ResourceManagerIG.GetString("IC_LoadFilterValues");
            defaultValuesIG.PToolTipSave = ResourceManagerIG.GetString("IC_SaveFilterValues");
        }

        /// <summary>
        ///
        /// </summary>
        protected override void OnReadyForControlPath()
        {
            // The flag is set before the base call so that any loading triggered from there
            // already sees the control path as ready.
            readForControlPath = true;
            base.OnReadyForControlPath();
            // If OnLoad already ran, its LoadDataInBase call returned early for lack of this flag,
            // so loading is started here instead; errors are swallowed.
            if (loaded)
            {
                try
                {
                    loadDataDone = false;
                    LoadDataInBase();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        ///
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoggerIG.Debug(this, "Event: UserControlIGSearch_Load", LoggerIG.Priority.DEBUG);
            if (!DesignModeCheck.PDesignMode)
            {
                try
                {
                    // Resetting the guard forces a real attempt; if the control path is not ready
                    // yet, LoadDataInBase returns at once and OnReadyForControlPath tries again
                    // later.
                    loadDataDone = false;
                    LoadDataInBase();
                }
                catch (Exception) { }
            }
            // Set even in design mode and even when loading failed, so OnReadyForControlPath
            // always reloads after the first load.
            loaded = true;
        }

        /// <summary>
        ///
        /// </summary>
        public override bool LoadDataInBase()
        {
            // Guards run in order: already done or control path not ready both report true without
            // work; no parent, not created or design mode report false.
            if (loadDataDone)
            {
                return true;
            }
            if (!readForControlPath)
            {
                return true;
            }
            if (Parent == null || !Created || DesignModeCheck.PDesignMode)
            {
                return false;
            }
            try
            {
                // A failing base load returns false and leaves loadDataDone false, so a later call
                // will try again.
                if (!base.LoadDataInBase())
                {
                    return false;
                }
                // The preview state is restored before the default search so the search runs with
                // the stored preview setting.
                SetVorschau();
                CallDefaultSearch();
                loadDataDone = true;
            }
            catch (Exception x)
            {
                // Errors are logged only; since loadDataDone is set as the last step, any
                // exception makes the method return false.
                LoggerIG.DebugEx(this, x, LoggerIG.Priority.DEBUG);
            }
            return loadDataDone;
        }

        /// <summary>
        ///
        /// </summary>
        protected bool CallDefaultSearch()
        {
            try
            {
                // The snapshot is taken only when none exists, so the values from before defaults
                // were applied stay the baseline for the tab-title markers; FreezeFilterValues can
                // be called to re-baseline.
                if (freezeFilterHash.Count <= 0)
                {
                    FreezeFilterValues();
                }
                if (supressDefaultSearch)
                {
                    LoggerIG.Debug(this, "LoadDataInBase: DefaultSearch suppressed", LoggerIG.Priority.DEBUG);
                }
                // Short-circuit: LoadDefaultValues runs only when the default search is not
                // suppressed. If it reports defaults applied, titles are updated and search is
                // pressed, and when the button is not yet visible the press is deferred through
                // searchInLoad.
                if (!supressDefaultSearch && ControlHelperIG.LoadDefaultValues(this))
                {
                    SetTabTitle();
                    if (!PerformSuchenClick())
                    {
                        searchInLoad = true;
                    }
                }
                else
                {
                    SetTabTitle();
                    SetSearchFocus();
                }
                // After the search, empty tab pages and top-strip panels are hidden; pnNext and
                // pnAlleLesen are not checked here, as their visibility comes from the
                // SetXxxVisible methods.
                CheckTabPage(tpView);
                CheckTabPage(tpSuchen1);
                CheckTabPage(tpSuchen2);
                CheckTabPage(tpSuchen3);
                CheckTabPage(tpSuchen4);
                CheckPanel(pnFast1);
                CheckPanel(pnFast2);
                CheckPanel(pnFast3);
                CheckPanel(pnFast4);
                CheckPanel(pnSearch);
                CheckPanel(pnClear);
                CheckPanel(pnClearDate);
                CheckPanel(pnVorschau);
                return true;
            }
            catch (Exception x)
            {
                LoggerIG.DebugEx(this, x, LoggerIG.Priority.DEBUG);
            }
            return false;
        }

        /// <summary>
        ///
        /// </summary>
        public override void RefreshDataInBase()
        {
            try
            {
                // Errors from the base refresh are only logged, so callers never see them.
                base.RefreshDataInBase();
            }
            catch (Exception x)
            {
                LoggerIG.DebugEx(this, x, LoggerIG.Priority.DEBUG);
            }
        }

        /// <summary>
        ///
        /// </summary>
        public void SetSearchFocus()
        {
            try
            {
                // Focus goes to the first quick field that is visible and enabled, in the order
                // name, first name, description, date; if none qualifies, focus stays where it
                // was.
                if (tbFastSuche1.Visible && tbFastSuche1.Enabled)
                {
                    tbFastSuche1.Focus();
                    return;
                }
                if (tbFastSuche2.Visible && tbFastSuche2.Enabled)
                {
                    tbFastSuche2.Focus();
                    return;
                }
                if (tbFastSuche3.Visible && tbFastSuche3.Enabled)
                {
                    tbFastSuche3.Focus();
                    return;
                }
                if (ccGebDatum.Visible && ccGebDatum.Enabled)
                {
                    ccGebDatum.Focus();
                    return;
                }
            }
            finally
            {
                // den Suchen-Click verschoben auf den Zeitpunkt nach dem das gesamte Form sichtbar ist
                if (searchInLoad)
                {
                    // Runs in finally, so even after a focus return the deferred default search is
                    // retried; the flag stays true while the search button is still not visible.
                    searchInLoad = !PerformSuchenClick();
                }
            }
        }

        /// <summary>
        /// True wenn Aktion durchgeführt.
        /// </summary>
        /// <returns></returns>
        private bool PerformSuchenClick()
        {
            // Visible is false while any parent is hidden, which is why a default search during
            // loading often fails here and is deferred. The result only says the button was
            // visible and clicked, not that a search produced data.
            if (PBtnSuchen.Visible)
            {
                if (!PBtnSuchen.Created)
                {
                    // The button's handle is created first so focusing and clicking it work even
                    // if it has not been shown yet.
                    PBtnSuchen.CreateControl();
                }
                PBtnSuchen.Focus();
                Cursor = Cursors.WaitCursor;
                PBtnSuchen.PerformClick();
                Cursor = Cursors.Default;
                return true;
            }
            return false;
        }

        // Clear Filter
        private void btnLeeren_Click(object sender, EventArgs e)
        {
            LoggerIG.Debug(this, "Event: btnLeeren_Click", LoggerIG.Priority.DEBUG);
            // Switches to the first search page, clears the quick fields with notifications on, so
            // listeners see the empty values, then strips every " *" from the search tab titles
            // until the next SetTabTitle recomputes them.
            tcView.SelectedTab = tpSuchen1;
            ResetFastSucheInternal(false);
            ResetTabTitle();
        }

        // Clear Datum
        private void btnClearDate_Click(object sender, EventArgs e)
        {
            LoggerIG.Debug(this, "Event: btnClearDate_Click", LoggerIG.Priority.DEBUG);
            // Walks all four search pages and sets every calendar control to null except those
            // registered via AddIgnoreClearDate; ccGebDatum sits in pnTop, not on a page, so it is
            // not cleared here.
            ArrayList selectedPages = new ArrayList();
            selectedPages.Add(tpSuchen1);
            selectedPages.Add(tpSuchen2);
            selectedPages.Add(tpSuchen3);
            selectedPages.Add(tpSuchen4);
            foreach (Control page in selectedPages)
            {
                foreach (Control control in ControlHelperIG.GetAllControls(page, false))
                {
                    ControlHelperIG.CTRLName controlName = ControlHelperIG.GetCTRLName(control);
                    if (controlName == ControlHelperIG.CTRLName.CalendarComboJanus)
                    {
                        if (ignoreClearDate.Contains(control))
                        {
                            continue;
                        }
						ControlHelperIG.SetValue(control, null);
                    }
                }
            }
            // Subclass hook, called once every calendar on the search pages has been cleared.
            BtnClearDateClicked();
        }

        /// <summary>
        ///
        /// </summary>
        protected virtual void BtnClearDateClicked()
        {
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="pValue1"></param>
        /// <param name="pValue2"></param>
        /// <param name="pValue3"></param>
        /// <param name="pValue4"></param>
        protected virtual void FastSucheValueChanged(string pValue1, string pValue2, string pValue3, object pValue4)
        {
            // The default only logs a fatal message when some quick field is usable, i.e. a
            // subclass showing quick fields is expected to override this or attach to
            // FastSucheValueChangedEvent. && binds tighter than ||, so each field needs both
            // Visible and Enabled.
            if (tbFastSuche1.Visible && tbFastSuche1.Enabled || tbFastSuche2.Visible && tbFastSuche2.Enabled || tbFastSuche3.Visible && tbFastSuche3.Enabled
                || ccGebDatum.Visible && ccGebDatum.Enabled)
            {
                LoggerIG.Fatal(this, "FastSucheValueChanged not implemented");
            }
        }

        /// <summary>
        /// </summary>
        /// <returns></returns>
        protected virtual bool FastSucheCalled()
        {
            bool rückgabe = false;
            // Runs a search only when at least one quick field is usable; the result is
            // PerformSuchenClick's, so false when the search button is hidden.
            if (tbFastSuche1.Visible && tbFastSuche1.Enabled || tbFastSuche2.Visible && tbFastSuche2.Enabled || tbFastSuche3.Visible && tbFastSuche3.Enabled
                || ccGebDatum.Visible && ccGebDatum.Enabled)
            {
                rückgabe = PerformSuchenClick();
            }
            return rückgabe;
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            LoggerIG.Debug(this, "Event: ProcessDialogKey", LoggerIG.Priority.DEBUG);
            bool rückgabe = false;
            try
            {
                //Quickfilter search with alt + shortkey
                if (!rückgabe && FormHelperIG.CheckShortKeyInToolTip(tbFastSuche1, toolTip.GetToolTip(tbFastSuche1), keyData))
                {
                    tbFastSuche1.Focus();
                    rückgabe = true;
                }
                if (!rückgabe && FormHelperIG.CheckShortKeyInToolTip(btnSuchen, toolTip.GetToolTip(btnSuchen), keyData))
                {
                    // The search shortcut fires when no quick field has focus, or when any quick
                    // field holds a value; with focus in a quick field and all fields empty, the
                    // key goes on to the base.
                    if (!tbFastSuche1.Focused && !tbFastSuche2.Focused && !tbFastSuche3.Focused && !ccGebDatum.TextBox.Focused
                        || StringHandler.IsFilled(tbFastSuche1.Text) || StringHandler.IsFilled(tbFastSuche2.Text) || StringHandler.IsFilled(tbFastSuche3.Text)
                        || StringHandler.IsFilled(ccGebDatum.BindableValue))
                    {
                        rückgabe = PerformSuchenClick();
                    }
                }
                if (!rückgabe && FormHelperIG.CheckShortKeyInToolTip(btnLeeren, toolTip.GetToolTip(btnLeeren), keyData))
                {
                    // The fields are cleared here first, then the clear button's own handler runs
                    // its full reset as well.
                    ResetFastSuche();
                    btnLeeren.PerformClick();
                    rückgabe = true;
                }
                if (!rückgabe && FormHelperIG.CheckShortKeyInToolTip(btnClearDate, toolTip.GetToolTip(btnClearDate), keyData))
                {
                    btnClearDate.PerformClick();
                    rückgabe = true;
                }
                // Enter in a quick field is always consumed. With a value, listeners are notified
                // and then FastSucheCalledEvent runs if attached, else FastSucheCalled. Example:
                // focus in an empty tbFastSuche1 swallows Enter with no search, while
                // FastSucheCalled returning false lets the search-page check below click search.
                if (!rückgabe && keyData == Keys.Return) // begraenzen auf Suchfelder
                {
                    if (tbFastSuche1.Focused || tbFastSuche2.Focused || tbFastSuche3.Focused || ccGebDatum.TextBox.Focused)
                    {
                        rückgabe = true;
                        if (StringHandler.IsFilled(tbFastSuche1.Text) || StringHandler.IsFilled(tbFastSuche2.Text) || StringHandler.IsFilled(tbFastSuche3.Text)
                            || StringHandler.IsFilled(ccGebDatum.BindableValue))
                        {
                            tbFastSucheTextApplied();
                            if (FastSucheCalledEvent != null)
                            {
                                FastSucheCalledEvent();
                            }
                            else
                            {
                                rückgabe = FastSucheCalled();
                            }
                        }
                    }
                    // Enter with focus elsewhere, or an unhandled quick search, presses search
                    // only while one of the four search pages is selected; on the overview page it
                    // goes to the base.
                    if (!rückgabe && (tcView.SelectedTab == tpSuchen1 || tcView.SelectedTab == tpSuchen2 || tcView.SelectedTab == tpSuchen3 || tcView.SelectedTab == tpSuchen4))
                    {
                        rückgabe = PerformSuchenClick();
                    }
                }
            }
            catch
            {
            }
            // Exceptions above are swallowed, and whatever rückgabe held at that point decides
            // whether the key counts as handled.
            if (rückgabe)
            {
                LoggerIG.Debug(this, "ProcessDialogKey handled", LoggerIG.Priority.DEBUG);
                return rückgabe;
            }
            return base.ProcessDialogKey(keyData);
        }

        // Fast Filter Search
        private void tbFastSuche_TextChanged(object sender, EventArgs e)
        {
            // Shared by the three text boxes and the date combo, so any quick-field edit takes
            // this one path.
            LoggerIG.Debug(this, "Event: tbFastSuche_TextChanged", LoggerIG.Priority.DEBUG);
            tbFastSucheTextApplied();
        }

        /// <summary>
        ///
        /// </summary>
        private void tbFastSucheTextApplied()
        {
            // Subscribers replace the virtual method: once any handler is attached,
            // FastSucheValueChanged is not called. All four current values are passed each time,
            // not only the one that changed.
            if (FastSucheValueChangedEvent != null)
            {
                FastSucheValueChangedEvent(tbFastSuche1.Text, tbFastSuche2.Text, tbFastSuche3.Text, ccGebDatum.BindableValue);
            }
            else
            {
                FastSucheValueChanged(tbFastSuche1.Text, tbFastSuche2.Text, tbFastSuche3.Text, ccGebDatum.BindableValue);
            }
            // Titles are refreshed after each edit so the " *" markers follow the values.
            SetTabTitle();
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="pPage"></param>
        private void CheckTabPage(UITabPageIG pPage)
        {
            try
            {
                // A page counts as used when GetAllControls returns anything other than a Panel;
                // unlike CheckPanel, visibility is ignored. Pages are only ever hidden here, never
                // shown again.
                bool tabVisible = false;
                foreach (Control control in ControlHelperIG.GetAllControls(pPage, false))
                {
                    if (control is Panel)
                    {
                        continue;
                    }
                    else
                    {
                        tabVisible = true;
                        break;
                    }
                }

                if (!tabVisible)
                {
                    pPage.TabVisible = false;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="pPanel"></param>
        private void CheckPanel(Panel pPanel)
        {
            try
            {
                // A panel stays only if it holds a visible non-Panel control, e.g. pnFast1 whose
                // text box was hidden via PTbFastSuche1Visible is hidden as well. Panels are only
                // hidden here, never shown again.
                bool panelVisible = false;
                foreach (Control control in ControlHelperIG.GetAllControls(pPanel, false))
                {
                    if (control is Panel)
                    {
                        continue;
                    }
                    else
                    {
                        if (!control.Visible)
                        {
                            continue;
                        }
                        panelVisible = true;
                        break;
                    }
                }

                if (!panelVisible)
                {
                    pPanel.Visible = false;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fastsearch-Filter zurücksetzen.
        /// </summary>
        public void ResetFastSuche()
        {
            // Public reset keeps the change handlers attached, so listeners receive the cleared
            // values.
            ResetFastSucheInternal(false);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="pDisableTextChangedEvent"></param>
        private void ResetFastSucheInternal(bool pDisableTextChangedEvent)
        {
            // With true, the handlers are detached so the four clears raise no notifications; the
            // template handler uses this, then recomputes titles itself. With false, each field
            // whose value actually changes raises tbFastSuche_TextChanged.
            if (pDisableTextChangedEvent)
            {
                tbFastSuche1.TextChanged -= new EventHandler(tbFastSuche_TextChanged);
                tbFastSuche2.TextChanged -= new EventHandler(tbFastSuche_TextChanged);
                tbFastSuche3.TextChanged -= new EventHandler(tbFastSuche_TextChanged);
                ccGebDatum.BindableValueChanged -= new EventHandler(tbFastSuche_TextChanged);
            }
            tbFastSuche1.Text = "";
            tbFastSuche2.Text = "";
            tbFastSuche3.Text = "";
            ccGebDatum.BindableValue = null;
            if (pDisableTextChangedEvent)
            {
                tbFastSuche1.TextChanged += new EventHandler(tbFastSuche_TextChanged);
                tbFastSuche2.TextChanged += new EventHandler(tbFastSuche_TextChanged);
                tbFastSuche3.TextChanged += new EventHandler(tbFastSuche_TextChanged);
                ccGebDatum.BindableValueChanged += new EventHandler(tbFastSuche_TextChanged);
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcView_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            // A change without a page is ignored.
            if (e.Page == null)
            {
                return;
            }
            LoggerIG.Debug(this, "Event: tcView_SelectionChanged", LoggerIG.Priority.DEBUG);
            e.Page.BringToFront();
            // Index 0 is tpView, the overview page, which shows the detail view; selecting any
            // search page hides it.
            if (tcView.SelectedIndex > 0)
            {
                ISServices.HideDetail(this);
            }
            else
            {
                ISServices.ShowDetail(this);
            }
            SetTabTitle();
        }
        #region Tab-Title: Sternchen für Daten-Filter anzeigen wenn eine Tab-Page darauf zutrifft.
        /// <summary>
        /// </summary>
        private void ResetTabTitle()
        {
            // Only the four search pages carry markers; tpView is never marked.
            ResetTabTitle(tpSuchen1);
            ResetTabTitle(tpSuchen2);
            ResetTabTitle(tpSuchen3);
            ResetTabTitle(tpSuchen4);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="pPage"></param>
        private void ResetTabTitle(UITabPageIG pPage)
        {
            // Removes every " *" occurrence, e.g. "Suchen *" becomes "Suchen".
            pPage.Text = pPage.Text.Replace(" *", "");
        }

        /// <summary>
        /// Wird vor dem LoadDefaultValues aufgerufen (AfterDBAccess).
        /// </summary>
        public void FreezeFilterValues()
        {
            // Clearing first makes every current value the new baseline, so right after this no
            // search tab shows a marker until a value changes.
            freezeFilterHash.Clear();
            FreezeFilterValues(tpSuchen1);
            FreezeFilterValues(tpSuchen2);
            FreezeFilterValues(tpSuchen3);
            FreezeFilterValues(tpSuchen4);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="pPage"></param>
        private void FreezeFilterValues(UITabPageIG pPage)
        {
            // Only default-value controls are recorded, keyed by control reference.
            foreach (Control control in ControlHelperIG.GetAllControls(pPage, false))
            {
                if (!ControlCustomHelper.IsDefaultValueControl(control))
                {
                    continue;
                }
                object value = ControlHelperIG.GetValue(control);
                // A control already recorded keeps its first value, so if two pages reach the same
                // control, the earlier page's snapshot wins.
                if (!freezeFilterHash.ContainsKey(control))
                {
                    freezeFilterHash.Add(control, value);
                }
            }
        }

        /// <summary>
        ///
        /// </summary>
        private void SetTabTitle()
        {
            SetTabTitle(tpSuchen1);
            SetTabTitle(tpSuchen2);
            SetTabTitle(tpSuchen3);
            SetTabTitle(tpSuchen4);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="pPage"></param>
        private void SetTabTitle(UITabPageIG pPage)
        {
            // A page is marked when any default-value control with a snapshot differs from it;
            // controls not in freezeFilterHash are ignored, and the scan stops at the first
            // difference.
            LoggerIG.Debug(this, "Event: SetTabTitle", LoggerIG.Priority.DEBUG);
            try
            {
                bool freezed = false;
                foreach (Control control in ControlHelperIG.GetAllControls(pPage, false))
                {
                    //Mask ist komisch, wenn nichts drin steht, ist der Wert als dBNull im Control gespeichert
                    // Hiess aber dennoch immer 'geaendert'
                    if (!ControlCustomHelper.IsDefaultValueControl(control))
                    {
                        continue;
                    }
                    object value = ControlHelperIG.GetValue(control);
                    if (freezeFilterHash.ContainsKey(control))
                    {
                        object freezeValue = freezeFilterHash[control];
                        // A positive CompareNull result counts as a change. On -1 the values are
                        // compared as text, so a snapshot and current value with equal text, e.g.
                        // an int 5 and a string "5", count as unchanged; other results leave the
                        // control unchanged.
                        if (NullHandler.CompareNull(value, freezeValue) > 0)
                        {
                            freezed = true;
                        }
                        if (NullHandler.CompareNull(value, freezeValue) == -1)
                        {
                            //ToString ist fuer die Mask-Controls
                            if (!freezeValue.ToString().Equals(value.ToString()))
                            {
                                freezed = true;
                            }
                        }
                    }
                    if (freezed)
                    {
                        break;
                    }
                }
                if (freezed)
                {
                    // The asterisk is appended only when none is present, so repeated calls do not
                    // produce "Suchen * *".
                    if (pPage.Text.IndexOf("*") < 0)
                    {
                        pPage.Text = pPage.Text + " *";
                    }
                }
                else
                {
                    ResetTabTitle(pPage);
                }
            }
            catch (Exception x)
            {
                // Errors are logged as fatal and leave the page title as it was.
                LoggerIG.FatalEx(this, x);
            }
        }

        #endregion

        /// <summary>
        ///
        /// </summary>
        /// <param name="pControlValues"></param>
        private void defaultValuesIG_DefaultValueTemplateSelectedEvent(IIHControlValues pControlValues)
        {
            LoggerIG.Debug(this, "Event: defaultValuesIG_DefaultValueTemplateSelectedEvent", LoggerIG.Priority.DEBUG);
            // Quick fields are cleared silently, then titles are recomputed against the template's
            // values; with the template's auto-search flag the search button is pressed, otherwise
            // the first search page is shown. Unlike the default search, a hidden button here is
            // not retried later.
            ResetFastSucheInternal(true);
            SetTabTitle();
            if (pControlValues != null && pControlValues.PAutoSearchBooleanValue)
            {
                PerformSuchenClick();
            }
            else
            {
                tcView.SelectedTab = tpSuchen1;
            }
        }

        /// <summary>
        ///
        /// </summary>
        private void SetVorschau()
        {
            // The handler is detached while restoring so the value read from the registry is not
            // written straight back.
            cbVorschau.CheckedChanged -= new EventHandler(cbVorschau_CheckedChanged);
            try
            {
                // The registry key is the checkbox's control path, which is why loading waits for
                // readForControlPath. Stored values are "True" or "False"; a missing value
                // converts to false, and unparsable text such as "abc" throws and is caught below
                // as false.
                object value = RegistryIG.GetValue(ControlHelperIG.GetControlPath(cbVorschau));
                cbVorschau.Checked = Convert.ToBoolean(value);
            }
            catch
            {
                cbVorschau.Checked= false;
            }
            cbVorschau.CheckedChanged += new EventHandler(cbVorschau_CheckedChanged);
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVorschau_CheckedChanged(object sender, EventArgs e)
        {
            LoggerIG.Debug(this, "Event: cbVorschau_CheckedChanged", LoggerIG.Priority.DEBUG);
            try
            {
                // Saves "True" or "False"; errors are ignored so the checkbox still toggles when
                // the registry write fails.
                RegistryIG.SaveValue(ControlHelperIG.GetControlPath(cbVorschau), cbVorschau.Checked.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControlIGSearch_VisibleChanged(object sender, EventArgs e)
        {
            // Once the control becomes visible, a deferred default search is retried; the flag is
            // cleared only when the click happened.
            if (Visible && searchInLoad)
            {
                searchInLoad = !PerformSuchenClick();
            }
        }

    }
}
