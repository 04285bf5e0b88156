using System;
using System.Drawing;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Toolbar button with two separate notifications. ToolBarButtonIGClicked is raised by an
    /// owning ToolBarIG when the button is clicked. Click is raised only through PerformClick.
    /// </summary>
    [ToolboxBitmap(typeof(ToolBarButton))]
    public class ToolBarButtonIG : ToolBarButton
    {
        public ToolBarButtonIG()
        {
            try
            {
            }
            catch { }
        }
        #region Dispose
        /// <summary>
        /// Releasing and disposing all used resources.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clears all subscribers of both events.
                this.ToolBarButtonIGClicked = null;
                this.Click = null;
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        /// <param name="pText"></param>
        public ToolBarButtonIG(string pText) : base(pText)
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Delegate for the ToolBarButtonIGClicked event.
        /// </summary>
        /// <param name="pSender"></param>
        public delegate void ToolBarButtonIGClickedHandler(object pSender);
        /// <summary>
        /// Triggered when the element in the ToolBar is clicked.
        /// </summary>
        public virtual event ToolBarButtonIGClickedHandler ToolBarButtonIGClicked;

        private void OnToolBarButtonIGClicked(object pSender)
        {
            LoggerIG.Debug(this, "Event: OnToolBarButtonIGClicked", LoggerIG.Priority.DEBUG);
            if (ToolBarButtonIGClicked != null)
                ToolBarButtonIGClicked(pSender);
        }

        /// <summary>
        /// Triggers the OnToolBarButtonIGClicked.
        /// </summary>
        /// <param name="pSender"></param>
        public void ToolBarButtonIGClick(object pSender)
        {
            LoggerIG.Debug(this, "Event: ToolBarButtonIGClick", LoggerIG.Priority.DEBUG);
                // The sender is passed through unchanged. ToolBarIG passes the button itself.
                OnToolBarButtonIGClicked(pSender);
        }
        /// <summary>
        /// Delegate for the Click event.
        /// </summary>
        /// <param name="pSender"></param>
        public delegate void ButtonClick(object pSender);
        
        /// <summary>
        /// Not raised by clicking the button on a toolbar; only PerformClick raises it.
        /// </summary>
        public virtual event ButtonClick Click;

        public void PerformClick()
        {
            // Does nothing without subscribers. The sender is always this button.
            if (Click != null)
                Click(this);
        }
    }
}
