/*
 * Fills a Janus multi-column combo with the correspondence languages of the logged-in user's
 * mandant, and binds them as key/text rows behind a leading no-selection row. It can load one
 * language by key or all of them ordered. FillCombo fills list with entities, and SetComboData
 * copies them into BindableObject rows in boList and rebinds the control. The constructor hooks
 * DropDown and KeyDown, so the first drop-down or key press runs the full load; that load sets
 * isFullFilled, and both FillCombo overloads return at once afterwards.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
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
    public class CmbALKorrSprache : MultiColumnComboIG
	{
		/// <summary>
		/// Once true, neither FillCombo overload touches the list again; nothing here resets it.
		/// </summary>
		private bool isFullFilled = false;
        private ArrayList list = new ArrayList();
        /// <summary>
        /// Bound rows: key in PObjectValue01, display text in PObjectValue02, with the no-selection
        /// row first.
        /// </summary>
        private ArrayList boList = new ArrayList();

		public CmbALKorrSprache()
		{
            // These two handlers trigger the lazy full load.
            this.DropDown += new EventHandler(CmbALKorrSprache_DropDown);
            this.KeyDown += new KeyEventHandler(CmbALKorrSprache_KeyDown);
		}

        [Browsable(false)]
        [DefaultValue(typeof(Size), "150,19")]
        protected override Size DefaultSize
        {
            get { return new Size(150, 19); }
        }

        /// <summary>
        /// Shows only the language with key pKorSprache, so a stored value displays without the
        /// full query; isFullFilled stays false, so a drop-down can still load all. A key of zero
        /// or less, or a missing one (logged as fatal), leaves only the no-selection row.
        /// </summary>
        public void FillCombo(int pKorSprache)
        {
            if (this.isFullFilled)
                return;

            this.list.Clear();
            if (pKorSprache > 0)
            {
                // Argument order for this lookup is mandant first, then key.
                ALKorSprache pKorSpracheEntity = ALKorSpracheBase.GetById(null, LoginUser.PUserInfo.PMandant, pKorSprache);
                if (pKorSpracheEntity != null)
                {
                    this.list.Add(pKorSpracheEntity);
                }
                else
                {
                    LoggerIG.Fatal(this, "KorSprache not found for: " + pKorSprache);
                }
            }

            this.SetComboData(); 
        }

        public void FillCombo()
        {
            if (this.isFullFilled)
                return;
            
            this.list.Clear();
            // Ordering comes from the query itself; no sort is applied here.
            ALKorSpracheSet korSpracheSet = ALKorSpracheBase.QueryGetAllOrderSprache(null, LoginUser.PUserInfo.PMandant);
            this.list.AddRange(korSpracheSet.PEntities);
            this.SetComboData();

            this.isFullFilled = true; 
        }

        /// <summary>
        /// Clears and rebuilds boList each time, then puts the no-selection row with key 0 ahead of
        /// the entities. Example: after a full load of three languages the combo shows four rows,
        /// no-selection first.
        /// </summary>
        private void SetComboData()
        {
            this.boList.Clear();

            this.KeineAuswahl(0);
            // Declared outside the loop because it supplies the column definition after binding;
            // if list is empty, this first instance is used.
            BindableObject boListe = new BindableObject();
            foreach (ALKorSprache korSprache in this.list)
            {
                boListe = new BindableObject();
                boListe.PObjectValue01 = korSprache.PSpracheKey;
                boListe.PObjectValue02 = korSprache.PFkKorSpracheTvMandBez_PTextInh;
                this.boList.Add(boListe);
            }
            this.DisplayMember = "PObjectValue02";
            this.ValueMember = "PObjectValue01";

            // The same boList instance is assigned each time, so the binding is cleared first to
            // make the reassignment a change of source.
            if (this.DataSource != null)
            {
                this.DataSource = null;
            }
            this.DataSource = this.boList;
            this.DropDownList.Columns.Clear();
            this.DropDownList.Columns.Add(boListe.GetColObject02(ResourceManagerIG.GetString("AL_ALKorSprache_PFkKorSpracheTvMandBez_PTextInh")));   
       
            foreach (GridEXColumn column in this.DropDownList.Columns)
            {
                column.AllowSort = false;
                column.AutoSize();
            }
        }

        /// <summary>
        /// Inserts at index 0, so it must run right after boList is cleared; the row then stays
        /// first whatever is added next.
        /// </summary>
        private void KeineAuswahl(int pKey)
        {
            BindableObject bo = new BindableObject();
            bo.PObjectValue01 = pKey;
            bo.PObjectValue02 = ResourceManagerIG.GetString("AL_KeineAuswahl");
            this.boList.Insert(0,bo); 
        }

        private void CmbALKorrSprache_DropDown(object sender, EventArgs e)
        {
            FillCombo();
        }

        private void CmbALKorrSprache_KeyDown(object sender, KeyEventArgs e)
        {
            FillCombo();
            this.CheckClearText();
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALKorrSprache));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbALKorrSprache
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
