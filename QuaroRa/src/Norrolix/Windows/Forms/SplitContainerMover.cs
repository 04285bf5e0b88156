/*
 * Provides a thin bar of three buttons that sits inside one panel of a SplitContainer and moves
 * that container's splitter. One button pushes the splitter toward the start, one toward the end,
 * and the middle one restores a remembered distance. The enclosing container and the panel holding
 * the bar are found lazily by walking up the Parent chain and then cached. Finding the container
 * also loads a distance saved in the registry and hooks the drag events. The distance before a
 * collapse is kept in oldPos, with slided stopping a second collapse from overwriting it, while
 * the end of a drag updates oldPos and saves it. Setting Dock picks horizontal or vertical layout,
 * and a right click on any button switches an animated slide on or off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Meant to be placed, directly or nested, inside a SplitterPanel of a SplitContainer or
    /// SplitContainerIG. Without such an ancestor the splitter commands act on a detached container
    /// created by PSplitContainer.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(ListBox))]
    public class SplitContainerMover : UserControl
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnStandard;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Cached on the first successful lookup; while no SplitterPanel ancestor exists it stays
        /// null and is searched again on each access.
        /// </summary>
        SplitterPanel dockedPanel = null;
        SplitterPanel otherPanel = null;
        /// <summary>
        /// Once set, whether found or created by PSplitContainer, the parent chain is never
        /// searched again.
        /// </summary>
        SplitContainer splitCont = null;
        /// <summary>
        /// -1 means no remembered distance, which makes btnStandard_Click skip the restore and only
        /// reset the minimum sizes and flags.
        /// </summary>
        Int32 oldPos = -1; 
        /// <summary>
        /// True after a collapse button; while set, further collapse presses keep oldPos instead of
        /// recording the collapsed distance.
        /// </summary>
        Boolean slided = false;
        /// <summary>
        /// Set by a drag in splitCont_SplitterMoving, so that only the following SplitterMoved
        /// updates oldPos and saves the distance.
        /// </summary>
        Boolean userMoved = false;
        Mode mode = Mode.None;
        /// <summary>
        /// Switched by a right click on a button; when true, the collapse and restore buttons step
        /// the splitter gradually instead of jumping.
        /// </summary>
        Boolean useSlide = false;
        String saveName = null;
        Boolean isManuallyCollapsed = false;
        /// <summary>
        /// Minimum panel sizes used while collapsing with the buttons; 0 lets that panel collapse
        /// completely.
        /// </summary>
        Int32 slideMinSize1 = 0;
        Int32 slideMinSize2 = 0;
        /// <summary>
        /// -1 marks a value not yet set, and SplitContainerMover_Load replaces it with the
        /// container's own minimum size. These sizes apply while dragging and after a restore.
        /// </summary>
        Int32 dragMinSize1 = -1;
        Int32 dragMinSize2 = -1;

        private System.ComponentModel.IContainer components = null;

        public SplitContainerMover()
        {
            this.InitializeComponent();
        }

        #region Properties
        //-------------------------------------------------------------------------

        SplitContainer PSplitContainer
        {
            // When no ancestor container exists, a new detached SplitContainer is stored, so this
            // never returns null and later calls no longer search the parents.
            get
            {
                this.SetContainer();

                if (this.splitCont == null)
                {
                    this.splitCont = new SplitContainer();
                }

                return this.splitCont;
            }
        }

        SplitterPanel PDockedPanel
        {
            get 
            {
                this.SetDockedPanel();
                return this.dockedPanel;
            }
        }

        SplitterPanel POtherPanel
        {
            get 
            {
                this.SetOtherPanel();
                return this.otherPanel;
            }
        }

        /// <summary>
        /// Hides the inherited BackColor, so colouring the control colours its three buttons and
        /// not the control itself.
        /// </summary>
        public new Color BackColor
        {
            get { return this.PBackColor; }
            set { this.PBackColor = value; }
        }

        public Color PBackColor
        {
            get 
            {
                // The setter gives all three buttons the same colour, so reading btnUp is enough.
                return this.btnUp.BackColor;
            }
            set 
            {
                this.btnUp.BackColor = value;
                this.btnDown.BackColor = value;
                this.btnStandard.BackColor = value;
            }
        }
       
        [DefaultValue(0)]
        public Int32 PSlideMinSize1
        {
            get { return this.slideMinSize1; }
            set { this.slideMinSize1 = Math.Max(0, value); }
        }

        [DefaultValue(0)]
        public Int32 PSlideMinSize2
        {
            get { return this.slideMinSize2; }
            set { this.slideMinSize2 = Math.Max(0, value); }
        }

        [DefaultValue(0)]
        public Int32 PDragMinSize1
        {
            get { return this.dragMinSize1; }
            // The setter never yields -1, so once a value is assigned, Load no longer copies the
            // container's minimum size.
            set { this.dragMinSize1 = Math.Max(0, value); }
        }
        
        [DefaultValue(0)]
        public Int32 PDragMinSize2
        {
            get { return this.dragMinSize2; }
            set { this.dragMinSize2 = Math.Max(0, value); }
        }

        public String PSaveName
        {
            // Reloads the saved distance under the new name at once; a null name is replaced later
            // by the control path when loading or saving.
            set 
            {
                this.saveName = value;
                this.LoadSplitterPos();
            }
        }

        public Boolean PIsManuallyCollapsed
        {
            // True after a collapse button until btnStandard_Click runs; a drag does not clear it.
            get { return this.isManuallyCollapsed; }
        }

        Int32 PThisWH
        {
            // Thickness of the bar across the split: its width for vertical splitters, and its
            // height otherwise, including before any Dock is set.
            get 
            {
                if (this.mode == Mode.V) { return this.Width; }
                else return this.Height;
            }
        }

        Int32 PContainerWH
        {
            // Length of the container along the split direction, used for the slide step in
            // btnUp_Click.
            get
            {
                if (this.mode == Mode.V) { return this.PSplitContainer.Width; }
                else return this.PSplitContainer.Height;
            }
        }

        //-------------------------------------------------------------------------
        #endregion

        #region modifiedProps
        //-------------------------------------------------------------------------

        public override DockStyle Dock
        {
            get { return base.Dock; }
            set
            {
                // The mode must be chosen before the base docking so the button layout matches.
                // SetSize runs afterwards so the button lengths use the new size.
                this.SetMode(value);
                base.Dock = value;
                this.SetSize();
            }
        }

        void SetMode(DockStyle pNewValue)
        {
            // Fill and None match neither branch and leave the previous mode unchanged.
            if (pNewValue == DockStyle.Bottom || pNewValue == DockStyle.Top) { this.mode = Mode.H; }
            if (pNewValue == DockStyle.Left || pNewValue == DockStyle.Right) { this.mode = Mode.V; }

            if (this.mode == Mode.V)
            {
                // A vertical bar is at most 20 pixels wide. btnUp moves the splitter left and sits
                // at the bottom; btnDown moves it right and sits at the top.
                this.Width = Math.Min(this.Width, 20);
              
                this.btnUp.Dock = DockStyle.Bottom;
                this.btnDown.Dock = DockStyle.Top;

                this.btnUp.ImageKey = "PfeilLinks";
                this.btnDown.ImageKey = "PfeilRechts";
                this.btnStandard.ImageKey = "Vertikal";

                // The image list keys set above are the fallback; each is replaced by the shared
                // service image when that icon is available.
                if (ISServices.PImageListIG.ContainsIcon(IconTyp.PfeilLinksKlein.ToString()))
                    this.btnUp.Image = ISServices.GetImageForIconTyp(IconTyp.PfeilLinksKlein);

                if (ISServices.PImageListIG.ContainsIcon(IconTyp.PfeilRechtsKlein.ToString()))
                    this.btnDown.Image = ISServices.GetImageForIconTyp(IconTyp.PfeilRechtsKlein);

                if (ISServices.PImageListIG.ContainsIcon(IconTyp.GleichVertikalKlein.ToString()))
                    this.btnStandard.Image = ISServices.GetImageForIconTyp(IconTyp.GleichVertikalKlein);
            }
            else
            {
                // A horizontal bar is at most 20 pixels high. btnUp, on the left, moves the
                // splitter up; btnDown, on the right, moves it down.
                this.Height = Math.Min(this.Height, 20);

                this.btnUp.Dock = DockStyle.Left;
                this.btnDown.Dock = DockStyle.Right;

                this.btnUp.ImageKey = "PfeilHinauf";
                this.btnDown.ImageKey = "PfeilHinunter";
                this.btnStandard.ImageKey = "Horizontal";

                if (ISServices.PImageListIG.ContainsIcon(IconTyp.PfeilHinaufKlein.ToString()))
                    this.btnUp.Image = ISServices.GetImageForIconTyp(IconTyp.PfeilHinaufKlein);

                if (ISServices.PImageListIG.ContainsIcon(IconTyp.PfeilHinunterKlein.ToString()))
                    this.btnDown.Image = ISServices.GetImageForIconTyp(IconTyp.PfeilHinunterKlein);

                if (ISServices.PImageListIG.ContainsIcon(IconTyp.GleichHorizontalKlein.ToString()))
                    this.btnStandard.Image = ISServices.GetImageForIconTyp(IconTyp.GleichHorizontalKlein);
            }
        }

        //-------------------------------------------------------------------------
        #endregion

        #region manage panel
        //-------------------------------------------------------------------------

        public void MoveSplitter(MoveTo pMove)
        {
            // Up and Left both run the decreasing handler, and Down and Right the increasing one,
            // in either mode; Hide does not go through a button.
            if (pMove == MoveTo.Up || pMove == MoveTo.Left) { this.btnUp_Click(this.btnUp, EventArgs.Empty); }
            if (pMove == MoveTo.Down || pMove == MoveTo.Right) { this.btnDown_Click(this.btnDown, EventArgs.Empty); }
            if (pMove == MoveTo.Standard) { this.btnStandard_Click(this.btnStandard, EventArgs.Empty); }
            if (pMove == MoveTo.Hide) { this.HideSplitter(); }
        }

        void HideSplitter()
        {
            // Collapses the panel that does not hold this bar and then hides the bar; each of the
            // three button commands shows it again.
            if (this.PDockedPanel == this.PSplitContainer.Panel1)
                this.PSplitContainer.Panel2Collapsed = true;
            else
                this.PSplitContainer.Panel1Collapsed = true;

            this.Visible = false;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Showing the bar first undoes HideSplitter.
            this.Visible = true;
            // A distance is remembered only when both panels are open and the splitter was not
            // already collapsed by a button.
            if (!this.slided && !this.PSplitContainer.Panel1Collapsed && !this.PSplitContainer.Panel2Collapsed)
            {
                this.oldPos = this.PSplitContainer.SplitterDistance;
            }

            this.slided = true;
            // When this bar sits in Panel2, its thickness is added so the bar stays visible at the
            // minimum size.
            if (this.PDockedPanel == this.PSplitContainer.Panel2) this.PSplitContainer.Panel2MinSize = this.PSlideMinSize2 + this.PThisWH;
            else this.PSplitContainer.Panel2MinSize = this.PSlideMinSize2;

            if (this.useSlide)
            {
                // Layout of both panels is suspended during the steps and resumed with a full
                // layout at the end.
                this.PSplitContainer.Panel1.SuspendLayout();
                this.PSplitContainer.Panel2.SuspendLayout();

                this.PSplitContainer.Panel2Collapsed = false;
                this.PSplitContainer.Panel1Collapsed = false;

                // The step is one thirtieth of the container width and at least 10: width 600
                // gives 20, width 200 gives 10. The loop ends once the distance stops changing or
                // a set throws at the limit.
                Int32 step = Math.Max(10, this.PSplitContainer.Width / 30);

                Int32 pos = -1;
                while (true)
                {                               
                    try
                    {
                        this.PSplitContainer.SplitterDistance = this.PSplitContainer.SplitterDistance + step;
                        // Lets the container repaint between steps so the movement can be seen.
                        Application.DoEvents();               
                        if (pos == this.PSplitContainer.SplitterDistance) break;
                        pos = this.PSplitContainer.SplitterDistance;
                    }
                    catch 
                    {
                        break; 
                    }
                }
                this.PSplitContainer.Panel1.ResumeLayout(true);
                this.PSplitContainer.Panel2.ResumeLayout(true);
            }
            // With a minimum size the panel cannot collapse, so the splitter is pushed as far as
            // allowed; 99999 is clamped by the container to its largest valid distance.
            // Both panels are opened before the set: Mono drops a distance set while a panel is collapsed.
            if (this.PSplitContainer.Panel2MinSize > 0)
            {
                this.PSplitContainer.Panel2Collapsed = false;
                this.PSplitContainer.Panel1Collapsed = false;

                this.PSplitContainer.SplitterDistance = 99999;
            }
            else
            {
                // Without a minimum size, Panel2 is simply collapsed.
                this.PSplitContainer.Panel1Collapsed = false;
                this.PSplitContainer.Panel2Collapsed = true;
            }

            this.slided = true;
            this.isManuallyCollapsed = true;
        }

        private void btnStandard_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            // Without a remembered distance nothing moves; only the drag minimum sizes and the
            // flags are reset.
            if (this.oldPos != -1)
            {
                if (this.useSlide)
                {
                    this.PSplitContainer.Panel1.SuspendLayout();
                    this.PSplitContainer.Panel2.SuspendLayout();

                    this.PSplitContainer.Panel1Collapsed = false;
                    this.PSplitContainer.Panel2Collapsed = false;

                    // oldPos 450 gives a step of 15; oldPos 120 gives the minimum of 10.
                    Int32 step = Math.Max(10, this.oldPos / 30);
                    Int32 pos = -1;
                    if (this.oldPos > this.PSplitContainer.SplitterDistance)
                    {
                        // Ends on reaching oldPos, when a step no longer increases the distance,
                        // or when a set throws.
                        while (this.oldPos != this.PSplitContainer.SplitterDistance)
                        {
                            try
                            {
                                this.PSplitContainer.SplitterDistance = this.PSplitContainer.SplitterDistance + step;
                                Application.DoEvents();   
                                if (pos >= this.PSplitContainer.SplitterDistance) break;
                                pos = this.PSplitContainer.SplitterDistance;
                            }
                            catch
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        while (this.oldPos != this.PSplitContainer.SplitterDistance)
                        {
                            try
                            {
                                // Clamped at 0 because SplitterDistance rejects negative values.
                                this.PSplitContainer.SplitterDistance = Math.Max(0, this.PSplitContainer.SplitterDistance - step);
                                Application.DoEvents(); 
                                if (pos >= this.PSplitContainer.SplitterDistance) break;
                                pos = this.PSplitContainer.SplitterDistance;
                            }
                            catch
                            {
                                break;
                            }
                        }
                    }
                    this.PSplitContainer.Panel1.ResumeLayout(true);
                    this.PSplitContainer.Panel2.ResumeLayout(true);
                }
                // Both panels are opened before the final set: a distance set while a panel is
                // collapsed is lost when it opens again under Mono.
                this.PSplitContainer.Panel2Collapsed = false;
                this.PSplitContainer.Panel1Collapsed = false;

                // Sets the exact distance after the stepping, which may stop short of oldPos or
                // pass it; a distance the container rejects is ignored.
                try
                {
                    this.PSplitContainer.SplitterDistance = this.oldPos;
                }
                catch
                {
                }
            }

            // On leaving the collapsed state, the button minimum sizes give way to the drag
            // minimum sizes.
            this.PSplitContainer.Panel1MinSize = this.dragMinSize1;
            this.PSplitContainer.Panel2MinSize = this.dragMinSize2;

            // Clearing slided makes the next collapse record the current distance again.
            this.slided = false;
            this.isManuallyCollapsed = false;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            if (!this.slided && !this.PSplitContainer.Panel1Collapsed && !this.PSplitContainer.Panel2Collapsed)
            {
                this.oldPos = this.PSplitContainer.SplitterDistance;
            }

            this.slided = true;
            // Mirrors btnDown_Click: when the bar sits in Panel1, its thickness is added to the
            // minimum.
            if (this.PDockedPanel == this.PSplitContainer.Panel1) this.PSplitContainer.Panel1MinSize = this.PSlideMinSize1 + this.PThisWH;
            else this.PSplitContainer.Panel1MinSize = this.PSlideMinSize1;

            if (this.useSlide)
            {
                this.PSplitContainer.Panel1.SuspendLayout();
                this.PSplitContainer.Panel2.SuspendLayout();

                this.PSplitContainer.Panel2Collapsed = false;
                this.PSplitContainer.Panel1Collapsed = false;

                // Unlike btnDown_Click, the step uses the container's length along the split
                // direction; a container 900 high in horizontal mode gives 30.
                Int32 step = Math.Max(10, this.PContainerWH / 30);

                Int32 pos = -1;
                while (true)
                {
                    try
                    {
                        this.PSplitContainer.SplitterDistance = Math.Max(0, this.PSplitContainer.SplitterDistance - step);
                        Application.DoEvents();  
                        if (pos == this.PSplitContainer.SplitterDistance) break;
                        pos = this.PSplitContainer.SplitterDistance;
                    }
                    catch
                    {
                        break;
                    }
                }
                this.PSplitContainer.Panel1.ResumeLayout(true);
                this.PSplitContainer.Panel2.ResumeLayout(true);
            }

            // With a minimum size Panel1 cannot collapse, so distance 0 is requested, the
            // counterpart of the 99999 used in btnDown_Click.
            if (this.PSplitContainer.Panel1MinSize > 0)
            {
                this.PSplitContainer.Panel2Collapsed = false;
                this.PSplitContainer.Panel1Collapsed = false;
                this.PSplitContainer.SplitterDistance = 0;
            }
            else
            {
                this.PSplitContainer.Panel2Collapsed = false;
                this.PSplitContainer.Panel1Collapsed = true;
            }

            this.slided = true;
            this.isManuallyCollapsed = true;
        }
        
        //-------------------------------------------------------------------------
        #endregion

        #region set helpers
        //-------------------------------------------------------------------------
        void SetDockedPanel()
        {
            if (this.dockedPanel != null)
            { }
            else
            {
                Control p = this.Parent;
                // Exact type match, so a class derived from SplitterPanel is passed over.
                while (p != null && p.GetType() != typeof(SplitterPanel))
                {
                    p = p.Parent;
                }

                this.dockedPanel = (SplitterPanel)p;
            }
        }

        void SetOtherPanel()
        {
            if (this.otherPanel != null)
            { }
            else
            {
                // If no docked panel was found, this comparison fails and Panel1 becomes the other
                // panel.
                if (this.PSplitContainer.Panel1 == this.PDockedPanel)
                    this.otherPanel = this.PSplitContainer.Panel2;
                else
                    this.otherPanel = this.PSplitContainer.Panel1;
            }
        }

        void SetContainer()
        {
            if (this.splitCont != null)
            { }
            else
            {
                Control p = this.Parent;
                // Exact types only: SplitContainer or SplitContainerIG, not other subclasses.
                while (p != null && p.GetType() != typeof(SplitContainer) && p.GetType() != typeof(SplitContainerIG))
                {
                    p = p.Parent;
                }

                // Without a container ancestor nothing is cached, so the next call searches again.
                if (p == null) return;

                // The field must be set before LoadSplitterPos, which reads PSplitContainer and
                // would otherwise enter this search again.
                this.splitCont = (SplitContainer)p;

                this.LoadSplitterPos();

                if (!DesignModeCheck.PDesignMode)
                {
                    // Removing before adding keeps a single subscription even if this runs more
                    // than once; no handlers are attached in design mode.
                    this.splitCont.SplitterMoved -= new SplitterEventHandler(splitCont_SplitterMoved);
                    this.splitCont.SplitterMoved += new SplitterEventHandler(splitCont_SplitterMoved);

                    this.splitCont.SplitterMoving -= new SplitterCancelEventHandler(splitCont_SplitterMoving);
                    this.splitCont.SplitterMoving += new SplitterCancelEventHandler(splitCont_SplitterMoving);
                }
            }
        }

        void splitCont_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // During a drag, each panel that holds this bar gets the bar's thickness added to its
            // drag minimum. For example, dragMinSize1 30 with a 20-pixel vertical bar in Panel1
            // gives Panel1MinSize 50.
            if (this.PDockedPanel == this.PSplitContainer.Panel1) this.PSplitContainer.Panel1MinSize = this.dragMinSize1 + this.PThisWH;
            else this.PSplitContainer.Panel1MinSize = this.dragMinSize1;

            if (this.PDockedPanel == this.PSplitContainer.Panel2) this.PSplitContainer.Panel2MinSize = this.dragMinSize2 + this.PThisWH;
            else this.PSplitContainer.Panel2MinSize = this.dragMinSize2;

            // Marks the next SplitterMoved as the end of a drag. Clearing slided lets a later
            // collapse record the new distance.
            this.userMoved = true;
            this.slided = false;
        }

        void SetSaveName()
        {
            if (DesignModeCheck.PDesignMode)
            { }
            else
            {
                // The name is derived once, from the control path, and only when the control has a
                // parent; a name already given through PSaveName is kept.
                if (this.saveName == null && this.Parent != null)
                {
                    this.saveName = "";
                    this.saveName = ControlHelperIG.GetControlPath(this);
                }
            }
        }

        //-------------------------------------------------------------------------
        #endregion

        #region events
        //-------------------------------------------------------------------------

        void splitCont_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Only a move preceded by splitCont_SplitterMoving updates oldPos and is saved, and
            // the flag is reset so the next move must again follow a drag.
            if (this.userMoved)
            {
                this.oldPos = this.PSplitContainer.SplitterDistance;
                this.SaveSplitterPos();
                this.userMoved = false;
            }
        }

        private void SplitContainerMover_SizeChanged(object sender, EventArgs e)
        {
            this.SetSize();
        }

        void SetSize()
        {
            if (this.mode == Mode.V)
            {
                // Button length is a fifth of the bar's length, kept within 15 to 80: length 300
                // gives 60, length 50 gives 15, length 600 gives 80.
                Int32 iSize = Math.Min(80, this.Height / 5);
                iSize = Math.Max(15, iSize);
                this.btnUp.Height = iSize;
                this.btnDown.Height = iSize;
            }
            else
            {
                Int32 iSize = Math.Min(80, this.Width / 5);
                iSize = Math.Max(15, iSize);
                this.btnUp.Width = iSize;
                this.btnDown.Width = iSize;
            }
        }

        void btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click on any of the three buttons switches between jumping and stepped
                // sliding.
                this.useSlide = !this.useSlide;
            }
        }

        public void SaveSplitterPos()
        {
            if (DesignModeCheck.PDesignMode)
            { }
            else
            {
                this.SetSaveName();
                try
                {
                    // Nothing is saved without a name, and any error from the registry write is
                    // swallowed.
                    if (this.saveName.IsFilled())
                    {
                        RegistryIG.SaveValue(this.saveName, this.PSplitContainer.SplitterDistance);
                    }
                }
                catch
                {
                }
            }
        }

        public void LoadSplitterPos()
        {
            if (DesignModeCheck.PDesignMode)
            { }
            else
            {
                // SetSaveName runs first, so a control without an explicit name uses its control
                // path.
                this.SetSaveName();
                try
                {
                    if (this.saveName.IsFilled())
                    {
                        Object value = RegistryIG.GetValue(this.saveName);
                        if (value != null)
                        {
                            // A negative stored value is raised to 0. The value becomes both the
                            // restore target and the current distance.
                            this.oldPos = Math.Max(0, Convert.ToInt32(value));
                            this.PSplitContainer.SplitterDistance = this.oldPos;
                        }
                    }
                }
                catch
                {
                }

                // Reset even when nothing was loaded, so the next collapse records the current
                // distance.
                this.slided = false;
            }
        }

        //-------------------------------------------------------------------------
        #endregion

        private void SplitContainerMover_ParentChanged(object sender, EventArgs e)
        {

        }

        private void SplitContainerMover_Load(object sender, EventArgs e)
        {
            // Without a parent nothing is resolved here, and the lookups happen lazily on first
            // use.
            if (this.Parent != null)
            {
                this.SetContainer();
                this.SetDockedPanel();
                this.SetOtherPanel();

                // Only values never assigned through PDragMinSize1 or PDragMinSize2 take the
                // container's current minimum sizes.
                if (this.dragMinSize1 == -1) this.dragMinSize1 = Math.Max(0, this.PSplitContainer.Panel1MinSize);
                if (this.dragMinSize2 == -1) this.dragMinSize2 = Math.Max(0, this.PSplitContainer.Panel2MinSize);
            }
        }

        void btn_MouseHover(object sender, EventArgs e)
        {
            // Tooltips are set only when the user's language value is above SpracheEnum.X, and
            // their texts follow the current mode.
            if (LoginUser.PUserInfo.PSprache > (int)SpracheInfo.SpracheEnum.X)
            {
                if (this.mode == Mode.V)
                {
                    this.toolTip1.SetToolTip(this.btnDown, ResourceManagerIG.GetString("IC_MoveRight"));
                    this.toolTip1.SetToolTip(this.btnUp, ResourceManagerIG.GetString("IC_MoveLeft"));
                    this.toolTip1.SetToolTip(this.btnStandard, ResourceManagerIG.GetString("IC_Standard"));
                }
                else
                {
                    this.toolTip1.SetToolTip(this.btnUp, ResourceManagerIG.GetString("IC_MoveUp"));
                    this.toolTip1.SetToolTip(this.btnDown, ResourceManagerIG.GetString("IC_MoveDown"));
                    this.toolTip1.SetToolTip(this.btnStandard, ResourceManagerIG.GetString("IC_Standard"));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null) this.components.Dispose();
            }

            // Unhooks the container's events and drops the cached references, whether or not
            // disposing is true.
            if (this.splitCont != null)
            {
                this.splitCont.SplitterMoved -= new SplitterEventHandler(splitCont_SplitterMoved);
                this.splitCont.SplitterMoving -= new SplitterCancelEventHandler(splitCont_SplitterMoving);
            }

            this.splitCont = null;
            this.otherPanel = null;
            this.dockedPanel = null;

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitContainerMover));
            this.button1 = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnStandard = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btnDown
            // 
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.ImageKey = "PfeilHinunter";
            this.btnDown.ImageList = this.imageList1;
            this.btnDown.Location = new System.Drawing.Point(475, 0);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(75, 13);
            this.btnDown.TabIndex = 0;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            this.btnDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnDown.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Vertikal");
            this.imageList1.Images.SetKeyName(1, "PfeilHinauf");
            this.imageList1.Images.SetKeyName(2, "PfeilHinunter");
            this.imageList1.Images.SetKeyName(3, "PfeilLinks");
            this.imageList1.Images.SetKeyName(4, "PfeilRechts");
            this.imageList1.Images.SetKeyName(5, "Horizontal");
            this.imageList1.Images.SetKeyName(6, "VertikalGross");
            this.imageList1.Images.SetKeyName(7, "HorizontalGross");
            // 
            // btnStandard
            // 
            this.btnStandard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStandard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStandard.ImageKey = "Horizontal";
            this.btnStandard.ImageList = this.imageList1;
            this.btnStandard.Location = new System.Drawing.Point(75, 0);
            this.btnStandard.Name = "btnStandard";
            this.btnStandard.Size = new System.Drawing.Size(400, 13);
            this.btnStandard.TabIndex = 1;
            this.btnStandard.UseVisualStyleBackColor = true;
            this.btnStandard.Click += new System.EventHandler(this.btnStandard_Click);
            this.btnStandard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnStandard.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // btnUp
            // 
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.ImageKey = "PfeilHinauf";
            this.btnUp.ImageList = this.imageList1;
            this.btnUp.Location = new System.Drawing.Point(0, 0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(75, 13);
            this.btnUp.TabIndex = 2;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            this.btnUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.btnUp.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnStandard);
            this.panel1.Controls.Add(this.btnUp);
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 13);
            this.panel1.TabIndex = 3;
            // 
            // SplitContainerMover
            // 
            this.Controls.Add(this.panel1);
            this.Name = "SplitContainerMover";
            this.Size = new System.Drawing.Size(550, 13);
            this.Load += new System.EventHandler(this.SplitContainerMover_Load);
            this.ParentChanged += new System.EventHandler(this.SplitContainerMover_ParentChanged);
            this.SizeChanged += new System.EventHandler(this.SplitContainerMover_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region enums
        //-------------------------------------------------------------------------

        public enum MoveTo
        {
            /// <summary>
            /// Up and Left, like Down and Right, lead to the same action in MoveSplitter.
            /// </summary>
            Up,
            Down,
            Right,
            Left,
            Standard,
            Hide
        }

        enum Mode
        {
            /// <summary>
            /// None until Dock is set to a side; PThisWH and SetSize then treat the bar as
            /// horizontal.
            /// </summary>
            None,
            V,
            H
        }

        //-------------------------------------------------------------------------
        #endregion

    }
}
