using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI.Tab;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Janus tab page of the framework, the page type of UITabControlIG.
    /// </summary>
    [ToolboxBitmap(typeof(TabPage))]
    public class UITabPageIG : UITabPage, IIsIGControl
    {
        public UITabPageIG()
            : base()
        {
        }
    }
}
