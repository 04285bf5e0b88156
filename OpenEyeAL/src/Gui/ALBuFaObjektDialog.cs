/*
 * Shows one stored facade object type definition, found by the last key of that type on the step's
 * data interface, in disabled text boxes, and lets the user choose its example object from a
 * multi-column combo. LoadData reads the definition, decides whether the combo lists partners or
 * object versions, and binds the example-id boxes to it. mccObjVers_ValueChanged writes the chosen
 * row's ids into that same definition instance. BtnOkClicked hands the instance to a business
 * object that validates and saves it, so combo changes reach the save without a separate copy
 * step.
 */
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using Janus.Windows.GridEX;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BorderStyle = System.Windows.Forms.BorderStyle;

namespace Ch.Norrolix.OpenEyeAL.Gui
{
	/// <summary>
	/// Wizard step that shows one facade object type and lets the user pick its example object
	/// version or partner; OK validates and saves it.
	/// </summary>
	public class ALBuFaObjektDialog : Ch.Norrolix.Windows.Forms.FormIGStepBigBase, Ch.Norrolix.Services.IStepForm, Ch.Norrolix.Services.IStepOk, Ch.Norrolix.Services.IStepCancel
	{
		/// <summary>
		/// The loaded definition. It is null until LoadData finds one, and it is the instance that
		/// the combo handler changes and BtnOkClicked saves.
		/// </summary>
		private ALBuFaObjektTyp buFaObjTyp;

		/// <summary>
		/// Primary key read from the data interface in LoadData.
		/// </summary>
		private int buFaObjTypID;

		/// <summary>
		/// Type number passed to the list queries in FillObjects and FillPartners; LoadData decides
		/// which of the definition's type ids it holds.
		/// </summary>
		private int typ;

		private const string CBuFaJN = "AL_OB_BuFaJN";

		private TitleOrTextExtender titleOrTextExtender1;
		private IContainer components;

		private OpenFileDialog openFileDialog;

		private LabelIG lblBuFaNeu;

		private RealPosition realPosition;

		private Label lblObjektTyp;

		private LabelIG lblTitel;

		private MultiColumnComboIG mccObjVers;

		private TextBoxIG tbBuFaObjektTypID;

		private TextBoxIG tbObjektTypID;

		private TextBoxIG tbSubObjektTypID;

		private TextBoxIG tbObjBez;

		private TextBoxIG tbBspObjNr;

		private TextBoxIG tbBspObjVersNr;

		private LabelIG lblALBuFaObjektTyp_ObjektTypID;

		private LabelIG lblALBuFaObjektTyp_SubObjektTypID;

		private LabelIG lblALBuFaObjektTyp_ObjektTypBez;

		private LabelIG lblALBuFaObjektTyp_BspObjektNrID;

		private LabelIG lblALBuFaObjektTyp_BspObjektVersID;

		private LabelIG lblALBuFaBeispielObjekt;

		private LabelIG lblALBuFaObjektTyp_BuFaObjektTypID;

		/// <summary>
		/// Cached object-version list; once set, FillObjects only reselects the stored version.
		/// </summary>
		private IPDObjektTabelle[] objTabArray;

		/// <summary>
		/// Cached partner list, kept by FillPartners for the same reason.
		/// </summary>
		private IPDPartner[] paArray;

