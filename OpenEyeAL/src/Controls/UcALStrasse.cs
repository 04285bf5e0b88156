/*
 * Wraps a street text box and a search button, and links them to an external Plz text box handed
 * in through InitControl. Text changes in either box run CheckWarning, which fills a temporary
 * CmbALStrasse for the Plz with the street's PStrOhneHnr value and shows any resulting warning
 * through the form's PMessageProvider. The search button opens a street finder popup, writes the
 * chosen street's Plz and name back, and pushes bindings to their sources.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.OpenEyeAL.Common;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    public partial class UcALStrasse: UserControl
    {
        /// <summary>
        /// Set by InitControl; CheckWarning and the search button both read its Text.
        /// </summary>
        TextBox plzControl = null;

        public UcALStrasse()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Strasse
        {
            get { return this.tbStrasse.Text; }
            set { this.tbStrasse.Text = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string Text
        {
            get { return this.tbStrasse.Text; }
            set { this.tbStrasse.Text = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MaxLength
        {
            get { return this.tbStrasse.MaxLength; }
            set { this.tbStrasse.MaxLength = value; }
        }

        /// <summary>
        /// -1 is the value that the one-argument InitControl passes; the value is handed on to the
        /// street finder.
        /// </summary>
        private int sprache = -1;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PSprache
        {
            get { return this.sprache; }
            set { this.sprache = value; }
        }

        public const string CStrasse = "Strasse";

        public void InitControl(TextBox pPlzControl)
        {
            this.InitControl(pPlzControl, -1);
        }

        public void InitControl(TextBox pPlzControl, int pSprache)
        {
            this.plzControl = pPlzControl;
            this.sprache = pSprache;

            if (this.plzControl != null)
            {
                // Removing before adding keeps a single handler when InitControl runs more than
                // once; the street box uses the same handler, so both boxes trigger CheckWarning.
                this.plzControl.TextChanged -= new EventHandler(plzControl_TextChanged);
                this.plzControl.TextChanged += new EventHandler(plzControl_TextChanged);
                this.tbStrasse.TextChanged -= new EventHandler(plzControl_TextChanged);
                this.tbStrasse.TextChanged += new EventHandler(plzControl_TextChanged);
            }

            // CheckWarning reads plzControl.Text, so it runs here only once a Plz box is linked.
            if (this.plzControl != null)
                this.CheckWarning();
        }

        private void plzControl_TextChanged(object sender, EventArgs e)
        {
            this.CheckWarning();
        }

        private void CheckWarning()
        {
            ALStrasseCheck check = new ALStrasseCheck(this.plzControl.Text, this.tbStrasse.Text);

            // The temporary combo only serves to compute WarnMessage and is disposed at the end of
            // the using block.
            using (CmbALStrasse cmb = new CmbALStrasse())
            {
                cmb.Value = check.PStrOhneHnr;
                cmb.FillForPLZ(this.plzControl.Text, null);

                Form mainForm = this.FindForm();
                // The control's earlier message is cleared only while the provider holds no
                // errors, so an existing error stays; a new warning is then set when WarnMessage
                // is non-empty.
                if (mainForm != null && mainForm is FormIG)
                {
                    //MessageProvider zum Warnen der Strasse
                    if (!(((FormIG)mainForm).PMessageProvider.PHasErrors))
                    {
                        ((FormIG)mainForm).PMessageProvider.ClearControl(this);
                    }
                    if (StringHandler.IsFilled(cmb.WarnMessage))
                    {
                        ((FormIG)mainForm).PMessageProvider.SetWarnMessage(this, cmb.WarnMessage);
                    }
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ALStreetFinder popup = new ALStreetFinder();
            popup.Text = "";
            popup.PShowTakeButton = true;
            popup.PTakeOnReturn = true;

            UcALStrasseFinder finder = new UcALStrasseFinder();
            popup.PControl = finder;
            popup.PLocationControl = this.btnSearch;

            // The finder starts from the current Plz, the street text and PSprache.
            finder.InitControl(this.plzControl.Text, this.tbStrasse.Text, this.PSprache);

            using (popup)
            {
                if (popup.ShowDialog() == DialogResult.OK)
                {
                    if (finder.SelectedStreet != null)
                    {
                        // The chosen street's Plz goes into the Plz box first, and that box's
                        // TextChanged already runs CheckWarning against the old street text.
                        this.plzControl.Text = finder.SelectedStreet.PPlz;
                        if (this.plzControl.DataBindings.Count > 0)
                            BindingHandler.UpdateSource(this.plzControl.Parent, false);

                        // Checks up to three parent levels of the code box, as far as they exist. Each level
                        // that has bindings pushes its values back to the source before the street
                        // text changes.
                        if (this.plzControl.Parent.DataBindings.Count > 0)
                            BindingHandler.UpdateSource(this.plzControl.Parent, false);

                        if (this.plzControl.Parent.Parent != null && this.plzControl.Parent.Parent.DataBindings.Count > 0)
                            BindingHandler.UpdateSource(this.plzControl.Parent.Parent, false);

                        if (this.plzControl.Parent.Parent != null && this.plzControl.Parent.Parent.Parent != null
                            && this.plzControl.Parent.Parent.Parent.DataBindings.Count > 0)
                            BindingHandler.UpdateSource(this.plzControl.Parent.Parent.Parent, false);

                        // The street box is written, then this control's own binding is pushed to
                        // its source, and the caret is placed after the text.
                        this.Text = finder.Value;
                        BindingHandler.UpdateSource(this, false);
                        this.tbStrasse.Focus();
                        this.tbStrasse.SelectionStart = this.tbStrasse.TextLength + 1;

                        // A final check runs with both new values in place.
                        this.CheckWarning();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                // Both handlers are removed so the external Plz box keeps no reference to this
                // control; this happens only when components is non-null.
                this.tbStrasse.TextChanged -= new EventHandler(plzControl_TextChanged);
                if (this.plzControl != null)
                    this.plzControl.TextChanged -= new EventHandler(plzControl_TextChanged);
                this.plzControl = null;
            }
            base.Dispose(disposing);
        }
    }
}
