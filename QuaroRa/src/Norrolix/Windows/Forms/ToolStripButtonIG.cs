/*
 * Tool strip button with an extra event, ClickWithValiation, that this class raises only from
 * PerformClickWithValidation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    [ToolboxBitmap(typeof(ToolStripButton))]
    public class ToolStripButtonIG : ToolStripButton
    {
        public virtual event EventHandler ClickWithValiation;
        /// <summary>
        /// Clears the extra event's subscribers, then disposes the base. Any exception during
        /// disposal is swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    this.ClickWithValiation = null;
                }
                base.Dispose(disposing);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Does nothing when no one has subscribed. Otherwise it passes the caller's sender and
        /// arguments through unchanged.
        /// </summary>
        protected internal void PerformClickWithValidation(object pSender, EventArgs e)
        {
            Ch.QuaroRa.LoggerIG.Debug(this, "Event: PerformClickWithValidation", Ch.QuaroRa.LoggerIG.Priority.DEBUG);
                if (this.ClickWithValiation != null)
                    this.ClickWithValiation(pSender, e);
        }

        public ToolStripButtonIG()
        {
        }
    }
}