		public ALBuFaObjektDialog()
		{
			LoggerIG.StartPerformance(this, "InitializeComponent");
			InitializeComponent();
			LoggerIG.EndPerformance();
		}
		/// <summary>
		/// realPosition was created with the components container, so disposing the container also
		/// disposes it before the base form cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the controls and adds them to pnWork and panelButtons, which come from the base
		/// step form. Layout is suspended during setup so the controls are arranged once at the
		/// end. The combo's ValueChanged handler is attached here, before LoadData runs, which is
		/// why LoadData detaches it while loading.
		/// </summary>
		private void InitializeComponent()
		{
			this.titleOrTextExtender1 = new TitleOrTextExtender(this);
			this.components = new Container();
			GridEXLayout gridEXLayout = new GridEXLayout();
			ComponentResourceManager res = new ComponentResourceManager(typeof(ALBuFaObjektDialog));
			this.openFileDialog = new OpenFileDialog();
			this.lblBuFaNeu = new LabelIG();
			this.realPosition = new RealPosition(this.components);
			this.lblObjektTyp = new Label();
			this.lblTitel = new LabelIG();
			this.lblALBuFaBeispielObjekt = new LabelIG();
			this.mccObjVers = new MultiColumnComboIG();
			this.tbBuFaObjektTypID = new TextBoxIG();
			this.tbObjektTypID = new TextBoxIG();
			this.tbSubObjektTypID = new TextBoxIG();
			this.tbObjBez = new TextBoxIG();
			this.tbBspObjNr = new TextBoxIG();
			this.tbBspObjVersNr = new TextBoxIG();
			this.lblALBuFaObjektTyp_BuFaObjektTypID = new LabelIG();
			this.lblALBuFaObjektTyp_ObjektTypID = new LabelIG();
			this.lblALBuFaObjektTyp_SubObjektTypID = new LabelIG();
			this.lblALBuFaObjektTyp_ObjektTypBez = new LabelIG();
			this.lblALBuFaObjektTyp_BspObjektNrID = new LabelIG();
			this.lblALBuFaObjektTyp_BspObjektVersID = new LabelIG();
			this.pnWork.SuspendLayout();
			this.panelButtons.SuspendLayout();
			((ISupportInitialize)this.mccObjVers).BeginInit();
			base.SuspendLayout();
			this.btnOK.Location = new Point(544, 4);
			this.btnCancel.Location = new Point(664, 4);
			this.btnCancel.TabIndex = 7;
			this.pnWork.Controls.Add(this.lblALBuFaObjektTyp_BspObjektVersID);
			this.pnWork.Controls.Add(this.lblALBuFaObjektTyp_BspObjektNrID);
			this.pnWork.Controls.Add(this.lblALBuFaObjektTyp_ObjektTypBez);
			this.pnWork.Controls.Add(this.lblALBuFaObjektTyp_SubObjektTypID);
			this.pnWork.Controls.Add(this.lblALBuFaObjektTyp_ObjektTypID);
			this.pnWork.Controls.Add(this.lblALBuFaObjektTyp_BuFaObjektTypID);
			this.pnWork.Controls.Add(this.tbBspObjVersNr);
			this.pnWork.Controls.Add(this.tbBspObjNr);
			this.pnWork.Controls.Add(this.tbObjBez);
			this.pnWork.Controls.Add(this.tbSubObjektTypID);
			this.pnWork.Controls.Add(this.tbObjektTypID);
			this.pnWork.Controls.Add(this.tbBuFaObjektTypID);
			this.pnWork.Controls.Add(this.mccObjVers);
			this.pnWork.Controls.Add(this.lblALBuFaBeispielObjekt);
			this.pnWork.Controls.Add(this.lblTitel);
			this.pnWork.Controls.Add(this.lblObjektTyp);
			this.panelButtons.TabIndex = 0;
			this.lblBuFaNeu.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblBuFaNeu.Location = new Point(375, 30);
			this.lblBuFaNeu.Name = "lblBuFaNeu";
			this.lblBuFaNeu.Size = new Size(45, 18);
			this.lblBuFaNeu.TabIndex = 117;
			this.lblBuFaNeu.Text = "Neu";
			this.lblObjektTyp.Location = new Point(380, 190);
			this.lblObjektTyp.Name = "lblObjektTyp";
			this.lblObjektTyp.Size = new Size(175, 18);
			this.lblObjektTyp.TabIndex = 1;
			this.lblObjektTyp.Text = "Objekt-Typ";
			this.lblTitel.BackColor = SystemColors.ControlDark;
			this.lblTitel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblTitel.ForeColor = SystemColors.HighlightText;
			this.lblTitel.Location = new Point(10, 15);
			this.lblTitel.Name = "lblTitel";
			this.lblTitel.Size = new Size(750, 20);
			this.lblTitel.TabIndex = 100;
			this.lblTitel.Text = "Ausgewählter Objekt-Typ";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblTitel, "AL_AusgewaehlterObjektTyp");
			this.lblALBuFaBeispielObjekt.BackColor = SystemColors.ControlDark;
			this.lblALBuFaBeispielObjekt.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblALBuFaBeispielObjekt.ForeColor = SystemColors.HighlightText;
			this.lblALBuFaBeispielObjekt.Location = new Point(10, 135);
			this.lblALBuFaBeispielObjekt.Name = "lblALBuFaBeispielObjekt";
			this.lblALBuFaBeispielObjekt.Size = new Size(750, 20);
			this.lblALBuFaBeispielObjekt.TabIndex = 101;
			this.lblALBuFaBeispielObjekt.Text = "Beispielobjekt";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFaBeispielObjekt, "AL_ALBuFaBeispielObjekt");
			this.mccObjVers.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.mccObjVers.CausesValidation = false;
			this.mccObjVers.ControlStyle.ButtonAppearance = ButtonAppearance.Regular;
			gridEXLayout.LayoutString = res.GetString("gridEXLayout1.LayoutString");
			this.mccObjVers.DesignTimeLayout = gridEXLayout;
			this.mccObjVers.Location = new Point(275, 185);
			this.mccObjVers.Name = "mccObjVers";
			this.mccObjVers.SelectedIndex = -1;
			this.mccObjVers.SelectedItem = null;
			this.mccObjVers.Size = new Size(485, 18);
			this.mccObjVers.TabIndex = 102;
			this.mccObjVers.TextAlignment = TextAlignment.Near;
			this.mccObjVers.ValueChanged += new EventHandler(this.mccObjVers_ValueChanged);
			this.tbBuFaObjektTypID.BorderStyle = BorderStyle.FixedSingle;
			this.tbBuFaObjektTypID.Enabled = false;
			this.tbBuFaObjektTypID.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tbBuFaObjektTypID.Location = new Point(195, 40);
			this.tbBuFaObjektTypID.Name = "tbBuFaObjektTypID";
			this.tbBuFaObjektTypID.Size = new Size(80, 18);
			this.tbBuFaObjektTypID.TabIndex = 103;
			this.tbObjektTypID.BorderStyle = BorderStyle.FixedSingle;
			this.tbObjektTypID.Enabled = false;
			this.tbObjektTypID.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tbObjektTypID.Location = new Point(195, 60);
			this.tbObjektTypID.Name = "tbObjektTypID";
			this.tbObjektTypID.Size = new Size(80, 18);
			this.tbObjektTypID.TabIndex = 104;
			this.tbSubObjektTypID.BorderStyle = BorderStyle.FixedSingle;
			this.tbSubObjektTypID.Enabled = false;
			this.tbSubObjektTypID.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tbSubObjektTypID.Location = new Point(195, 80);
			this.tbSubObjektTypID.Name = "tbSubObjektTypID";
			this.tbSubObjektTypID.Size = new Size(80, 18);
			this.tbSubObjektTypID.TabIndex = 105;
			this.tbObjBez.BorderStyle = BorderStyle.FixedSingle;
			this.tbObjBez.Enabled = false;
			this.tbObjBez.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tbObjBez.Location = new Point(195, 100);
			this.tbObjBez.Name = "tbObjBez";
			this.tbObjBez.Size = new Size(565, 18);
			this.tbObjBez.TabIndex = 106;
			this.tbBspObjNr.BorderStyle = BorderStyle.FixedSingle;
			this.tbBspObjNr.Enabled = false;
			this.tbBspObjNr.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tbBspObjNr.Location = new Point(190, 165);
			this.tbBspObjNr.Name = "tbBspObjNr";
			this.tbBspObjNr.Size = new Size(80, 18);
			this.tbBspObjNr.TabIndex = 107;
			this.tbBspObjVersNr.BorderStyle = BorderStyle.FixedSingle;
			this.tbBspObjVersNr.Enabled = false;
			this.tbBspObjVersNr.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tbBspObjVersNr.Location = new Point(190, 185);
			this.tbBspObjVersNr.Name = "tbBspObjVersNr";
			this.tbBspObjVersNr.Size = new Size(80, 18);
			this.tbBspObjVersNr.TabIndex = 108;
			this.lblALBuFaObjektTyp_BuFaObjektTypID.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblALBuFaObjektTyp_BuFaObjektTypID.Location = new Point(10, 45);
			this.lblALBuFaObjektTyp_BuFaObjektTypID.Name = "lblALBuFaObjektTyp_BuFaObjektTypID";
			this.lblALBuFaObjektTyp_BuFaObjektTypID.Size = new Size(140, 18);
			this.lblALBuFaObjektTyp_BuFaObjektTypID.TabIndex = 109;
			this.lblALBuFaObjektTyp_BuFaObjektTypID.Text = "BuFassade Objekt-Typ-Nr.";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFaObjektTyp_BuFaObjektTypID, "AL_BuFaObjektTyp_BuFaObjektTypID");
			this.lblALBuFaObjektTyp_ObjektTypID.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblALBuFaObjektTyp_ObjektTypID.Location = new Point(10, 65);
			this.lblALBuFaObjektTyp_ObjektTypID.Name = "lblALBuFaObjektTyp_ObjektTypID";
			this.lblALBuFaObjektTyp_ObjektTypID.Size = new Size(140, 18);
			this.lblALBuFaObjektTyp_ObjektTypID.TabIndex = 110;
			this.lblALBuFaObjektTyp_ObjektTypID.Text = "Objekt-Typ-Nr.";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFaObjektTyp_ObjektTypID, "AL_ALBuFaObjektTyp_ObjektTypID");
			this.lblALBuFaObjektTyp_SubObjektTypID.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblALBuFaObjektTyp_SubObjektTypID.Location = new Point(10, 85);
			this.lblALBuFaObjektTyp_SubObjektTypID.Name = "lblALBuFaObjektTyp_SubObjektTypID";
			this.lblALBuFaObjektTyp_SubObjektTypID.Size = new Size(140, 18);
			this.lblALBuFaObjektTyp_SubObjektTypID.TabIndex = 111;
			this.lblALBuFaObjektTyp_SubObjektTypID.Text = "Subobjekt-Typ-Nr.";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFaObjektTyp_SubObjektTypID, "AL_ALBuFaObjektTyp_SubObjektTypID");
			this.lblALBuFaObjektTyp_ObjektTypBez.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblALBuFaObjektTyp_ObjektTypBez.Location = new Point(10, 105);
			this.lblALBuFaObjektTyp_ObjektTypBez.Name = "lblALBuFaObjektTyp_ObjektTypBez";
			this.lblALBuFaObjektTyp_ObjektTypBez.Size = new Size(140, 18);
			this.lblALBuFaObjektTyp_ObjektTypBez.TabIndex = 112;
			this.lblALBuFaObjektTyp_ObjektTypBez.Text = "Objekt-Typ-Bezeichnung";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFaObjektTyp_ObjektTypBez, "AL_ALBuFaObjektTyp_ObjektTypID");
			this.lblALBuFaObjektTyp_BspObjektNrID.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblALBuFaObjektTyp_BspObjektNrID.Location = new Point(10, 165);
			this.lblALBuFaObjektTyp_BspObjektNrID.Name = "lblALBuFaObjektTyp_BspObjektNrID";
			this.lblALBuFaObjektTyp_BspObjektNrID.Size = new Size(140, 18);
			this.lblALBuFaObjektTyp_BspObjektNrID.TabIndex = 113;
			this.lblALBuFaObjektTyp_BspObjektNrID.Text = "Objekt-Nr.";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFaObjektTyp_BspObjektNrID, "AL_ALBuFaObjektTyp_BspObjektNrID");
			this.lblALBuFaObjektTyp_BspObjektVersID.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblALBuFaObjektTyp_BspObjektVersID.Location = new Point(10, 185);
			this.lblALBuFaObjektTyp_BspObjektVersID.Name = "lblALBuFaObjektTyp_BspObjektVersID";
			this.lblALBuFaObjektTyp_BspObjektVersID.Size = new Size(140, 18);
			this.lblALBuFaObjektTyp_BspObjektVersID.TabIndex = 114;
			this.lblALBuFaObjektTyp_BspObjektVersID.Text = "Objekt-Version-Nr.";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFaObjektTyp_BspObjektVersID, "AL_ALBuFaObjektTyp_BspObjektVersID");
			this.AutoScaleBaseSize = new Size(5, 14);
			base.ClientSize = new Size(792, 573);
			base.Name = "ALBuFaObjektDialog";
			this.realPosition.SetRestoreLocation(this, true);
			this.Text = "BuFaDialog";
			this.pnWork.ResumeLayout(false);
			this.panelButtons.ResumeLayout(false);
			((ISupportInitialize)this.mccObjVers).EndInit();
			base.ResumeLayout(false);
		}
		public bool LoadData()
		{
			// The handler is detached while loading so that setting the combo's value from the
			// stored definition does not write back into the definition; it is reattached at the
			// end.
			this.mccObjVers.ValueChanged -= new EventHandler(this.mccObjVers_ValueChanged);
			base.SetButtonInfo();
			base.SetFormInfo(true, true, true);
			// Without a key for this object type on the data interface, nothing is loaded and the
			// fields stay empty.
			if (base.PDataInterface.ContainsKey(ObjectTyp.CALBuFassadeObjektTyp))
			{
				// Only the primary key of the last stored key of this type is used.
				this.buFaObjTypID = base.PDataInterface.GetLastIGKeyInt(ObjectTyp.CALBuFassadeObjektTyp).PKey;
				// The definition may not be found; every later step that uses it is inside the
				// null check.
				this.buFaObjTyp = ALBuFaObjektTypBase.GetById(null, this.buFaObjTypID, new string[0]);
				if (this.buFaObjTyp != null)
				{
					this.typ = this.buFaObjTyp.PObjektTypID;
					// For object type 1 or 1000 the list is looked up by the sub-object type, so
					// typ holds the sub type from here on.
					if (this.typ == ObjectTyp.CPDDossier || this.typ == ObjectTyp.CPDPartner)
					{
						this.typ = this.buFaObjTyp.PSubObjektTypID;
					}
					this.tbBuFaObjektTypID.Text = this.buFaObjTyp.PBuFaObjektTypIDKey.ToString();
					this.tbObjektTypID.Text = this.buFaObjTyp.PObjektTypID.ToString();
					this.tbSubObjektTypID.Text = this.buFaObjTyp.PSubObjektTypID.ToString();
					this.tbObjBez.Text = this.buFaObjTyp.PObjektTypBez.ToString();
					this.tbBspObjNr.Text = this.buFaObjTyp.PBspObjektNrID.ToString();
					this.tbBspObjVersNr.Text = this.buFaObjTyp.PBspObjektVersID.ToString();
					this.SetDataBindings();
					// Type 1000 lists partners; every other type lists object versions. Both fill
					// the same combo, so only one list is ever bound per load.
					if (this.buFaObjTyp.PObjektTypID == ObjectTyp.CPDPartner)
					{
						this.FillPartners();
					}
					else
					{
						this.FillObjects();
					}
					this.FillStatusBar();
				}
			}
			this.FillStatusBar();
			this.mccObjVers.ValueChanged += new EventHandler(this.mccObjVers_ValueChanged);
			return true;
		}
		/// <summary>
		/// Each box's bindings are cleared before adding, so calling LoadData again does not add a
		/// second binding to the same Text property, which Windows Forms rejects.
		/// </summary>
		private void SetDataBindings()
		{
			// Clears the form's bindings; the two text boxes then bind to the example ids so they
			// show the values held on the definition.
			base.DataBindings.Clear();
			this.tbBspObjNr.DataBindings.Clear();
			this.tbBspObjVersNr.DataBindings.Clear();
			this.tbBspObjNr.DataBindings.Add("Text", this.buFaObjTyp, "PBspObjektNrID");
			this.tbBspObjVersNr.DataBindings.Add("Text", this.buFaObjTyp, "PBspObjektVersID");
		}
		/// <summary>
		/// Fills the status bar with the definition's creator, creation date, last modifier and
		/// modification date. With no definition, the bar is left unchanged.
		/// </summary>
		private void FillStatusBar()
		{
			if (this.buFaObjTyp != null)
			{
				this.statusBarIG.SetStatusBar(ISServices.GetIconForObjectTyp(ObjectTyp.CALBuFassadeObjektTyp), "Objekt-Definition ändern", this.buFaObjTyp.PCUser, this.buFaObjTyp.PCDateFormattedStringDate, this.buFaObjTyp.PMUser, this.buFaObjTyp.PMDateFormattedStringDate);
			}
		}
		/// <summary>
		/// A null exception is replaced so the log and the error report always carry one.
		/// </summary>
		private void Error(Exception e, string pCaption, string pBemerkung)
		{
			if (e == null)
			{
				e = new Exception("Error in Program");
			}
			LoggerIG.FatalEx(this, e);
			ErrorInterface errorInterface = new ErrorInterface();
			errorInterface.PClientErrorMessage = ResourceManagerIG.GetString(pCaption);
			errorInterface.PException = e;
			errorInterface.PLogErrorMessage = pBemerkung;
			base.SendError(errorInterface);
		}
		/// <summary>
		/// Cancel is always allowed. Nothing is reverted, so changes made through the combo remain
		/// only on the in-memory definition.
		/// </summary>
		public bool BtnCancelClicked()
		{
			return true;
		}
		/// <summary>
		/// Binds object versions to the combo, showing PBezeichnung and matching on PObjZustNrKey.
		/// Example: a definition with PBspObjektVersID 42 selects the row whose PObjZustNrKey is
		/// 42.
		/// </summary>
		private void FillObjects()
		{
			// The list is loaded and its columns added only on the first call, so a repeated
			// LoadData neither queries again nor adds duplicate columns.
			if (this.objTabArray == null)
			{
				// The query is filtered by the user's mandant and module, so the list depends on
				// the logged-in user.
				this.objTabArray = PDServices.GetPDObjektTabelleGetByObjTypNr(this.typ, base.PUserInfo.PMandant, base.PUserInfo.PModul);
				this.mccObjVers.DataSource = this.objTabArray;
				this.mccObjVers.DisplayMember = "PBezeichnung";
				this.mccObjVers.ValueMember = "PObjZustNrKey";
				GridEXColumn column = new GridEXColumn();
				column.Key = "PBezeichnung";
				column.DataMember = "PBezeichnung";
				column.Caption = "BEZEICHNUNG";
				this.mccObjVers.DropDownList.Columns.Add(column);
				GridEXColumn column2 = new GridEXColumn();
				column2.Key = "PObjZustNrKey";
				column2.DataMember = "PObjZustNrKey";
				column2.Caption = "OBJ_ZUST_NR";
				this.mccObjVers.DropDownList.Columns.Add(column2);
			}
			// The stored version id selects the matching row by ValueMember; if no row matches,
			// the combo stays without a selection.
			this.mccObjVers.Value = this.buFaObjTyp.PBspObjektVersID;
		}
		/// <summary>
		/// Uses the same caching as FillObjects, but binds partners wrapped in an ArrayList and
		/// matches the stored version id against PPaNummerKey. Example: a stored id of 500 selects
		/// partner number 500.
		/// </summary>
		private void FillPartners()
		{
			if (this.paArray == null)
			{
				this.paArray = PDServices.GetPDPartnerGetByPaTyp(this.typ, base.PUserInfo.PMandant, true);
				this.mccObjVers.ValueMember = "PPaNummerKey";
				this.mccObjVers.DisplayMember = "PPaNameVorname";
				this.mccObjVers.DataSource = new ArrayList(this.paArray);
				// Columns are cleared before adding so the partner list shows only name and
				// number.
				this.mccObjVers.DropDownList.Columns.Clear();
				GridEXColumn gridExColumn = GridEXColumnHelper.GetGridExColumn("PPaNameVorname", "Name", false);
				this.mccObjVers.DropDownList.Columns.Add(gridExColumn);
				gridExColumn = GridEXColumnHelper.GetGridExColumn("PPaNummerKey", "PA_NUMMER", false);
				this.mccObjVers.DropDownList.Columns.Add(gridExColumn);
			}
			this.mccObjVers.Value = this.buFaObjTyp.PBspObjektVersID;
		}
		/// <summary>
		/// Validate runs first, and Save is reached only if it passes. The step reports success
		/// only after both succeed.
		/// </summary>
		public bool BtnOkClicked()
		{
			// Messages from an earlier attempt are cleared so only this validation's results are
			// shown.
			base.PMessageProvider.ClearAll();
			ALBuFaObjektTypBO aLBuFaObjektTypBO = new ALBuFaObjektTypBO();
			aLBuFaObjektTypBO.PALBuFaObjektTyp = this.buFaObjTyp;
			// Validation and save both report through the message provider; returning false keeps
			// the dialog open.
			if (!aLBuFaObjektTypBO.Validate(base.PMessageProvider))
			{
				return false;
			}
			if (!aLBuFaObjektTypBO.Save(base.PDataInterface, base.PMessageProvider))
			{
				return false;
			}
			// This is the only path on which OK closes the form and returns true.
			base.Close();
			return true;
		}
		/// <summary>
		/// Copies the chosen row's ids into the definition and mirrors them into the text boxes.
		/// Example: choosing an object row with PObjNummer 7 and PObjZustNrKey 12 sets object
		/// number 7 and version 12.
		/// </summary>
		private void mccObjVers_ValueChanged(object sender, EventArgs e)
		{
			LoggerIG.Debug(this, "Event: mccObjVers_ValueChanged", LoggerIG.Priority.DEBUG);
			if (this.mccObjVers.SelectedItem != null && this.mccObjVers.SelectedItem.GetType() == typeof(IPDObjektTabelle))
			{
				IPDObjektTabelle iPDObjektTabelle = (IPDObjektTabelle)this.mccObjVers.SelectedItem;
				// The version id is set on the definition as well as in the bound text box, so the
				// saved values do not depend on the binding pushing text back.
				this.buFaObjTyp.PBspObjektVersID = iPDObjektTabelle.PObjZustNrKey;
				this.buFaObjTyp.PBspObjektNrID = iPDObjektTabelle.PObjNummer;
				this.tbBspObjNr.Text = iPDObjektTabelle.PObjNummer.ToString();
				this.tbBspObjVersNr.Text = iPDObjektTabelle.PObjZustNrKey.ToString();
				return;
			}
			// A partner has no separate version, so its number is used for both the object number
			// and the version id.
			if (this.mccObjVers.SelectedItem != null && this.mccObjVers.SelectedItem.GetType() == typeof(IPDPartner))
			{
				IPDPartner iPDPartner = (IPDPartner)this.mccObjVers.SelectedItem;
				this.buFaObjTyp.PBspObjektVersID = iPDPartner.PPaNummerKey;
				this.buFaObjTyp.PBspObjektNrID = iPDPartner.PPaNummerKey;
				this.tbBspObjNr.Text = iPDPartner.PPaNummerKey.ToString();
				this.tbBspObjVersNr.Text = iPDPartner.PPaNummerKey.ToString();
				return;
			}
			// With no matching selection, both example ids are reset to 0 on the definition and in
			// the text boxes, so a cleared combo saves 0 rather than the previous example.
			this.buFaObjTyp.PBspObjektVersID = 0;
			this.buFaObjTyp.PBspObjektNrID = 0;
			this.tbBspObjNr.Text = "0";
			this.tbBspObjVersNr.Text = "0";
		}
	}

}
