using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Rich text box of the framework; a plain WinForms rich text box marked as IG control.
    /// With PShowFind, Ctrl+F opens the search window (RichTextBoxSearcher) on its text.
    /// </summary>
    [ToolboxBitmap(typeof(RichTextBox))]
    public class RichTextBoxIG : RichTextBox, IIsIGControl
    {
        private bool showFind = false;

        public RichTextBoxIG()
            : base()
        {
        }

        /// <summary>
        /// Whether Ctrl+F opens the search window for this text box.
        /// </summary>
        [DefaultValue(false)]
        public bool PShowFind
        {
            get { return this.showFind; }
            set { this.showFind = value; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.showFind && keyData == (Keys.Control | Keys.F))
            {
                RichTextBoxSearcher.Show(this, this.SelectedText);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
