using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    public class SplitContainerIG : SplitContainer
    {
        private bool autoSavePos = true;
        private bool disableEvents = false;
        private string saveName = null;
        private bool allowSave = false;
        private bool loaded = false;
        private bool autoSplit = false;
        private double splitFactor = 0;
        private bool isAutoSplitParent = false;
        private Color splitterBorderColor = Color.Black;
        private bool splitterBorder = false;
        private System.ComponentModel.IContainer components = null;

        public SplitContainerIG()
        {
            InitializeComponent();
        }

        #region construct
        [Browsable(false)]
        [DefaultValue(typeof(string), "")]
        private string PSaveName
        {
            get
            {
                if (Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                {
                    return "";
                }

                // The name comes from the control path, which depends on the parents, so it is
                // built lazily once a parent exists and then cached. Without a parent it stays
                // null. A new name clears loaded so the position is read again under it.
                if (saveName == null && this.Parent != null)
                {
                    saveName = ControlHelperIG.GetControlPath(this);
                    loaded = false;
                }
                return saveName;
            }
            set
            {
                // Clearing loaded makes the next VisibleChanged reload the position for the new
                // name.
                if (saveName != value)
                    loaded = false;
                saveName = value;
            }
        }
        #endregion
        #region paint
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.splitterBorder)
                return;

            try
            {
                // The pen is as wide as the splitter, so the drawn line takes the splitter's
                // thickness. Drawing errors are swallowed.
                Pen pen = new Pen(this.splitterBorderColor, this.SplitterWidth);
                Point lineStart, lineEnd;
                int korrektur = 0;

                if (Orientation == Orientation.Vertical)
                {
                    lineStart = new Point(SplitterDistance - korrektur, 0);
                    lineEnd = new Point(SplitterDistance - korrektur, this.Height);
                }
                else
                {
                    lineStart = new Point(0, SplitterDistance - korrektur);
                    lineEnd = new Point(this.Width, SplitterDistance - korrektur);
                }
                e.Graphics.DrawLine(pen, lineStart, lineEnd);

            }
            catch { }
        }
        [DefaultValue(typeof(Color), "Black")]
        public Color PSplitterBorderColor
        {
            get
            {
                return this.splitterBorderColor;
            }
            set
            {
                this.splitterBorderColor = value;
                if (Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                {
                    // In the designer, the resize path is run again so the change shows at once.
                    OnSizeChanged(EventArgs.Empty);
                }

            }
        }
        [DefaultValue(false)]
        public bool PSplitterBorder
        {
            get
            {
                return this.splitterBorder;
            }
            set
            {
                this.splitterBorder = value;
                if (Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                {
                    OnSizeChanged(EventArgs.Empty);
                }

            }
        }
        #endregion
        #region properties
        [DefaultValue(true)]
        public bool PAutoSavePosition
        {
            get
            {
                return this.autoSavePos;
            }
            set
            {
                this.autoSavePos = value;
            }
        }
        [DefaultValue(false)]
        public bool PAutoSplit
        {
            get
            {
                return this.autoSplit;
            }
            set
            {
                this.autoSplit = value;
                if (Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                {
                    OnSizeChanged(EventArgs.Empty);
                }
            }
        }
        [DefaultValue(false)]
        public bool PIsAutoSplitParent
        {
            get
            {
                return this.isAutoSplitParent;

            }
            set
            {
                this.isAutoSplitParent = value;
                // Parent mode needs the even-split branch, so it forces the factor to 0 and turns
                // auto split on.
                if (this.isAutoSplitParent)
                {
                    this.PSplitFactor = 0;
                    this.PAutoSplit = true;
                }
                if (Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                {
                    OnSizeChanged(EventArgs.Empty);
                }
            }
        }
        [DefaultValue(0d)]
        public double PSplitFactor
        {
            get
            {
                return this.splitFactor;
            }
            set
            {
                // Any positive factor also turns auto split on. A factor of 0 or below leaves auto
                // split as it was and falls back to the even split.
                this.splitFactor = value;
                if (value > 0)
                {
                    if (this.isAutoSplitParent)
                        this.splitFactor = value = 0;
                    this.autoSplit = true;
                    if (Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
                    {
                        OnSizeChanged(EventArgs.Empty);
                    }
                }
            }
        }
        new public int SplitterWidth
        {
            get
            {
                return base.SplitterWidth;
            }
            set
            {
                // The width never goes below 1. The border line follows this width, so it is
                // redrawn.
                base.SplitterWidth = Math.Max(1, value);
                if (this.splitterBorder)
                {
                    OnSizeChanged(EventArgs.Empty);
                }
            }
        }
        #endregion
        #region events
        /// <summary>
        /// This suppresses only the save on SplitterMoved. Auto split and painting still run.
        /// </summary>
        public void DisableEvents()
        {
            this.disableEvents = true;
        }
        public void EnableEvents()
        {
            this.disableEvents = false;
        }
        /// <summary>
        /// Recomputes the splitter on every resize. The property setters also call it as a refresh
        /// hook, and it always ends with a repaint, even when auto split is off.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (this.autoSplit)
            {
                int fixedSize = 0;
                int anzahlVariable = 0;

                if (isAutoSplitParent)
                    GetKorrektur(this, Orientation, ref fixedSize, ref anzahlVariable);

                int autoSplitSize = 0;
                // With horizontal orientation the panels are stacked, so the height is the length
                // being divided.
                if (Orientation == Orientation.Horizontal)
                {
                    autoSplitSize = this.Size.Height;
                }
                else
                {
                    autoSplitSize = this.Size.Width;
                }
                int autoSplitCalculatedSize = 0;

                if (this.splitFactor > 0)
                {
                    // The factor is the share given to Panel1, for example 0.3 of a height of 400
                    // gives 120.
                    autoSplitCalculatedSize = Convert.ToInt32(Math.Round(Ch.QuaroRa.IGConvert.ToDouble(autoSplitSize) * this.splitFactor));
                }
                else
                {
                    // Integer division, so 401 becomes 200.
                    autoSplitCalculatedSize = autoSplitSize / 2;
                    if (this.isAutoSplitParent)
                    {
                        // Example: a vertical parent 900 wide with no fixed panel, whose Panel2
                        // holds a vertical container with Panel2 fixed at 150, counts 2 - 1 + 1 =
                        // 2 variable panels and 150 fixed. That gives (900 - 150) / 2 = 375, which
                        // is set on every matching container without a fixed panel.
                        autoSplitSize = (autoSplitSize - fixedSize) / anzahlVariable;
                        SetAutoSplit(this, Orientation, autoSplitSize);
                    }
                }

                try
                {
                    // In parent mode without a factor, SetAutoSplit has already placed the
                    // splitter, so the half value is not applied. The catch drops distances the
                    // base control refuses, for example below a panel minimum size.
                    if (!this.isAutoSplitParent || this.splitFactor > 0)
                        SplitterDistance = autoSplitCalculatedSize;
                }
                catch { }
            }
            using (Graphics graphics = CreateGraphics())
                OnPaint(new PaintEventArgs(graphics, Bounds));
        }

        /// <summary>
        /// Walks the tree of nested SplitContainerIG controls and totals the pixel size of fixed
        /// panels and the number of panels that share the free space. A container of another
        /// orientation returns before its children are visited, so its whole subtree adds nothing.
        /// A container with no fixed panel adds two variable panels. One with a fixed panel adds
        /// that panel's size and one variable panel.
        /// </summary>
        private void GetKorrektur(SplitContainerIG pContainer, Orientation pOrientation, ref int pFixedSize, ref int pAnzVariable)
        {
            if (pContainer.Orientation != pOrientation)
                return;

            if (pContainer.FixedPanel != FixedPanel.None)
            {
                SplitterPanel pPanel = pContainer.Panel1;
                if (pContainer.FixedPanel == FixedPanel.Panel2)
                {
                    pPanel = pContainer.Panel2;
                }
                if (pContainer.Orientation == Orientation.Horizontal)
                {
                    pFixedSize += pPanel.Height;
                }
                else
                {
                    pFixedSize += pPanel.Width;
                }
                pAnzVariable += 1;
            }
            else
            {
                pAnzVariable += 2;
            }

            foreach (Control control in pContainer.Panel1.Controls)
            {
                // The panel hosting a nested container is replaced by that container's own panels,
                // so it is taken off the count before recursing. Only direct children of a panel
                // are checked, so a container wrapped in another control is not found.
                if (control is SplitContainerIG)
                {
                    pAnzVariable -= 1;
                    GetKorrektur(control as SplitContainerIG, pOrientation, ref pFixedSize, ref pAnzVariable);
                }
            }
            foreach (Control control in pContainer.Panel2.Controls)
            {
                if (control is SplitContainerIG)
                {
                    pAnzVariable -= 1;
                    GetKorrektur(control as SplitContainerIG, pOrientation, ref pFixedSize, ref pAnzVariable);
                }
            }
        }
        /// <summary>
        /// Gives this container and every nested SplitContainerIG of the same orientation with no
        /// fixed panel the same distance. Unlike GetKorrektur, it also descends into containers of
        /// the other orientation. A distance a container rejects is ignored for that container
        /// only.
        /// </summary>
        private void SetAutoSplit(SplitContainerIG pContainer, Orientation pOrientation, int pDistance)
        {

            if (pContainer.Orientation == pOrientation)
            {
                if (pContainer.FixedPanel == FixedPanel.None)
                    try
                    {
                        pContainer.SplitterDistance = pDistance;
                    }
                    catch { }
            }
            foreach (Control control in pContainer.Panel1.Controls)
            {
                if (control is SplitContainerIG)
                {
                    SetAutoSplit(control as SplitContainerIG, pOrientation, pDistance);
                }
            }
            foreach (Control control in pContainer.Panel2.Controls)
            {
                if (control is SplitContainerIG)
                {
                    SetAutoSplit(control as SplitContainerIG, pOrientation, pDistance);
                }
            }
        }
        /// <summary>
        /// Saves only after a mouse-down on this control, so distances set by code, by loading or
        /// by auto split are never written back. The finally clears the flag, so one press saves at
        /// most one move.
        /// </summary>
        private void SplitterIG_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                if (this.disableEvents) return;

                if (this.allowSave && this.autoSavePos && this.Visible && this.FindForm() != null)
                {
                    SaveSplitterPos();
                }
            }
            finally
            {
                this.allowSave = false;
            }
        }
        #endregion
        #region functions
        /// <summary>
        /// Updates the save name to the given value.
        /// </summary>
        /// <param name="pSaveName"></param>
        public void SetSaveName(string pSaveName)
        {
            PSaveName = pSaveName;
        }
        /// <summary>
        /// Sets the save name from the two controls of the SplitContainer. Recommended to use as first 
        /// step when using more than one SplitContainerIG on the form. Should also be used in conjunction 
        /// with <see cref="SaveSplitterPos(Control, Control)">SaveSplitterPos(Control pPanel1Control, Control pPanel2Control)</see> 
        /// because the values from these function will always set the auto save files. 
        /// 
        /// If pPanel2Control is not set, the Panel2Collapsed value will be set to autosave.
        /// </summary>
        /// <param name="pPanel1Control">Panel1 content</param>
        /// <param name="pPanel2Control">Panel2 content</param>
        public void SetSaveName(Control pPanel1Control, Control pPanel2Control)
        {
            SetSaveName(pPanel1Control, pPanel2Control, false);
        }
        /// <summary>
        /// Sets the savename (useful for using more than one SplitContainerIG in the same form).
        /// </summary>
        /// <param name="pPanel1Control">Panel1 content</param>
        /// <param name="pPanel2Control">Panel2 content</param>
        /// <param name="pUseParentPath">Indicates whether the fullpath to the control (name, parent, parent, base) in the form should be used. Otherwise the fullname of the control will be used.</param>
        /// <remarks>
        /// If pPanel2Control is not set, the Panel2Collapsed value will be set to autosave.
        /// </remarks>
        public void SetSaveName(Control pPanel1Control, Control pPanel2Control, bool pUseParentPath)
        {
            string saveName = "";
            if (pPanel1Control != null)
            {
                if (pUseParentPath)
                {
                    saveName = ControlHelperIG.GetControlPath(pPanel1Control);
                }
                else
                {
                    // The type name has its dots removed, and a Panel2 type is appended after an
                    // underscore. For example, types A.B.Grid and A.B.Detail give ABGrid_ABDetail,
                    // which is shared by every form using the same pair of types.
                    saveName = pPanel1Control.GetType().FullName.Replace(".", "");
                }
            }
            else
                Panel1Collapsed = true;


            if (pPanel2Control != null)
            {
                // The parent path of Panel2 is used only when Panel1 gave no name. Otherwise the
                // Panel2 type name is appended.
                if (pUseParentPath && !Ch.QuaroRa.StringHandler.IsFilled(saveName))
                {
                    saveName = ControlHelperIG.GetControlPath(pPanel2Control);
                }
                else
                {
                    saveName += "_";
                    saveName += pPanel2Control.GetType().FullName.Replace(".", "");
                }
            }
            else
                Panel2Collapsed = true;


            SetSaveName(saveName);
        }
        /// <summary>
        /// Loads the last previous saved Splitter Position from the local storage (DLL:Common, control proper 
        /// control type).
        /// </summary>
        public void LoadSplitterPos()
        {
            if (Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
            {
                return;
            }

            // Blocks the SplitterMoved save while the stored distance is applied.
            DisableEvents();
            int splitterPosition = 0;

            try
            {
                if (!IsSplitterFixed && Ch.QuaroRa.StringHandler.IsFilled(PSaveName)
                    && this.PAutoSavePosition && !Panel1Collapsed && !Panel2Collapsed)
                {
                    var ri = new Ch.QuaroRa.ControlRestoreInfo(Ch.QuaroRa.ControlRestoreInfo.CtrlType.SplitContainer, PSaveName, true);
                    splitterPosition = ri.PSplitContainerRestore.PSplitterPosition;

                    // If the store has no positive position, a value under the same name in the
                    // registry is used instead.
                    if (!(splitterPosition > 0))
                    {
                        object pos = Ch.Norrolix.Services.RegistryIG.GetValue(PSaveName); // to be backcompatible take the value from registry if exists 
                        if (pos != null)
                            splitterPosition = Convert.ToInt32(pos);
                    }

                    if (splitterPosition > 0)
                    {
                        this.SplitterDistance = splitterPosition;
                        // This is only provisional. The finally decides whether the load counts,
                        // based on whether the distance really changed.
                        this.loaded = false;
                    }
                }
            }
            catch { }
            finally
            {
                EnableEvents();

                // Marks the position as loaded only if nothing was stored or the stored value
                // actually took. If the base control kept a different distance, loaded stays false
                // and the next VisibleChanged tries again.
                if (this.SplitterDistance == splitterPosition || splitterPosition == 0)
                    this.loaded = true;
            }
        }
        /// <summary>
        /// Loads the last previous saved Splitter Position from the local storage (DLL:Common, control proper 
        /// control type) and sets a savename if one is not set yet.
        /// </summary>
        /// <param name="pName">Name of save file</param>
        public void LoadSplitterPos(string pName)
        {
            SetSaveName(pName);
            LoadSplitterPos();
        }
        /// <summary>
        /// Loads the last previous saved Splitter Position from the local storage (DLL:Common, control proper 
        /// control type) and sets a savename if one is not set yet.
        /// </summary>
        /// <param name="pPanel1Control">Panel1 content</param>
        /// <param name="pPanel2Control">Panel2 content</param>
        public void LoadSplitterPos(Control pPanel1Control, Control pPanel2Control)
        {
            LoadSplitterPos(pPanel1Control, pPanel2Control, false);
        }

        /// <summary>
        /// Loads the last previous saved Splitter Position from the local storage (DLL:Common, control proper 
        /// control type) and sets a savename if one is not set yet.
        /// </summary>
        /// <param name="pPanel1Control">Panel1 content</param>
        /// <param name="pPanel2Control">Panel2 content</param>
        /// <param name="pUseParentPath">Indicates whether the fullpath to the control (name, parent, parent, base) in the form should be used. Otherwise the fullname of the control will be used.</param>
        public void LoadSplitterPos(Control pPanel1Control, Control pPanel2Control, bool pUseParentPath)
        {
            SetSaveName(pPanel1Control, pPanel2Control, pUseParentPath);
            LoadSplitterPos();
        }
        /// <summary>
        /// Saves the current Splitter Position to the local storage (DLL:Common, control proper control type).
        /// </summary>
        public void SaveSplitterPos()
        {
            if (Ch.Norrolix.Windows.Common.DesignModeCheck.PDesignMode)
            {
                return;
            }

            try
            {
                if (!IsSplitterFixed && Ch.QuaroRa.StringHandler.IsFilled(PSaveName)
                     && !Panel1Collapsed && !Panel2Collapsed)
                {
                    var ri = new Ch.QuaroRa.ControlRestoreInfo(Ch.QuaroRa.ControlRestoreInfo.CtrlType.SplitContainer, PSaveName);
                    ri.PSplitContainerRestore.PSplitterPosition = this.SplitterDistance;
                    // When the store cannot save, the distance goes to the registry under the same
                    // name.
                    if (!ri.Save())
                        Ch.Norrolix.Services.RegistryIG.SaveValue(PSaveName, this.SplitterDistance);
                }
            }
            catch { }

        }
        /// <summary>
        /// Saves the current Splitter Position to the local storage (DLL:Common, control proper control type)
        /// and sets the Savename if one is not set yet.
        /// </summary>
        public void SaveSplitterPos(string pName)
        {
            SetSaveName(pName);
            SaveSplitterPos();
        }
        /// <summary>
        /// Saves the current Splitter Position to the local storage (DLL:Common, control proper control type)
        /// and sets the Savename if one is not set yet.
        /// </summary>
        /// <param name="pPanel1Control">Panel1 content</param>
        /// <param name="pPanel2Control">Panel2 content</param>
        public void SaveSplitterPos(Control pPanel1Control, Control pPanel2Control)
        {
            SaveSplitterPos(pPanel1Control, pPanel2Control, false);
        }
        /// <summary>
        /// Saves the current Splitter Position to the local storage (DLL:Common, control proper control type)
        /// and sets the Savename if one is not set yet.
        /// </summary>
        /// <param name="pPanel1Control">Panel1 content</param>
        /// <param name="pPanel2Control">Panel2 content</param>
        /// <param name="pUseParentPath">Indicates whether the fullpath to the control (name, parent, parent, base) in the form should be used. Otherwise the fullname of the control will be used.</param>
        public void SaveSplitterPos(Control pPanel1Control, Control pPanel2Control, bool pUseParentPath)
        {
            SetSaveName(pPanel1Control, pPanel2Control, pUseParentPath);
            SaveSplitterPos();
        }
        #endregion
        #region private events
        private void SplitContainerIG_MouseDown(object sender, MouseEventArgs e)
        {
            this.allowSave = true;
        }
        /// <summary>
        /// Restores once per save name, the first time the control is visible on a form. Auto split
        /// runs after the load, so with PAutoSplit on the computed distance replaces the stored
        /// one.
        /// </summary>
        private void SplitContainerIG_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && !this.loaded && this.FindForm() != null)
            {
                LoadSplitterPos();
                if (this.PAutoSplit)
                    OnSizeChanged(EventArgs.Empty);
            }
        }

        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SplitterIG
            // 
            this.VisibleChanged += new System.EventHandler(this.SplitContainerIG_VisibleChanged);
            this.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitterIG_SplitterMoved);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SplitContainerIG_MouseDown);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
