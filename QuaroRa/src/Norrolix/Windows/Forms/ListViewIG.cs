using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// List view of the framework; a plain WinForms list view marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(ListView))]
    public class ListViewIG : ListView, IIsIGControl
    {
        public ListViewIG()
            : base()
        {
        }
    }
}
