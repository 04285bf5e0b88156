/*
 * Provides a toolbar for moving through an ArrayList of objects, with first, previous, a position
 * button and next, last. Each move sets the current object through SetCurrent, which updates the
 * "n of count" label, and then raises PositionChanged with the new object. The position button
 * opens a small dialog that accepts a 1-based position and clamps it to the list bounds.
 * PCurrentObject and SetCurrent call each other, and the value comparison in the setter stops the
 * recursion.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
	public class NavigationIG : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// The four arrow buttons move only when this event has a subscriber.
        /// </summary>
        public virtual event PositionChangedEventHandler PositionChanged;
        public delegate void PositionChangedEventHandler(object pSender, object pObject);

        /// <summary>
        /// Shared by all navigation; it is replaced by a one-item list when PCurrentObject is set
        /// while it is null or empty.
        /// </summary>
        private ArrayList objektList=null;
        private object currentObject=null;
        
        private System.ComponentModel.Container components = null;
		private ToolStrip toolStrip;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton navFirst;
		private ToolStripButton navPrev;
		private ToolStripButton bindingNavTxtBtn;
		private ToolStripButton navNext;
		private ToolStripButton navLast;

        public NavigationIG()
		{
            try
            {
                InitializeComponent();

                // The designer images of the four arrow buttons are replaced with images from
                // ISServices.
                this.toolStrip.AllowDrop = false;
                this.navFirst.Image = ISServices.GetImageForIconTyp(IconTyp.Pfeil1LinksEnde);
                this.navPrev.Image = ISServices.GetImageForIconTyp(IconTyp.Pfeil1Links);
                this.navNext.Image = ISServices.GetImageForIconTyp(IconTyp.Pfeil1Rechts);
                this.navLast.Image = ISServices.GetImageForIconTyp(IconTyp.Pfeil1RechtsEnde);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                //Events
                this.PositionChanged = null;

                // PositionChanged has just been cleared so no subscriber is kept alive. The loop
                // then walks a snapshot of Items, so it does not depend on the live collection
                // while items are disposed.
                if (this.toolStrip != null)
                {
                    foreach (ToolStripItem item in new ArrayList(this.toolStrip.Items))
                    {
                        if (item != null)
                        {
                            item.Dispose();
                        }
                    } 
                    
                    ControlHelperIG.DisposeControls(this.toolStrip);
                    this.toolStrip = null;
                }

                if(components != null)
				{
					components.Dispose();
				}
            }
            base.Dispose( disposing );
        }


        #region Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationIG));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.navFirst = new System.Windows.Forms.ToolStripButton();
            this.navPrev = new System.Windows.Forms.ToolStripButton();
            this.bindingNavTxtBtn = new System.Windows.Forms.ToolStripButton();
            this.navNext = new System.Windows.Forms.ToolStripButton();
            this.navLast = new System.Windows.Forms.ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.SystemColors.ControlDark;
            this.toolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.navFirst,
            this.navPrev,
            this.bindingNavTxtBtn,
            this.navNext,
            this.navLast});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(160, 18);
            this.toolStrip.TabIndex = 5;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 18);
            // 
            // navFirst
            // 
            this.navFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.navFirst.Image = ((System.Drawing.Image)(resources.GetObject("navFirst.Image")));
            this.navFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.navFirst.Name = "navFirst";
            this.navFirst.Size = new System.Drawing.Size(23, 15);
            this.navFirst.Click += new System.EventHandler(this.navFirst_Click);
            // 
            // navPrev
            // 
            this.navPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.navPrev.Image = ((System.Drawing.Image)(resources.GetObject("navPrev.Image")));
            this.navPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.navPrev.Name = "navPrev";
            this.navPrev.Size = new System.Drawing.Size(23, 15);
            this.navPrev.Click += new System.EventHandler(this.navPrev_Click);
            // 
            // bindingNavTxtBtn
            // 
            this.bindingNavTxtBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavTxtBtn.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavTxtBtn.Image")));
            this.bindingNavTxtBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bindingNavTxtBtn.Name = "bindingNavTxtBtn";
            this.bindingNavTxtBtn.Size = new System.Drawing.Size(23, 15);
            this.bindingNavTxtBtn.Click += new System.EventHandler(this.bindingNavTxtBtn_Click);
            // 
            // navNext
            // 
            this.navNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.navNext.Image = ((System.Drawing.Image)(resources.GetObject("navNext.Image")));
            this.navNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.navNext.Name = "navNext";
            this.navNext.Size = new System.Drawing.Size(23, 15);
            this.navNext.Click += new System.EventHandler(this.navNext_Click);
            // 
            // navLast
            // 
            this.navLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.navLast.Image = ((System.Drawing.Image)(resources.GetObject("navLast.Image")));
            this.navLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.navLast.Name = "navLast";
            this.navLast.Size = new System.Drawing.Size(23, 15);
            this.navLast.Click += new System.EventHandler(this.navLast_Click);
            // 
            // NavigationIG
            // 
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.toolStrip);
            this.Name = "NavigationIG";
            this.Size = new System.Drawing.Size(160, 18);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

		/// <summary>
		/// Opens a tiny, fixed-size form near the cursor to enter a target position. The hidden 1×1
		/// buttons serve as Accept and Cancel buttons, so Enter confirms and Escape closes.
		/// </summary>
		private void bindingNavTxtBtn_Click(object sender, EventArgs e)
		{
            LoggerIG.Debug(this, "Event: bindingNavTxtBtn_Click");

            try
            {
                FormIG f = new FormIG();
                f.Size = new Size(30, 50);
                f.MaximumSize = f.Size;
                f.MinimumSize = f.Size;
                f.MaximizeBox = false;
                f.MinimizeBox = false;
                f.ControlBox = false;
                f.ShowInTaskbar = false;
                f.BackColor = this.BackColor;
                f.Location = new System.Drawing.Point(Cursor.Position.X - 10, Cursor.Position.Y + 10);
                f.StartPosition = FormStartPosition.Manual;
                f.Text = ResourceManagerIG.GetString("IC_Goto");
                
                NumericEditIG ned = new NumericEditIG();
                ned.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Numeric;
                ned.FormatString = "0";
                // The edit starts at the current 1-based position; IndexOf returns -1 when the
                // current object is not in the list, so it shows 0.
                ned.Value = this.objektList.IndexOf(this.PCurrentObject) + 1;
                ButtonIG btnOk = new ButtonIG();
                btnOk.Size = new Size(1, 1);
                btnOk.DialogResult = DialogResult.OK;
                ButtonIG btnCancel = new ButtonIG();
                btnCancel.Size = new Size(1, 1);
                btnCancel.DialogResult = DialogResult.Cancel;

                f.AcceptButton = btnOk;
                f.CancelButton = btnCancel;

                f.Controls.Add(ned);
                f.Controls.Add(btnOk);
                f.Controls.Add(btnCancel);

                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Converts the entered number to a 0-based index and clamps it. With 5
                        // items, entering 9 gives 8, which is at least 5, so the last item is
                        // chosen; entering 0 gives -1, so the first item is chosen; entering 3
                        // gives index 2.
                        int iPosition = Convert.ToInt32(ned.Value) - 1;
                        
                        object pgAkt = null;
                        if (iPosition >= this.objektList.Count)
                        {
                            pgAkt = this.objektList[this.objektList.Count - 1];

                        }
                        else if (iPosition <= 0)
                        {
                            pgAkt = this.objektList[0];
                        }
                        else
                        {
                            pgAkt = this.objektList[iPosition];
                        }
                        this.SetCurrent(pgAkt);
                        // This path does not check PositionChanged for null; any exception here
                        // falls into the empty catch and is discarded.
                        this.PositionChanged.Invoke(this, pgAkt);                   
                    }
                    catch { }
                }
                // The dialog is disposed after either button closes it.
                f.Dispose();
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
		}


        #region EventHandler
		/// <summary>
		/// Moves only when the current object is not already the first. An empty list makes the [0]
		/// lookup throw, and the catch logs it.
		/// </summary>
		private void navFirst_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, "Event: navFirst_Click");

            try
            {
                if (this.PositionChanged != null)
                {
                    if (this.objektList != null)
                    {
                        if (PCurrentObject != this.objektList[0])
                        {
                            object pgAkt = this.objektList[0];
                            this.SetCurrent(pgAkt);
                            this.PositionChanged.Invoke(this, pgAkt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }
        private void navPrev_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, "Event: navPrev_Click");

            try
            {
                if (this.PositionChanged != null)
                {
                    if (this.objektList != null)
                    {
                        if (PCurrentObject != this.objektList[0])
                        {
                            // Steps one back from the current index; the check above means the
                            // current object is not the first.
                            object pgAkt = this.objektList[this.objektList.IndexOf(this.PCurrentObject) - 1];
                            this.SetCurrent(pgAkt);
                            this.PositionChanged.Invoke(this, pgAkt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }
        private void navNext_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, "Event: navNext_Click");

            try
            {
                if (this.PositionChanged != null)
                {
                    if (this.objektList != null)
                    {
                        if (PCurrentObject != this.objektList[this.objektList.Count - 1])
                        {
                            // Steps one forward; if the current object is not in the list, IndexOf
                            // gives -1, so this lands on index 0.
                            object pgAkt = this.objektList[this.objektList.IndexOf(this.PCurrentObject) + 1];
                            this.SetCurrent(pgAkt);
                            this.PositionChanged.Invoke(this, pgAkt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }
        private void navLast_Click(object sender, System.EventArgs e)
        {
            LoggerIG.Debug(this, "Event: navLast_Click");

            try
            {
                if (this.PositionChanged != null)
                {
                    if (this.objektList != null)
                    {
                        // Moves only when the current object is not already the last.
                        if (PCurrentObject != this.objektList[this.objektList.Count - 1])
                        {
                            object pgAkt = this.objektList[this.objektList.Count - 1];
                            this.SetCurrent(pgAkt);
                            this.PositionChanged.Invoke(this, pgAkt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }
		#endregion

        #region Public Functions
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(typeof(ArrayList), null), Browsable(false)]
		public ArrayList PObjectList
        {
            get { return this.objektList;}
            set { this.objektList = value;}
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(typeof(object), null), Browsable(false)]
        public object PCurrentObject
        {
        	get
            {
                return this.currentObject;
            }
            // The list is checked before the value, so setting a value on an empty list creates a
            // one-item list holding it, and SetCurrent then finds it.
            set
            {
                if (this.objektList == null || this.objektList.Count == 0)
				{
					this.objektList = new ArrayList();
					this.objektList.Add(value);
				}

				// Setting the same reference again does nothing. This stops the recursion, because
				// SetCurrent writes the value back through this setter.
				if (value != this.currentObject)
				{
					this.currentObject = value;
					this.SetCurrent(this.currentObject);
				}            
            }
        }
        #endregion
        #region Private Functions
        /// <summary>
        /// Objects not in the list are ignored, so neither the current object nor the label
        /// changes.
        /// </summary>
        private void SetCurrent(object pObject)
        {
            if (this.objektList.Contains(pObject))
            {
                this.PCurrentObject = pObject;

                string sFrom = " " + ResourceManagerIG.GetString("IC_From") + " ";
                // For example, with 5 items and the object at index 2, the label reads "3", the
                // IC_From resource text between spaces, and then "5".
                this.bindingNavTxtBtn.Text = (this.objektList.IndexOf(pObject) + 1).ToString() + sFrom + this.objektList.Count.ToString();
            }
        }
        #endregion
    }
}
