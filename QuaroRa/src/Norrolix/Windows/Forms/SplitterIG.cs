/*
 * Extends the WinForms splitter so its split position is saved under a name and restored, and can
 * optionally show a small slider panel of three buttons that move it. When the splitter gets a
 * parent it hooks the parent's Layout event and loads the stored position on the next layout pass.
 * User drags raise SplitterMoved, which records the position and, when auto-save is on, saves it.
 * Right-clicking the splitter shows or hides the panel, right-clicking a panel button toggles the
 * slide mode, and releasing the left button on one moves the splitter. DisableEvents and
 * EnableEvents bracket programmatic moves so they are neither recorded nor saved.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{

	[ToolboxBitmap(typeof(System.Windows.Forms.Splitter))]
	public class SplitterIG : System.Windows.Forms.Splitter
	{
        /// <summary>
        /// Up and Down apply to Top/Bottom docking and Left and Right to Left/Right docking, as the
        /// button handlers choose them. Standard returns to the stored position in Fast mode, or
        /// slides back to lastSplitterPos in Slow mode.
        /// </summary>
        public enum MoveStyle{Up,Down,Left,Right,Standard}
        /// <summary>
        /// MoveSplitter treats None as Fast. Fast sets the target position in one assignment, while
        /// Slow moves by a step of at most 20 pixels per loop pass.
        /// </summary>
        public enum SlideMode{None,Fast,Slow}
        
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList;
        private SlideMode slideMode = SlideMode.None;
        private bool autoSavePos = true;
        private bool showSlider = false;
        /// <summary>
        /// While true, SplitterMoved is ignored, so programmatic moves neither change
        /// lastSplitterPos nor write the stored value.
        /// </summary>
        private bool disableEvents = false;
        /// <summary>
        /// Null means not yet computed; the PSaveName getter fills it from the control path once a
        /// parent exists.
        /// </summary>
        private string saveName = null;
        /// <summary>
        /// Position after the last user drag or load; a Slow Standard move slides back to it. It
        /// starts at -1 until the first load or drag.
        /// </summary>
        private int lastSplitterPos = -1;
        /// <summary>
        /// These four minimums are copied into both MinExtra and MinSize only while MoveSplitter
        /// moves in that direction, then the old values are restored.
        /// </summary>
        private int slideUpMinSize = 0;
        private int slideDownMinSize = 0;
        private int slideLeftMinSize = 0;
        private int slideRightMinSize = 0;
        /// <summary>
        /// Created lazily by CreateSliderPanel and set back to null by sliderPanel_Disposed, so a
        /// disposed panel is rebuilt on the next show.
        /// </summary>
        private PanelIG sliderPanel = null;
        /// <summary>
        /// Set on ParentChanged and cleared by the next Parent.Layout, so the stored position loads
        /// once per new parent.
        /// </summary>
        private bool parentChanged = false;
        /// <summary>
        /// Color.Empty means the panel's color is left alone.
        /// </summary>
        private Color movePanelColor = Color.Empty;
	

        public SplitterIG()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            
            // The Moved handler records and saves drags, ParentChanged defers loading until
            // layout, and a right click toggles the slider panel.
            this.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitterIG_SplitterMoved);
            this.ParentChanged += new EventHandler(SplitterIG_ParentChanged); 
            this.MouseDown += new MouseEventHandler(SplitterIG_MouseDown);
		}

	
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitterIG));
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "");
			this.imageList.Images.SetKeyName(3, "");
			this.imageList.Images.SetKeyName(4, "");
			this.imageList.Images.SetKeyName(5, "");
			// 
			// SplitterIG
			// 
			this.VisibleChanged += new System.EventHandler(this.SplitterIG_VisibleChanged);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
					components.Dispose();
				// The tooltip is built on the container, but its entries are cleared and its
				// controls disposed here explicitly as well.
				this.toolTip.RemoveAll();
				ControlHelperIG.DisposeControls(this.toolTip);

                // Unhooks the handlers on the current parent, since the parent can outlive the
                // splitter.
                if (this.Parent != null)
                {
                    this.Parent.ControlAdded -= new ControlEventHandler(Parent_ControlAdded);
                    this.Parent.Layout -= new LayoutEventHandler(Parent_Layout);
                }
                // Disposing the panel raises its Disposed event, which clears the sliderPanel
                // field.
                if (this.sliderPanel != null)
                    this.sliderPanel.Dispose();
			}
			base.Dispose( disposing );


		}
		#endregion

        #region Properties


        [DefaultValue(typeof(Color), "Empty")]
        public Color PMovePanelColor
        {
            get
            {
                return movePanelColor;
            }
            set
            {
                movePanelColor = value;
                // With no panel yet, the color is only stored; SplitterIG_VisibleChanged applies
                // it again once the splitter becomes visible.
                if (sliderPanel != null)
                {
                    // nur Farbe setzen, wenn es nicht empty ist
                    int col = movePanelColor.ToArgb();
                    // ARGB values are compared, not Color instances, so any color whose ARGB
                    // equals that of Color.Empty is also skipped.
                    if (col != Color.Empty.ToArgb())
                        ControlHelperIG.SetBackColor(sliderPanel, movePanelColor, true);
                }
            }
        }

        [Browsable(false)]
        [DefaultValue("")]
        public string PSaveName
        {
            get
            {
                // In the designer the empty name makes IsFilled fail, so nothing is loaded or
                // saved there.
                if (DesignModeCheck.PDesignMode)
                    return "";
                // Computed only once a parent exists; before that the getter returns null and load
                // and save do nothing.
                if (this.saveName == null && this.Parent != null)
                    saveName = ControlHelperIG.GetControlPath(this);
                return saveName;
            }
            set
            {
                bool bHasChanged = false;
                // Reloads when the name changes or when none was set before. Setting null while
                // the field is null still triggers a load, which then uses the computed control
                // path.
                if (saveName == null || saveName.Equals(value) == false)
                    bHasChanged = true;
                saveName = value;
                if (bHasChanged)
                    LoadSplitterPos();
            }
        }

        /// <summary>
        /// Right-clicking any slider button switches this between Slow and Fast at run time.
        /// </summary>
        [DefaultValue(SlideMode.None)]
        public SlideMode PSlideMode
        {
            get { return slideMode; }
            set { slideMode = value; }
        }

        /// <summary>
        /// When false, drags still update lastSplitterPos, so a Slow Standard move still returns to
        /// them, but nothing is written.
        /// </summary>
        [DefaultValue(true)]
        public bool PAutoSavePosition
        {
            get { return autoSavePos; }
            set { autoSavePos = value; }
        }

        [DefaultValue(typeof(int), "0")]
        public int PSlideUpMinSize
        {
            get { return slideUpMinSize; }
            set { slideUpMinSize = value; }
        }

        [DefaultValue(typeof(int), "0")]
        public int PSlideDownMinSize
        {
            get { return slideDownMinSize; }
            set { slideDownMinSize = value; }
        }

        [DefaultValue(typeof(int), "0")]
        public int PSlideLeftMinSize
        {
            get { return slideLeftMinSize; }
            set { slideLeftMinSize = value; }
        }

        [DefaultValue(typeof(int), "0")]
        public int PSlideRightMinSize
        {
            get { return slideRightMinSize; }
            set { slideRightMinSize = value; }
        }

        [DefaultValue(false)]
        public bool PShowSlider
        {
            get { return showSlider; }
            set
            {
                showSlider = value;
                // The flag is still stored in design mode, but the panel is only added or removed
                // at run time. If there is no parent yet, ParentChanged adds it later.
                if (DesignModeCheck.PDesignMode)
                    return;
                if (this.showSlider)
                    AddSliderPanel();
                else RemoveSliderPanel();
            }
        }
        
        #endregion

        /// <summary>
        /// A plain flag, not a counter, so any EnableEvents call ends the suppression for every
        /// caller. Inside MoveSplitter, LoadSplitterPos re-enables events before the move finishes.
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
        /// Only user moves reach the body: the position is recorded as the return point first, and
        /// saving is the optional second step.
        /// </summary>
        private void SplitterIG_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {              
            if (this.disableEvents)
                return;
            lastSplitterPos = this.SplitPosition; 
            if (autoSavePos == false)
                return;
            
            SaveSplitterPos();
        }

        /// <summary>
        /// load SplitPosition from registry
        /// </summary>
        public void LoadSplitterPos() 
        {
            // In the designer the position set in the form is kept as it is.
            if (DesignModeCheck.PDesignMode)
                return;
            // Events are disabled so that assigning SplitPosition below does not save the value
            // straight back.
            this.DisableEvents();
            try
            {
                // The getter call also fills the saveName field, which the next line reads
                // directly.
                if (StringHandler.IsFilled(this.PSaveName))
                {
                    object oPos = RegistryIG.GetValue(this.saveName);
                    if (oPos != null)
                    {
                        // A stored value that does not convert to an int throws; the empty catch
                        // then leaves the position unchanged.
                        this.SplitPosition = Convert.ToInt32(oPos);
                    }
                }
            }

            catch { }
            // Runs even when nothing was stored, so the current position becomes the return point
            // for a Slow Standard move.
            this.lastSplitterPos = this.SplitPosition;
            this.EnableEvents();
        }

        /// <summary>
        /// save SplitPosition in registry
        /// </summary>
        public void SaveSplitterPos() 
        {
            if (DesignModeCheck.PDesignMode)
                return;
            try
            {
                if (StringHandler.IsFilled(this.PSaveName))
                {
                    // Saved under the same name LoadSplitterPos reads; errors are swallowed, so a
                    // failed save leaves the splitter working.
                    RegistryIG.SaveValue(this.saveName, this.SplitPosition);
                }
            
            }
            catch { }
        }

        /// <summary>
        /// Uses the configured mode, with None falling back to Fast, as the slider buttons do.
        /// </summary>
        public void MoveSplitter( MoveStyle pStyle)
        {
            if (this.slideMode == SlideMode.None)
                this.MoveSplitter(pStyle, SlideMode.Fast);
            else this.MoveSplitter(pStyle, this.slideMode);
        }
        /// <summary>
        /// Each pass applies one move, then shrinks the step whenever the position did not change,
        /// and stops once a step of 1 or less fails to move. The base splitter clamps the position
        /// within MinSize and MinExtra, so the direction's minimum is set before moving.
        /// </summary>
        public void MoveSplitter(MoveStyle pStyle, SlideMode pMode)
        {   
            int splitPos = 0;
            this.DisableEvents();
            

            if (pMode == SlideMode.None)
                pMode = SlideMode.Fast;

            // Kept so the per-direction minimums set in the loop can be undone; the restore after
            // the catch runs even if the move throws.
            int oldMinExtra = this.MinExtra;
            int oldMinSize = this.MinSize;

            try
            {               
                

                // Verschiebeschritt in Pixel
                int step = Math.Min(20, this.Parent.Height / 10);
                // Vertical splitters move horizontally, so the step comes from the width. For
                // example, a width of 150 gives a step of 15, and any width of 200 or more gives
                // 20.
                if( this.Dock == DockStyle.Left || this.Dock == DockStyle.Right)
                    step = Math.Min(20, this.Parent.Width / 10);


                // Slow trace, Top-docked Up with step 20: subtract 20 until blocked, then try 15,
                // 10, 5, 2 and 1, and stop. In Fast mode the repeated assignment never changes the
                // position, so only the step shrinks until the loop ends.
                do
                {
                    // vorher die Position merken
                    splitPos = this.SplitPosition;

                    switch (pStyle)
                    {
                        case MoveStyle.Standard:
                            #region move standard
                            if (pMode == SlideMode.Fast)
                            {
                                // Fast Standard reloads the stored position. splitPos is re-read
                                // afterwards and the step is set to -1, so the change check breaks
                                // out on this first pass.
                                this.LoadSplitterPos();
                                splitPos = this.SplitPosition;
                                step = -1;
                            }
                            else
                            {
                                // Moves toward lastSplitterPos by at most the step. For example,
                                // from 150 toward 200 with step 20 it goes to 170, 190, then 200
                                // (step 10). Then the distance is 0, the step becomes 0, the
                                // position stays put, and the loop ends.
                                if (this.lastSplitterPos > this.SplitPosition)
                                {
                                    step = Math.Min(step, this.lastSplitterPos - this.SplitPosition);
                                    this.SplitPosition += step;
                                }
                                else 
                                {
                                    step = Math.Min(step, this.SplitPosition - this.lastSplitterPos);
                                    this.SplitPosition -= step;
                                }
                            }
                            break;
                            #endregion

                        case MoveStyle.Up:
                            #region move up
                            // For Top docking, SplitPosition is the top control's height, so Up
                            // shrinks it; for Bottom docking the bottom control grows instead.
                            this.MinExtra = this.PSlideUpMinSize;
                            this.MinSize = this.PSlideUpMinSize;
                            if (pMode == SlideMode.Fast)
                            {
                                // Parent.Height and 0 are extremes; clamping by the base splitter
                                // turns them into the furthest allowed position.
                                int pos = this.Parent.Height;
                                if (this.Dock == DockStyle.Top)
                                    pos = 0;
                                this.SplitPosition = pos;
                            }
                            else
                            {                                
                                if (this.Dock == DockStyle.Top)
                                    this.SplitPosition -= step;
                                else this.SplitPosition += step;
                            }
                            break;
                            #endregion

                        case MoveStyle.Down:
                            #region move down
                            // The mirror of Up: Top docking grows the top control, and Bottom
                            // docking shrinks the bottom one.
                            this.MinExtra = this.PSlideDownMinSize;
                            this.MinSize = this.PSlideDownMinSize;
                            if (pMode == SlideMode.Fast)
                            {
                                int pos = 0;
                                if (this.Dock == DockStyle.Top)
                                    pos = this.Parent.Height;
                                this.SplitPosition = pos;
                            }
                            else
                            {
                                if (this.Dock == DockStyle.Top)
                                    this.SplitPosition += step;
                                else this.SplitPosition -= step;
                            }
                            break;
                            #endregion

                        case MoveStyle.Left:
                            #region move left
                            // For Left docking, SplitPosition is the left control's width, so Left
                            // shrinks it; for Right docking the right control grows.
                            this.MinExtra = this.PSlideLeftMinSize;
                            this.MinSize = this.PSlideLeftMinSize;
                            if (pMode == SlideMode.Fast)
                            {
                                int pos = this.Parent.Width;
                                if (this.Dock == DockStyle.Left)
                                    pos = 0;
                                this.SplitPosition = pos;
                            }
                            else
                            {
                                if (this.Dock == DockStyle.Left)
                                    this.SplitPosition -= step;
                                else this.SplitPosition += step;
                            }
                            break;
                            #endregion

                        case MoveStyle.Right:
                            #region move right
                            // The mirror of Left: Left docking grows the left control, and Right
                            // docking shrinks the right one.
                            this.MinExtra = this.PSlideRightMinSize;
                            this.MinSize = this.PSlideRightMinSize;
                            if (pMode == SlideMode.Fast)
                            {
                                int pos = 0;
                                if (this.Dock == DockStyle.Left)
                                    pos = this.Parent.Width;
                                this.SplitPosition = pos;
                            }
                            else
                            {
                                if (this.Dock == DockStyle.Right)
                                    this.SplitPosition -= step;
                                else this.SplitPosition += step;
                            }
                            break;
                            #endregion
                    }

                    // falls sich die Position nicht geändert hat, die Step-Größe reduzieren
                    if (splitPos == this.SplitPosition)
                    {
                        // Shrinking steps of 5, 3 and 1 let a blocked slide still get closer to
                        // the clamp limit before the loop gives up.
                        if (step > 5)
                            step -= 5;
                        else if (step > 3)
                            step -= 3;
                        else if (step > 1)
                            step--;
                        else
                            break;

                    }
                }
                while (true);

            }
            catch { }

            // Restored after the catch, so a failed move never leaves the direction's minimums in
            // place.
            this.MinExtra = oldMinExtra;
            this.MinSize = oldMinSize;
            // Slides are not recorded or saved; only a later drag, or an explicit SaveSplitterPos
            // call, persists the result.
            this.EnableEvents();
        }
      
        /// <summary>
        /// Places the panel right next to the splitter in the parent's child order, so docking lays
        /// it out beside the splitter.
        /// </summary>
        private void AddSliderPanel()
        {
            if (this.showSlider && this.Parent != null)
            {
                CreateSliderPanel();
                if (this.Parent.Controls.Contains(this.sliderPanel) == false)
                {
                    int tmp = this.Parent.Controls.GetChildIndex(this);
                    // At index 0 the splitter is moved up one first; after adding, the panel is
                    // put at the splitter's current index so the two stay adjacent.
                    if (tmp == 0)  // sonst wird die neue Controls ans Ende gehängt
                    {
                        this.Parent.Controls.SetChildIndex(this, tmp + 1);
                    }
                    this.Parent.Controls.Add(this.sliderPanel);
                    tmp = this.Parent.Controls.GetChildIndex(this);
                    this.Parent.Controls.SetChildIndex(this.sliderPanel, tmp);
                }
            }
            else
            {
                // When the slider is off or there is no parent, an existing panel is only hidden,
                // not removed.
                if (sliderPanel != null)
                    sliderPanel.Visible = false;
            }
        }
        /// <summary>
        /// Removes without disposing, so the same panel and buttons are reused when it is shown
        /// again.
        /// </summary>
        private void RemoveSliderPanel()
        {
            if (this.Parent != null && sliderPanel != null && this.Parent.Controls.Contains(this.sliderPanel))
                this.Parent.Controls.Remove(this.sliderPanel);
        }
        /// <summary>
        /// Builds the panel only once, docked like the splitter. Top/Bottom splitters get a
        /// 13-pixel-high bar with 80-pixel-wide end buttons, and other docks get the same layout
        /// turned on its side. The middle button fills the space between them.
        /// </summary>
        private void CreateSliderPanel()
        {
            
            if (sliderPanel == null)
            {
                sliderPanel = new PanelIG();
                sliderPanel.Dock = this.Dock;
                ButtonIG bl = new ButtonIG();
                ButtonIG br = new ButtonIG();
                ButtonIG bs = new ButtonIG();

                if (this.Dock == DockStyle.Bottom || this.Dock == DockStyle.Top)
                {
                    sliderPanel.Height = 13;
                    bl.Width = 80;
                    br.Width = 80;
                    // Images come from the icon service first; the embedded image list is the
                    // fallback when the service returns null.
                    bl.Image = ISServices.GetImageForIconTyp(IconTyp.PfeilHinaufKlein);
                    if (bl.Image == null)
                    {
                        bl.ImageList = this.imageList;
                        bl.ImageIndex = 3;
                    }
                    bl.Dock = DockStyle.Left;
                    br.Image = ISServices.GetImageForIconTyp(IconTyp.PfeilHinunterKlein);
                    if (br.Image == null)
                    {
                        br.ImageList = this.imageList;
                        br.ImageIndex = 2;
                    }
                    br.Dock = DockStyle.Right;
                    bs.Image = ISServices.GetImageForIconTyp(IconTyp.GleichHorizontalKlein);
                    if (bs.Image == null)
                    {
                        bs.ImageList = this.imageList;
                        bs.ImageIndex = 1;
                    }
                    bs.Dock = DockStyle.Fill;
                    // Tooltip texts come from the resource manager; these Top/Bottom ones have no
                    // fallback.
                    this.toolTip.SetToolTip(bl, ResourceManagerIG.GetString("IC_MoveUp"));
                    this.toolTip.SetToolTip(br, ResourceManagerIG.GetString("IC_MoveDown"));
                    this.toolTip.SetToolTip(bs, ResourceManagerIG.GetString("IC_Standard"));
                }
                else
                {
                    sliderPanel.Width = 13;
                    bl.Height = 80;
                    br.Height = 80;
                    bl.Image = ISServices.GetImageForIconTyp(IconTyp.PfeilLinksKlein);
                    if (bl.Image == null)
                    {
                        bl.ImageList = this.imageList;
                        bl.ImageIndex = 4;
                    }
                    bl.Dock = DockStyle.Top ;
                    br.Image = ISServices.GetImageForIconTyp(IconTyp.PfeilRechtsKlein);
                    if (br.Image == null)
                    {
                        br.ImageList = this.imageList;
                        br.ImageIndex = 5;
                    }
                    br.Dock = DockStyle.Bottom;
                    bs.Image = ISServices.GetImageForIconTyp(IconTyp.GleichVertikalKlein);
                    if (bs.Image == null)
                    {
                        bs.ImageList = this.imageList;                    
                        bs.ImageIndex = 0;
                    }
                    bs.Dock = DockStyle.Fill;
                    // A lookup that returns the key itself counts as missing, and an English text
                    // is used instead.
                    string tmp = ResourceManagerIG.GetString("IC_MoveLeft");
                    if (tmp.Equals("IC_MoveLeft"))
                        tmp = "move left";
                    this.toolTip.SetToolTip(bl, tmp);
                    tmp = ResourceManagerIG.GetString("IC_MoveRight");
                    if (tmp.Equals("IC_MoveRight"))
                        tmp = "move right";
                    this.toolTip.SetToolTip(br, tmp);
                    tmp = ResourceManagerIG.GetString("IC_Standard");
                    if (tmp.Equals("IC_Standard"))
                        tmp = "standard";
                    this.toolTip.SetToolTip(bs, tmp);
                }

                sliderPanel.Controls.Add(bl);
                sliderPanel.Controls.Add(br);
                sliderPanel.Controls.Add(bs);
                // Clearing the field on dispose makes the next CreateSliderPanel build a fresh
                // panel instead of reusing a disposed one.
                sliderPanel.Disposed += new EventHandler(sliderPanel_Disposed);

                // Right-button presses toggle the slide mode, and left-button releases trigger the
                // move.
                bl.MouseDown += new MouseEventHandler(bl_MouseDown);
                br.MouseDown += new MouseEventHandler(br_MouseDown);
                bs.MouseDown += new MouseEventHandler(bs_MouseDown);

                bl.MouseUp += new MouseEventHandler(bl_MouseUp);
                br.MouseUp += new MouseEventHandler(br_MouseUp);
                bs.MouseUp += new MouseEventHandler(bs_MouseUp);
            } else sliderPanel.Visible = true;
        }


        /// <summary>
        /// Releasing the left button on the middle button returns to the standard position in the
        /// current mode.
        /// </summary>
        private void bs_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.MoveSplitter(MoveStyle.Standard);
        }

        /// <summary>
        /// The end buttons map to Down or Right depending on the splitter's orientation.
        /// </summary>
        private void br_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.Dock == DockStyle.Bottom || this.Dock == DockStyle.Top)
                    this.MoveSplitter(MoveStyle.Down);
                else this.MoveSplitter(MoveStyle.Right);
            }
        }

        /// <summary>
        /// The start buttons map to Up or Left the same way.
        /// </summary>
        private void bl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.Dock == DockStyle.Bottom || this.Dock == DockStyle.Top)
                    this.MoveSplitter(MoveStyle.Up);
                else this.MoveSplitter(MoveStyle.Left);
            }
        }

        private void SplitterIG_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent != null)
            {
                // bei ParentChanged gilt das alte Layout noch nicht (im Initialize gilt für Splitpos nur 25) =
                // daher dies erst bei Parent.Layout laden
                this.Parent.Layout -= new LayoutEventHandler(Parent_Layout);
                this.Parent.Layout += new LayoutEventHandler(Parent_Layout);
                // Loading waits for the flag to be seen in Parent_Layout; the slider panel is
                // added to the new parent at once.
                this.parentChanged = true;
                this.AddSliderPanel();
            }
        }

        private void Parent_ControlAdded(object sender, ControlEventArgs e)
        {
        }

        /// <summary>
        /// Later layout passes find the flag cleared, so user drags are not overwritten by reloads.
        /// </summary>
        private void Parent_Layout(object sender, LayoutEventArgs e)
        {
            if (this.parentChanged)
            {
                this.parentChanged = false;
                this.LoadSplitterPos();
            }
        }

        /// <summary>
        /// Clears the field only; the next show builds the panel again.
        /// </summary>
        private void sliderPanel_Disposed(object sender, EventArgs e)
        {
            this.sliderPanel = null;
        }

        /// <summary>
        /// Goes through PShowSlider so the panel is actually added to or removed from the parent.
        /// </summary>
        private void SplitterIG_MouseDown(object sender, MouseEventArgs e)
        {
            // rechte Maustaste = slider ein-/ausblenden           
            if (e.Button == MouseButtons.Right)
                this.PShowSlider = !this.PShowSlider;
        }

        private void bl_MouseDown(object sender, MouseEventArgs e)
        {
            // rechte Maustaste = slidermode ändern
            if (e.Button == MouseButtons.Right)
                this.ToggleSlideMode();
        }

        private void br_MouseDown(object sender, MouseEventArgs e)
        {
            // rechte Maustaste = slidermode ändern
            if (e.Button == MouseButtons.Right)
                this.ToggleSlideMode();
        }

        private void bs_MouseDown(object sender, MouseEventArgs e)
        {
            // rechte Maustaste = slidermode ändern
            if (e.Button == MouseButtons.Right)
                this.ToggleSlideMode();
        }

        /// <summary>
        /// Both None and Fast become Slow, and Slow becomes Fast, so after the first toggle the
        /// mode never returns to None.
        /// </summary>
        private void ToggleSlideMode()
        {
            // slidemode ändern
            if (this.slideMode == SlideMode.None || this.slideMode == SlideMode.Fast)
                this.slideMode = SlideMode.Slow;
            else this.slideMode = SlideMode.Fast;
        }


		/// <summary>
		/// Applies a non-empty panel color again whenever the splitter becomes visible, including a
		/// color that was set before the panel existed.
		/// </summary>
		private void SplitterIG_VisibleChanged(object sender, System.EventArgs e)
		{
			if (this.Visible)
			{
				int col = this.movePanelColor.ToArgb();
				if (col != Color.Empty.ToArgb())
					ControlHelperIG.SetBackColor(sliderPanel, movePanelColor, true);
			}
		}
    }
}
