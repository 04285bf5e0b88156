/*
 * Hosts a MaskedTextBox in a tool strip through ToolStripItemIG. The constructor hands
 * ToolStripItemIG a new box and reads it back from Control. MaskedTextBoxMask and
 * MaskedTextBoxValue forward the mask and text. Each TextChanged of the box is raised again as
 * MaskedTextBoxValueChanged, with the box as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(MaskedTextBox))]
    public class ToolStripMaskedTextbox : ToolStripItemIG
    {
        public event EventHandler MaskedTextBoxValueChanged;
        /// <summary>
        /// Unsubscribes, disposes and sets mtb to null, so a repeated Dispose skips the box.
        /// Afterwards the forwarding properties throw NullReferenceException and MaskedTextBox
        /// returns null. Exceptions are swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (this.mtb != null)
                {
                    this.mtb.TextChanged -= new EventHandler(MTB_TextChanged);
                    this.mtb.Dispose();
                }
                this.mtb = null;
                this.MaskedTextBoxValueChanged = null;
                base.Dispose(disposing);
            }
            catch
            {
            }
        }
        MaskedTextBox mtb = null;
        public ToolStripMaskedTextbox() : base(new MaskedTextBox())
        {
            mtb = (MaskedTextBox)this.Control;
            mtb.TextChanged += new EventHandler(MTB_TextChanged);
        }
        public string MaskedTextBoxMask
        {
            get
            {
                return mtb.Mask;
            }
            set
            {
                mtb.Mask = value;
            }
        }
        /// <summary>
        /// Setting the text through this property also raises MaskedTextBoxValueChanged whenever
        /// the box's text changes.
        /// </summary>
        public string MaskedTextBoxValue
        {
            get
            {
                return mtb.Text;
            }
            set
            {
                mtb.Text = value;
            }
        }
        public MaskedTextBox MaskedTextBox 
        {
            get { return this.mtb; }
        }
        private void MTB_TextChanged(object sender, EventArgs e)
        {
            if (MaskedTextBoxValueChanged != null)
                MaskedTextBoxValueChanged(sender, e);
        }
    }
}
