using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Check box of the framework; a plain WinForms check box marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(CheckBox))]
    public class CheckBoxIG : CheckBox, IIsIGControl
    {
        public CheckBoxIG()
            : base()
        {
        }
    }
}
