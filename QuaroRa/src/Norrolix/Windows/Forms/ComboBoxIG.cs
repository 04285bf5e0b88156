using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Combo box of the framework; a plain WinForms combo box marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
    public class ComboBoxIG : ComboBox, IIsIGControl
    {
        public ComboBoxIG()
            : base()
        {
        }
    }
}
