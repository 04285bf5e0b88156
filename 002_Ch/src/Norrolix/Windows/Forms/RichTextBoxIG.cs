using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Rich text box of the framework; a plain WinForms rich text box marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(RichTextBox))]
    public class RichTextBoxIG : RichTextBox, IIsIGControl
    {
        public RichTextBoxIG()
            : base()
        {
        }
    }
}
