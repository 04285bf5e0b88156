/*
 * Dialog for creating or editing one text snippet record, with a keyword picked or typed in a
 * combo box and a multiline body. The caller may set PKonserve before showing the form. On load,
 * the keyword list is filled, then either a blank record is started or the given record's fields
 * are copied into the controls. Saving writes the controls back and closes with OK only when Save
 * returns 1; deleting marks the record for deletion and saves it.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Janus.Windows.UI.Dock;

namespace Ch.Norrolix.OpenEyeAL.Gui
{
    public partial class ALTextKonserveNeuMut : Form
    {
        public ALTextKonserveNeuMut()
        {
            InitializeComponent();
        }
        #region Attribute
        ArrayList stichworte;
        private Ch.Norrolix.OpenEyeAL.DbObjects.ALTextKonserve kons = null;
        #endregion

        #region Properties

        /// <summary>
        /// Set before the form loads to edit an existing record; if it is null, Load creates a new
        /// one. Read it afterwards to get the saved object, or null after a successful delete.
        /// </summary>
        public Ch.Norrolix.OpenEyeAL.DbObjects.ALTextKonserve PKonserve
        {
            get { return kons; }
            set { kons = value; }
        }

        #endregion

        #region Methoden

        private void ALTextKonserveNeuMut_Load(object sender, EventArgs e)
        {
            try
            {
                // The list is bound before the keyword text is set, so the text assigned below
                // replaces whatever item the binding selects.
                FillCmbKons();
                if (kons == null)
                {
                    cmbStichwort.Text = "";
                    kons = new Ch.Norrolix.OpenEyeAL.DbObjects.ALTextKonserve();
                }
                else
                {
                    if (kons != null)
                    {
                        cmbStichwort.Text = kons.PStichwort;
                        tbBemerkung.Text = kons.PKonserve;
                    }
                }
                tbBemerkung.Focus();
            }
            catch (Exception ex)
            {
                LoggerIG.Error("ALTextKonverveNeuMut - ALTextKonserveNeuMut_Load", ex.Message, LoggerIG.Priority.ERROR);
            }
        }

        void FillCmbKons()
        {
            stichworte = Ch.Norrolix.OpenEyeAL.DbObjects.ALTextKonserve.GetListStichworte(0);
            cmbStichwort.DataSource = stichworte;
        }

        private void tsbSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                // A new record gets its owner fields from the logged-in user, with the mandant
                // written to both PMandantKey and PMandHerk, and its number key and type set to 0.
                // An existing record only gets its text and keyword changed, and PIsDirty is set
                // before Save.
                if (kons.PIsNew)
                {
                    kons.PKonserve = tbBemerkung.Text;
                    kons.PMandantKey = Services.LoginUser.PUserInfo.PMandant;
                    kons.PMandHerk = Services.LoginUser.PUserInfo.PMandant;
                    kons.PModulKey = Services.LoginUser.PUserInfo.PModul;
                    kons.PStichwort = cmbStichwort.Text;
                    kons.PSysBenutzer = Services.LoginUser.PUserInfo.PBenutzerID;
                    kons.PTextKonserveNrKey = 0;
                    kons.PTextKonserveTyp = 0;
                    // A failed save is logged and the dialog stays open.
                    if (kons.Save(null) != 1)
                    {
                        LoggerIG.Error("ALTextKonverveNeuMut - tsbSpeichern_Click", "Save neu", LoggerIG.Priority.ERROR);
                        return;
                    }
                }
                else
                {
                    kons.PKonserve = tbBemerkung.Text;
                    kons.PStichwort = cmbStichwort.Text;
                    kons.PIsDirty = true;
                    if (kons.Save(null) != 1)
                    {
                        LoggerIG.Error("ALTextKonverveNeuMut - tsbSpeichern_Click", "Save ändern", LoggerIG.Priority.ERROR);
                        return;
                    }
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                LoggerIG.Error("ALTextKonverveNeuMut - cmbStichwort_SelectedIndexChanged", ex.Message, LoggerIG.Priority.ERROR);
            }

        }

        private void tsbSchliessen_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it with Cancel; nothing from the
            // controls is written to the record.
            this.DialogResult = DialogResult.Cancel;
        }
        private void tsbLoeschen_Click(object sender, EventArgs e)
        {
            // If Save does not return 1, the error is logged but the form still closes, with
            // DialogResult unchanged and kons still flagged PIsToDelete.
            if (kons != null)
            {
                kons.PIsToDelete = true;
                if (kons.Save(null) != 1)
                {
                    LoggerIG.Error("ALTextKonverveNeuMut - tsbLoeschen_Click", "Save ändern", LoggerIG.Priority.ERROR);
                }
                else
                {
                    kons = null;
                    this.DialogResult = DialogResult.OK;
                }
            }
            this.Close();
        }

        #endregion
    }
}
