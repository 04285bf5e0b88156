/*
 * Shows table directories in a multi-column combo and loads them only when needed. DropDown and
 * every KeyDown call FillCombo(). It runs one query for the logged-in user's language, client and
 * module, then sets isFullFilled so later calls return at once. FillCombo(int) loads a single
 * directory by id and leaves the flag unset, so a later drop-down still loads the full list.
 * SetComboData turns list into BindableObject rows in boList, with the key in PObjectValue01 and
 * the label in PObjectValue02, and puts a no-selection row with key 0 first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;


namespace Ch.Norrolix.OpenEyeAL.Controls
{
	/// <summary>
	/// Zeigt einen Eintrag der Tabelle ALTabVerzeichnis in der ComboBox an.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.ComboBox))]
	public class CmbALTabVerzeichnis : MultiColumnComboIG
	{
		#region Instanzvariablen
		/// <summary>
		/// nicht gestellt = false, gestellt = true
		/// </summary>
		private bool isFullFilled = false;
		/// <summary>
		/// Daten für Combo.
		/// </summary>
		private ArrayList list = new ArrayList();
		/// <summary>
		/// The rows actually bound to the control; SetComboData rebuilds them from list on every
		/// call.
		/// </summary>
		private ArrayList boList = new ArrayList();
		#endregion

		#region Konstruktoren
		public CmbALTabVerzeichnis()
		{
			InitializeComponent();
		}
		#endregion

		#region Code für Win.Forms-Designer

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALTabVerzeichnis));
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// CmbALTabVerzeichnis
			// 
			this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
			this.DesignTimeLayout = gridEXLayout1;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbALTabVerzeichnis_KeyDown);
			this.DropDown += new System.EventHandler(this.CmbALTabVerzeichnis_DropDown);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		[Browsable(false), DefaultValue(typeof(System.Drawing.Size), "150,19") ] 
		protected override System.Drawing.Size DefaultSize
		{
			get
			{
				return new System.Drawing.Size(150, 19);
			}
		}		
		#endregion
	
		#region Initialisierung
		public void FillCombo(int pTabVerzNr)
		{
			// Once the full list is loaded, a single-entry request is ignored, so the full list
			// stays shown.
			if (isFullFilled)
				return;

			list.Clear();
			// A number of 0 or less leaves list empty, so only the no-selection row is bound.
			if (pTabVerzNr > 0)
			{
				ALTabVerzeichnis boTabVerzeichnis = 
					ALTabVerzeichnisBase.GetById(null, pTabVerzNr, LoginUser.PUserInfo.PSprache);

				if (boTabVerzeichnis != null)
				{
					list.Add(boTabVerzeichnis);
				}
				else
				{
					LoggerIG.Fatal(this, "TabVerzeichnis not found for: " + pTabVerzNr);
				}
			}
			SetComboData();
		}

		public void FillCombo()
		{
			if (isFullFilled)
				return;


			list.Clear();
			ALTabVerzeichnisSet setTabVerz = 
				ALTabVerzeichnisBase.QueryBySprMaMo(null, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
			list.AddRange(setTabVerz.PEntities);
			SetComboData();
			// The flag is set only here, which makes this full query run at most once per control.
			isFullFilled = true;
		}

		private void KeineAuswahl(int pKey)
		{
			BindableObject boTmp = new BindableObject();
			boTmp.PObjectValue01 = pKey;
			boTmp.PObjectValue02 = ResourceManagerIG.GetString("AL_KeineAuswahl");
			// SetComboData calls this right after boList.Clear, so the row ends up at index 0.
			boList.Insert(0, boTmp);
		}

		private void SetComboData()
		{
			boList.Clear();
			KeineAuswahl(0);

			// After the loop boTmp is the last row, or this empty one when list is empty; it only
			// serves to build the single column.
			BindableObject boTmp = new BindableObject();
			
			foreach (ALTabVerzeichnis boVerz in list)
			{
				boTmp = new BindableObject();
				boTmp.PObjectValue01 = boVerz.PTabVerzNrKey;
				boTmp.PObjectValue02 = boVerz.PTabVerzBez;
				boList.Add(boTmp);
			}
			this.DisplayMember = "PObjectValue02";
			this.ValueMember = "PObjectValue01";
			// The binding is cleared first, so the same boList instance is reassigned to an
			// unbound control.
			if (this.DataSource != null)
			{
				this.DataSource = null;
			}
			this.DataSource = boList;

			this.DropDownList.Columns.Clear();

			this.DropDownList.Columns.Add(boTmp.GetColObject02(ResourceManagerIG.GetString("AL_DossierArt")));
		
		
			foreach (Janus.Windows.GridEX.GridEXColumn col in this.DropDownList.Columns)
			{
				col.AllowSort = false;
				col.AutoSize();
			}
		}
		#endregion

		#region Events (Private)
		private void CmbALTabVerzeichnis_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Runs on every key, whatever the modifier; after the first full load FillCombo
			// returns at once.
			this.FillCombo();
			this.CheckClearText();
		}

		private void CmbALTabVerzeichnis_DropDown(object sender, EventArgs e)
		{
			this.FillCombo();
		}
		#endregion
	}
}
