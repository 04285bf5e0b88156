/*
 * Edits one where-addition record in a dialog step. LoadData either gives a new record a form name
 * (link creation) or loads an existing one by id, hands it to the business object and binds the
 * text box and designation combo straight to it. BtnOkClicked marks the record for deletion in the
 * Delete use case and saves it through the business object, closing with OK only on success.
 * BtnCancelClicked rejects the changes and closes.
 */
using System.Windows.Forms;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.DbObjects;


namespace Ch.Norrolix.OpenEyeAL.Gui
{
    public partial class AlWhereZusatzDialog : FormIGStepMiddleBase, IStepForm, IStepOk, IStepCancel, IStepIsDirty
    {
        #region CONSTRUCTOR

        public AlWhereZusatzDialog()
        {
            InitializeComponent();

        }
    
        #endregion
        #region PUBLIC
        
        ALWhereZusatzBO wzBO = new ALWhereZusatzBO();

        private ALWhereZusatz wz = new ALWhereZusatz();

        public bool LoadData()
        {
            SetButtonInfo();
            SetFormInfo(true, true,true);
            
            
            // When creating a link, a fresh record only gets its form name. Otherwise a positive
            // id loads an existing record, and an id of zero or less keeps the empty new one.
            if (this.PDataInterface.PUseCaseArt== ProcessTyp.Create_Link_Between_Process)
            {                
                wz.PFormName = this.PDataInterface.PNonSerializedParamString1;
            }
            else
            {
                if (this.PDataInterface.PNonSerializedParamInt1 > 0)
                {
                    wz = ALWhereZusatzBase.GetById(null, this.PDataInterface.PNonSerializedParamInt1);
                }
            }
            // The controls are bound to this same object, so edits made in them go into the record
            // that Save writes.
            wzBO.PALWhereZusatz = wz;
            CreateCombo();
            // Clearing first stops a repeated LoadData from adding a second binding for Text.
            tbWhereZusatz.DataBindings.Clear();
            tbWhereZusatz.DataBindings.Add("Text", wz, "PSwhere");
            
            return true;
        }

        /// <summary>
        /// Offers the designations of the form's where additions; the chosen one's text number is the entry's PBezNr.
        /// </summary>
        private void CreateCombo()
        {
            // Runs after wz is settled, because the query uses its form name, Mandant key and
            // Modul key.
            ALWhereZusatzSet wzSet = ALWhereZusatzBase.QueryFormName(null, wz.PFormName, wz.PMandantKey, wz.PModulKey);
            mccWhereZusatzName.DataSource = new System.Collections.ArrayList(wzSet.PEntities);
            mccWhereZusatzName.DisplayMember = "PBezNrText";
            mccWhereZusatzName.ValueMember = "PBezNr";
            mccWhereZusatzName.DropDownList.Columns.Add(wzSet.PColPBezNrText);
            mccWhereZusatzName.DataBindings.Clear();
            mccWhereZusatzName.DataBindings.Add("Value", wz, "PBezNr");
        }

        /// <summary>
        /// Saves all changed data to db
        /// </summary>
        /// <returns>false for error</returns>
        public bool BtnOkClicked()
        {

            if (this.PDataInterface.PUseCaseArt == ProcessTyp.Delete)
            {
                wzBO.PALWhereZusatz.PIsToDelete = true;
            }
            PMessageProvider.ClearAll();
            // On failure the dialog stays open with the messages that Save placed in
            // PMessageProvider.
            if (!wzBO.Save(this.PDataInterface, true, PMessageProvider))
            {
                return false;
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();

            return true;
        }

        /// <summary>
        /// Avoids to save and closes the form
        /// </summary>
        /// <returns>false for error</returns>
        public bool BtnCancelClicked()
        {
            wzBO.RejectAllChanges();
            Close();
            return true;
        }

        public bool IsDirty()
        {
            if (wzBO.PIsBODirty)
            {
                return true;
            }
            return false;
        }


        #endregion
    }
}
