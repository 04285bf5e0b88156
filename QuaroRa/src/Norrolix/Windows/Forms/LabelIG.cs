using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Label of the framework; a plain WinForms label marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(Label))]
    public class LabelIG : Label, IIsIGControl
    {
        public LabelIG()
            : base()
        {
        }
    }
}
