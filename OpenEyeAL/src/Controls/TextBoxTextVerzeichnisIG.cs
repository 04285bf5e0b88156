/*
 * Text box with a "..." button for a text that exists once per language. Setting PTextNr loads one
 * text entry for every language and binds the box to the entry of the logged-in user's language.
 * The button opens a dialog on the same list, and its results are copied back into the entries and
 * the box. The Load handler hides the button when there is at most one language, and the Resize
 * handler then keeps the box at full width. PIsDirty is worked out from the entries, not from the
 * stored flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;


namespace Ch.Norrolix.OpenEyeAL.Controls
{
    public partial class TextBoxTextVerzeichnisIG : UserControlIG
    {
        private bool istMehrsprachig = true;
        private bool isDirty = false;
        private int textNr = -1;

        private List<IALTextverz> tvList = new List<IALTextverz>();


        public TextBoxTextVerzeichnisIG()
        {
            InitializeComponent();
        }

        private void TextBoxTextVerzeichnisIG_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // With one language or none there is nothing to edit per language, so the button
                // is dropped and the box takes its place.
                if (ISServices.PSprachenAll.Count() <= 1)
                {
                    istMehrsprachig = false;
                    this.BtnTbTvIG1.Visible = false;
                    this.TbIGSpracheX.Width = this.Width;
                }
            }
        }

        public TextBoxIG PTextBox
        {
            get { return TbIGSpracheX; }
        }

        public List<IALTextverz> PTextverzeichnis
        {
            get { return tvList; }
        }

        public int PTextNr
        {
            get { return textNr; }
            set
            {
                textNr = value;
                if (!DesignMode)
                {
                    isDirty = false;
                    // Replaces the whole list, so edits held in the old entries are no longer
                    // reachable from this control.
                    tvList = GetTextverz(textNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                    foreach (IALTextverz tv in tvList)
                    {
                        if (tv.PSpracheKey == LoginUser.PUserInfo.PSprache)
                        {
                            tv.ReloadFromDB();
                            // Clear comes before Add because WinForms rejects a second binding on
                            // the same "Text" property. Only the current user's language entry is
                            // reloaded from the database and bound.
                            this.TbIGSpracheX.DataBindings.Clear();
                            this.TbIGSpracheX.DataBindings.Add("Text", tv, "PTextInh");
                        }
                    }
                }
            }
        }

        public bool PIsDirty
        {
            get
            {
                // The getter overwrites the stored flag on each read, so a value given through the
                // setter does not survive a read. With no text number set (-1) the result is
                // false.
                isDirty = false;
                if (this.textNr > -1)
                    foreach (IALTextverz tv in tvList)
                    {
                        if (tv.PIsDirty)
                        {
                            isDirty = true;
                            break;
                        }
                    }
                return isDirty;
            }
            set
            {
                isDirty = value;
            }
        }

        private List<IALTextverz> GetTextverz(int pTextNr, int pMandant, int pModul)
        {
            List<IALTextverz> tvListL = new List<IALTextverz>();
            // Entries come in the order of ISServices.PSprachenAll, one per language, each fetched
            // for the given mandant and module.
            foreach (SpracheInfo sp in ISServices.PSprachenAll)
            {
                tvListL.Add(
                    ALServices.GetTextverz(pTextNr, sp.PSpracheID, pMandant, pModul));
            }
            return tvListL;
        }

        private void BtnTbTvIG1_Click(object sender, EventArgs e)
        {
            TextBoxTextVerzeichnisDlgIG tbTextverzeichnis =
                    new TextBoxTextVerzeichnisDlgIG(tvList);
            if (tbTextverzeichnis.ShowDialog() == DialogResult.OK)
            {
                foreach (SpracheInfo sp in ISServices.PSprachenAll)
                {
                    // The dialog holds one box per language, named "TbIGSprache" plus the language
                    // ID, e.g. "TbIGSprache2" for ID 2. Find also searches nested controls, and
                    // the first match is taken.
                    TextBoxIG tbText = (TextBoxIG)tbTextverzeichnis.Controls.Find
                        (string.Concat("TbIGSprache", sp.PSpracheID), true)[0];

                    foreach (IALTextverz tvTmp in tvList)
                    {
                        // Only the user's own language is mirrored into the visible box, which
                        // also updates the entry bound to it.
                        if (tvTmp.PSpracheKey == LoginUser.PUserInfo.PSprache
                            && sp.PSpracheID == LoginUser.PUserInfo.PSprache)
                        {
                            this.TbIGSpracheX.Text = tbText.Text;
                        }
                        if (tvTmp.PSpracheKey == sp.PSpracheID)
                            if (tbText != null)
                                tvTmp.PTextInh = tbText.Text;
                    }
                }
            }
            if (textNr == 0)
                isDirty = false;
        }

        #region Layout


        private void TextBoxTextVerzeichnisIG_Resize(object sender, EventArgs e)
        {
            this.TbIGSpracheX.Location = new Point(0, 0);
            this.TbIGSpracheX.Height = this.Height;
            // A width of 200 with the 28-pixel button puts the button at x 174 and, in the
            // multilingual case, makes the box 170 wide.
            this.BtnTbTvIG1.Location = new Point(this.Width - this.BtnTbTvIG1.Width + 2, -1);
            this.BtnTbTvIG1.Height = this.Height;
            if (!istMehrsprachig)
            {
                this.TbIGSpracheX.Width = this.Width;
            }
            else
            {
                this.TbIGSpracheX.Width = this.Width - this.BtnTbTvIG1.Width - 2;
            }
        }
        #endregion

    }
}
