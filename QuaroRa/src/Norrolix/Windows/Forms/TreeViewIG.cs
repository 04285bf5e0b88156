using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Tree view of the framework; a plain WinForms tree view marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(TreeView))]
    public class TreeViewIG : TreeView, IIsIGControl
    {
        public TreeViewIG()
            : base()
        {
        }
    }
}
