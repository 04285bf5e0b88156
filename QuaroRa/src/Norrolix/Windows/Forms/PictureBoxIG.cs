using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Picture box of the framework; a plain WinForms picture box marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(PictureBox))]
    public class PictureBoxIG : PictureBox, IIsIGControl
    {
        public PictureBoxIG()
            : base()
        {
        }
    }
}
