/*
 * Fills a Janus multi-column combo with states in the logged-in user's language, binding ALStaat
 * entities directly with PStaatcdKey as value. It can optionally show the display text that flags
 * inactive entries. FillCombo loads either one state by code or all of them sorted by name, and
 * SetComboData frames the list with a no-selection row at the top and a no-value row at the end
 * before binding. The first key press or drop-down runs the full load once and sets isFullFilled.
 * PInaktiveKennzeichnen is read only while binding, so it must be set before a fill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Janus.Windows.GridEX;

using Ch.Norrolix.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    [ToolboxBitmapAttribute(typeof(ComboBox))]
    public class CmbALStaat : MultiColumnComboIG
	{
		private bool isFullFilled = false;
        private List<ALStaat> listStaat = new List<ALStaat>();
        /// <summary>
        /// Never filled; it only provides the column definitions.
        /// </summary>
        private ALStaatSet setStaat = new ALStaatSet();
        private bool inaktiveKennzeichnen = false;

		public CmbALStaat()
		{
            this.DropDown += new EventHandler(CmbALStaat_DropDown);
            this.KeyDown += new KeyEventHandler(CmbALStaat_KeyDown);
		}

        [Browsable(false)]
        [DefaultValue(typeof(Size), "150,19")]
        protected override Size DefaultSize
        {
            get { return new Size(150, 19); }
        }

        /// <summary>
        /// Write-only. A change takes effect at the next fill, and once isFullFilled is true no
        /// further fill runs.
        /// </summary>
        public bool PInaktiveKennzeichnen
        {
            set { this.inaktiveKennzeichnen = value; }
        }

        /// <summary>
        /// Loads only the state with code pStaatCd, so a stored value shows without the full query,
        /// and leaves isFullFilled false. A code of zero or less, or one not found (logged as
        /// fatal), leaves just the two placeholder rows.
        /// </summary>
        public void FillCombo(int pStaatCd)
        {
            if (this.isFullFilled)
                return;

            this.listStaat.Clear();
            if (pStaatCd > 0)
            {
                ALStaat staat = ALStaatBase.GetById(null, pStaatCd, LoginUser.PUserInfo.PSprache);
                if (staat != null)
                {
                    this.listStaat.Add(staat);
                }
                else
                {
                    LoggerIG.Fatal(this, "Staat not found for: " + pStaatCd);
                }
            }

            this.SetComboData(); 
        }

        public void FillCombo()
        {
            if (this.isFullFilled)
                return;

            this.listStaat.Clear();
            // The query result replaces the list object, so the Clear above only empties the
            // previous list.
            this.listStaat = ALStaatBase.QueryGetAllOrderCd(null, LoginUser.PUserInfo.PSprache).PEntityList;
            // Sorted by name here, before the placeholder rows are added, so those stay at the top
            // and bottom.
            this.listStaat.Sort(delegate(ALStaat x, ALStaat y) { return x.PStaatbez.CompareTo(y.PStaatbez); });                

            this.SetComboData();

            this.isFullFilled = true; 
        }

        /// <summary>
        /// Does not clear listStaat; callers clear or replace it first, otherwise placeholders
        /// would pile up. Example: with two states, the bound list is no-selection, the two states,
        /// then no-value.
        /// </summary>
        private void SetComboData()
        {
            this.KeineAuswahl(0);
            this.KeinWert();
            // The column below must match the DisplayMember, so the same flag decides both.
            if (this.inaktiveKennzeichnen)
            {
                this.DisplayMember = "PStaatBezPlusInaktiv";
            }
            else
            {
                this.DisplayMember = "PStaatbez";
            }
            this.ValueMember = "PStaatcdKey";

            if (this.DataSource != null)
            {
                this.DataSource = null;
            }
            this.DataSource = this.listStaat;
            this.DropDownList.Columns.Clear();
            if (this.inaktiveKennzeichnen)
            {
                this.DropDownList.Columns.Add(setStaat.PColPStaatBezPlusInaktiv);
            }
            else
            {
                this.DropDownList.Columns.Add(setStaat.PColPStaatbez);
            }

            foreach (GridEXColumn column in this.DropDownList.Columns)
            {
                column.AllowSort = false;
                column.AutoSize();
            }
        }
        private void KeineAuswahl(int pKey)
        {
            ALStaat leerEintrag = new ALStaat();
            leerEintrag.PStaatcdKey = pKey;
            leerEintrag.PStaatbez = ResourceManagerIG.GetString("AL_KeineAuswahl"); 
            this.listStaat.Insert(0, leerEintrag);
        }

        /// <summary>
        /// Also uses key 0, so it shares its value with the no-selection row; the value alone does
        /// not tell the two apart.
        /// </summary>
        private void KeinWert()
        {
            ALStaat leerEintrag = new ALStaat();
            leerEintrag.PStaatcdKey = 0;
            leerEintrag.PStaatbez = ResourceManagerIG.GetString("AL_KeinWert"); 
            // Inserting at Count appends, placing this row after every state.
            this.listStaat.Insert(this.listStaat.Count, leerEintrag);
        }

        private void CmbALStaat_DropDown(object sender, EventArgs e)
        {
            FillCombo();
        }

        private void CmbALStaat_KeyDown(object sender, KeyEventArgs e)
        {
            FillCombo();
            this.CheckClearText();
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALStaat));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbALStaat
            // 
            this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.FlatBorderless;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.DesignTimeLayout = gridEXLayout1;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
