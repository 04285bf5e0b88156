/*
 * Wraps the Janus MultiColumnCombo with flat styling, a tooltip that shows the full text, an
 * Escape key that restores the value held at first entry, and validation that rejects an empty or
 * not-in-list value. A row picked in the drop-down grid is copied to SelectedIndex only while the
 * list is open, only when no mouse press or click is in progress, and at most once per 10 ms. The
 * flag disableSelectionChanged ties these together: it is set on MouseDown and Click and cleared
 * on MouseUp, from both the grid and geh. Callers usually call CreateCombo, which binds the data
 * first and then adds one grid column per caption/data-member pair.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace Ch.Norrolix.Windows.Forms
{
	[ToolboxBitmap(typeof(ComboBox))]
	public class MultiColumnComboIG : MultiColumnCombo, Services.IIsCustomizableControl, Services.IIsIGControl
	{
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components;

        private Janus.Windows.GridEX.GridEXColumn column;
        /// <summary>
        /// Value held when focus first arrives; Enter sets it only while it is still null, so later
        /// entries keep the first value and Escape always returns to it.
        /// </summary>
        private object oldValue = null;
        private bool allowControlCustomizingHide = true;
        private bool allowControlCustomizingReadOnly = true;
        private bool validateInList = true;
        /// <summary>
        /// DateTime ticks of the last accepted selection change; 0 means none has been seen yet.
        /// </summary>
        private long lastEventTime = 0;
        /// <summary>
        /// True from a mouse press or click until MouseUp, so selection changes caused by the mouse
        /// are not copied back into the combo.
        /// </summary>
        private bool disableSelectionChanged = false;

        private GlobalEventHandler geh = new GlobalEventHandler();

		public MultiColumnComboIG()
		{
            try
            {
                InitializeComponent();
                InitializeCustom();
                
                // The same handlers are attached to geh, so a press and release reported there
                // also toggles the selection flag.
                geh.MouseDown += new MouseEventHandler(DropDownList_MouseDown);
                geh.MouseUp += new MouseEventHandler(DropDownList_MouseUp);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }
        /// <summary>
        /// Detaches the handlers added in InitializeComponent and the constructor, then clears
        /// bindings and both data sources before the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.TextChanged -= new System.EventHandler(this.MultiColumnComboIG_TextChanged); 
                this.Enter -= new System.EventHandler(this.MultiColumnComboIG_Enter);
                this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.MultiColumnComboIG_KeyDown);
                this.KeyUp -= new System.Windows.Forms.KeyEventHandler(this.MultiColumnComboIG_KeyUp);

                if (toolTip1 != null)
                {
                    toolTip1.Dispose();
                }

                BindingClearer.Clear(this);
                // A failure while clearing the combo's DataSource is swallowed, so the grid's
                // DataSource and geh are still cleared.
                try
                {
                    this.DataSource = null;
                }
                catch
                {
                }
                if (this.DropDownList != null)
                {
                    this.DropDownList.DataSource = null;
                }

                if (geh != null)
                {
                    geh.MouseDown -= new System.Windows.Forms.MouseEventHandler(DropDownList_MouseDown);
                    geh.MouseUp -= new System.Windows.Forms.MouseEventHandler(DropDownList_MouseUp);
                    geh.Dispose();
                }
                geh = null;
            }
            base.Dispose(disposing);
            // Events is disposed only after base.Dispose, so it stays usable while the base class
            // tears down.
            if (this.Events != null)
            {
                this.Events.Dispose();
            }
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout DropDownList_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiColumnComboIG));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);


            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MultiColumnComboIG
            // 
            DropDownList_Layout_0.LayoutString = resources.GetString("MultiColumnComboIG_DesignTimeLayout.LayoutString");
            this.DesignTimeLayout = DropDownList_Layout_0;
            this.TextChanged += new System.EventHandler(this.MultiColumnComboIG_TextChanged);
            this.Enter += new System.EventHandler(this.MultiColumnComboIG_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MultiColumnComboIG_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MultiColumnComboIG_KeyUp);
            this.DropDownList.SelectionChanged += new System.EventHandler(this.DropDownList_SelectionChanged);
            this.DropDownList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DropDownList_MouseDown);
            this.DropDownList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DropDownList_MouseUp);
            this.DropDownList.Click += new EventHandler(DropDownList_Click);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Click also sets the flag, and only the next MouseUp clears it.
        /// </summary>
        private void DropDownList_Click(object sender, EventArgs e)
        {
            disableSelectionChanged = true;
        }
        private void DropDownList_MouseUp(object sender, MouseEventArgs e)
        {
            disableSelectionChanged = false;
        }
        private void DropDownList_MouseDown(object sender, MouseEventArgs e)
        {
            disableSelectionChanged = true;
        }

        /// <summary>
        /// The tooltip repeats the whole text on both the combo and its inner TextBox, so text too
        /// long for the 150-pixel default width can still be read.
        /// </summary>
        private void MultiColumnComboIG_TextChanged(object sender, System.EventArgs e)
        {
            if (toolTip1 != null)
            {
                toolTip1.SetToolTip(this, this.Text);
                if (this.Text != null && this.TextBox != null)
                {
                    toolTip1.SetToolTip(this.TextBox, this.Text);
                }
            }
        }
        private void InitializeCustom()
        {
            this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Flat;
            this.AutoSize = false;
            this.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.AutoComplete = true;
            this.DropDownList.BorderStyle = Janus.Windows.GridEX.BorderStyle.SunkenLight3D;

            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
        /// <summary>
        /// With the handler detached during its own work, setting SelectedIndex here cannot
        /// re-enter it. It is reattached at the end on every path past the flag check.
        /// </summary>
        private void DropDownList_SelectionChanged(object sender, EventArgs e)
        {
            if (disableSelectionChanged)
            {
                return;
            }

            this.DropDownList.SelectionChanged -= new System.EventHandler(this.DropDownList_SelectionChanged);

            if (DroppedDown)
            {
                // The first change only records its time; it does not move SelectedIndex.
                if (lastEventTime <= 0)
                {
                    lastEventTime = System.DateTime.Now.Ticks;
                }
                else
                {
                    // 100000 ticks of 100 ns are 10 ms. For example, a change 4 ms after the last
                    // accepted one is dropped, and one 12 ms after it sets SelectedIndex to the
                    // grid row.
                    if (lastEventTime + 100000 <= System.DateTime.Now.Ticks)
                    {
                        lastEventTime = System.DateTime.Now.Ticks;
                        SelectedIndex = this.DropDownList.Row;
                    }
                }
            }
            this.DropDownList.SelectionChanged += new System.EventHandler(this.DropDownList_SelectionChanged);
        }
        private void MultiColumnComboIG_Enter(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, "Event: MultiColumnComboIG_Enter");

            if (this.oldValue==null)
            {
                this.oldValue = this.Value;
            }
            this.SelectAll();
        }
        private void MultiColumnComboIG_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Escape)
            {
                // Escape restores oldValue when the text matches no list entry or the value
                // changed. The != compares object references, not contents.
                if (NotInList || (this.oldValue != null && this.Value != this.oldValue))
                {
                    this.Value = this.oldValue;
                    e.Handled = true;
                }

            }
        }
        private void MultiColumnComboIG_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        #region Public functions
        /// <summary>
        /// The data source, display member and value member are set before the columns are added.
        /// </summary>
        public void CreateCombo(object pDataSource, string pDisplayMember, string pValueMember, string[] pDropDownCaption, string[] pDropDownDataMember)
        {
            SetComboData(pDataSource, pDisplayMember, pValueMember);
            AddColumns(pDropDownCaption, pDropDownDataMember);
        }
        public void SetComboData(object pDataSource, string pDisplayMember, string pValueMember)
        {
            DataSource = pDataSource;
            DisplayMember = pDisplayMember;
            ValueMember = pValueMember;
        }
        /// <summary>
        /// Caption and DataMember are read in pairs by index, so DataMember needs at least as many
        /// entries as Caption. The column field is overwritten on each pass and ends up holding the
        /// last column added.
        /// </summary>
        public void AddColumns(string[] Caption, string[] DataMember)
        {
            for (int i = 0; i <= Caption.Length - 1; i++)
            {
                this.column = new GridEXColumn();
                string caption = Caption[i];
                // A caption with "_" at index 2 and more than three characters is treated as a
                // resource key. For example, "IC_Goto" is looked up through ResourceManagerIG,
                // while "Name" is used as written.
                if (StringHandler.IsFilled(caption) && caption.Length > 3 && caption.IndexOf("_") == 2)
                {
                    caption = ResourceManagerIG.GetString(caption);
                }
                this.column.Caption = caption;
                this.column.DataMember = DataMember[i];
                this.column.AllowGroup = false;
                this.column.AllowDrag = false;
                this.column.AllowRemove = InheritableBoolean.False;
                this.column.AllowSort = true;
                this.DropDownList.Columns.Add(this.column);
            }
        }
        /// <summary>
        /// When ValidateInList is false, only the base handler runs.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!ValidateInList)
            {
                base.OnValidating(e);
                return;
            }

            LoggerIG.Debug(this, "Event: OnValidating");

            try
            {
                // A null Value always cancels, so focus cannot leave an empty combo while
                // validation is on.
                if (this.Value == null)
                {
                    e.Cancel = true;
                    return;
                }
                // Not-in-list text cancels only when the combo or its grid has a data source.
                if ((this.DataSource != null || this.DropDownList.DataSource!=null) && NotInList)
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch
            {
            }
            finally
            {
                // When validation cancels on a hidden control, its tab page is brought to the
                // front and it takes focus, so the user can see the field that blocks leaving. The
                // finally block also means base.OnValidating runs after the early returns.
                if (e.Cancel && !this.Visible)
                {
                    CommonHelper.SetTabPageForControl(this);
                    this.Focus();
                }
                base.OnValidating(e);
            } 
        }
        protected override void OnDropDown(EventArgs e)
        {
            LoggerIG.Debug(this, "Event: OnDropDown");

            string s2 = this.Text;

            // l2 is not read.
            int l2 = this.DropDownList.Columns.Count;
            // Columns are auto-sized before each drop-down except in a hierarchical grid.
            if (!this.DropDownList.RootTable.GridEX.Hierarchical)
            {
                //Auto Befehl ist fuer hierarchical sehr langsam
                foreach (GridEXColumn c1 in this.DropDownList.Columns)
                {
                    c1.AutoSize();
                }
            }

            base.OnDropDown(e);
            // The text from before the drop-down is put back after base.OnDropDown, so typed text
            // stays shown once the list opens.
            this.Text = s2;
        }
        [DefaultValue(typeof(System.Drawing.Size), "150,18"), Browsable(false)]
        protected override System.Drawing.Size DefaultSize
        {
            get
            {
                return new Size(150, 18);
            }
        }
        [DefaultValue(true)]
        public bool ValidateInList
        {
            get
            {
                return this.validateInList;
            }
            set
            {
                this.validateInList = value;
            }
        }
        /// <summary>
        /// These redeclarations hide the base properties as protected and give them designer
        /// defaults. InitializeCustom still sets AutoSize false and AutoComplete true.
        /// </summary>
        [DefaultValue(false)]
        protected new bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }
        [DefaultValue(false)]
        protected new bool AutoComplete
        {
            get { return base.AutoComplete; }
            set { base.AutoComplete = value; }
        }
        [DefaultValue(typeof(Janus.Windows.GridEX.BorderStyle), "Flat")]
        protected new Janus.Windows.GridEX.BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; }
        }
        [DefaultValue(true)]
        public bool AllowControlCustomizingHide
        {
            get { return this.allowControlCustomizingHide; }
            set { this.allowControlCustomizingHide = value; }
        }
        [DefaultValue(true)]
        public bool AllowControlCustomizingReadOnly
        {
            get
            {
                return this.allowControlCustomizingReadOnly;
            }
            set
            {
                this.allowControlCustomizingReadOnly = value;
            }
        }
        #endregion

        #region Private functions

        /// <summary>
        /// Clears the text only when it is editable, the caret is at the start and nothing is
        /// selected.
        /// </summary>
        protected void CheckClearText()
        {
            if (!this.ReadOnly && this.SelectionStart <= 0 && !StringHandler.IsFilled(this.SelectedText))
            {
                this.Select();
                this.Text = "";
            }
        }

        /// <summary>
        /// Reading TextBox.Handle creates the inner edit window if needed. The cue-banner message
        /// is then sent to that handle with the given text.
        /// </summary>
        public void SetWatermark(string pWatermarkText)
        {
            IntPtr handle = this.TextBox.Handle;
            WindowsAPI.SendMessage(this.TextBox.Handle, WindowsAPI.CB_SETCUEBANNER, 1, pWatermarkText);
        }

        #endregion
    }
}
