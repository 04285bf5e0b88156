using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// List box of the framework; a plain WinForms list box marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(ListBox))]
    public class ListBoxIG : ListBox, IIsIGControl
    {
        public ListBoxIG()
            : base()
        {
        }
    }
}
