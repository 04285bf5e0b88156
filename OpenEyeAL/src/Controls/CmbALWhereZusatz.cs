/*
 * Lists WhereZusatz entries for one form in a multi-column combo. FillForFormName stores the form
 * name and queries that form's entries for the user's client and module. It builds the bound list
 * with a no-selection entry keyed 0, sorts it, binds it and marks the control loaded. FillCombo(),
 * which drop-down and key presses trigger, reuses the stored form name. Without a form name it
 * binds whatever wzSet holds, at first an empty set. FillCombo(int) binds a single entry by id and
 * leaves the flag unset.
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
	/// Zeigt alle WhereZusatz-Einträge in der ComboBox an.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.ComboBox))]
	public class CmbALWhereZusatz : MultiColumnComboIG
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
		/// SetComboData also takes its display column from this set, even when list holds only a
		/// single entry loaded by id.
		/// </summary>
		private ALWhereZusatzSet wzSet = new ALWhereZusatzSet();
		private string formName = "";
		#endregion

		#region Konstruktoren
		public CmbALWhereZusatz()
		{
			InitializeComponent();
		}
		#endregion

		#region Code für Win.Forms-Designer

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALWhereZusatz));
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// CmbALWhereZusatz
			// 
			this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
			this.DesignTimeLayout = gridEXLayout1;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbALWhereZusatz_KeyDown);
			this.DropDown += new System.EventHandler(this.CmbALWhereZusatz_DropDown);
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
		public void FillCombo(int pWhereZusatzNrInt)
		{
			if (isFullFilled)
				return;

			list.Clear();
			if (pWhereZusatzNrInt > 0)
			{
				ALWhereZusatz whereZusatz = 
					ALWhereZusatzBase.GetById(null, pWhereZusatzNrInt);

				if (whereZusatz != null)
				{
					list.Add(whereZusatz);
				}
				else
				{
					LoggerIG.Fatal(this, "WhereZusatz not found for: " + pWhereZusatzNrInt);
				}
			}
			SetComboData();
		}

		public void FillCombo()
		{
			if (isFullFilled)
				return;


			list.Clear();
			// With no form name stored, no query runs and wzSet keeps its current contents.
			if (formName.Length > 0)
			{
				wzSet = ALWhereZusatzBase.QueryFormName(null, formName, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
			}
			list.AddRange(wzSet.PEntities);
			SetComboData();
			isFullFilled = true;
		}

		public void FillForFormName(string pFormName)
		{
			this.formName = pFormName;
			this.list.Clear();
			wzSet = ALWhereZusatzBase.QueryFormName(null, pFormName, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
			// Replaces list with a new ArrayList built from the set, passing the no-selection
			// label and key 0 along with the display and key property names.
			this.list = wzSet.GetEntityArrayList("PBezNrText", ResourceManagerIG.GetString("AL_KeineAuswahl"), "PNrIntKey", 0);
			// Sort without a comparer orders the entries by their own IComparable implementation.
			this.list.Sort();
			this.SetComboData();
			// Unlike FillCombo, this method does not check the flag, so calling it again always
			// queries again and rebinds.
			isFullFilled = true;
		}

		private void KeineAuswahl(int pKey)
		{
			ALWhereZusatz boTmp = new ALWhereZusatz();
			boTmp.PNrIntKey = pKey;
			boTmp.PBezNrText = ResourceManagerIG.GetString("AL_KeineAuswahl");					
			list.Insert(0, boTmp);
		}

		private void SetComboData()
		{
			this.DisplayMember = "PBezNrText";
			this.ValueMember = "PNrIntKey";
			if (this.DataSource != null)
			{
				this.DataSource = null;
			}
			this.DataSource = list;

			this.DropDownList.Columns.Clear();
			this.DropDownList.Columns.Add(wzSet.PColPBezNrText);
			foreach (Janus.Windows.GridEX.GridEXColumn col in this.DropDownList.Columns)
			{
				col.AllowSort = false;
				col.AutoSize();
			}
		}
		#endregion

		#region Events (Private)
		private void CmbALWhereZusatz_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Runs on every key press; after a load FillCombo returns at once, so only
			// CheckClearText acts.
			this.FillCombo();
			this.CheckClearText();
		}

		private void CmbALWhereZusatz_DropDown(object sender, EventArgs e)
		{
			this.FillCombo();
		}
		#endregion
	}
}
