/*
 * Street picker made of a postal code box and a street combo. Changing the code refills the combo
 * for that code. InitControl sets code, street and language together under an initialising flag,
 * and while that flag is set the code handler turns a full code into a wildcard. SelectedStreet
 * returns the combo's selection or, failing that, a new street record built from the typed code
 * and street name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.OpenEyeAL.Common;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    public partial class UcALStrasseFinder : UserControl
    {
        /// <summary>
        /// True from construction until the first InitControl finishes, and again during each
        /// InitControl call, so before any InitControl the wildcard rule also applies to typed
        /// codes.
        /// </summary>
        bool initialising = true;

        public UcALStrasseFinder()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Browsable(false)]
        public ALStrassenverzeichnis SelectedStreet
        {
            get
            {
                ALStrassenverzeichnis str = cmbALStrasse.SelectedStreet;
                //falls nichts ausgewählt worden ist, aber eine Strasse eingegeben ist, übernehmen
                if (str == null)
                {
                    // Stars are ignored when counting, so "800*" (three digits) yields null, while
                    // "8000" with a typed street name yields a new record. Any exception while
                    // building it also yields null.
                    if (tbPLZ.Text.Replace("*", "").Length >= 4 &&
                        StringHandler.IsFilled(this.Value))
                    {
                        try
                        {
                            str = new ALStrassenverzeichnis();
                            str.PPlz = tbPLZ.Text;
                            str.PStrassenname1 = this.Value;
                            return str;
                        }
                        catch
                        {
                            return null;
                        }
                    }
                }
                return str;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public string Value
        {
            get 
            {
                // Null is replaced by "" in the combo itself, so callers get "" rather than null.
                if (cmbALStrasse.Value == null)
                {
                    cmbALStrasse.Value = "";
                }
                return (string)cmbALStrasse.Value; 
            }
            set 
            { 
                cmbALStrasse.Value = value; 
            }
        }

        public void InitControl(string pPlz, string pStrasse)
        {
            InitControl(pPlz, pStrasse, -1);
        }

        public void InitControl(string pPlz, string pStrasse, int pSprache)
        {
            this.initialising = true;
            try
            {
                this.Value = pStrasse;
                tbPLZ.Text = pPlz;
                cmbALStrasse.PSprache = pSprache;
                // The street is reduced to ALStrasseCheck's PStrOhneHnr form before the combo is
                // filled for the code.
                ALStrasseCheck salstr = new ALStrasseCheck("", this.Value);
                this.cmbALStrasse.Value = salstr.PStrOhneHnr;
                cmbALStrasse.FillForPLZ(tbPLZ.Text, null);
            }
            finally
            {
                this.initialising = false;
            }
        }

        private void tbPLZ_TextChanged(object sender, EventArgs e)
        {
            cmbALStrasse.FillForPLZ(tbPLZ.Text, null);
            if (cmbALStrasse.SelectedStreet == null && this.initialising)
            {
                try
                {
                    // This runs only while initialising and with no street selected. The stars are
                    // stripped, the last digit dropped and a star appended, e.g. "8001" becomes
                    // "800*". Setting Text may run this handler again with that value.
                    if (tbPLZ.Text.Length >= 4 || (tbPLZ.Text.Length > 3 && tbPLZ.Text.Contains("*")))
                    {
                        string xplz = tbPLZ.Text.Replace("*", "");
                        tbPLZ.Text = xplz.Substring(0, xplz.Length - 1) + "*";
                    }
                }
                catch
                {
                }
            }
        }
    }
}
