/*
 * Lets the user tick, for the role chosen in a combo, which object types belong to one business
 * facade or which facades belong to one object type. LoadData picks the mode from the keys in
 * PDataInterface, fills the header fields and binds every facade or object type to geObj, ticking
 * the rows that have a matching ALBuFaRole record for the current role. Both modes share
 * oTypArray, the rows bound to the grid, and buFaRoleArray, the role link records loaded from the
 * database plus any created here. Editing a PSelected or PDefault cell updates or adds the
 * matching record in buFaRoleArray and marks it dirty. Changing the role rebuilds the ticks from
 * that list, and OK validates and saves each dirty record in turn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using Janus.Windows.GridEX;
using Ch.Norrolix.Windows.Common;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;

using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.Gui
{
    /// <summary>
    /// ALBuFaRolleDialog provides the following form:
    /// Fassaden und Objekttypen koennen zugeordnet werden.
    /// 
    /// 1. Zu einer Businessfassade sieht man die Objekttypen in einem Grid an und kann welche 
    /// ab- bzw. anwaehlen.
    /// 2. Zu einem Objekttyp sieht man die Businessfassaden in einem Grid an und kann welche 
    /// ab- bzw. anwaehlen.
    /// Die Zuordnung gilt jeweils fuer die in der Combo gewaehlte Rolle.
    /// </summary>
    ///
    public class ALBuFaRolleDialog : FormIGStepBigBase, IStepForm, IStepOk, IStepCancel, IStepIsDirty
    {
        #region Fields

        private const string CBuFaJN = "AL_OB_BuFaJN";
        private TitleOrTextExtender titleOrTextExtender1;
        private IContainer components;
        private OpenFileDialog openFileDialog;
        private LabelIG lblBuFaNeu;

        /// <summary>
        /// geObj_CellValueChanged only acts once this is false, and LoadData clears it only at its
        /// end, after a facade or object type was found and the grid was filled.
        /// </summary>
        private bool loadData = true;
        private ALBuFaObjektTypSet alBuFaObjTypSet = null;
        private ALBuFassadeSet alBuFaSet = null;
        private ALBuFaRoleSet alBuFaRoleSet = null;
        private ALRoleSet alRoleSet = null;
        private GridExIG geObj;
        private ALBuFassade buFa = null;
        private int buFaID = 0;
        private TextBoxIG tbBuFaName;
        private ALBuFaObjektTyp buFaObjTyp = null;
        private int buFaObjTypID = 0;
        /// <summary>
        /// Rows bound to geObj: ALBuFassade entities in object type mode and ALBuFaObjektTyp
        /// entities in facade mode. The Clear and Check helpers cast its items to the type that
        /// matches the mode.
        /// </summary>
        private ArrayList oTypArray = null;
        private PanelIG pnObjTypen;

        /// <summary>
        /// Holds the record last found or created by UpdateBuFaRole; it is null after that method
        /// returns for an unticked row with no matching record.
        /// </summary>
        private ALBuFaRole alBuFaRole = null;
        /// <summary>
        /// Mode flags set by LoadData. Its else-if sets at most one of them, and the cell and role
        /// handlers branch on them.
        /// </summary>
        private bool switchBuFa = false;
        private bool switchObjTyp = false;

        /// <summary>
        /// Every role link record the dialog knows, for all roles. Records are only appended, never
        /// removed, so unticking a row is kept as PIsToDelete on the record, and BtnOkClicked later
        /// saves the dirty ones.
        /// </summary>
        ArrayList buFaRoleArray = new ArrayList();

        Panel pnFassade;
        PanelIG pnDaten;
        LabelIG lblBuFaName;
        TextBoxIG tbBuFaKlasse;
        TextBoxIG tbObjektTyp;
        TextBoxIG tbSubObjektTyp;
        LabelIG lblTitel;
        MultiColumnComboIG mccBuFaRole;
        LabelIG lblALBuFassade_BuFaKlasse;
        LabelIG lblBuFaRolle;
        LabelIG lblALBuFaObjektTyp_ObjektTypBez;
        LabelIG lblALBuFaObjektTyp_ObjektTypID;
        LabelIG lblAL_SubObjTyp;

        /// <summary>
        /// Style for PHinweis cells whose text does not contain the current role; LoadData gives it
        /// its red fore colour.
        /// </summary>
        Janus.Windows.GridEX.GridEXFormatStyle red = new GridEXFormatStyle();
        RealPosition realPosition;
        #endregion

        /// <summary>
        /// Initializes a new instance of the ALBuFaRolleDialog class.
        /// </summary>
        public ALBuFaRolleDialog()
        {
            // Times the designer setup for the performance log.
            LoggerIG.StartPerformance(this, "InitializeComponent");

            InitializeComponent();

            LoggerIG.EndPerformance();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Designer layout: pnFassade, docked at the top and 105 pixels high, holds the title and
        /// header fields, and pnObjTypen fills the rest with geObj. tbBuFaKlasse and tbObjektTyp
        /// share the location 130,55; each mode hides the controls it does not use.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleOrTextExtender1 = new TitleOrTextExtender(this);
            this.components = new Container();
            GridEXLayout geObjLayout = new GridEXLayout();
            GridEXLayout mccBuFaRoleLayout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ALBuFaRolleDialog));
            this.lblTitel = new LabelIG();
            this.lblALBuFassade_BuFaKlasse = new LabelIG();
            this.openFileDialog = new OpenFileDialog();
            this.lblBuFaName = new LabelIG();
            this.tbBuFaName = new TextBoxIG();
            this.lblBuFaNeu = new LabelIG();
            this.geObj = new GridExIG();
            this.pnFassade = new Panel();
            this.mccBuFaRole = new MultiColumnComboIG();
            this.lblBuFaRolle = new LabelIG();
            this.tbObjektTyp = new TextBoxIG();
            this.lblALBuFaObjektTyp_ObjektTypBez = new LabelIG();
            this.lblAL_SubObjTyp = new LabelIG();
            this.tbSubObjektTyp = new TextBoxIG();
            this.tbBuFaKlasse = new TextBoxIG();
            this.lblALBuFaObjektTyp_ObjektTypID = new LabelIG();
            this.pnObjTypen = new PanelIG();
            this.realPosition = new RealPosition(this.components);
            this.pnWork.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((ISupportInitialize)(this.geObj)).BeginInit();
            this.pnFassade.SuspendLayout();
            ((ISupportInitialize)(this.mccBuFaRole)).BeginInit();
            this.pnObjTypen.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(544, 4);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(664, 4);
            this.btnCancel.TabIndex = 7;
            // 
            // pnWork
            // 
            this.pnWork.Controls.Add(this.pnObjTypen);
            this.pnWork.Controls.Add(this.pnFassade);
            // 
            // panelButtons
            // 
            this.panelButtons.TabIndex = 0;
            // 
            // lblTitel
            // 
            this.lblTitel.BackColor = SystemColors.ControlDark;
            this.lblTitel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitel.ForeColor = SystemColors.HighlightText;
            this.lblTitel.Location = new Point(0, 5);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new Size(790, 20);
            this.lblTitel.TabIndex = 99;
            this.lblTitel.Text = "Titel";
            // 
            // lblALBuFassade_BuFaKlasse
            // 
            this.lblALBuFassade_BuFaKlasse.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblALBuFassade_BuFaKlasse.Location = new Point(5, 55);
            this.lblALBuFassade_BuFaKlasse.Name = "lblALBuFassade_BuFaKlasse";
            this.lblALBuFassade_BuFaKlasse.Size = new Size(120, 18);
            this.lblALBuFassade_BuFaKlasse.TabIndex = 101;
            this.lblALBuFassade_BuFaKlasse.Text = "BusinessFassade (.cs)";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFassade_BuFaKlasse, "AL_ALBuFassade_BuFaKlasse");
            // 
            // lblBuFaName
            // 
            this.lblBuFaName.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBuFaName.Location = new Point(5, 30);
            this.lblBuFaName.Name = "lblBuFaName";
            this.lblBuFaName.Size = new Size(120, 18);
            this.lblBuFaName.TabIndex = 105;
            this.lblBuFaName.Text = "Businessfassade Name ";
            // 
            // tbBuFaName
            // 
            this.tbBuFaName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBuFaName.Enabled = false;
            this.tbBuFaName.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbBuFaName.Location = new Point(130, 30);
            this.tbBuFaName.Name = "tbBuFaName";
            this.tbBuFaName.Size = new Size(365, 18);
            this.tbBuFaName.TabIndex = 116;
            // 
            // lblBuFaNeu
            // 
            this.lblBuFaNeu.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBuFaNeu.Location = new Point(375, 30);
            this.lblBuFaNeu.Name = "lblBuFaNeu";
            this.lblBuFaNeu.Size = new Size(45, 18);
            this.lblBuFaNeu.TabIndex = 117;
            this.lblBuFaNeu.Text = "Neu";
            // 
            // geObj
            // 
            this.geObj.AllowRemoveColumns = InheritableBoolean.True;
            this.geObj.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>GroupByBoxInfoText</GroupByBoxInfo><FilterRowInfoText /></LocalizableData>";
            this.geObj.CellToolTip = (CellToolTip)4;
            this.geObj.ColumnAutoResize = true;
            geObjLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
            this.geObj.DesignTimeLayout = geObjLayout;
            this.geObj.Dock = DockStyle.Fill;
            this.geObj.EnterKeyBehavior = (EnterKeyBehavior)2;
            this.geObj.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.geObj.GroupByBoxVisible = false;
            this.geObj.Location = new Point(0, 0);
            this.geObj.Name = "geObj";
            this.geObj.NewRowEnterKeyBehavior = (NewRowEnterKeyBehavior)3;
            this.geObj.PGroupByBoxInfoText = "GroupByBoxInfoText";
            this.geObj.PMoveUpDownSortColumn = "";
            this.geObj.RowHeaders = InheritableBoolean.True;
            this.geObj.SelectionMode = (Janus.Windows.GridEX.SelectionMode)2;
            this.geObj.Size = new Size(792, 386);
            this.geObj.TabIndex = 121;
            this.geObj.SelectionChanged += new EventHandler(this.geObj_SelectionChanged);
            this.geObj.FormattingRow += new RowLoadEventHandler(this.geObj_FormattingRow);
            this.geObj.CellValueChanged += new ColumnActionEventHandler(this.geObj_CellValueChanged);
            // 
            // pnFassade
            // 
            this.pnFassade.Controls.Add(this.mccBuFaRole);
            this.pnFassade.Controls.Add(this.lblBuFaRolle);
            this.pnFassade.Controls.Add(this.tbObjektTyp);
            this.pnFassade.Controls.Add(this.lblALBuFaObjektTyp_ObjektTypBez);
            this.pnFassade.Controls.Add(this.lblTitel);
            this.pnFassade.Controls.Add(this.lblBuFaName);
            this.pnFassade.Controls.Add(this.tbBuFaName);
            this.pnFassade.Controls.Add(this.lblAL_SubObjTyp);
            this.pnFassade.Controls.Add(this.tbSubObjektTyp);
            this.pnFassade.Controls.Add(this.tbBuFaKlasse);
            this.pnFassade.Controls.Add(this.lblALBuFaObjektTyp_ObjektTypID);
            this.pnFassade.Controls.Add(this.lblALBuFassade_BuFaKlasse);
            this.pnFassade.Dock = DockStyle.Top;
            this.pnFassade.Location = new Point(0, 0);
            this.pnFassade.Name = "pnFassade";
            this.pnFassade.Size = new Size(792, 105);
            this.pnFassade.TabIndex = 123;
            // 
            // mccBuFaRole
            // 
            this.mccBuFaRole.BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
            this.mccBuFaRole.ControlStyle.ButtonAppearance = (ButtonAppearance)3;
            mccBuFaRoleLayout.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.mccBuFaRole.DesignTimeLayout = mccBuFaRoleLayout;
            this.mccBuFaRole.Location = new Point(130, 80);
            this.mccBuFaRole.Name = "mccBuFaRole";
            this.mccBuFaRole.SelectedIndex = -1;
            this.mccBuFaRole.SelectedItem = null;
            this.mccBuFaRole.Size = new Size(220, 20);
            this.mccBuFaRole.TabIndex = 130;
            this.mccBuFaRole.TextAlignment = (TextAlignment)1;
            this.mccBuFaRole.ValueChanged += new EventHandler(this.mccBuFaRole_ValueChanged);
            // 
            // lblBuFaRolle
            // 
            this.lblBuFaRolle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBuFaRolle.Location = new Point(5, 80);
            this.lblBuFaRolle.Name = "lblBuFaRolle";
            this.lblBuFaRolle.Size = new Size(120, 18);
            this.lblBuFaRolle.TabIndex = 129;
            this.lblBuFaRolle.Text = "Rolle";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblBuFaRolle, "AL_BuFaRolle");
            // 
            // tbObjektTyp
            // 
            this.tbObjektTyp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbObjektTyp.Enabled = false;
            this.tbObjektTyp.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbObjektTyp.Location = new Point(130, 55);
            this.tbObjektTyp.Name = "tbObjektTyp";
            this.tbObjektTyp.Size = new Size(50, 18);
            this.tbObjektTyp.TabIndex = 127;
            // 
            // lblALBuFaObjektTyp_ObjektTypBez
            // 
            this.lblALBuFaObjektTyp_ObjektTypBez.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblALBuFaObjektTyp_ObjektTypBez.Location = new Point(5, 30);
            this.lblALBuFaObjektTyp_ObjektTypBez.Name = "lblALBuFaObjektTyp_ObjektTypBez";
            this.lblALBuFaObjektTyp_ObjektTypBez.Size = new Size(120, 18);
            this.lblALBuFaObjektTyp_ObjektTypBez.TabIndex = 126;
            this.lblALBuFaObjektTyp_ObjektTypBez.Text = "Bezeichnung Objekttyp ";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFaObjektTyp_ObjektTypBez, "AL_ALBuFaObjektTyp_ObjektTypBez");
            // 
            // lblAL_SubObjTyp
            // 
            this.lblAL_SubObjTyp.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAL_SubObjTyp.Location = new Point(345, 55);
            this.lblAL_SubObjTyp.Name = "lblAL_SubObjTyp";
            this.lblAL_SubObjTyp.Size = new Size(75, 18);
            this.lblAL_SubObjTyp.TabIndex = 124;
            this.lblAL_SubObjTyp.Text = "Subobjekttyp";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblAL_SubObjTyp, "AL_SubObjTyp");
            // 
            // tbSubObjektTyp
            // 
            this.tbSubObjektTyp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSubObjektTyp.Enabled = false;
            this.tbSubObjektTyp.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbSubObjektTyp.Location = new Point(445, 55);
            this.tbSubObjektTyp.Name = "tbSubObjektTyp";
            this.tbSubObjektTyp.Size = new Size(50, 18);
            this.tbSubObjektTyp.TabIndex = 128;
            // 
            // tbBuFaKlasse
            // 
            this.tbBuFaKlasse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBuFaKlasse.Enabled = false;
            this.tbBuFaKlasse.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbBuFaKlasse.Location = new Point(130, 55);
            this.tbBuFaKlasse.Name = "tbBuFaKlasse";
            this.tbBuFaKlasse.Size = new Size(365, 18);
            this.tbBuFaKlasse.TabIndex = 123;
            // 
            // lblALBuFaObjektTyp_ObjektTypID
            // 
            this.lblALBuFaObjektTyp_ObjektTypID.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblALBuFaObjektTyp_ObjektTypID.Location = new Point(5, 50);
            this.lblALBuFaObjektTyp_ObjektTypID.Name = "lblALBuFaObjektTyp_ObjektTypID";
            this.lblALBuFaObjektTyp_ObjektTypID.Size = new Size(120, 18);
            this.lblALBuFaObjektTyp_ObjektTypID.TabIndex = 125;
            this.lblALBuFaObjektTyp_ObjektTypID.Text = "Objekttyp";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblALBuFaObjektTyp_ObjektTypID, "AL_ALBuFaObjektTyp_ObjektTypID");
            // 
            // pnObjTypen
            // 
            this.pnObjTypen.Controls.Add(this.geObj);
            this.pnObjTypen.Dock = DockStyle.Fill;
            this.pnObjTypen.Location = new Point(0, 105);
            this.pnObjTypen.Name = "pnObjTypen";
            this.pnObjTypen.Size = new Size(792, 386);
            this.pnObjTypen.TabIndex = 118;
            // 
            // ALBuFaRolleDialog
            // 
            this.AutoScaleBaseSize = new Size(5, 14);
            this.ClientSize = new Size(792, 573);
            this.Name = "ALBuFaRolleDialog";
            this.realPosition.SetRestoreLocation(this, true);
            this.Text = "Fassade- / Objekt-Auswahl-Dialog";
            this.pnWork.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            ((ISupportInitialize)(this.geObj)).EndInit();
            this.pnFassade.ResumeLayout(false);
            ((ISupportInitialize)(this.mccBuFaRole)).EndInit();
            this.pnObjTypen.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The Method LoadData
        /// </summary>
        /// <returns>true or false</returns>
        public bool LoadData()
        {
            // Set before any grid binding so that geObj_FormattingRow already colours with red.
            red.ForeColor = Color.Red;
            this.SetButtonInfo();
            this.SetFormInfo(true, true, true);
            this.Text = ResourceManagerIG.GetString("AL_FassadeCreate");

            // Runs before the role combo is filled and before any record is loaded.
            UpdateObjektTypen();
            // Must come before DisplayBuFa or DisplayObjTyp, because CheckBuFa and CheckObjTyp
            // filter by alRoleSet.PRoleIndex and alRoleSet is created here.
            FillRole();

            // A facade key wins: when both keys are present, only facade mode is used.
            if (this.PDataInterface.ContainsKey(IGKeyEnum.ALBuFassade))
            {
                switchBuFa = true;
                buFaID = this.PDataInterface.GetLastIGKeyInt(IGKeyEnum.ALBuFassade).PKey;
               // If no facade has this ID, the mode flag stays set but nothing is displayed, and
               // LoadData returns false below.
               buFa = Norrolix.OpenEyeAL.DbObjects.ALBuFassade.GetById(null, buFaID);
                if (buFa != null)
                {
                    DisplayBuFa();
                }
            }
            else if (this.PDataInterface.ContainsKey(IGKeyEnum.ALBuFassadeObjektTyp))
            {
                switchObjTyp = true;
                buFaObjTypID = this.PDataInterface.GetLastIGKeyInt(IGKeyEnum.ALBuFassadeObjektTyp).PKey;
              buFaObjTyp = Norrolix.OpenEyeAL.DbObjects.ALBuFaObjektTyp.GetById(null, buFaObjTypID);
                if (buFaObjTyp != null)
                {
                    DisplayObjTyp();
                }
            }

            // False when neither key was present or the record was not found; loadData then stays
            // true, so cell edits are ignored.
            if (buFa == null && buFaObjTyp == null)
            {
                return false;
            }
            else
            {
                FillStatusBar();
                geObj.Focus();
                // From here on, edits in the PSelected and PDefault cells are turned into role
                // records.
                loadData = false;
                return true;
            }                            
        }
        #endregion

        private void UpdateObjektTypen()
        {
            PDServices.SynchronizeObjTyps();
        }

        /// <summary>
        /// Facade mode: hides the object type fields, shows the facade description and class, and
        /// loads the object type grid. tbBuFaName is shared by both modes as the description field.
        /// </summary>
        private void DisplayBuFa()
        {
            lblTitel.Text = "Businessfassade und zugeordnete Objekttypen";
            lblALBuFassade_BuFaKlasse.Visible = true;
            lblALBuFaObjektTyp_ObjektTypBez.Visible = false;
            lblALBuFaObjektTyp_ObjektTypID.Visible = false;
            lblAL_SubObjTyp.Visible = false;
            tbObjektTyp.Visible = false;
            tbSubObjektTyp.Visible = false;
            tbObjektTyp.Visible = false;

            tbBuFaName.Text = buFa.PBuFaBez;
            tbBuFaKlasse.Text = buFa.PBuFaKlasse;

            FillGridObjektTypen();
        }
        /// <summary>
        /// Object type mode: shows the object type description, ID and sub-ID in the shared header
        /// fields and hides the facade class, then loads the facade grid.
        /// </summary>
        private void DisplayObjTyp()
        {
            lblTitel.Text = "Objekttyp und zugeordnete Businessfassaden";
            lblALBuFaObjektTyp_ObjektTypBez.Visible = true;
            lblALBuFaObjektTyp_ObjektTypID.Visible = true;
            lblAL_SubObjTyp.Visible = true;
            lblALBuFassade_BuFaKlasse.Visible = false;
            lblALBuFassade_BuFaKlasse.Visible = false;
            tbBuFaKlasse.Visible = false;

            tbBuFaName.Text = buFaObjTyp.PObjektTypBez;
            tbObjektTyp.Text = buFaObjTyp.PObjektTypID.ToString();
            tbSubObjektTyp.Text = buFaObjTyp.PSubObjektTypID.ToString();

            FillGridBuFassaden();
        }

        /// <summary>
        /// Status bar shows creation and change user and date of whichever record was loaded, the
        /// facade first.
        /// </summary>
        private void FillStatusBar()
        {
            if (buFa != null)
            {
                statusBarIG.SetStatusBar(ISServices.GetIconForIconTyp(IconTyp.MasterRecord), ResourceManagerIG.GetString("AL_FassadeCreate"), buFa.PCUser, buFa.PCDateFormattedStringDate, buFa.PMUser, buFa.PMDateFormattedStringDate);
            }

            else if (buFaObjTyp != null)
            {
                statusBarIG.SetStatusBar(ISServices.GetIconForIconTyp(IconTyp.MasterRecord), ResourceManagerIG.GetString("AL_BuFaObjektAuswaehlen"), buFaObjTyp.PCUser, buFaObjTyp.PCDateFormattedStringDate, buFaObjTyp.PMUser, buFaObjTyp.PMDateFormattedStringDate);
            }
        }

        /// <summary>
        /// Loads every facade as a grid row. LoadForObjTyp ticks the rows before they are bound,
        /// and SelectionChanged is detached while the columns and binding change and attached again
        /// at the end.
        /// </summary>
        private void FillGridBuFassaden()
        {
            geObj.SelectionChanged -= new EventHandler(geObj_SelectionChanged);

            alBuFaSet = ALBuFassade.GetAll(null);
            oTypArray = alBuFaSet.PEntities;

            LoadForObjTyp(buFaObjTypID);

            geObj.GroupByBoxVisible = false;

            GridExColumnIconIG cIcon = new GridExColumnIconIG(ISServices.GetImageForObjectTyp(ObjectTyp.CALBuFassade), ISServices.GetImageForObjectTyp(ObjectTyp.CALBuFassade));

            // The icon column uses the facade image for both its states; the remaining columns
            // come from the set's column definitions.
            geObj.AddColumns(cIcon, alBuFaSet.PColPSelected, alBuFaSet.PColPBuFaIDKey, alBuFaSet.PColPBuFaBez,
                            alBuFaSet.PColPBuFaKlasse, alBuFaSet.PColPBuFaDesc, alBuFaSet.PColPHinweis);

            geObj.AllowEdit = InheritableBoolean.True;
            // Only the PSelected column stays editable; every other column is set to NoEdit.
            foreach (GridEXColumn col in geObj.Tables[0].Columns)
            {
                if (col.Key != alBuFaSet.PColPSelected.Key)
                {
                    col.EditType = EditType.NoEdit;
                }
            }
            geObj.CardCaptionPrefix = ResourceManagerIG.GetString("AL_BuFassade") + ":";
            geObj.RootTable.Columns["Icon"].CardIcon = true;
            geObj.RowHeaders = InheritableBoolean.False;
            geObj.SetDataBinding(oTypArray, "");

            geObj.SelectionChanged += new EventHandler(geObj_SelectionChanged);
        }
        /// <summary>
        /// Object type counterpart of FillGridBuFassaden: every object type becomes a row, ticked
        /// by LoadForBufa from the facade's role records before binding.
        /// </summary>
        private void FillGridObjektTypen()
        {
            geObj.SelectionChanged -= new EventHandler(geObj_SelectionChanged);

            alBuFaObjTypSet = ALBuFaObjektTyp.GetAll(null);
            oTypArray = alBuFaObjTypSet.PEntities;

            LoadForBufa(buFaID);

            geObj.GroupByBoxVisible = false;

            GridExColumnIconIG cIcon = new GridExColumnIconIG(ISServices.GetImageForObjectTyp(ObjectTyp.CObjectTyp), ISServices.GetImageForObjectTyp(ObjectTyp.CObjectTyp));

            geObj.AddColumns(cIcon, alBuFaObjTypSet.PColPSelected, alBuFaObjTypSet.PColPBuFaObjektTypIDKey, alBuFaObjTypSet.PColPObjektTypBez, alBuFaObjTypSet.PColPObjektTypID,
                            alBuFaObjTypSet.PColPSubObjektTypID, alBuFaObjTypSet.PColPBspObjektNrID, alBuFaObjTypSet.PColPBspObjektVersID,
                            alBuFaObjTypSet.PColPHinweis);
            // As in the facade grid, only PSelected remains editable.
            geObj.AllowEdit = InheritableBoolean.True;
            foreach (GridEXColumn col in geObj.Tables[0].Columns)
            {
                if (col.Key != alBuFaObjTypSet.PColPSelected.Key)
                {
                    col.EditType = EditType.NoEdit;
                }
            }

            geObj.CardCaptionPrefix = ResourceManagerIG.GetString("AL_BuFassade") + ":";
            geObj.RootTable.Columns["Icon"].CardIcon = true;
            geObj.RowHeaders = InheritableBoolean.False;
            geObj.SetDataBinding(oTypArray, "");

            geObj.SelectionChanged += new EventHandler(geObj_SelectionChanged);
        }
        /// <summary>
        /// A null exception is replaced with a generic one so the log and ErrorInterface always get
        /// one. pCaption is a resource key for the user message, and pBemerkung becomes the log
        /// message.
        /// </summary>
        private void Error(Exception e, string pCaption, string pBemerkung)
        {
            if (e == null)
            {
                e = new Exception("Error in Program");
            }

            LoggerIG.FatalEx(this, e);
            ErrorInterface ei = new ErrorInterface();
            ei.PClientErrorMessage = ResourceManagerIG.GetString(pCaption);
            ei.PException = e;
            ei.PLogErrorMessage = pBemerkung;
            base.SendError(ei);
        }
        /// <summary>
        /// Builds the combo only on the first call. ValueChanged is detached while data source,
        /// columns and the initial text and value are set, so that setup does not run the role
        /// change logic.
        /// </summary>
        private void FillRole()
        {
            if (alRoleSet == null)
            {
                mccBuFaRole.ValueChanged -= new EventHandler(mccBuFaRole_ValueChanged);
                alRoleSet = new ALRoleSet();

                // Shows PRoleText and uses PRoleIndex as the value; the two drop-down columns show
                // both.
                mccBuFaRole.DataSource = alRoleSet.PRoleSet;
                mccBuFaRole.DisplayMember = "PRoleText";
                mccBuFaRole.ValueMember = "PRoleIndex";
                GridEXColumn index0 = new GridEXColumn();
                index0.Key = "Rolle";
                index0.DataMember = "PRoleText";
                index0.Caption = ResourceManagerIG.GetString("AL_BuFaRolle");
                mccBuFaRole.DropDownList.Columns.Add(index0);
                GridEXColumn index1 = new GridEXColumn();
                index1.Key = "Index";
                index1.DataMember = "PRoleIndex";
                index1.Caption = ResourceManagerIG.GetString("AL_BuFaRolleIndex");
                mccBuFaRole.DropDownList.Columns.Add(index1);

                // Preselects the role alRoleSet currently holds, which is the role the grids are
                // first ticked for.
                mccBuFaRole.Text = alRoleSet.PRoleText;
                mccBuFaRole.Value = alRoleSet.PRoleIndex;
                mccBuFaRole.ValueChanged += new EventHandler(mccBuFaRole_ValueChanged);
            }
        }


        #region BO-Save

        /// <summary>
        /// The Method BtnCancelClicked
        /// </summary> 
        /// <returns>true or false</returns>
        /// 
        public bool BtnCancelClicked()
        {
            // Cancel always lets the step close; changes collected in buFaRoleArray are not saved.
            return true;
        }

        /// <summary>
        /// The Method BtnOkClicked
        /// </summary> 
        /// <returns>true or false</returns>
        /// 

        public bool BtnOkClicked()
        {
            this.PMessageProvider.ClearAll();

            // UpdateData commits a cell edit still in progress to its bound entity before saving.
            geObj.UpdateData();

            // One BO is reused; PALBuFaRole is reassigned for each dirty record.
            ALBuFaRoleBO bo = new ALBuFaRoleBO();

            // Records without PIsDirty are skipped. The first validation or save failure returns
            // false with the form open, and records saved before it stay saved.
            foreach (ALBuFaRole bufarole in buFaRoleArray)
            {
                if (bufarole.PIsDirty == true)
                {
                    bo.PALBuFaRole = bufarole;

                    if (!bo.Validate(this.PMessageProvider))
                    {
                        return false;
                    }

                    if (!bo.Save(this.PDataInterface, this.PMessageProvider))
                    {
                        return false;
                    }
                }
            }

            // Closes only after all dirty records were validated and saved.
            this.Close();
            return true;
        }

        /// <summary>
        /// Wraps buFa in an ALBuFassadeBO and, in the Delete use case, marks buFa for deletion.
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
        #endregion

        /// <summary>
        /// EventHandler geObj_SelectionChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>        
        private void geObj_SelectionChanged(object sender, EventArgs e)
        {
            LoggerIG.Debug(this, "Event: geObj_SelectionChanged");
        }

        /// <summary>
        /// EventHandler geObj_CellValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>        
        private void geObj_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Only the tick columns PSelected and PDefault lead to role records, and only after
            // loading.
            if (e.Column.Key == "PSelected" ||
                e.Column.Key == "PDefault")
            {
                if (loadData == false)
                {
                    LoggerIG.Debug(this, "Event: geObj_CellValueChanged");
                    // Commits the new cell value to the bound entity so that PSelected and
                    // PDefault read below show the edit.
                    geObj.UpdateData();

                    bool pIntSelected = false;
                    bool pIntDefault = false;
                    int pIntBuFaID = 0;
                    int pIntBuFaObjektTypID = 0;
                    int pIntALBuFaRole = 0;

                    GridEXRow pRow = geObj.GetRow();

                    // In object type mode each row is a facade: the facade ID comes from the row,
                    // the object type from buFaObjTyp, and the role from the combo via alRoleSet.
                    if (switchObjTyp)
                    {
                        ALBuFassade pALBuFassade = (ALBuFassade)pRow.DataRow;
                        if (pALBuFassade.PSelected == true)
                            pIntSelected = true;
                        else
                            pIntSelected = false;
                        if (pALBuFassade.PDefault == true)
                            pIntDefault = true;
                        else
                            pIntDefault = false;

                        pIntBuFaID = Convert.ToInt32(pALBuFassade.PBuFaIDKey);
                        pIntBuFaObjektTypID = buFaObjTyp.PBuFaObjektTypIDKey;
                        pIntALBuFaRole = alRoleSet.PRoleIndex;
                    }

                    // In facade mode each row is an object type: the object type comes from the
                    // row and the facade from buFa.
                    if (switchBuFa)
                    {
                        ALBuFaObjektTyp pALBuFaObjektTyp = (ALBuFaObjektTyp)pRow.DataRow;
                        if (pALBuFaObjektTyp.PSelected == true)
                            pIntSelected = true;
                        else
                            pIntSelected = false;
                        if (pALBuFaObjektTyp.PDefault == true)
                            pIntDefault = true;
                        else
                            pIntDefault = false;

                        pIntBuFaObjektTypID = pALBuFaObjektTyp.PBspObjektVersID;
                        // PBuFaObjektTypIDKey of the row is the value UpdateBuFaRole compares with
                        // each record's PBuFaObjektTypID.
                        pIntBuFaObjektTypID = Convert.ToInt32(pALBuFaObjektTyp.PBuFaObjektTypIDKey);
                        pIntBuFaID = buFa.PBuFaIDKey;
                        pIntALBuFaRole = alRoleSet.PRoleIndex;
                    }

                    // Example: ticking facade 7 for object type 3 under role 2, without a default,
                    // calls UpdateBuFaRole(true, false, 7, 3, 2).
                    UpdateBuFaRole( pIntSelected, pIntDefault, pIntBuFaID,pIntBuFaObjektTypID, pIntALBuFaRole );
                }
            }
        }

        #region IStepForm Member

        /// <summary>
        /// The Method IsDirty()
        /// </summary>
        /// <returns></returns>
        public bool IsDirty()
        {
            // Reports no unsaved changes, whatever buFaRoleArray holds.
            return false;
        }
        #endregion

        private void mccBuFaRole_ValueChanged(object sender, EventArgs e)
        {
            // Detached during the update so the refresh below cannot re-enter this handler.
            mccBuFaRole.ValueChanged -= new EventHandler(mccBuFaRole_ValueChanged);

            LoggerIG.Debug(this, "Event: mccBuFaRole_TextChanged");
            // A non-empty combo text selects the role by its trimmed text; an empty text selects
            // role 1.
            if (mccBuFaRole.Text.Length > 0)
            {
                alRoleSet.SetRole(mccBuFaRole.Text.Trim());
            }
            else
            {
                alRoleSet.SetRole(1);
            }

            // After a role change, the ticks are rebuilt from buFaRoleArray, so unsaved changes
            // are shown again by the grid.
            if (switchBuFa)
            {
                CheckBuFa(buFaID);
            }

            if(switchObjTyp)
            {
                CheckObjTyp(buFaObjTypID);
            }

            // Pushes the entity changes made by CheckBuFa or CheckObjTyp to the grid and redraws
            // it.
            geObj.UpdateData();
            geObj.Refresh();
            geObj.Focus();

            mccBuFaRole.ValueChanged += new EventHandler(mccBuFaRole_ValueChanged);
        }

        /// <summary>
        /// Loads the facade's role records for all roles and appends them to buFaRoleArray, then
        /// ticks the rows for the current role. Because AddRange appends, a second call would add
        /// the same records again.
        /// </summary>
        private void LoadForBufa(int pBuFaID)        {           

            alBuFaRoleSet = ALBuFaRole.GetForFKALBuFassade_FKBuFassadeForBuFaRole(null, pBuFaID);

            buFaRoleArray.AddRange(alBuFaRoleSet.PEntities);

            CheckBuFa(pBuFaID);
        }
        /// <summary>
        /// Ticks come only from buFaRoleArray: first every row is cleared, then each record of the
        /// current role not marked PIsToDelete ticks its object type.
        /// </summary>
        private void CheckBuFa(int pBuFaID)
        {            
            ClearSelObjTypen();

            foreach (ALBuFaRole bufarole in buFaRoleArray)
            {
                if (bufarole.PBuFaRole == alRoleSet.PRoleIndex && !bufarole.PIsToDelete)
                {
                    CheckObjTypForBuFaRole(bufarole);
                }
            }
        }
        /// <summary>
        /// Resets tick, default and role fields on every row so rows ticked for the previous role
        /// do not keep their state.
        /// </summary>
        private void ClearSelObjTypen()
        {
            foreach (ALBuFaObjektTyp objTyp in oTypArray)
            {
                objTyp.PSelected = false;
                objTyp.PDefault = false;
                objTyp.PRoleText = "";
                objTyp.PRoleIndex = 0;
            }
        }

        /// <summary>
        /// Ticks only the first object type whose key matches the record. PDefault is only ever set
        /// true here, so a record with PBuFaDefault 0 leaves the false from ClearSelObjTypen.
        /// </summary>
        private void CheckObjTypForBuFaRole(ALBuFaRole pBuFaRole)
        {
            foreach (ALBuFaObjektTyp objTyp in oTypArray)
            {
                if (objTyp.PBuFaObjektTypIDKey == pBuFaRole.PBuFaObjektTypID)
                {
                    objTyp.PSelected = true;

                    if (pBuFaRole.PBuFaDefault == 1)
                    {
                        objTyp.PDefault = true;
                    }
                    objTyp.PRoleText = alRoleSet.PRoleText;
                    objTyp.PRoleIndex = alRoleSet.PRoleIndex;
                    break;
                }
            }
        }


        /// <summary>
        /// Object type counterpart of LoadForBufa: appends the object type's records for all roles
        /// and ticks the facades for the current role.
        /// </summary>
        private void LoadForObjTyp(int pBuFaObjTypID)
        {
            alBuFaRoleSet = ALBuFaRole.GetForFKALBuFaObjektTyp_FKBuFaObjektTypForBuFaRole(null, pBuFaObjTypID);

            buFaRoleArray.AddRange(alBuFaRoleSet.PEntities);            
            CheckObjTyp(pBuFaObjTypID);
        }
         
        /// <summary>
        /// Same filter as CheckBuFa: current role only, and records marked PIsToDelete are treated
        /// as unticked.
        /// </summary>
        private void CheckObjTyp(int pBuFaObjTypID)
        {
            ClearSelBuFas();

            foreach(ALBuFaRole bufarole in buFaRoleArray)
            {
                if (bufarole.PBuFaRole == alRoleSet.PRoleIndex && !bufarole.PIsToDelete)
                {
                    CheckBuFaForBuFaRole(bufarole);
                }
            }
        }

        /// <summary>
        /// Resets tick, default and role text on every facade row.
        /// </summary>
        private void ClearSelBuFas()
        {
            foreach (ALBuFassade pALBuFassade in oTypArray)
            {
                    pALBuFassade.PSelected = false;
                    pALBuFassade.PDefault = false;
                    pALBuFassade.PRoleText = "";
            }
        }

        /// <summary>
        /// Ticks the first facade whose key matches the record's PBuFaID and sets its default when
        /// PBuFaDefault is 1.
        /// </summary>
        private void CheckBuFaForBuFaRole(ALBuFaRole pBuFaRole)
        {
            foreach(ALBuFassade bufa in oTypArray)
            {
                    if (bufa.PBuFaIDKey == pBuFaRole.PBuFaID)
                    {
                        bufa.PSelected = true;

                        if (pBuFaRole.PBuFaDefault == 1)
                        {
                            bufa.PDefault = true;
                        }
                        bufa.PRoleText = alRoleSet.PRoleText;
                        break; 
                    }
            }
        }

        /// <summary>
        /// Looks up the record by the triple of role, object type and facade and updates the first
        /// match, or adds a new record when the row was ticked. Example: role 2, facade 7, object
        /// type 3 not yet in the list, ticked, gives a new record with PIsNew, PIsDirty and
        /// PBuFaDefault 0; unticking it later finds that record and sets PIsToDelete.
        /// </summary>
        private void UpdateBuFaRole(bool pSelected, bool pDefault, int pBuFaID, int pBuFaObjTypID, int pBuFaRole)
        {
            alBuFaRole = null;

            foreach(ALBuFaRole bufarole in buFaRoleArray)
            {
                if ((bufarole.PBuFaRole == pBuFaRole) && (bufarole.PBuFaObjektTypID == pBuFaObjTypID) && (bufarole.PBuFaID == pBuFaID))
                {
                    alBuFaRole = bufarole;
                    alBuFaRole.PIsDirty = true;

                    // Unticking keeps the record but marks it for deletion; ticking again clears
                    // that mark.
                    if (pSelected)
                    {
                        alBuFaRole.PIsToDelete = false;
                    }
                    else
                    {
                        alBuFaRole.PIsToDelete = true;
                    }

                    if (pDefault)
                    {
                        alBuFaRole.PBuFaDefault = 1;
                    }
                    else
                    {
                        alBuFaRole.PBuFaDefault = 0;
                    }
                    break;
                }
            }

            // An unticked row with no record needs no change, so nothing is added.
            if (alBuFaRole == null)
            {
                if(pSelected)
                { 
                    alBuFaRole = new ALBuFaRole();
                    alBuFaRole.PIsNew = true;
                    alBuFaRole.PIsDirty = true;
                    buFaRoleArray.Add(alBuFaRole);
                }
                else
                {
                    return;
                }
                alBuFaRole.PBuFaObjektTypID = pBuFaObjTypID;
                alBuFaRole.PBuFaID = pBuFaID;
                alBuFaRole.PBuFaRole = pBuFaRole;

                if (pDefault)
                {
                    alBuFaRole.PBuFaDefault = 1;
                }
                else
                {
                    alBuFaRole.PBuFaDefault = 0;
                }
            }
        }

        /// <summary>
        /// Shows the given text followed by facade, object type and role IDs in a modal message
        /// box.
        /// </summary>
        private void SendTestMessage(string pMessage, bool pSelected, bool pDefault, int pBuFaID, int pBuFaObjTypID, int pBuFaRole)
        {
            MessageBox.Show( pMessage + " BuFaID: " + pBuFaID.ToString() + " BuFaObjTypID: " + pBuFaObjTypID.ToString() + "RolleID: " + pBuFaRole.ToString());
        }

        /// <summary>
        /// Builds a new record for the dialog's facade and the given object type, taking role text
        /// and role from alBuFaRole, so alBuFaRole must be set. It validates and saves through
        /// ALBuFaRoleBO, returns false on failure, and refreshes geObj on success.
        /// </summary>
        private bool CreateBuFaRole(ALBuFaObjektTyp pObjTyp)
        {
            ALBuFaRole pALBuFaRole = new ALBuFaRole();

            if (pObjTyp.PDefault)
            {
                pALBuFaRole.PBuFaDefault = 1;
            }
            else
            {
                pALBuFaRole.PBuFaDefault = 0;
            }

            pALBuFaRole.PBuFaID = buFaID;
            pALBuFaRole.PRoleText = alBuFaRole.PRoleText;
            pALBuFaRole.PBuFaObjektTypID = pObjTyp.PBuFaObjektTypIDKey;
            pALBuFaRole.PBuFaRole = alBuFaRole.PBuFaRole;

            ALBuFaRoleBO pBuFaRoleBO = new ALBuFaRoleBO();
            pBuFaRoleBO.PALBuFaRole = pALBuFaRole;

            pBuFaRoleBO.Save(this.PDataInterface);
            if (!pBuFaRoleBO.Validate(this.PMessageProvider))
            {
                return false;
            }

            if (!pBuFaRoleBO.Save(this.PDataInterface, this.PMessageProvider))
            {
                return false;
            }

            geObj.Refresh();
            return true;
        }

        /// <summary>
        /// Marks the cell red when its text does not contain the trimmed combo text. Example: hint
        /// "Admin, User" with role "User" gives IndexOf 6 and no change, while role "Guest" gives
        /// -1 and red. An empty combo text gives IndexOf 0, so the cell is never red then.
        /// </summary>
        private void SetCellColor(Janus.Windows.GridEX.GridEXCell pCell)
        {
            if (pCell.Text != null)
            {
                string pTextRow = pCell.Text;
                string pTextCombo = mccBuFaRole.Text;
                int pInt = pTextRow.IndexOf(pTextCombo.Trim());
                if (pInt < 0)
                {
                    pCell.FormatStyle = red;
                    return;
                }
            }

        }

        /// <summary>
        /// EventHandler geObj_FormattingRow
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>        
        private void geObj_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Runs for each row as it is formatted; only rows with a non-empty PHinweis cell are
            // checked against the current role.
            LoggerIG.Debug(this, "Event: geTypen_FormattingRow");
            Janus.Windows.GridEX.GridEXRow pRow = e.Row;
            if (pRow.Cells["PHinweis"].Text.Length > 0)
            {
                Janus.Windows.GridEX.GridEXCell pCell = pRow.Cells["PHinweis"];
                SetCellColor(pCell);
            }
        }
    }
}
