using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using System.Collections;

using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    [System.Drawing.ToolboxBitmap(typeof(ComboBox))]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", 
        Justification = "Diese Klasse auf dieser Technologie (UserControl) benötigt wegen der Codegenerierung so viele Klassen")]
    public partial class CmbALBeruf : MultiColumnComboIG
    {
        #region members
        /// <summary>
        /// This is set only by the parameterless FillCombo. After FillCombo(int), the next
        /// drop-down or key press still loads the full list.
        /// </summary>
        private bool isFullFilled = false;
        ArrayList list = new ArrayList();
        DataSet berufSet = new DataSet();

        private ALbvTextverz bvTextverz = new ALbvTextverz();
        private ALbvBeruf bvBeruf = new ALbvBeruf();

        private UserInfo userInfo = LoginUser.PUserInfo;
        #endregion

        #region constructors
        /// <summary>
        /// create a new control to manage
        /// </summary>
        public CmbALBeruf()
        {
            DropDown += new EventHandler(CmbALBeruf_DropDown);
            KeyDown += new KeyEventHandler(CmbALBeruf_KeyDown);
        }
        #endregion

        #region Constants
        /// <summary>
        /// Gets the default size of the control.
        /// </summary>
        /// <value>The default size.</value>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Size), "150,19")]
        protected override System.Drawing.Size DefaultSize
        {
            get
            {
                return new System.Drawing.Size(150, 19);
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// fills the combo with the desired berufsNr on top
        /// </summary>
        /// <param name="pBerufNr">desired berufsNr</param>
        public void FillCombo(int pBerufNr)
        {
            // Once the full list is loaded, both overloads do nothing.
            if (isFullFilled)
            {
            }
            else
            {
                // A positive number loads only that occupation. Zero or a negative number calls
                // the query with -1 for client, module and language.
                if (pBerufNr > 0)
                {
                    berufSet = ALUSprocBase.ALuBerufTextVerzByID(null, userInfo.PMandant, userInfo.PModul, userInfo.PSprache, pBerufNr);
                    // An unknown number is only logged. The combo then holds just the two special
                    // entries.
                    if (berufSet.Tables[0].Rows.Count == 0)
                    {
                        LoggerIG.Fatal(this, "Beruf not found for: " + pBerufNr);
                    }
                }
                else
                {
                    berufSet = ALUSprocBase.ALuBerufTextVerz(null, -1, -1, -1);
                }
                SetComboData();
            }
        }


        /// <summary>
        /// fills the combo
        /// </summary>
        public void FillCombo()
        {
            if (isFullFilled)
            {
            }
            else
            {
                // Each fill replaces berufSet with a fresh set, so the special rows are never
                // added twice.
                berufSet = ALUSprocBase.ALuBerufTextVerz(null, userInfo.PMandant, userInfo.PModul, userInfo.PSprache);
                SetComboData();
                isFullFilled = true;
            }
        }

        #endregion

        #region private methods
        /// <summary>
        /// insert entries to the combo and set some view properties
        /// </summary>
        private void SetComboData()
        {
            // "Keine Auswahl" goes first and "Kein Wert" goes last. Both carry the value 0, so the
            // value alone cannot tell them apart.
            KeineAuswahl(0);
            KeinWert();
            DisplayMember = "AL_TV_TEXT_INH";
            ValueMember = "AL_BR_BERUF_NR";
            if (DataSource != null)
            {
                // The DataSource is cleared before it is reassigned, so the combo binds again even
                // if the same table is assigned.
                DataSource = null;
            }
            DataSource = berufSet.Tables[0];
            // Only the text column is shown. Sorting is turned off so the special rows stay at the
            // top and bottom.
            DropDownList.Columns.Clear();
            DropDownList.Columns.Add(bvTextverz.PColCTextInh);
            foreach (GridEXColumn ugCol in DropDownList.Columns)
            {
                ugCol.AllowSort = false;
                ugCol.AutoSize();
            }
        }

        /// <summary>
        /// create default entry with value and text "Keine Auswahl"
        /// </summary>
        /// <param name="pKey">value of the entry</param>
        private void KeineAuswahl(int pKey)
        {
            // Inserting at index 0 puts this row ahead of all queried rows.
            DataRow newRow = berufSet.Tables[0].NewRow();
            bvTextverz.SetDataRowValue(newRow, "AL_TV_TEXT_INH", ResourceManagerIG.GetString("AL_KeineAuswahl"));
            bvBeruf.SetDataRowValue(newRow, "AL_BR_BERUF_NR", pKey);
            berufSet.Tables[0].Rows.InsertAt(newRow, 0);
        }

        /// <summary>
        /// creat entry with value and text "Kein Wert"
        /// </summary>
        private void KeinWert()
        {
            DataRow newRow = berufSet.Tables[0].NewRow();
            bvTextverz.SetDataRowValue(newRow, "AL_TV_TEXT_INH", ResourceManagerIG.GetString("AL_KeinWert"));
            bvBeruf.SetDataRowValue(newRow, "AL_BR_BERUF_NR", 0);
            // Inserting at Rows.Count appends this row after all queried rows.
            berufSet.Tables[0].Rows.InsertAt(newRow, berufSet.Tables[0].Rows.Count);
        }
        #endregion

        #region events
        /// <summary>
        /// make sure combo has data, when it needs to show up
        /// </summary>
        private void CmbALBeruf_DropDown(object sender, EventArgs e)
        {
            FillCombo();
        }

        /// <summary>
        /// make sure combo has data, when text is typed in
        /// </summary>
        private void CmbALBeruf_KeyDown(object sender, KeyEventArgs e)
        {
            // The list is loaded before CheckClearText runs, so the typed text is checked against
            // the full data.
            FillCombo();
            this.CheckClearText();
        }
        #endregion

    }
}
