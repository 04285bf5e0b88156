using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Tool strip of the framework; a plain WinForms tool strip marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(ToolStrip))]
    public class ToolStripIG : ToolStrip, IIsIGControl
    {
        public ToolStripIG()
            : base()
        {
        }
    }
}
