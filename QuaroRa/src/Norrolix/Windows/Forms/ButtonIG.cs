using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Button of the framework; a plain WinForms button marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(Button))]
    public class ButtonIG : Button, IIsIGControl
    {
        public ButtonIG()
            : base()
        {
        }
    }
}
