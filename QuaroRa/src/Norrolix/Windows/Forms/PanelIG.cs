/*
 * A Panel that, once it sits on a form, defers its size-change handling through the message queue
 * and takes focus after scrolling; errors while constructing or resizing are logged through
 * LoggerIG instead of thrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel.Design;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
    [ToolboxBitmap(typeof(Panel))]
    public class PanelIG : Panel
    {
        #region constructor and destructor
        public PanelIG()
            : base()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                // A failure here is logged as fatal but swallowed, so the panel is still
                // constructed.
                LoggerIG.FatalEx(this, e);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region override events
        protected override void OnSizeChanged(EventArgs e)
        {
            try
            {
                // BeginInvoke needs a handle, so before the control is created or while it is not
                // on a form the base handler is called directly.
                if (this.Created && this.FindForm() != null)
                {
                    // The base handler runs only after the current message is processed, so
                    // SizeChanged listeners fire after the resize call has returned.
                    BeginInvoke(new MethodInvoker(() => base.OnSizeChanged(e)));
                }
                else
                {
                    base.OnSizeChanged(e);
                }
            }
            catch (Exception exc)
            {
                LoggerIG.DebugEx(this, exc, LoggerIG.Priority.DEBUG);
            }
        }
        protected override void OnScroll(ScrollEventArgs se)
        {

            base.OnScroll(se);
            // Focus moves to the panel only after the base scroll handling has run.
            this.Focus();
        }
        #endregion
    }
}
