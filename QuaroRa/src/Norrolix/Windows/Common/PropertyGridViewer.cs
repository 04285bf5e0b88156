/*
 * Shows an object's properties in an extended property grid. When the object is a control, it also
 * shows a tree of the controls on the form that owns it. Setting PShowObject fills the grid and
 * measures every control's name, type and text to size padded columns. It then builds the tree
 * with AddNode, which hooks mouse events on each control so that clicking in the inspected form
 * selects that control here. SelectControl is the common path for tree clicks, filter-list picks
 * and control events: it highlights the node and draws a red frame on the control. ClearObjects
 * undoes the hooks and empties the tree; refresh and Dispose both call it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
    public class PropertyGridViewer : Form
    {
        /// <summary>
        /// Column widths in pixels for the tree text. Each starts at 50 and is raised by
        /// PShowObject to the widest measured text plus 15, capped at 200 for name and type and 250
        /// for value. The fields keep their value between sets, so the measured maximum starts from
        /// the previous result.
        /// </summary>
        int maxName = 50;
        int maxType = 50;
        int maxValue = 50;
        private PropertyGridExtended propertyGrid;
        /// <summary>
        /// Remembers the last inspected form in PForm, which serves as a fallback when a control no
        /// longer finds its form; it is disposed with the viewer.
        /// </summary>
        MessageProviderHandler mph = new MessageProviderHandler();
        System.Windows.Forms.SplitContainer splitContainer1;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.TreeView tvControls;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.SplitContainer splitControls;
        System.Windows.Forms.ListBox lblControls;
        System.Windows.Forms.TextBox tbFilter;
        System.Windows.Forms.Label label2;

        /// <summary>
        /// Maps each control to its tree node. It drives highlighting, filtering and the unhooking
        /// of events in ClearObjects.
        /// </summary>
        Dictionary<Control, System.Windows.Forms.TreeNode> nodeList = new Dictionary<Control, TreeNode>();
        System.Windows.Forms.ToolTip toolTip1;
        System.Windows.Forms.Button btnFlip;
        System.Windows.Forms.Button btnRefresh;
        /// <summary>
        /// The control last passed to SelectControl. SelectControl returns early for the same
        /// control, so callers that must redraw the highlight set this to null first.
        /// </summary>
        object aktObject = null;
        Ch.Norrolix.Windows.Forms.RealPosition realPosition1;
        bool showTree = true;
        private System.ComponentModel.IContainer components = null;

        public PropertyGridViewer()
            : base()
        {
            InitializeComponent();
            // Starts with the tree pane open, the filter list collapsed and btnFlip.Tag null.
            FilterOff();
        }
        public PropertyGridViewer(bool pShowTree)
            : this()
        {
            // Runs after this() has finished, so the flag only affects later sets of PShowObject.
            showTree = pShowTree;
        }



       public object PShowObject
        {
            get
            {
                return propertyGrid.PShowObject; 
            }
            set
            {
                propertyGrid.PShowObject = value;
                if (showTree)
                {
                    // Non-control objects get no tree; only the grid shows them.
                    if (value != null && value is Control)
                    {

                        Form frm = ((Control)value).FindForm();
                        // A control removed from its form has no FindForm result, so the
                        // previously inspected form is used instead.
                        if (frm == null) { frm = mph.PForm; }
                        if (frm == null)
                        {
                            // Name is read inside a try so that the message can still be shown
                            // with an empty name if reading it fails.
                            string aktName = "";
                            try { aktName = ((Control)value).Name; }
                            catch { }
                            MessageBox.Show(string.Format("Control:'{0}' lost Form",aktName));
                            this.Close();
                            return;
                        }


                        foreach (Control c in CommonHelper.GetAllControls(frm, true))
                        {
                            if (c.IsDisposed) { continue; }
                            // Widths are measured in the tree's font so the padding in GetText
                            // lines up in that font.
                            maxName = Math.Max(maxName, c.Name.GetMeasureSize(tvControls.Font).Width);
                            maxType = Math.Max(maxType, c.GetType().Name.GetMeasureSize(tvControls.Font).Width);
                            maxValue = Math.Max(maxValue, CommonHelper.GetTextOrTitle(c).GetMeasureSize(tvControls.Font).Width);
                        }
                        // Example: a widest name of 120 px gives 135; one of 190 px gives 205,
                        // which is capped to 200.
                        maxName = Math.Min(maxName + 15, 200);
                        maxType = Math.Min(maxType + 15, 200);
                        maxValue = Math.Min(maxValue + 15, 250);
                        AddNode(frm, null);
                        mph.PForm = frm;

                        // Removing before adding leaves exactly one subscription when PShowObject
                        // is set again, as refresh does. FindForm on a Form returns the form
                        // itself.
                        frm.FindForm().FormClosed -= new FormClosedEventHandler(Form_FormClosed);
                        frm.FindForm().FormClosed += new FormClosedEventHandler(Form_FormClosed);
                    }

                }
                else
                {
                    splitContainer1.Panel2Collapsed = true;
                }
                // The filter list is hidden after every set; the refresh handler reopens it if
                // filter text exists.
                splitControls.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Closing the inspected form closes the viewer; the handler is unhooked first so the dead
        /// form keeps no reference to it.
        /// </summary>
        void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (mph.PForm != null)
            {
                mph.PForm.FormClosed -= new FormClosedEventHandler(Form_FormClosed);
            }
            this.Close();
        }


        /// <summary>
        /// Recursive. It registers a node per control and hooks DoubleClick, MouseClick, MouseDown
        /// and MouseEnter, which ClearObjects later unhooks. An exception silently drops the rest
        /// of that subtree.
        /// </summary>
        private void AddNode(Control pControl, TreeNode pParent)
        {
            if (pControl == null) { return; }
            try
            {
                TreeNode node = new TreeNode(GetText(pControl));
                node.Tag = pControl;
                // Tag must already be set, because GetToolTip reads the control from it.
                node.ToolTipText = GetToolTip(node);
                nodeList[pControl] = node;


                pControl.DoubleClick += new EventHandler(c_GotFocus);
                pControl.MouseClick += new MouseEventHandler(pControl_MouseClick);
                pControl.MouseDown += new MouseEventHandler(pControl_MouseClick);
                pControl.MouseEnter += new EventHandler(c_Hover);

                if (pParent == null)
                {
                    tvControls.Nodes.Add(node);
                }
                else
                {
                    pParent.Nodes.Add(node);
                }
                // Preselects the node of the inspected control and scrolls it to the top.
                if (propertyGrid.SelectedObject == pControl)
                {
                    tvControls.SelectedNode = node;
                    tvControls.TopNode = node;
                }


                foreach (Control ctrl in pControl.Controls)
                {
                    if (ctrl.IsDisposed) { continue; }
                    AddNode(ctrl, node);
                }
            }
            catch { }
        }

        public object[] PShowObjects
        {
            get { return propertyGrid.PShowObjects; }
            set { propertyGrid.PShowObjects = value; }
        }

        public void AddProperty(string pName)
        {
            propertyGrid.AddProperty(pName);
        }
        public void AddProperty(string [] pPropNames)
        {
            propertyGrid.AddProperty(pPropNames);
        }

        /// <summary>
        /// Places the form beside the cursor and clamps it to the primary screen. Example: with a
        /// 1920x1080 screen, a 700x600 form and the cursor at (1800,100), top becomes
        /// max(0,100-300)=0 and left becomes min(1220,1800)=1220.
        /// </summary>
        private void PropertyGridViewer_Load(object sender, EventArgs e)
        {
            // get the Rectangle of the primary screen
            System.Drawing.Rectangle r = Screen.PrimaryScreen.Bounds;
            //set the start position of the form to manual (so the coords can be changed)
            this.StartPosition = FormStartPosition.Manual;

            //store the width and height for calculations
            int iAppHeight = this.Height;
            int iAppWidth = this.Width;

            // get the coords of the cursor, and subtract half the height
            // of the form (so it opens beside the cursor)
            int iAppTop = System.Windows.Forms.Cursor.Position.Y;
            int iAppLeft = System.Windows.Forms.Cursor.Position.X;
            iAppTop = Math.Max(0, iAppTop - (this.Height / 2));
            iAppLeft = Math.Min(r.Right - iAppWidth, iAppLeft);


            //check that the values are within the bounds of the screen
            iAppTop = Math.Min(r.Bottom - iAppHeight, iAppTop);
            iAppLeft = Math.Max(0, iAppLeft);

            // Repeated after the bottom clamp because a form taller than the screen would
            // otherwise get a negative top.
            iAppTop = Math.Max(0, iAppTop);


            //set the location of the form
            this.Location = new Point(iAppLeft, iAppTop);


            tvControls.Focus();
            // PShowObject must be set before the form loads, or this dereference fails.
            this.Text = "Properties: " + propertyGrid.PShowObject.GetType().Name;

        }

        /// <summary>
        /// Escape closes the viewer but is still passed on to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Also fires when code sets SelectedNode, so the grid follows programmatic selection. The
        /// re-entry into SelectControl stops at the aktObject check.
        /// </summary>
        void tvControls_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                object obj = e.Node.Tag;
                propertyGrid.SelectedObject = obj;
                if (obj is Control)
                {
                    Control c = (Control)obj; 
                    SelectControl(c);
                }
                else
                {
                    string s = "stop";
                    s += s;
                }

            }
        }

        /// <summary>
        /// Wired to both MouseClick and MouseDown but acts only on the right button. It switches
        /// back to the tree so the highlighted node can be seen.
        /// </summary>
        void pControl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (sender != null && sender is Control)
                {
                    FilterOff(); SelectControl((Control)sender);
                }
            }
        }



        /// <summary>
        /// Re-highlights only when the mouse enters the control already selected. Clearing
        /// aktObject bypasses SelectControl's early return, which redraws a frame erased by
        /// repainting.
        /// </summary>
        void c_Hover(object sender, EventArgs e)
        {
            if (aktObject != null && aktObject == sender)
            {
                if (sender != null && sender is Control)
                {
                    aktObject = null; SelectControl((Control)sender);
                }
            }
        }

        void c_GotFocus(object sender, EventArgs e)
        {
            if (sender != null && sender is Control)
            {
                SelectControl((Control)sender);
            }
        }

        /// <summary>
        /// Resets all node colours, marks the control's node red, then frames the control on
        /// screen. The assignment to aktObject comes before SelectedNode is set, so the AfterSelect
        /// it triggers returns early instead of looping.
        /// </summary>
        private void SelectControl(Control pControl)
        {
            if (aktObject == pControl){return;}

            aktObject = pControl;
            this.Text = "Properties: " + pControl.Name;
            mph.ClearAll();
            foreach (TreeNode node in nodeList.Values)
            {
                node.ForeColor = System.Drawing.Color.Black;
            }
            try
            {
                if (nodeList.ContainsKey(pControl))
                {
                    TreeNode node = nodeList[pControl];
                    tvControls.SelectedNode = node;
                    node.EnsureVisible();
                    node.ForeColor = System.Drawing.Color.Red;
                }
                // Repainting the form first erases any frame drawn earlier.
                pControl.FindForm().Refresh();
                Control seekControl = pControl;
                // Walks up to the first ancestor with a non-empty client area, so hidden or
                // zero-sized controls frame their container instead.
                while (seekControl != null && (seekControl.ClientRectangle.Width == 0 || seekControl.ClientRectangle.Height == 0))
                    seekControl = seekControl.Parent;
                if (seekControl != null)
                {
                    // Drawn straight onto the window, so the frame lasts only until the next
                    // repaint.
                    System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(seekControl.Handle);

                    System.Drawing.Rectangle rect = seekControl.ClientRectangle;
                    g.DrawRectangle(new Pen(System.Drawing.Color.Red, 2), rect);
                }

            }
            catch { }
        }

        /// <summary>
        /// Clearing aktObject makes a click on the already selected node redraw its highlight. A
        /// tag that is not a Control fails the cast, and the error is swallowed.
        /// </summary>
        private void tvControls_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                aktObject = null;
                SelectControl((Control)e.Node.Tag); 
            }
            catch { }
        }

        /// <summary>
        /// Empty text restores the tree. Otherwise each node's search text is tested, and matches
        /// are listed with the node text as display and the pair as value. Selecting index 0 fires
        /// SelectedIndexChanged, which selects the first match.
        /// </summary>
        private void tbFilter_TextChanged(object sender, EventArgs e)
        {
            if (!(tbFilter.Text.Length > 0))
            {
                FilterOff();
                return ;
            }

            lblControls.Items.Clear();
            Ch.QuaroRa.StringSearcher search = new Ch.QuaroRa.StringSearcher(tbFilter.Text,'*',true,true,true);
            foreach (KeyValuePair<Control, TreeNode> p in nodeList)
            {
                string tagText = p.Value.Text;
                string aktText = GetSearchText(p.Value);
                if (search.Search(aktText))
                {
                    lblControls.Items.Add(new Ch.QuaroRa.KeyValueItemIG(tagText,p));
                }
            }
            if (lblControls.Items.Count >= 1)
            {
                lblControls.SelectedIndex = 0;
            }
            FilterOn();
        }

        private void lblControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSelectedItem();
        }

        /// <summary>
        /// Each part is padded with spaces through SetFiller to its column width, so the three
        /// columns line up in the tree.
        /// </summary>
        private string GetText(Control pControl)
        {
            string LName = pControl.Name.SetFiller(this.maxName, tvControls.Font, ' ');
            string LType = pControl.GetType().Name.SetFiller(this.maxType, tvControls.Font, ' ');
            string LText = CommonHelper.GetTextOrTitle(pControl).SetFiller(this.maxValue, tvControls.Font, ' ');

            return string.Format("Name: {0} Typ: {1} Text: {2}", LName, LType, LText);
        }

        /// <summary>
        /// Combines name, short and full type names, text, a "Visible: true/false" marker, and the
        /// text with '&amp;' removed. A button labelled "&amp;Save" therefore also matches "Save".
        /// </summary>
        private string GetSearchText(TreeNode pNode)
        {
            Control c = (Control)pNode.Tag;
            string name = c.Name;
            string type = c.GetType().Name;
            string text= CommonHelper.GetTextOrTitle(c);
            string fullname = c.GetType().FullName;
            string visible = "Visible: " + c.Visible.ToString().ToLower();

            string LText = text.Replace("&", "");

            return string.Format("{0} {1} {2} {3} {4} {5}", name, type, text, fullname, visible, LText);
        }

        /// <summary>
        /// Builds a tab-aligned multi-line tip from the node text, the full type, the base type,
        /// any implemented interfaces under Ch.Norrolix, and visibility.
        /// </summary>
        private string GetToolTip(TreeNode pNode)
        {
            Control c = (Control)pNode.Tag;
            Type t = c.GetType();
            string baseText = ""; 
            if (t.BaseType != null)
            {
                baseText = t.BaseType.FullName;
            }
            string interfaces = "";
            foreach (Type p in t.GetInterfaces())
            {
                // Only interfaces in the Ch.Norrolix namespace are listed.
                if (p.FullName.StartsWith("Ch.Norrolix."))
                {
                    interfaces += "\t\t" + p.FullName + "\r\n"; 
                }
            }
            if (interfaces.IsFilled())
            {
                // Puts the first interface on the label's line and drops the final line break. For
                // two interfaces A and B this yields "\r\nInterfaces:\tA\r\n\t\tB".
                interfaces = "\r\nInterfaces:\t" + interfaces.TrimStart('\t').TrimEnd('\n').TrimEnd('\r'); 
            }
            string result = string.Format("{0}\r\nType:\t\t{1}\r\nBaseType:\t{2}{3}\r\nVisible:\t\t{4}",
                pNode.Text.Replace(": ", ":\t").Replace("Name:", "Name:\t"), 
                t.FullName ,
                baseText , 
                interfaces,
            c.Visible.ToString().ToLower());
            return result;
        }

        /// <summary>
        /// Clearing aktObject lets a click on the current item reframe the control even though the
        /// index did not change.
        /// </summary>
        private void lblControls_Click(object sender, EventArgs e)
        {
            aktObject = null;
            ShowSelectedItem(); 
        }

        private void ShowSelectedItem()
        {
            if (lblControls.SelectedItem != null)
            {
                Ch.QuaroRa.KeyValueItemIG item = (Ch.QuaroRa.KeyValueItemIG)lblControls.SelectedItem;
                // The value member is the control/node pair that the filter handler stored.
                KeyValuePair<Control, System.Windows.Forms.TreeNode> pair = (KeyValuePair<Control, System.Windows.Forms.TreeNode>)item.PValueMember;
                SelectControl(pair.Key);
            }
        }

        /// <summary>
        /// btnFlip.Tag is the mode flag: non-null means the filter list is showing.
        /// </summary>
        private void ToggleFilter()
        {
            if (btnFlip.Tag != null)
            {
                FilterOff();
            }
            else
            {
                FilterOn();
            }
        }

        private void FilterOn()
        {
            btnFlip.BackColor = Color.Red;
            splitControls.Panel1Collapsed = true;
            splitControls.Panel2Collapsed = false;
            btnFlip.Tag = true;
        }

        private void FilterOff()
        {
            btnFlip.BackColor = SystemColors.Control;
            splitControls.Panel1Collapsed = false;
            splitControls.Panel2Collapsed = true;
            btnFlip.Tag = null; 
        }

        private void btnFlip_Click(object sender, EventArgs e)
        {
            ToggleFilter(); 
        }

        /// <summary>
        /// Unhooks and clears everything, then reassigns PShowObject to rebuild the tree and reruns
        /// the filter against the new nodes.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ClearObjects();
            try
            {
                this.PShowObject = this.PShowObject;
                tbFilter_TextChanged(tbFilter,EventArgs.Empty);
            }
            catch { }
        }

        /// <summary>
        /// Refreshes the inspected form to wipe the drawn frame and drops its FormClosed hook. It
        /// then unhooks the handlers from every control in nodeList. The tree and map are cleared
        /// only after that loop, because the loop needs the keys.
        /// </summary>
        private void ClearObjects()
        {
            try
            {
                object objectControl = propertyGrid.SelectedObject;
                if (objectControl != null && objectControl is Control)
                {
                    Form AktForm = ((Control)objectControl).FindForm();
                    if (AktForm == null) { AktForm = mph.PForm; }
                    if (AktForm != null)
                    {
                        if (!AktForm.IsDisposed)
                        {
                            AktForm.Refresh();
                        }
                        AktForm.FormClosed -= new FormClosedEventHandler(Form_FormClosed);
                    }
                }
            }
            catch { }
            try
            {
                foreach (Control c in nodeList.Keys)
                {
                    c.Click -= new EventHandler(c_GotFocus); 
                    c.GotFocus -= new EventHandler(c_GotFocus);
                    c.MouseClick -= new MouseEventHandler(pControl_MouseClick);
                    c.MouseDown -= new MouseEventHandler(pControl_MouseClick);
                    c.DoubleClick -= new EventHandler(c_GotFocus);
                    c.MouseEnter -= new EventHandler(c_Hover);
                }
            }
            catch { }
            tvControls.Nodes.Clear();
            nodeList.Clear();
            lblControls.Items.Clear();

        }


        /// <summary>
        /// ClearObjects runs whatever the disposing flag is, so the inspected controls drop their
        /// handlers into this viewer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            ClearObjects(); 
            aktObject = null;
            try
            {
                propertyGrid.SelectedObject = null; 
            }
            catch { }
            mph.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid in the left pane. The right pane holds a header with the refresh
        /// button, the flip button and the filter box, above a horizontal split with the tree on
        /// top and the filter list below. It also registers the form with RealPosition for location
        /// restore.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyGridViewer));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.propertyGrid = new PropertyGridExtended();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitControls = new System.Windows.Forms.SplitContainer();
            this.tvControls = new System.Windows.Forms.TreeView();
            this.lblControls = new System.Windows.Forms.ListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnFlip = new System.Windows.Forms.Button();
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitControls.Panel1.SuspendLayout();
            this.splitControls.Panel2.SuspendLayout();
            this.splitControls.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.propertyGrid);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(689, 523);
            this.splitContainer1.SplitterDistance = 419;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 1;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.propertyGrid.PShowObject = null;
            this.propertyGrid.PShowObjects = new object[0];
            this.propertyGrid.Size = new System.Drawing.Size(419, 523);
            this.propertyGrid.TabIndex = 0;
            this.propertyGrid.ToolbarVisible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitControls);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 497);
            this.panel1.TabIndex = 1;
            // 
            // splitControls
            // 
            this.splitControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitControls.Location = new System.Drawing.Point(0, 0);
            this.splitControls.Name = "splitControls";
            this.splitControls.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitControls.Panel1
            // 
            this.splitControls.Panel1.Controls.Add(this.tvControls);
            // 
            // splitControls.Panel2
            // 
            this.splitControls.Panel2.Controls.Add(this.lblControls);
            this.splitControls.Size = new System.Drawing.Size(260, 497);
            this.splitControls.SplitterDistance = 159;
            this.splitControls.TabIndex = 1;
            // 
            // tvControls
            // 
            this.tvControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvControls.Location = new System.Drawing.Point(0, 0);
            this.tvControls.Name = "tvControls";
            this.tvControls.ShowNodeToolTips = true;
            this.tvControls.Size = new System.Drawing.Size(260, 159);
            this.tvControls.TabIndex = 0;
            this.tvControls.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvControls_AfterSelect);
            this.tvControls.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvControls_NodeMouseClick);
            // 
            // lblControls
            // 
            this.lblControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblControls.FormattingEnabled = true;
            this.lblControls.Location = new System.Drawing.Point(0, 0);
            this.lblControls.Name = "lblControls";
            this.lblControls.Size = new System.Drawing.Size(260, 329);
            this.lblControls.TabIndex = 0;
            this.lblControls.SelectedIndexChanged += new System.EventHandler(this.lblControls_SelectedIndexChanged);
            this.lblControls.Click += new System.EventHandler(this.lblControls_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnRefresh);
            this.panel2.Controls.Add(this.btnFlip);
            this.panel2.Controls.Add(this.tbFilter);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 26);
            this.panel2.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(64, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(20, 20);
            this.btnRefresh.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnRefresh, "Refresh");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnFlip
            // 
            this.btnFlip.AutoSize = true;
            this.btnFlip.Location = new System.Drawing.Point(112, 1);
            this.btnFlip.Name = "btnFlip";
            this.btnFlip.Size = new System.Drawing.Size(10, 23);
            this.btnFlip.TabIndex = 3;
            this.btnFlip.UseVisualStyleBackColor = true;
            this.btnFlip.Click += new System.EventHandler(this.btnFlip_Click);
            // 
            // tbFilter
            // 
            this.tbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFilter.Location = new System.Drawing.Point(122, 3);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new System.Drawing.Size(135, 20);
            this.tbFilter.TabIndex = 2;
            this.tbFilter.TextChanged += new System.EventHandler(this.tbFilter_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Filter";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Controls";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 2000;
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 2000;
            this.toolTip1.ReshowDelay = 2000;
            // 
            // PropertyGridViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 523);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PropertyGridViewer";
            this.realPosition1.SetRestoreLocation(this, true);
            this.Text = "Properties";
            this.Load += new System.EventHandler(this.PropertyGridViewer_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.splitControls.Panel1.ResumeLayout(false);
            this.splitControls.Panel2.ResumeLayout(false);
            this.splitControls.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
