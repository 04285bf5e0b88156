using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Group box of the framework; a plain WinForms group box marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(GroupBox))]
    public class GroupBoxIG : GroupBox, IIsIGControl
    {
        public GroupBoxIG()
            : base()
        {
        }
    }
}
