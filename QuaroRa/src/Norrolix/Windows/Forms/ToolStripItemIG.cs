using System;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Base of the tool strip items that host a control (Control) or another tool strip item
    /// (StripItem). A hosted strip item sits on a small grip-less ToolStrip of its own.
    /// </summary>
    public class ToolStripItemIG : ToolStripControlHost
    {
        private ToolStripItem stripItem = null;

        public ToolStripItemIG(Control pControl)
            : base(pControl)
        {
        }

        public ToolStripItemIG(ToolStripItem pStripItem)
            : base(CreateHost(pStripItem))
        {
            stripItem = pStripItem;
        }

        private static Control CreateHost(ToolStripItem pStripItem)
        {
            ToolStrip lHost = new ToolStrip();
            lHost.GripStyle = ToolStripGripStyle.Hidden;
            lHost.Dock = DockStyle.None;
            lHost.BackColor = System.Drawing.Color.Transparent;
            lHost.Items.Add(pStripItem);
            return lHost;
        }

        /// <summary>
        /// The hosted tool strip item; null when a control is hosted.
        /// </summary>
        public ToolStripItem StripItem
        {
            get { return stripItem; }
        }
    }
}
