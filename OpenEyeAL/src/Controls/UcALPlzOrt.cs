/*
 * Combines a Plz text box, an Ort combo and a read-only Kanton box into one input, with a button
 * that starts the ALPostleitzahl_Get use case. Typing in tbPlz runs SetOrt, which fills the combo
 * for the Plz and its suffix, then refills an optional linked street combo and looks up the
 * Kanton. Picking a combo entry writes its value back into tbPlz as Plz plus suffix. Each
 * direction detaches the other side's change handler while it writes, so the two handlers do not
 * call each other.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL.Controls;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    public class UcALPlzOrt : Ch.Norrolix.Windows.Forms.UserControlIGCtrlBase
	{
		#region Designer

		private Ch.Norrolix.OpenEyeAL.Controls.TbALPlz tbPlz;
		private Ch.Norrolix.OpenEyeAL.Controls.CmbALPlzOrt cmbPlzOrt;
		private bool allowNull;
		private Ch.Norrolix.Windows.Forms.ButtonIG btnPlz;
		private System.Windows.Forms.ToolTip toolTip;
		private Ch.Norrolix.Windows.Forms.PanelIG pnButton;
		private Ch.Norrolix.Windows.Forms.PanelIG pnPlz;
		private Ch.Norrolix.Windows.Forms.TextBoxIG tbKanton;

		private System.ComponentModel.IContainer components;

		private IGUseCaseName excursion = IGUseCaseName.Nothing;


		public UcALPlzOrt()
		{
			InitializeComponent();
			// InitializeCustom reads resource strings and sets AllowNull to true, and it is
			// skipped while the designer hosts the control.
			if (!this.DesignMode)
			{
				this.InitializeCustom();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// Only the reference to the linked street combo is dropped here; the combo itself
				// is not disposed.
				cmbStrasse = null;
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Janus.Windows.GridEX.GridEXLayout cmbPlzOrt_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ch.Norrolix.OpenEyeAL.Controls.UcALPlzOrt));
			this.btnPlz = new Ch.Norrolix.Windows.Forms.ButtonIG();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnButton = new Ch.Norrolix.Windows.Forms.PanelIG();
			this.pnPlz = new Ch.Norrolix.Windows.Forms.PanelIG();
			this.tbKanton = new Ch.Norrolix.Windows.Forms.TextBoxIG();
			this.tbPlz = new Ch.Norrolix.OpenEyeAL.Controls.TbALPlz();
			this.cmbPlzOrt = new Ch.Norrolix.OpenEyeAL.Controls.CmbALPlzOrt();
			this.pnWork.SuspendLayout();
			this.pnButton.SuspendLayout();
			this.pnPlz.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPlzOrt)).BeginInit();
			this.SuspendLayout();
			// 
			// pnWork
			// 
			this.pnWork.Controls.Add(this.pnPlz);
			this.pnWork.Controls.Add(this.pnButton);
			this.pnWork.Size = new System.Drawing.Size(200, 18);
			// 
			// btnPlz
			// 
			this.btnPlz.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPlz.Location = new System.Drawing.Point(2, 0);
			this.btnPlz.Name = "btnPlz";
			this.btnPlz.Size = new System.Drawing.Size(20, 18);
			this.btnPlz.TabIndex = 3;
			this.btnPlz.Text = "...";
			this.btnPlz.Click += new System.EventHandler(this.btnPlz_Click);
			// 
			// pnButton
			// 
			this.pnButton.Controls.Add(this.btnPlz);
			this.pnButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnButton.Location = new System.Drawing.Point(177, 0);
			this.pnButton.Name = "pnButton";
			this.pnButton.Size = new System.Drawing.Size(23, 18);
			this.pnButton.TabIndex = 4;
			// 
			// pnPlz
			// 
			this.pnPlz.Controls.Add(this.tbKanton);
			this.pnPlz.Controls.Add(this.tbPlz);
			this.pnPlz.Controls.Add(this.cmbPlzOrt);
			this.pnPlz.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnPlz.Location = new System.Drawing.Point(0, 0);
			this.pnPlz.Name = "pnPlz";
			this.pnPlz.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.pnPlz.Size = new System.Drawing.Size(177, 18);
			this.pnPlz.TabIndex = 0;
			// 
			// tbKanton
			// 
			this.tbKanton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbKanton.Enabled = false;
			this.tbKanton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbKanton.Location = new System.Drawing.Point(155, 0);
			this.tbKanton.Name = "tbKanton";
			this.tbKanton.ReadOnly = true;
			this.tbKanton.Size = new System.Drawing.Size(22, 18);
			this.tbKanton.TabIndex = 2;
			// 
			// tbPlz
			// 
			this.tbPlz.AcceptsReturn = true;
			this.tbPlz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPlz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPlz.Location = new System.Drawing.Point(0, 0);
			this.tbPlz.Name = "tbPlz";
			this.tbPlz.PPlzMitZusatz = ";00";
			this.tbPlz.PPlzZus = "00";
			this.tbPlz.Size = new System.Drawing.Size(48, 18);
			this.tbPlz.TabIndex = 0;
			this.tbPlz.TextChanged += new System.EventHandler(this.tbPlz_TextChanged);
			this.tbPlz.Leave += new System.EventHandler(this.tbPlz_Leave);
			// 
			// cmbPlzOrt
			// 
			this.cmbPlzOrt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.cmbPlzOrt.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
			this.cmbPlzOrt.CausesValidation = false;
			this.cmbPlzOrt.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Uneditable;
			cmbPlzOrt_DesignTimeLayout.LayoutString = resources.GetString("cmbPlzOrt_DesignTimeLayout.LayoutString");
			this.cmbPlzOrt.DesignTimeLayout = cmbPlzOrt_DesignTimeLayout;
			this.cmbPlzOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbPlzOrt.Location = new System.Drawing.Point(50, 0);
			this.cmbPlzOrt.Name = "cmbPlzOrt";
			this.cmbPlzOrt.SelectedIndex = -1;
			this.cmbPlzOrt.SelectedItem = null;
			this.cmbPlzOrt.Size = new System.Drawing.Size(103, 18);
			this.cmbPlzOrt.TabIndex = 1;
			this.cmbPlzOrt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.cmbPlzOrt.ValueChanged += new System.EventHandler(this.cmbPlzOrt_ValueChanged);
			// 
			// UcALPlzOrt
			// 
			this.Name = "UcALPlzOrt";
			this.Size = new System.Drawing.Size(200, 18);
			this.pnWork.ResumeLayout(false);
			this.pnButton.ResumeLayout(false);
			this.pnPlz.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbPlzOrt)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion Designer
        /// <summary>
        /// Optional street combo set by the InitControl overloads that take one; when present, each
        /// text change in tbPlz refills it for the new Plz.
        /// </summary>
        private CmbALStrasse cmbStrasse = null;
		/// <summary>
		/// In search mode, PPlz gets a trailing "%" and leaving tbPlz never forces focus back on a
		/// rejected entry.
		/// </summary>
		private bool searchMode = false;
		[System.ComponentModel.DefaultValue(false)]
		public bool SearchMode
		{
			get{return this.searchMode;}
			set{this.searchMode = value;}
		}
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowPLZButton
		{
			set
			{
				if (value)
					this.pnButton.Show();
				else
					this.pnButton.Hide();
			}
		}

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(false)]
        public override bool Focused
		{
			get
			{
				// Counts as focused when tbPlz has focus, or when the combo has focus while its
				// list is closed; an open drop-down list reads as not focused.
				if (this.tbPlz.Focused
					|| (this.cmbPlzOrt.Focused & !this.cmbPlzOrt.DroppedDown))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

        [System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue(true)]
		public bool AllowNull
		{
			get{return this.allowNull;}
			set{this.allowNull = value;}
		}

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue("")]		
		public string POrtText
		{
			get
			{
                if (StringHandler.IsFilled(cmbPlzOrt.Text))
                {
                    return this.cmbPlzOrt.Text;
                }
				return "";
			}
		}

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue("")]		
		public string POrtValue
		{
			get
			{
				string Ret = "";
				if (this.cmbPlzOrt.Value != null)
				{
					Ret = this.cmbPlzOrt.Value.ToString();
				}
				return Ret;
			}
		}

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue("")]		
		public string PPlz
		{
			get
			{
				// Example: with SearchMode on and tbPlz holding "80", this returns "80%"; an empty
				// Plz is returned without the "%".
				if (this.searchMode && StringHandler.IsFilled(this.tbPlz.PPlz))
				{
					return this.tbPlz.PPlz + "%";
				}
				else
					return this.tbPlz.PPlz;
			}
			// The suffix is cleared before the new Plz is set so no old suffix is kept, and the
			// Ort is looked up only for a non-empty value.
			set{this.tbPlz.PPlzZus = ""; this.tbPlz.PPlz = value; if (StringHandler.IsFilled(value)) this.SetOrt();}
		}

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue("")]		
		public string PPlzMitZusatz
		{
			get	{return this.POrtValue;}
			set	{this.tbPlz.PPlzMitZusatz = value; if (StringHandler.IsFilled(value)) this.SetOrt();}
		}

		public System.Windows.Forms.TextBox PPlzControl
		{
			get {return this.tbPlz;}
		}

		private void InitializeCustom()
		{
			this.AllowNull = true;

			this.toolTip.SetToolTip(this.tbPlz,ResourceManagerIG.GetString("AL_Postleitzahl"));
			this.toolTip.SetToolTip(this.cmbPlzOrt,ResourceManagerIG.GetString("AL_Ort"));

			this.tbPlz.SetWatermark(ResourceManagerIG.GetString("AL_Postleitzahl"));
			this.cmbPlzOrt.SetWatermark(ResourceManagerIG.GetString("IC_Ort"));

		}

		public void InitControl(DataTable pTable, string pOrt_BindProp)
		{
			this.DataBindings.Add("PPlzMitZusatz",pTable,pOrt_BindProp);
		}

		public void InitControl(DataTable pTable, string pOrt_BindProp, CmbALStrasse pStrasse)
		{
			this.cmbStrasse = pStrasse;
			this.InitControl(pTable,pOrt_BindProp);
		}

		public void InitControl(object pDatasource, string pPLZ_BindProp, string pPLZZUS_BindProp)
		{
			this.DataBindings.Add("PPlzZus",pDatasource,pPLZZUS_BindProp);
			this.DataBindings.Add("PPlz",pDatasource,pPLZ_BindProp);
		}

		public void InitControl(object pDatasource, string pPLZ_BindProp, string pPLZZUS_BindProp, CmbALStrasse pStrasse)
		{
			this.cmbStrasse = pStrasse;
			this.InitControl(pDatasource,pPLZ_BindProp,pPLZZUS_BindProp);
		}

		private void cmbPlzOrt_ValueChanged(object sender, System.EventArgs e)
		{
			LoggerIG.Debug(this,"Event: cmbPlzOrt_ValueChanged",LoggerIG.Priority.EXCEPTION);
			// tbPlz's TextChanged is detached while the combo value is written into tbPlz, so
			// SetOrt does not refill the combo from inside this handler; it is reattached after
			// the try block.
			this.tbPlz.TextChanged -= new System.EventHandler(this.tbPlz_TextChanged);

			try
			{
				// A value not in the list is cleared together with the Kanton; otherwise tbPlz
				// splits the value into Plz and suffix, and the matching ALPostleitzahl supplies
				// the Kanton.
				if (this.cmbPlzOrt.NotInList)
				{
					this.cmbPlzOrt.Value = null;
					this.tbKanton.Text = "";
				}
				else
				{
					this.tbPlz.PPlzMitZusatz = (string)this.cmbPlzOrt.Value;
					ALPostleitzahl pPLZ = ALPostleitzahl.GetById(null,this.tbPlz.PPlz,this.tbPlz.PPlzZus);
					if (pPLZ != null)
					{
						this.tbKanton.Text = pPLZ.PPlzKanton;
					}
				}
			}
			catch {}
			this.tbPlz.TextChanged += new System.EventHandler(this.tbPlz_TextChanged);
		}


		private void btnPlz_Click(object sender, System.EventArgs e)
		{
			this.excursion = IGUseCaseName.ALPostleitzahl_Get;

			ISServices.StartUseCase(this, new UseCaseStartInfo(excursion), this.PDataInterface);

			this.AfterExcursion(this.PDataInterface);
		}

		public void AfterExcursion(DataInterface pDi)
		{
			string szPlz = "";
			string szPlzZus = "";
			// Example: a found key split by GetPlzKeys into "8000" and "01" becomes "8000;01", and
			// setting PPlzMitZusatz then runs SetOrt.
			if (excursion.Equals(IGUseCaseName.ALPostleitzahl_Get))
			{
				if (pDi.ContainsKey((int) DataKeyName.ALPLZ))
				{
					string szPLZgefunden = pDi.GetLastIGKeyString((int) DataKeyName.ALPLZ).PKey;
					if(StringHandler.IsFilled(szPLZgefunden))
					{
						ALPostleitzahl.GetPlzKeys(szPLZgefunden, ref szPlz, ref szPlzZus);
						this.PPlzMitZusatz = szPlz + ";" + szPlzZus;
					}
				}
			}
		}

		private void tbPlz_Leave(object sender, System.EventArgs e)
		{
            // The handler is detached while it runs, so the Focus call below cannot re-enter it,
            // and it is reattached at the end.
            this.tbPlz.Leave -= new EventHandler(tbPlz_Leave);
            LoggerIG.Debug(this,"Event: tbPlz_Leave",LoggerIG.Priority.EXCEPTION);
			
			if (!this.searchMode && !this.SetOrt())
			{
				if (!this.tbPlz.Focused)
				{
					this.tbPlz.Focus();
				}
			}
			this.tbPlz.Leave += new EventHandler(tbPlz_Leave);

		}

		/// <summary>
		/// Fills the combo for tbPlz's Plz and suffix and returns whether the entry is accepted; a
		/// rejected entry leaves the combo with empty text and value. Rejected: four or more
		/// characters with no resulting combo value, a non-empty Plz under four characters, or an
		/// empty Plz with AllowNull off. Example: "12" is rejected; "" with AllowNull set gives an
		/// empty combo value and true.
		/// </summary>
		private bool SetOrt()
		{
			bool Ret = true;
			// The combo's ValueChanged is detached so filling or clearing it here does not write
			// back into tbPlz; it is reattached before the return.
			this.cmbPlzOrt.ValueChanged -= new System.EventHandler(this.cmbPlzOrt_ValueChanged);
			
			try
			{
				if (this.tbPlz.PPlz.Length >= 4)
				{
					// When the trimmed Plz no longer contains the trimmed PPlzLast value, the old
					// suffix is dropped before the combo is filled.
					if (this.tbPlz.PPlz.Trim().IndexOf(this.tbPlz.PPlzLast.Trim()) < 0)
					{
						this.tbPlz.PPlzZus = "";
					}
					
					this.cmbPlzOrt.FillOrt(this.tbPlz.PPlz, this.tbPlz.PPlzZus);
					if (!StringHandler.IsFilled(this.cmbPlzOrt.Value))
					{
						Ret = false;
					}
				}
				else
				{
					if (StringHandler.IsFilled(this.tbPlz.PPlz))
					{
						//ERROR, eingegebene PLZ ist ungültig
						Ret = false;
					}
					else if (this.AllowNull)
					{
						this.cmbPlzOrt.Value = "";
					}
					else 
					{
						//ERROR PLZ darf nicht leer sein
						Ret = false;
					}
				}
			}
			catch {}
			
			if (!Ret)
			{
				this.cmbPlzOrt.Text = "";
                this.cmbPlzOrt.Value = "";
			}

			this.cmbPlzOrt.ValueChanged += new System.EventHandler(this.cmbPlzOrt_ValueChanged);

            //Sonderfall für mögliche Wildcards bei Abfragevariablen, Betreibungsfinder
            if (StringHandler.IsFilled(this.tbPlz.PPlz)
                    && this.tbPlz.PPlz.Contains("*"))
            {
                // A Plz containing "*" counts as accepted even though the combo may have been
                // cleared above.
                Ret = true;
            }

			return Ret;
		}

        private void tbPlz_TextChanged(object sender, System.EventArgs e)
		{
			this.SetOrt();

            if (this.cmbStrasse != null)
            {
                this.cmbStrasse.FillForPLZ(this.tbPlz.PPlz, this.tbPlz);
            }

			// The Kanton is looked up only for a Plz of exactly four characters with a suffix;
			// other entries leave the Kanton box as it was.
			if (this.tbPlz.PPlz.Length == 4 && this.tbPlz.PPlzZus.Length > 0)
			{
				ALPostleitzahl pPLZ = ALPostleitzahl.GetById(null,this.tbPlz.PPlz,this.tbPlz.PPlzZus);
				if (pPLZ != null)
				{
					this.tbKanton.Text = pPLZ.PPlzKanton;
				}
				else
				{
					this.tbKanton.Text = "";
				}
			}
		}

	}
}
