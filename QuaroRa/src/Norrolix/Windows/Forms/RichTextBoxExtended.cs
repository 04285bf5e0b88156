/*
 * Wraps a borderless RichTextBox under a grip-less tool strip whose buttons open, save, copy and
 * paste. Each property passes straight through to the inner text box or to a button's visibility,
 * so the control keeps no state of its own. Open loads a file as rich or plain text depending on
 * its extension. Save always writes rich text. Copy and paste use the text box's own clipboard
 * handling on its current selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Rich text box with a tool strip to open and save rtf files and to copy and paste; each
    /// button is shown or hidden through its Show property. Rtf is the formatted text, RtfText
    /// the plain text.
    /// </summary>
    public class RichTextBoxExtended : UserControl
    {
        private ToolStrip tsTools;
        private ToolStripButton tsbOpen;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbCopy;
        private ToolStripButton tsbPaste;
        private RichTextBox rtbText;

        public RichTextBoxExtended()
        {
            rtbText = new RichTextBox();
            rtbText.Dock = DockStyle.Fill;
            rtbText.BorderStyle = BorderStyle.None;
            tsbOpen = new ToolStripButton("Öffnen", null, tsbOpen_Click);
            tsbSave = new ToolStripButton("Speichern", null, tsbSave_Click);
            // The anonymous delegates call the inner box directly, so copy and paste act on
            // whatever is selected at the moment of the click.
            tsbCopy = new ToolStripButton("Kopieren", null, delegate { rtbText.Copy(); });
            tsbPaste = new ToolStripButton("Einfügen", null, delegate { rtbText.Paste(); });
            tsTools = new ToolStrip(tsbOpen, tsbSave, tsbCopy, tsbPaste);
            tsTools.GripStyle = ToolStripGripStyle.Hidden;
            // The fill-docked text box is added before the tool strip so that the strip docks
            // first and takes the top edge by its default docking. Reversing the order would let
            // the text box fill the whole area under the strip.
            this.Controls.Add(rtbText);
            this.Controls.Add(tsTools);
        }

        #region properties
        /// <summary>
        /// These attributes hide the text from the property grid and keep the designer from writing
        /// it into form code, so the content is only set at run time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Rtf
        {
            get { return rtbText.Rtf; }
            set { rtbText.Rtf = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RtfText
        {
            get { return rtbText.Text; }
            set { rtbText.Text = value; }
        }

        public bool AcceptsTab
        {
            get { return rtbText.AcceptsTab; }
            set { rtbText.AcceptsTab = value; }
        }

        public bool AutoWordSelection
        {
            get { return rtbText.AutoWordSelection; }
            set { rtbText.AutoWordSelection = value; }
        }

        /// <summary>
        /// With a default of true, the designer writes ShowOpen into form code only when it is
        /// switched off. The same holds for the other Show properties.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowOpen
        {
            get { return tsbOpen.Visible; }
            set { tsbOpen.Visible = value; }
        }

        [DefaultValue(true)]
        public bool ShowSave
        {
            get { return tsbSave.Visible; }
            set { tsbSave.Visible = value; }
        }

        [DefaultValue(true)]
        public bool ShowCopy
        {
            get { return tsbCopy.Visible; }
            set { tsbCopy.Visible = value; }
        }

        [DefaultValue(true)]
        public bool ShowPaste
        {
            get { return tsbPaste.Visible; }
            set { tsbPaste.Visible = value; }
        }
        #endregion

        private void tsbOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog lDialog = new OpenFileDialog())
            {
                lDialog.Filter = "Rich Text (*.rtf)|*.rtf|Text (*.txt)|*.txt";
                if (lDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The extension is compared in lower case, so "Brief.RTF" loads as rich text,
                    // while ".txt" or any other extension loads as plain text.
                    rtbText.LoadFile(lDialog.FileName, Path.GetExtension(lDialog.FileName).ToLower() == ".rtf" ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
                }
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog lDialog = new SaveFileDialog())
            {
                // Only the rtf filter is offered, because saving always writes rich text, even for
                // content that was loaded from a plain text file.
                lDialog.Filter = "Rich Text (*.rtf)|*.rtf";
                if (lDialog.ShowDialog(this) == DialogResult.OK)
                {
                    rtbText.SaveFile(lDialog.FileName, RichTextBoxStreamType.RichText);
                }
            }
        }
    }
}
