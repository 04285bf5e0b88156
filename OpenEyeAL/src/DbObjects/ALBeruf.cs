/*
 * Adds text lookups to the occupation record and builds a Janus GridEX multi-column dropdown of
 * occupations. CreateBerufDropDown attaches a newly named dropdown to a grid column. It fills the
 * dropdown with ALBeruf objects built from the rows of a stored-procedure result for the user's
 * mandant, module and language. It can also put a "no selection" entry first.
 */
using System;
using System.Collections;
using System.Text;
using Ch.Norrolix.DBLayer;
using System.Data;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// Implements DB object 'ALBeruf' and inherits from ALBerufBase
    /// </summary>
    [Serializable()]
    public class ALBeruf : ALBerufBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ALBeruf()
        {
        }

        /// <summary>
        /// Important for remoting
        /// </summary>
        protected ALBeruf(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        /// <summary>
        /// Override function
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
        public override string PBerufTextNrText
        {
            get { return ALTextverz.GetText(PBerufTextNr); }
        }
        public static string GetBerufText(object pBerufTextNr)
        {
            // The try is the body of this if, so only non-null numeric input is looked up; for
            // example "12" reads record 12 of the current mandant, while null or "abc" returns "".
            if (pBerufTextNr != null && StringHandler.IsNumeric(pBerufTextNr.ToString()))
            try
            {
                    ALBeruf lBeruf = ALBeruf.GetById(null, LoginUser.PUserInfo.PMandant, Convert.ToInt32(pBerufTextNr));
                    if (lBeruf != null)
                        return lBeruf.PFkBerufTvMandBez_PTextInh;
            }
            catch { return ""; }
            
            return "";   
        }
        public static GridEXDropDown CreateBerufDropDown(GridExIG pGrid, GridEXColumn pBerufColumn, bool pMitKeinEintrag)
        {
            // This runs before the try, so the column is switched to a dropdown even if a later
            // step fails.
            pBerufColumn.EditType = EditType.MultiColumnDropDown;
            GridEXDropDown lDropDown = null;
            try
            {
                GridEXColumn lCol = pBerufColumn;
                int lInd = 1;
                while (pGrid.DropDowns.Contains("BerufDropDown" + lInd.ToString())) lInd++;
                lDropDown = pGrid.DropDowns.Add("BerufDropDown" + lInd.ToString());
                pGrid.RootTable.Columns[lCol.Key].DropDown = lDropDown;
                DataSet pFamSituationErhebungenSet = ALUSprocBase.ALuBerufTextVerz(null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, LoginUser.PUserInfo.PSprache);

                ArrayList lList = new ArrayList();
                ALbvBeruf pFamSituationErhebung = new ALbvBeruf();
                foreach (DataRow pRow in pFamSituationErhebungenSet.Tables[0].Rows)
                {
                    ALBeruf pErhebung = new ALBeruf();
                    // Each row is mapped into a new ALBeruf using ALbvBeruf's view prefix; the
                    // ALbvBeruf instance is used only for that prefix.
                    pErhebung.UpdateFromDataRow(pRow as DataRow, pFamSituationErhebung.PViewPrefix, true);
                    lList.Add(pErhebung);
                }

                if (pMitKeinEintrag)
                {
                    ALBeruf pNickerErhebung = new ALBeruf();
                    pNickerErhebung.PBerufNrKey = 0;
                    pNickerErhebung.PFkBerufTvMandBez_PTextInh = ResourceManagerIG.GetString("AL_KeineAuswahl");
                    // Key 0 goes in at index 0, so the entry labelled by resource
                    // "AL_KeineAuswahl" is listed first.
                    lList.Insert(0, pNickerErhebung);
                }

                // The cell stores PBerufNrKey while the dropdown displays the occupation text.
                lDropDown.ValueMember = CPBerufNrKey;
                lDropDown.DisplayMember = CPFkBerufTvMandBez_PTextInh;
                pGrid.RootTable.Columns[lCol.Key].DropDown.DataSource = lList;
                // The columns are cleared and only the text column is added back, so the list
                // shows just the text.
                pGrid.RootTable.Columns[lCol.Key].DropDown.Columns.Clear();
                pGrid.RootTable.Columns[lCol.Key].DropDown.Columns.Add(new ALBerufSet().PColPFkBerufTvMandBez_PTextInh);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown; if the failure happens before the Add call,
                // null is returned.
                LoggerIG.FatalEx(typeof(ALStaat), ex);
            }

            return lDropDown;
        }
    }
}
