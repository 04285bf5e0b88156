/*
 * Fills a Janus multi-column combo with the dossier kinds of the logged-in user's mandant and
 * module, and binds them as key/text rows behind a leading no-selection row. It can load one kind
 * by key or the whole sorted set. Each fill method collects entities in list, then SetComboData
 * rebuilds boList from it and rebinds the control. A full load, run by FillCombo() directly or on
 * a key press or drop-down, sets isFullFilled, after which both FillCombo overloads return at
 * once; FillForDossierTyp ignores the flag and leaves it unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
	public class CmbALDossierArt : MultiColumnComboIG
	{
		/// <summary>
		/// Set only by the parameterless FillCombo and never reset here; once true, neither
		/// FillCombo overload reloads.
		/// </summary>
		private bool isFullFilled = false;
        /// <summary>
        /// ALKlientArt entities from the last fill, read by SetComboData.
        /// </summary>
        private ArrayList list = new ArrayList();
        /// <summary>
        /// Rows actually bound as DataSource: BindableObject pairs of key (PObjectValue01) and
        /// display text (PObjectValue02).
        /// </summary>
        private ArrayList boList = new ArrayList();

		public CmbALDossierArt()
		{
			InitializeComponent();
		}

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALDossierArt));
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            // 
            // CmbALDossierArt
            // 
            this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.FlatBorderless;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.DesignTimeLayout = gridEXLayout1;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbALDossierArt_KeyDown);
            this.DropDown += new System.EventHandler(this.CmbALDossierArt_DropDown);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        [Browsable(false)]
        [DefaultValue(typeof(Size), "150,19")]
        protected override Size DefaultSize
        {
            get { return new Size(150, 19); }
        }

        /// <summary>
        /// Loads only the kind with key pDossierArt, so a stored value can show without the full
        /// query; isFullFilled stays false, so a later drop-down still loads everything. A key of
        /// zero or less, or an unknown key (logged as fatal), leaves only the no-selection row.
        /// </summary>
        public void FillCombo(int pDossierArt)
        {
            if (this.isFullFilled)
                return;

            this.list.Clear();
            if (pDossierArt > 0)
            {
                ALKlientArt dossierArt = ALKlientArtBase.GetById(null, pDossierArt, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (dossierArt != null)
                {
                    this.list.Add(dossierArt);
                }
                else
                {
                    LoggerIG.Fatal(this, "DossierArt not found for: " + pDossierArt);
                }
            }

            this.SetComboData(); 
        }

        public void FillCombo()
        {
            if (this.isFullFilled)
                return;
            
            this.list.Clear();
            ALKlientArtSet dossierArtSet = ALKlientArtBase.QueryGetAllSorted(null, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
            this.list.AddRange(dossierArtSet.PEntities);
            this.SetComboData();

            this.isFullFilled = true; 
        }

        /// <summary>
        /// Restricts the list to the kinds of one dossier type, even after a full load. Because
        /// isFullFilled is left as it is, a later key press or drop-down replaces this list with
        /// the full set only if no full load has run yet.
        /// </summary>
        public void FillForDossierTyp(int pDossierTyp)
        {
            this.list.Clear();
            ALKlientArt[] dossierArtList = ALKlientArt.GetKlientArtForDossierTyp(pDossierTyp);
            this.list.AddRange(dossierArtList);

            this.SetComboData();

        }

        private void KeineAuswahl(int pKey)
        {
            BindableObject bo = new BindableObject();
            bo.PObjectValue01 = pKey;
            bo.PObjectValue02 = ResourceManagerIG.GetString("AL_KeineAuswahl");
            this.boList.Insert(0,bo); 
        }
        
        /// <summary>
        /// Rebuilds boList from scratch on every call, so repeated fills never accumulate rows.
        /// Example: with one entity in list, boList holds the no-selection row with key 0 at index
        /// 0, then that entity's key and text.
        /// </summary>
        private void SetComboData()
        {
            this.boList.Clear();

            this.KeineAuswahl(0);
            // Kept outside the loop because its GetColObject02 builds the display column below;
            // with an empty list this first instance still supplies it.
            BindableObject obList = new BindableObject();
            foreach (ALKlientArt dossierArt in this.list)
            {
                obList = new BindableObject();
                obList.PObjectValue01 = dossierArt.PKliArtIntKey;
                obList.PObjectValue02 = dossierArt.PFkKlientArtTvMandBez_PTextInh;
                this.boList.Add(obList);
            }
            this.DisplayMember = "PObjectValue02";
            this.ValueMember = "PObjectValue01";

            // boList is the same ArrayList instance on every call, so the binding is cleared first
            // to make the assignment a change of source.
            if (this.DataSource != null)
            {
                this.DataSource = null;
            }

            this.DataSource = this.boList;
            // Only the text column is shown; the key stays hidden as ValueMember.
            this.DropDownList.Columns.Clear();
            this.DropDownList.Columns.Add(obList.GetColObject02(ResourceManagerIG.GetString("AL_DossierArt")));

            foreach (GridEXColumn column in this.DropDownList.Columns)
            {
                column.AllowSort = false;
                column.AutoSize();
            }

        }

        private void CmbALDossierArt_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key loads the full set first, once, before the text is checked.
            FillCombo();
            this.CheckClearText();
        }

        private void CmbALDossierArt_DropDown(object sender, EventArgs e)
        {
            FillCombo();
        }
        
    }
}
