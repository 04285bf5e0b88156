using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// A read-only text box with a drop-down button that opens a tree (Nodes); picking a node
    /// makes its Name the Value and shows its Text.
    /// </summary>
    public class DropDownTreeView : UserControl
    {
        private TextBox tbText;
        private Button btnDropDown;
        private TreeView tvNodes;
        private ToolStripDropDown ddTree;
        private string value = "";

        public DropDownTreeView()
        {
            tbText = new TextBox();
            tbText.ReadOnly = true;
            tbText.Dock = DockStyle.Fill;
            btnDropDown = new Button();
            btnDropDown.Text = "▼";
            btnDropDown.Width = 20;
            btnDropDown.Dock = DockStyle.Right;
            btnDropDown.Click += new EventHandler(btnDropDown_Click);
            tvNodes = new TreeView();
            tvNodes.BorderStyle = BorderStyle.None;
            tvNodes.NodeMouseDoubleClick += delegate(object s, TreeNodeMouseClickEventArgs e) { SelectNode(e.Node); };
            ToolStripControlHost lHost = new ToolStripControlHost(tvNodes);
            lHost.Margin = Padding.Empty;
            lHost.Padding = Padding.Empty;
            ddTree = new ToolStripDropDown();
            ddTree.Padding = Padding.Empty;
            ddTree.Items.Add(lHost);
            this.Controls.Add(tbText);
            this.Controls.Add(btnDropDown);
            this.Height = tbText.Height;
        }

        public TreeNodeCollection Nodes
        {
            get { return tvNodes.Nodes; }
        }

        /// <summary>
        /// Name of the picked node; setting it picks the node of that name (none for an unknown
        /// name).
        /// </summary>
        public string Value
        {
            get { return value; }
            set
            {
                TreeNode[] lFound = tvNodes.Nodes.Find(value ?? "", true);
                this.value = lFound.Length > 0 ? lFound[0].Name : "";
                tbText.Text = lFound.Length > 0 ? lFound[0].Text : "";
                tvNodes.SelectedNode = lFound.Length > 0 ? lFound[0] : null;
            }
        }

        private void btnDropDown_Click(object sender, EventArgs e)
        {
            tvNodes.Size = new Size(Math.Max(this.Width, 150), 200);
            ddTree.Show(this, new Point(0, this.Height));
            tvNodes.Focus();
        }

        private void SelectNode(TreeNode pNode)
        {
            Value = pNode.Name;
            ddTree.Close();
        }
    }
}
