/*
 * Runs one step of a step-based form that edits a single business facade: its name, its
 * description and a class chosen from all loaded subtypes of BFBase. LoadData must run first,
 * because the button handlers and GetBO all work on the facade it loads. It reads the facade by
 * the last key in the data interface, or falls back to a blank one, then binds the text boxes and
 * the class combo and sets the title, the path and the file name. OK validates and saves through
 * an ALBuFassadeBO built around that same facade and hands the key back to the data interface;
 * Cancel rejects the changes.
 */
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.OpenEyeAL.Gui
{
	public class ALBuFaDialog : FormIGStepBigBase, IStepForm, IStepOk, IStepCancel, IStepIsDirty
    {
		private TitleOrTextExtender titleOrTextExtender1;
        private IContainer components = null;
    	private OpenFileDialog openFileDialog;
    	private LabelIG lblBuFaNeu;
        private RealPosition realPosition;
        private LabelIG lblBeschreibung;
        private MultiColumnComboIG mccbFassadeKlasse;
        private LabelIG lblBusinessFassade;
        private LabelIG lblBuFaName;
        private LabelIG lblDataKlasse;
        private TextBoxIG tbBuFaName;
        private Panel pnFassade;
        private LabelIG lblPath;
        private TextBoxIG tbPath;
        private TextBoxIG tbDatei;
        private LabelIG lblDatei;
        private LabelIG lblMeldung;
        private TextBoxIG tbBeschreibung;
	
	
		#region Var's
			/// <summary>
			/// The facade being edited; it stays null until LoadData runs and is non-null once
			/// LoadData has got past its fallback step.
			/// </summary>
			ALBuFassade buFa = null;
			/// <summary>
			/// Key of the loaded facade, or 0 when the dialog works on a blank one.
			/// </summary>
			int buFaID = 0;
		#endregion Var's
		
		#region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ALBuFaDialog" /> class.
        /// </summary>
        public ALBuFaDialog() 
        {
			LoggerIG.StartPerformance(this, "InitializeComponent");
            //
			// ---- Required for Windows Form Designer support
			InitializeComponent();
			LoggerIG.EndPerformance();
       }
		#endregion Constructor
	
		#region Destructor
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
			if (disposing) 
			{
				if (components != null) 
				{
                                components.Dispose();
                }
			}
       		base.Dispose(disposing);
        }
        #endregion Destructor
        
		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout mccbFassadeKlasse_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mccbFassadeKlasse_DesignTimeLayout_Reference_0 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALBuFaDialog));
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
    		this.lblPath = new Ch.Norrolix.Windows.Forms.LabelIG();
    		this.lblBeschreibung = new Ch.Norrolix.Windows.Forms.LabelIG();
    		this.lblBuFaName = new Ch.Norrolix.Windows.Forms.LabelIG();
    		this.lblDataKlasse = new Ch.Norrolix.Windows.Forms.LabelIG();
    		this.lblDatei = new Ch.Norrolix.Windows.Forms.LabelIG();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
    		this.lblBuFaNeu = new Ch.Norrolix.Windows.Forms.LabelIG();
			this.realPosition = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
    		this.mccbFassadeKlasse = new Ch.Norrolix.Windows.Forms.MultiColumnComboIG();
    		this.lblBusinessFassade = new Ch.Norrolix.Windows.Forms.LabelIG();
    		this.tbBuFaName = new Ch.Norrolix.Windows.Forms.TextBoxIG();
    		this.pnFassade = new System.Windows.Forms.Panel();
    		this.tbBeschreibung = new Ch.Norrolix.Windows.Forms.TextBoxIG();
    		this.lblMeldung = new Ch.Norrolix.Windows.Forms.LabelIG();
    		this.tbDatei = new Ch.Norrolix.Windows.Forms.TextBoxIG();
    		this.tbPath = new Ch.Norrolix.Windows.Forms.TextBoxIG();
			this.pnWork.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.formIGBaseContainer.Panel1.SuspendLayout();
			this.formIGBaseContainer.Panel2.SuspendLayout();
			this.formIGBaseContainer.SuspendLayout();
			this.pnBtnDelegate.SuspendLayout();
			this.pnBtnVoid2.SuspendLayout();
			this.pnbtnVoid1.SuspendLayout();
			this.pnBtnPrint.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mccbFassadeKlasse)).BeginInit();
			this.pnFassade.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.TabIndex = 7;
			// 
			// btnDelegate
			// 
			this.btnDelegate.TabIndex = 0;
			// 
			// statusBarIG
			// 
			this.statusBarIG.TabIndex = 0;
			// 
			// pnWork
			// 
			this.pnWork.Controls.Add(this.pnFassade);
			this.pnWork.TabIndex = 2;
			// 
			// panelButtons
			// 
			this.panelButtons.TabIndex = 0;
			// 
			// lblPath
			// 
			this.lblPath.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblPath.Location = new Point(5, 120);
			this.lblPath.Name = "lblPath";
			this.lblPath.Size = new Size(120, 18);
			this.lblPath.TabIndex = 124;
			this.lblPath.Text = "Verzeichnis";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblPath, "AL_Path");
			// 
			// lblBeschreibung
			// 
			this.lblBeschreibung.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblBeschreibung.Location = new Point(5, 85);
			this.lblBeschreibung.Name = "lblBeschreibung";
			this.lblBeschreibung.Size = new Size(120, 18);
			this.lblBeschreibung.TabIndex = 118;
			this.lblBeschreibung.Text = "Beschreibung";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblBeschreibung, "AL_ALBuFassade_BuFaDesc");
			// 
			// lblBuFaName
			// 
			this.lblBuFaName.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblBuFaName.Location = new Point(5, 30);
			this.lblBuFaName.Name = "lblBuFaName";
			this.lblBuFaName.Size = new Size(120, 18);
			this.lblBuFaName.TabIndex = 105;
			this.lblBuFaName.Text = "Bezeichnung";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblBuFaName, "AL_ALBuFassade_BuFaBez");
			// 
			// lblDataKlasse
			// 
			this.lblDataKlasse.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblDataKlasse.Location = new Point(5, 55);
			this.lblDataKlasse.Name = "lblDataKlasse";
			this.lblDataKlasse.Size = new Size(120, 18);
			this.lblDataKlasse.TabIndex = 101;
			this.lblDataKlasse.Text = "BuFa Klasse$";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblDataKlasse, "AL_ALBuFassade_BuFassadeKlasse");
			// 
			// lblDatei
			// 
			this.lblDatei.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblDatei.Location = new Point(5, 145);
			this.lblDatei.Name = "lblDatei";
			this.lblDatei.Size = new Size(120, 18);
			this.lblDatei.TabIndex = 127;
			this.lblDatei.Text = "Dateiname";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblDatei, "AL_Datei");
			// 
			// lblBuFaNeu
			// 
			this.lblBuFaNeu.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblBuFaNeu.Location = new Point(375, 30);
			this.lblBuFaNeu.Name = "lblBuFaNeu";
			this.lblBuFaNeu.Size = new Size(45, 18);
			this.lblBuFaNeu.TabIndex = 117;
			this.lblBuFaNeu.Text = "Neu";
			// 
			// mccbFassadeKlasse
			// 
			this.mccbFassadeKlasse.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.mccbFassadeKlasse.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			mccbFassadeKlasse_DesignTimeLayout_Reference_0.LayoutString = resources.GetString("mccbFassadeKlasse_DesignTimeLayout.LayoutString");
			this.mccbFassadeKlasse.DesignTimeLayout = mccbFassadeKlasse_DesignTimeLayout_Reference_0;
			this.mccbFassadeKlasse.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.mccbFassadeKlasse.Location = new Point(130, 55);
			this.mccbFassadeKlasse.Name = "mccbFassadeKlasse";
			this.mccbFassadeKlasse.SelectedIndex = -1;
			this.mccbFassadeKlasse.SelectedItem = null;
			this.mccbFassadeKlasse.Size = new Size(365, 18);
			this.mccbFassadeKlasse.TabIndex = 1;
			this.mccbFassadeKlasse.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			// 
			// lblBusinessFassade
			// 
			this.lblBusinessFassade.BackColor = SystemColors.ControlDark;
			this.lblBusinessFassade.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblBusinessFassade.ForeColor = SystemColors.HighlightText;
			this.lblBusinessFassade.Location = new Point(0, 5);
			this.lblBusinessFassade.Name = "lblBusinessFassade";
			this.lblBusinessFassade.Size = new Size(790, 20);
			this.lblBusinessFassade.TabIndex = 99;
			this.lblBusinessFassade.Text = "Businessfassade";
			// 
			// tbBuFaName
			// 
			this.tbBuFaName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbBuFaName.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.tbBuFaName.Location = new Point(130, 30);
			this.tbBuFaName.Name = "tbBuFaName";
			this.tbBuFaName.PWatermark = "";
			this.tbBuFaName.Size = new Size(365, 18);
			this.tbBuFaName.TabIndex = 0;
			// 
			// pnFassade
			// 
			this.pnFassade.Controls.Add(this.tbBeschreibung);
			this.pnFassade.Controls.Add(this.lblMeldung);
			this.pnFassade.Controls.Add(this.lblDatei);
			this.pnFassade.Controls.Add(this.tbDatei);
			this.pnFassade.Controls.Add(this.tbPath);
			this.pnFassade.Controls.Add(this.lblPath);
			this.pnFassade.Controls.Add(this.lblBeschreibung);
			this.pnFassade.Controls.Add(this.mccbFassadeKlasse);
			this.pnFassade.Controls.Add(this.lblBusinessFassade);
			this.pnFassade.Controls.Add(this.lblBuFaName);
			this.pnFassade.Controls.Add(this.lblDataKlasse);
			this.pnFassade.Controls.Add(this.tbBuFaName);
			this.pnFassade.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnFassade.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.pnFassade.Location = new Point(0, 0);
			this.pnFassade.Name = "pnFassade";
			this.pnFassade.Size = new Size(792, 492);
			this.pnFassade.TabIndex = 0;
			// 
			// tbBeschreibung
			// 
			this.tbBeschreibung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbBeschreibung.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.tbBeschreibung.Location = new Point(130, 80);
			this.tbBeschreibung.Multiline = true;
			this.tbBeschreibung.Name = "tbBeschreibung";
			this.tbBeschreibung.PWatermark = "";
			this.tbBeschreibung.Size = new Size(630, 35);
			this.tbBeschreibung.TabIndex = 2;
			// 
			// lblMeldung
			// 
			this.lblMeldung.BackColor = SystemColors.Info;
			this.lblMeldung.Enabled = false;
			this.lblMeldung.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblMeldung.Location = new Point(130, 170);
			this.lblMeldung.Name = "lblMeldung";
			this.lblMeldung.Size = new Size(625, 20);
			this.lblMeldung.TabIndex = 0;
			this.lblMeldung.Text = "Generieren XSD.Schema: wird implementiert erst wenn ohne Inhalt (Fill) möglich";
			this.lblMeldung.TextAlign = ContentAlignment.TopLeft;
			// 
			// tbDatei
			// 
			this.tbDatei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbDatei.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.tbDatei.Location = new Point(130, 145);
			this.tbDatei.Name = "tbDatei";
			this.tbDatei.PWatermark = "";
			this.tbDatei.Size = new Size(365, 18);
			this.tbDatei.TabIndex = 4;
			// 
			// tbPath
			// 
			this.tbPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPath.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.tbPath.Location = new Point(130, 120);
			this.tbPath.Name = "tbPath";
			this.tbPath.PWatermark = "";
			this.tbPath.Size = new Size(630, 18);
			this.tbPath.TabIndex = 3;
			// 
			// ALBuFaDialog
			// 
			this.AutoScaleBaseSize = new Size(5, 14);
			this.ClientSize = new Size(792, 573);
			this.Name = "ALBuFaDialog";
			this.realPosition.SetRestoreLocation(this, true);
			this.Text = "FassadeDialog";
			this.pnWork.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			this.formIGBaseContainer.Panel1.ResumeLayout(false);
			this.formIGBaseContainer.Panel2.ResumeLayout(false);
			this.formIGBaseContainer.ResumeLayout(false);
			this.pnBtnDelegate.ResumeLayout(false);
			this.pnBtnVoid2.ResumeLayout(false);
			this.pnbtnVoid1.ResumeLayout(false);
			this.pnBtnPrint.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mccbFassadeKlasse)).EndInit();
			this.pnFassade.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion
		#region BasicMethode
		/// <summary>
		/// Loads the data.
		/// </summary>
		/// <returns></returns>
		public bool LoadData() 
		{
			// Errors are reported through SendError and then rethrown, so the caller still sees
			// the failure.
			try 
			{ 
				//Set length
				tbBuFaName.MaxLength = 50;
				tbBeschreibung.MaxLength = 200;
				//Get data
				if (this.PDataInterface.PUseCaseArt == ProcessTyp.CreateNew) 
				{	
				} 
				else 
				{
	 				//Get 
					if (this.PDataInterface.ContainsKey(ObjectTyp.CALBuFassade)) 
					{ 
						// Only the last CALBuFassade key counts. For CreateNew, or when no such
						// key exists, buFa stays null and the fallback below supplies an object.
						buFaID = this.PDataInterface.GetLastIGKeyInt(ObjectTyp.CALBuFassade).PKey; 
						buFa = ALBuFassadeBase.GetById(null, buFaID, new string[0]);
					}

				}
				//Dummy, if no data there
				if (buFa == null)
				{
					// A blank facade lets the bindings, the captions and GetBO run without null
					// checks later on.
					buFa = new ALBuFassade();
					buFaID = 0;
				}
				//Bindings
            	AddDataBindings();
				
				//Fill			
				FillFassadeKlassen();
				
				//Edit
				CustomizeCaptions();
				FillStatusBar();
				
                return true;
            }  
			catch (Exception e) 
			{
				SendError(new ErrorInterface(e.Message, e.Message, e));
				throw;
			}
        }
		private void AddDataBindings() 
		{
			//Bindingklasse (reset all bindings)
            BindingClearer.Clear(this);
			if (buFa != null) 
			{
            	// Two-way bindings, so typing writes straight into buFa; Cancel therefore has to
            	// reject changes on the object itself.
            	tbBuFaName.DataBindings.Add("Text", buFa, "PBuFaBez");
            	tbBeschreibung.DataBindings.Add("Text", buFa, "PBuFaDesc");
			}
        }
		private void FillFassadeKlassen() 
		{
			// The list is built only once per dialog; on a second LoadData the existing data
			// source and its column setup are kept and no columns are added twice. The binding
			// is added each time, to the facade just loaded.
			if (mccbFassadeKlasse.DataSource == null)
			{
    				ArrayList list = new ArrayList();
    				BindableObject bo = new BindableObject();
    				// Each BFBase subtype becomes one row, showing the short type name and storing
    				// the full name as the value, e.g. a type Ns.Foo shows "Foo" and stores
    				// "Ns.Foo".
    				foreach (Type o in new ArrayList(AssemblyHandler.PInstance.GetAllSubTypesOf(typeof(BFBase))))
    				{
    					bo = new BindableObject();
			            bo.PObjectValue01 = o.Name;
			            bo.PObjectValue02 = o.FullName;
			            bo.PSortValue = bo.PObjectValue02;
			            list.Add(bo);
		            }
	                // Sorting happens before the blank row is inserted, so that row always stays
	                // first.
	                list.Sort();
	            	bo = new BindableObject();
		            bo.PObjectValue01 = "";
		            bo.PObjectValue02 = "";
	                // The empty row at index 0 gives the user a choice of no class, stored as "".
	                list.Insert(0, bo);				
	                
	                mccbFassadeKlasse.DataSource = list;
	    			mccbFassadeKlasse.DisplayMember = "PObjectValue01";
	                mccbFassadeKlasse.ValueMember = "PObjectValue02";                
	                //SearchInit
	    			mccbFassadeKlasse.DropDownList.Columns.Add(bo.GetColObject01("AL_Businessfassade"));
	    			mccbFassadeKlasse.DropDownList.Columns.Add(bo.GetColObject02("AL_Businessfassade"));
	    
			}
			//Bindings (on every LoadData, as AddDataBindings has cleared the one before)
			mccbFassadeKlasse.DataBindings.Add("Value", buFa, "PBuFaKlasse");
		}
		private void CustomizeCaptions() 
		{
			//Buttons and titels
			this.SetButtonInfo();
			this.SetFormInfo(true, true, true);
			//set text for form
			this.Text = this.Text + " / " + buFa.PBuFaBez;
			//Focus
			POnLoadInfo.PFocusedControl = tbBuFaName;
			tbPath.Text = Configuration.PInstance.PDataBusinessFassade.FullName.Trim();
			// The file name comes from the trimmed name plus ".XSD", so " Kunde " gives
			// "Kunde.XSD"; the directory is the configured business facade folder.
			tbDatei.Text = buFa.PBuFaBez.Trim() + ".XSD";
   		}
		private void FillStatusBar() 
		{
			Icon icon = ISServices.GetIconForObjectTyp(ObjectTyp.CALBuFassade);
			if (buFa != null) 
			{
				this.statusBarIG.SetStatusBar(icon, ResourceManagerIG.GetString("AL_BuFassade"), buFa.PCUser, buFa.PCDateFormattedStringDate, buFa.PMUser, buFa.PMDateFormattedStringDate);
			}
			else 
			{
				this.statusBarIG.SetStatusBar(icon, ResourceManagerIG.GetString("AL_BuFassade"));
			}		
    		}
		/// <summary>
		/// A null exception is replaced by a generic one so that logging and the error object
		/// always carry one. pCaption is looked up as a resource key, and pBemerkung goes to the
		/// log message only.
		/// </summary>
		private void Error(Exception e, string pCaption, string pBemerkung) 
		{
			if (e == null) 
			{
				e = new Exception("Error in Program");
			}
			LoggerIG.FatalEx(this, e);
			ErrorInterface error = new ErrorInterface();
	  		error.PClientErrorMessage = ResourceManagerIG.GetString(pCaption);
			error.PException = e;
			error.PLogErrorMessage = pBemerkung;
			SendError(error);
       		}


