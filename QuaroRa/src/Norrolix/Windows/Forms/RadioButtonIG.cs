using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Radio button of the framework; a plain WinForms radio button marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(RadioButton))]
    public class RadioButtonIG : RadioButton, IIsIGControl
    {
        public RadioButtonIG()
            : base()
        {
        }
    }
}
