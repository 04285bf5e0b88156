/*
 * A user control for editing one text in several languages. A main box shows the text in the
 * logged-in user's language, and a button expands the control to show, for each language entry, a
 * read-only language label and a text box. Setting PTextNr loads the entries for that number, or
 * builds blank ones for every language when it is 0 or less, and then rebuilds the per-language
 * boxes. GetTextVerz writes the box contents back into those entries. Key-up handlers keep the
 * main box and the user's-language box in step, and leaving the control collapses it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix;
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;
#pragma warning disable 1591

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    public class UcALTextVerz : UserControlIG
    {
        private TextBoxIG tbTextVerz;
        private ButtonIG btnTextVerz;
        private System.ComponentModel.IContainer components = null;
        private int textNr = 0;
        /// <summary>
        /// One ALTextverz entry per language; each entry is the Tag of the label and text box
        /// created for it.
        /// </summary>
        private ArrayList textVerzList = new ArrayList();
        /// <summary>
        /// Collapsed height, taken from Height after InitializeComponent, so 18 with the designer
        /// size.
        /// </summary>
        private int heigth = 18;

        public UcALTextVerz()
        {
            InitializeComponent();
            heigth = Height;
        }

        [Browsable(false)]
        [DefaultValue(typeof(int), "0")]
        public int PTextNr
        {
            get { return textNr; }
            set
            {
                textNr = value;
                if (textNr > 0)
                {
                    ALTextverzSet textSet = OpenEyeAL.DbObjects.ALTextverzBase.QueryAllForTextNr(null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, textNr, new string[0]);
                    textVerzList.Clear();
                    foreach (ALTextverz txtVerz in textSet)
                    {
                        // Only the entry in the user's language fills the main box; if none
                        // matches, the main box keeps its earlier text.
                        if (txtVerz.PSpracheKey == LoginUser.PUserInfo.PSprache)
                        {
                            tbTextVerz.Text = txtVerz.PTextInh;
                        }
                        textVerzList.Add(txtVerz);
                    }
                }
                else
                {
                    textVerzList.Clear();
                    foreach (SpracheInfo sprInfo in ISServices.PSprachenAll)
                    {
                        ALTextverz txtVerz = new ALTextverz();
                        txtVerz.PSpracheKey = sprInfo.PSpracheID;
                        // In a new set only the user's-language entry gets the current main text;
                        // the others keep PTextInh unset.
                        if (sprInfo.PSpracheID == LoginUser.PUserInfo.PSprache)
                        {
                            txtVerz.PTextInh = tbTextVerz.Text;
                        }
                        textVerzList.Add(txtVerz);
                    }
                }
                // Boxes from an earlier set are removed before the boxes for the current list are added.
                for (int k = Controls.Count - 1; k >= 0; k--)
                {
                    if (Controls[k].Tag is ALTextverz)
                    {
                        Control old = Controls[k];
                        Controls.Remove(old);
                        old.Dispose();
                    }
                }
                CreateTextBoxes();
            }
        }

        public Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverz[] GetTextVerz()
        {
            foreach (ALTextverz txtVerz in textVerzList)
            {
                foreach (Control c in Controls)
                {
                    // Each per-language box is matched both by its Tag, the very ALTextverz it was
                    // created for, and by its name; boxes from an earlier set of PTextNr are
                    // already removed.
                    if (c.Tag == txtVerz && c.Name == "tbTextInh" + txtVerz.PSpracheKey.ToString())
                    {
                        // A blank language box falls back to the main text: with two languages and
                        // only the first typed as "Haus", both entries get "Haus".
                        if (StringHandler.IsFilled(c.Text))
                        {
                            txtVerz.PTextInh = c.Text;
                        }
                        else
                        {
                            txtVerz.PTextInh = tbTextVerz.Text;
                        }
                    }
                }
                // Catches new entries whose text is still empty, for instance when no box matched
                // them.
                if (txtVerz.PIsNew && !StringHandler.IsFilled(txtVerz.PTextInh))
                {
                    txtVerz.PTextInh = tbTextVerz.Text;
                }
            }
            // The array holds the same entry objects that the boxes were matched to, so later
            // edits followed by another call update them again.
            return (ALTextverz[])textVerzList.ToArray(typeof(ALTextverz));
        }

        /// <summary>
        /// initialize Custom
        /// </summary>
        public void InitializeCustom(int pTextNr)
        {
            // PTextNr is set first, so the language boxes are built while the main box still has
            // its designer width.
            PTextNr = pTextNr;
            // With a single language the button is hidden and the main box takes its place plus
            // the 5-pixel gap: 195 + 25 + 5 = 225.
            if (LoginUser.PUserInfo.PSpracheInfo.GetAllSprachen().Length == 1)
            {
                btnTextVerz.Visible = false;
                tbTextVerz.Width = tbTextVerz.Size.Width + btnTextVerz.Size.Width + 5;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbTextVerz = new TextBoxIG();
            this.btnTextVerz = new ButtonIG();
            this.SuspendLayout();
            // 
            // tbTextVerz
            // 
            this.tbTextVerz.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.tbTextVerz.BorderStyle = BorderStyle.FixedSingle;
            this.tbTextVerz.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbTextVerz.Location = new System.Drawing.Point(0, 0);
            this.tbTextVerz.Name = "tbTextVerz";
            this.tbTextVerz.Size = new System.Drawing.Size(195, 18);
            this.tbTextVerz.TabIndex = 0;
            this.tbTextVerz.KeyUp += new KeyEventHandler(tbTextVerz_KeyUp);
            // 
            // btnTextVerz
            // 
            this.btnTextVerz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnTextVerz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTextVerz.Location = new System.Drawing.Point(200, 0);
            this.btnTextVerz.Name = "btnTextVerz";
            this.btnTextVerz.Size = new System.Drawing.Size(25, 18);
            this.btnTextVerz.TabIndex = 1;
            this.btnTextVerz.Text = "...";
            this.btnTextVerz.Click += new EventHandler(btnTextVerz_Click);
            // 
            // UcALTextVerz
            // 
            this.Controls.Add(this.btnTextVerz);
            this.Controls.Add(this.tbTextVerz);
            this.Name = "UcALTextVerz";
            this.Size = new System.Drawing.Size(225, 18);
            this.Leave += new EventHandler(UcALTextVerz_Leave);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Create a language label and a text box for each language
        /// </summary>
        private void CreateTextBoxes()
        {
            // Rows start at 1, so row i sits 20·i pixels below the main box, and the first row is
            // already clear of it.
            int i = 1;
            foreach (ALTextverz bez in textVerzList)
            {
                TextBoxIG tbSprache = new TextBoxIG();
                tbSprache.Name = "tbSprache" + bez.PSpracheKey.ToString();
                tbSprache.Width = 40;
                tbSprache.Height = tbTextVerz.Height;
                Point loc = new Point(tbTextVerz.Location.X, tbTextVerz.Location.Y + 20 * i);
                tbSprache.Location = loc;
                tbSprache.Visible = true;
                tbSprache.Text = ISServices.GetSpracheInfo(bez.PSpracheKey).PSpracheBezLang;
                // The Tag lets the PTextNr setter remove these boxes and lets GetTextVerz match
                // them to their entry.
                tbSprache.Tag = bez;
                tbSprache.ReadOnly = true;
                tbSprache.Enabled = false;
                Controls.Add(tbSprache);

                TextBoxIG tbTextInh = new TextBoxIG();
                tbTextInh.Name = "tbTextInh" + bez.PSpracheKey.ToString();
                // With the designer width, 195 - 15 = 180, starting at X + 45, so the box ends at
                // the same right edge (225) as the button.
                tbTextInh.Width = tbTextVerz.Width - 15;
                tbTextInh.Height = tbTextVerz.Height;
                loc = new Point(tbTextVerz.Location.X + 45, tbTextVerz.Location.Y + 20 * i);
                tbTextInh.Location = loc;
                tbTextInh.Visible = true;
                tbTextInh.Text = bez.PTextInh;
                tbTextInh.Tag = bez;
                // Boxes start disabled; OpenClose enables the text boxes when the control expands.
                tbTextInh.Enabled = false;
                tbTextInh.KeyUp += new KeyEventHandler(tbTextInh_KeyUp);
                Controls.Add(tbTextInh);
                i++;
            }
        }

        /// <summary>
        /// OPen Close Textbox
        /// </summary>
        private void OpenClose()
        {
            // The control counts as collapsed at or below its starting height; it then grows by 20
            // per entry, e.g. three languages give 18 + 60 = 78.
            if (Height <= heigth)
            {
                foreach (ALTextverz bez in textVerzList)
                {
                    Height += 20;
                }
                foreach (Control c in Controls)
                {
                    // The prefix test enables every per-language text box, whatever its language
                    // key.
                    if (c.Name.Substring(0, "tbTextInh".Length) == "tbTextInh")
                    {
                        c.Enabled = true;
                    }
                }
                // Bringing the control to the front lets the expanded rows draw over neighbouring
                // controls.
                BringToFront();
            }
            else
            {
                // Collapsing disables only the user's-language box; the others stay enabled but
                // are cut off by the reduced height.
                foreach (Control c in Controls)
                {
                    if (c.Name == "tbTextInh" + LoginUser.PUserInfo.PSprache.ToString())
                    {
                        c.Enabled = false;
                    }
                }

                Height = heigth;
            }
        }

        #region Eventhandling
		private void btnTextVerz_Click(object sender, EventArgs e)
		{
            // Errors in the handlers are logged through FatalEx and not passed on to the caller.
            LoggerIG.Debug(this, "Event: btnTextVerz_Click", LoggerIG.Priority.Low);
			try
			{
                OpenClose();
            }
			catch(Exception ex)
			{
                LoggerIG.FatalEx(this, ex);
			}
        }

        private void tbTextVerz_KeyUp(object sender, KeyEventArgs e)
        {
            LoggerIG.Debug(this, "Event: tbTextVerz_KeyUp", LoggerIG.Priority.Low);
            try
            {
                // Typing in the main box mirrors its text into the user's-language box only.
                foreach (Control c in Controls)
                {
                    if (c.Name == "tbTextInh" + LoginUser.PUserInfo.PSprache.ToString())
                    {
                        c.Text = tbTextVerz.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        private void tbTextInh_KeyUp(object sender, KeyEventArgs e)
        {
            LoggerIG.Debug(this, "Event: tbTextInh_KeyUp", LoggerIG.Priority.Low);
            try
            {
                foreach (Control c in Controls)
                {
                    // Only the user's-language box feeds back into the main box; other languages
                    // change just their own box.
                    if (sender.Equals(c) && c.Name == "tbTextInh" + LoginUser.PUserInfo.PSprache.ToString())
                    {
                        tbTextVerz.Text = c.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        /// <summary>
        /// reset Control to original Height
        /// </summary>
        private void UcALTextVerz_Leave(object sender, EventArgs e)
        {
            LoggerIG.Debug(this, "Event: UcALTextVerz_Leave", LoggerIG.Priority.Low);
            try
            {
                // Leaving collapses by height alone, without disabling boxes, so the next button
                // click sees the collapsed height and expands again.
                Height = heigth;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }
        #endregion
    }
}