#endregion BasicMethode
		#region StepForm Interface
        public bool IsDirty() 
        {
            // This goes through GetBO, so in Delete mode even this check sets the delete flag on
            // buFa.
            if(GetBO().PIsBODirty)
            	return true;
			return false;
        }
        public bool BtnCancelClicked() 
        {
    		// Undoes the bound edits on buFa and closes; it always returns true.
    		GetBO().RejectAllChanges();
			this.Close();
            return true;
        }
		public bool BtnOkClicked() 
		{
			// Old messages are cleared first, so only the messages from this attempt are shown. A
			// failed validation or save returns false and leaves the dialog open.
			this.PMessageProvider.ClearAll();
			ALBuFassadeBO bo = GetBO();
			if (!bo.Validate(this.PMessageProvider)) 
			{
				return false;
			}
			if (!bo.Save(this.PDataInterface, this.PMessageProvider)) 
			{
				return false;
			}
			// The saved key is handed to the data interface for later steps; AddDistinct keeps a
			// repeated key from being added twice.
			this.PDataInterface.PKeys.AddDistinct(buFa.PIGKeyBase);		
			this.Close();
			return true;	
		}
		#endregion StepForm Interface
		#region Helper
        /// <summary>
        /// Every call builds a fresh wrapper around the same buFa, so state lives in the facade and
        /// not in the wrapper. In Delete mode it marks the facade for deletion before returning it.
        /// </summary>
        private ALBuFassadeBO GetBO() 
        {
			ALBuFassadeBO bo = new ALBuFassadeBO();
			bo.PALBuFassade = buFa;
            if (this.PDataInterface.PUseCaseArt == ProcessTyp.Delete) 
            {
				buFa.PIsToDelete = true;
			}
        	return bo;
      }
		#endregion Helper

	} //ALBuFaDialog

} //Ch.Norrolix.OpenEyeAL.Gui
