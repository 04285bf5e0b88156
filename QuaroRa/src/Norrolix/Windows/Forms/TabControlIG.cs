using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Tab control of the framework; a plain WinForms tab control marked as IG control.
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    public class TabControlIG : TabControl, IIsIGControl
    {
        public TabControlIG()
            : base()
        {
        }
    }
}
