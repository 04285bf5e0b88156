using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI.Tab;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Janus tab control of the framework; it adds the lists of the visible and the hidden tab
    /// pages (TabVisible) and the count of the visible ones.
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    public class UITabControlIG : UITab, IIsIGControl
    {
        public UITabControlIG()
            : base()
        {
        }

        /// <summary>
        /// The pages whose tab is shown, in their order; a copy, so callers may change the pages.
        /// </summary>
        public List<UITabPage> TabPagesVisible
        {
            get { return GetTabPages(true); }
        }

        /// <summary>
        /// The pages whose tab is hidden, in their order; a copy, so callers may remove them.
        /// </summary>
        public List<UITabPage> TabPagesHidden
        {
            get { return GetTabPages(false); }
        }

        public int TabPageCountVisible
        {
            get { return TabPagesVisible.Count; }
        }

        private List<UITabPage> GetTabPages(bool pVisible)
        {
            List<UITabPage> lPages = new List<UITabPage>();
            foreach (UITabPage lPage in this.TabPages)
            {
                if (lPage.TabVisible == pVisible)
                {
                    lPages.Add(lPage);
                }
            }
            return lPages;
        }
    }
}
