/*
 * A dialog that shows rich text in a docked RichTextBoxExtended with its open and save buttons
 * hidden, then reads the edited content back. Call LoadData after construction and before showing
 * the form, so that it sets the caption, fills the box and places the window at the mouse cursor;
 * PRtfString and PString then return the content.
 */
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms {
    /// <summary>
    ///     Summary description for FormRtfTextBox.
    /// </summary>
    public class FormRtfTextBox : Form {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RichTextBoxExtended richTextBoxExtended1;

        /// <summary>
        ///     Constructor
        /// </summary>
        public FormRtfTextBox() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public void LoadData(string pRtfString, string pString, string pCaptionText) {
            Text = pCaptionText;
            richTextBoxExtended1.ShowSave = false;
            richTextBoxExtended1.ShowOpen = false;
            // A non-empty RTF string takes priority over the plain string. A null pRtfString
            // throws here.
            if (pRtfString.Length > 0) {
                richTextBoxExtended1.Rtf = pRtfString;
            }
            else {
                richTextBoxExtended1.RtfText = pString;
            }
            var rc = Screen.PrimaryScreen.WorkingArea;
            // Manual start position makes Windows keep the Location set below.
            StartPosition = FormStartPosition.Manual;
            var height = Height;
            var width = Width;
            var top = Cursor.Position.Y;
            var left = Cursor.Position.X;
            top = System.Math.Max(0, top);
            // Keeps the form inside the working area. For example, with a 1920x1040 area, a
            // 600x340 form and the cursor at (1800, 900), the result is (1320, 700).
            left = System.Math.Min(rc.Right - width, left);
            top = System.Math.Min(rc.Bottom - height, top);
            // Stops at 0 when the form is larger than the working area.
            left = System.Math.Max(0, left);
            top = System.Math.Max(0, top);
            Location = new System.Drawing.Point(left, top);
        }

        public string PRtfString {
            get { return richTextBoxExtended1.Rtf; }
        }

        public string PString {
            get { return richTextBoxExtended1.RtfText; }
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed components are released only on an explicit Dispose, not from the finalizer.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            richTextBoxExtended1 = new RichTextBoxExtended();
            SuspendLayout();
            // 
            // richTextBoxExtended1
            // 
            richTextBoxExtended1.AcceptsTab = true;
            richTextBoxExtended1.AutoWordSelection = false;
            richTextBoxExtended1.BorderStyle = BorderStyle.FixedSingle;
            richTextBoxExtended1.Dock = DockStyle.Fill;
            richTextBoxExtended1.Location = new System.Drawing.Point(0, 0);
            richTextBoxExtended1.Name = "richTextBoxExtended1";
            richTextBoxExtended1.ShowCopy = false;
            richTextBoxExtended1.ShowPaste = false;
            richTextBoxExtended1.Size = new System.Drawing.Size(573, 305);
            richTextBoxExtended1.TabIndex = 0;
            // 
            // FormRtfTextBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(573, 305);
            Controls.Add(richTextBoxExtended1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormRtfTextBox";
            ShowIcon = false;
            Text = "FormRtfTextBox";
            ResumeLayout(false);
        }

        #endregion
    }
}
