using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Ch.QuaroRa;           //LoggerIG
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Gui
{
    public partial class PostleitzahlDetail
    {
        /// <summary>
        /// Verweise auf Elemente der grafischen Benutzeroberfläche
        /// </summary>
        private TitleOrTextExtender titleOrTextExtender1;

        private System.Data.DataSet dsPostleitzahl;
        private UITabControlIG tcTabControlIG1;
        private UITabPageIG tpSuchen;
        private UITabPageIG tpNeuMut;
        private LabelIG lblPlzSuchen;
        private LabelIG lblOrtSuchen;
        private LabelIG lblKantonSuchen;
        private LabelIG lblBfsNrSuchen;

        public CheckBoxIG cbAuslandAdresseSuchen;

        private ButtonIG btnSuchen;
        private GridExIG gePostleitzahl;
        private TextBoxIG tbPlzSuchen;
        private TextBoxIG tbPlzOrtSuchen;
        private TextBoxIG tbPlzKantonSuchen;
        private TextBoxIG tbBfsNrSuchen;
        //--------------------------------------------------------------
        private LabelIG lblPostleitzahl;
        private LabelIG lblPlzZusatz;
        private LabelIG lblOrt;
        private LabelIG lblKanton;
        
        private TextBoxIG tbPlz;
        private TextBoxIG tbPlzZus;
        private TextBoxIG tbOrt;
        private TextBoxIG tbKanton;

        public CheckBoxIG cbAuslandAdresse;
        //--------------------------------------------------------------

        private ButtonIG btnNeu;
        private RealPosition realPosition;

        private ALPostleitzahl postleitzahl = new ALPostleitzahl();
        private ALbvPostleitzahl bvPostleitzahl = new ALbvPostleitzahl();
        
        private System.ComponentModel.IContainer components = null;


        /// <summary>
		/// Konstruktor der Klasse
		/// </summary>
        public PostleitzahlDetail()
        {
            try
            {
                //
                // Erforderlich für die Unterstützung des Windows-Formular-Designer
                //
                InitializeComponent();

                if (!DesignModeCheck.PDesignMode)
                {
                    InitializeCustom();
                }
            }
            catch
            {
            }
        }


        /// <remarks>
		/// PrivateMethode: 
        /// Initialisierung und Konfiguration der grafischen Elemente
        /// </remarks>
        private void InitializeCustom()
		{
            gePostleitzahl.AddColumns(new Janus.Windows.GridEX.GridEXColumn[] {
			            bvPostleitzahl.PColCPlz,
			            bvPostleitzahl.PColCPlzOrt,
			            bvPostleitzahl.PColCPlzKanton,
			            bvPostleitzahl.PColCBfsnr,
                        bvPostleitzahl.PColCAuslAdrJn});

            tbPlz.MaxLength = 10;
            tbPlzZus.MaxLength = 2;
            tbOrt.MaxLength = 30;
            tbKanton.MaxLength = 2;
            
            tcTabControlIG1.SelectedTab = tpSuchen;
		}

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


        #region Vom Windows Form-Designer generierter Code

        // <summary>
        // Erforderliche Methode für die Designerunterstützung.
        // Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        // </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gePostleitzahl_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ch.Norrolix.OpenEyeAL.Gui.PostleitzahlDetail));
            Janus.Windows.GridEX.GridEXLayout gePostleitzahl_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();

            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.cbAuslandAdresseSuchen = new Ch.Norrolix.Windows.Forms.CheckBoxIG();
            this.lblBfsNrSuchen = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblKantonSuchen = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblOrtSuchen = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblPlzSuchen = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.btnNeu = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.cbAuslandAdresse = new Ch.Norrolix.Windows.Forms.CheckBoxIG();
            this.lblKanton = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblOrt = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblPlzZusatz = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblPostleitzahl = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tcTabControlIG1 = new Ch.Norrolix.Windows.Forms.UITabControlIG();
            this.tpSuchen = new Ch.Norrolix.Windows.Forms.UITabPageIG();
            this.gePostleitzahl = new Ch.Norrolix.Windows.Forms.GridExIG();
            this.tbBfsNrSuchen = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbPlzKantonSuchen = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbPlzOrtSuchen = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbPlzSuchen = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.btnSuchen = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.tpNeuMut = new Ch.Norrolix.Windows.Forms.UITabPageIG();
            this.tbKanton = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbOrt = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbPlzZus = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbPlz = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.realPosition = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
            this.pnWork.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.formIGBaseContainer.Panel1.SuspendLayout();
            this.formIGBaseContainer.Panel2.SuspendLayout();
            this.formIGBaseContainer.SuspendLayout();
            this.pnBtnDelegate.SuspendLayout();
            this.pnBtnVoid2.SuspendLayout();
            this.pnbtnVoid1.SuspendLayout();
            this.pnBtnPrint.SuspendLayout();
            this.tcTabControlIG1.SuspendLayout();
            this.tpSuchen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gePostleitzahl)).BeginInit();
            this.tpNeuMut.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnWork
            // 
            this.pnWork.Controls.Add(this.tcTabControlIG1);
            // 
            // cbAuslandAdresseSuchen
            // 
            this.cbAuslandAdresseSuchen.Location = new System.Drawing.Point(395, 35);
            this.cbAuslandAdresseSuchen.Name = "cbAuslandAdresseSuchen";
            this.cbAuslandAdresseSuchen.Size = new System.Drawing.Size(130, 18);
            this.cbAuslandAdresseSuchen.TabIndex = 4;
            this.cbAuslandAdresseSuchen.Text = "Auslandadresse";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbAuslandAdresseSuchen, "AL_Auslandadresse");
            // 
            // lblBfsNrSuchen
            // 
            this.lblBfsNrSuchen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBfsNrSuchen.Location = new System.Drawing.Point(330, 10);
            this.lblBfsNrSuchen.Name = "lblBfsNrSuchen";
            this.lblBfsNrSuchen.Size = new System.Drawing.Size(60, 18);
            this.lblBfsNrSuchen.TabIndex = 3;
            this.lblBfsNrSuchen.Text = "Bfs Nr";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblBfsNrSuchen, "AL_ALPostleitzahl_BFSNR");
            // 
            // lblKantonSuchen
            // 
            this.lblKantonSuchen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKantonSuchen.Location = new System.Drawing.Point(270, 10);
            this.lblKantonSuchen.Name = "lblKantonSuchen";
            this.lblKantonSuchen.Size = new System.Drawing.Size(50, 18);
            this.lblKantonSuchen.TabIndex = 2;
            this.lblKantonSuchen.Text = "Kanton";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblKantonSuchen, "AL_Kanton");
            // 
            // lblOrtSuchen
            // 
            this.lblOrtSuchen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrtSuchen.Location = new System.Drawing.Point(125, 10);
            this.lblOrtSuchen.Name = "lblOrtSuchen";
            this.lblOrtSuchen.Size = new System.Drawing.Size(140, 18);
            this.lblOrtSuchen.TabIndex = 1;
            this.lblOrtSuchen.Text = "Ort";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblOrtSuchen, "AL_Ort");
            // 
            // lblPlzSuchen
            // 
            this.lblPlzSuchen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlzSuchen.Location = new System.Drawing.Point(45, 10);
            this.lblPlzSuchen.Name = "lblPlzSuchen";
            this.lblPlzSuchen.Size = new System.Drawing.Size(70, 18);
            this.lblPlzSuchen.TabIndex = 0;
            this.lblPlzSuchen.Text = "Postleitzahl";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblPlzSuchen, "AL_Postleitzahl");
            // 
            // btnNeu
            // 
            this.btnNeu.Location = new System.Drawing.Point(390, 25);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(90, 23);
            this.btnNeu.TabIndex = 9;
            this.btnNeu.Text = "&Neu";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnNeu, "AL_MN_Neu");
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // cbAuslandAdresse
            // 
            this.cbAuslandAdresse.Location = new System.Drawing.Point(265, 30);
            this.cbAuslandAdresse.Name = "cbAuslandAdresse";
            this.cbAuslandAdresse.Size = new System.Drawing.Size(105, 18);
            this.cbAuslandAdresse.TabIndex = 8;
            this.cbAuslandAdresse.Text = "Auslandadresse";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbAuslandAdresse, "AL_Auslandadresse");
            this.cbAuslandAdresse.CheckedChanged += new System.EventHandler(this.cbAuslandAdresse_CheckedChanged);
            // 
            // lblKanton
            // 
            this.lblKanton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKanton.Location = new System.Drawing.Point(25, 90);
            this.lblKanton.Name = "lblKanton";
            this.lblKanton.Size = new System.Drawing.Size(140, 18);
            this.lblKanton.TabIndex = 3;
            this.lblKanton.Text = "Kanton";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblKanton, "AL_Kanton");
            // 
            // lblOrt
            // 
            this.lblOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrt.Location = new System.Drawing.Point(25, 70);
            this.lblOrt.Name = "lblOrt";
            this.lblOrt.Size = new System.Drawing.Size(140, 18);
            this.lblOrt.TabIndex = 2;
            this.lblOrt.Text = "Ort";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblOrt, "AL_Ort");
            // 
            // lblPlzZusatz
            // 
            this.lblPlzZusatz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlzZusatz.Location = new System.Drawing.Point(25, 50);
            this.lblPlzZusatz.Name = "lblPlzZusatz";
            this.lblPlzZusatz.Size = new System.Drawing.Size(140, 18);
            this.lblPlzZusatz.TabIndex = 1;
            this.lblPlzZusatz.Text = "Postleitzahl Zusatz";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblPlzZusatz, "AL_PlzZusatz");
            // 
            // lblPostleitzahl
            // 
            this.lblPostleitzahl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostleitzahl.Location = new System.Drawing.Point(25, 30);
            this.lblPostleitzahl.Name = "lblPostleitzahl";
            this.lblPostleitzahl.Size = new System.Drawing.Size(140, 18);
            this.lblPostleitzahl.TabIndex = 0;
            this.lblPostleitzahl.Text = "Postleitzahl";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblPostleitzahl, "AL_Postleitzahl");
            // 
            // tcTabControlIG1
            // 
            this.tcTabControlIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTabControlIG1.Location = new System.Drawing.Point(0, 0);
            this.tcTabControlIG1.Name = "tabControlCwIG1";
            this.tcTabControlIG1.SelectedIndex = 0;
            this.tcTabControlIG1.Size = new System.Drawing.Size(632, 372);
            this.tcTabControlIG1.TabIndex = 0;
            this.tcTabControlIG1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tpSuchen,
            this.tpNeuMut});
            this.tcTabControlIG1.ShowToolTips = true;
            this.tcTabControlIG1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTabControlIG1_SelectedTabChanged);
            // 
            // tpSuchen
            // 
            this.tpSuchen.Controls.Add(this.gePostleitzahl);
            this.tpSuchen.Controls.Add(this.tbBfsNrSuchen);
            this.tpSuchen.Controls.Add(this.tbPlzKantonSuchen);
            this.tpSuchen.Controls.Add(this.tbPlzOrtSuchen);
            this.tpSuchen.Controls.Add(this.tbPlzSuchen);
            this.tpSuchen.Controls.Add(this.btnSuchen);
            this.tpSuchen.Controls.Add(this.cbAuslandAdresseSuchen);
            this.tpSuchen.Controls.Add(this.lblBfsNrSuchen);
            this.tpSuchen.Controls.Add(this.lblKantonSuchen);
            this.tpSuchen.Controls.Add(this.lblOrtSuchen);
            this.tpSuchen.Controls.Add(this.lblPlzSuchen);
            this.tpSuchen.Location = new System.Drawing.Point(1, 24);
            this.tpSuchen.Name = "tpSuchen";
            this.tpSuchen.Size = new System.Drawing.Size(630, 347);
            this.tpSuchen.TabIndex = 3;
            this.tpSuchen.Text = "Suchen";
            this.tpSuchen.ToolTipText = "Suchen";
            this.toolTip.SetToolTip(this.tpSuchen, "Page");
            // 
            // gePostleitzahl
            // 
            this.gePostleitzahl.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gePostleitzahl.AllowRemoveColumns = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gePostleitzahl.AlternatingColors = true;
            this.gePostleitzahl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gePostleitzahl.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Grou" +
                "pByBoxInfoText</GroupByBoxInfo><FilterRowInfoText /></LocalizableData>";
            this.gePostleitzahl.CellToolTip = Janus.Windows.GridEX.CellToolTip.ColumnHeader;
            gePostleitzahl_Layout_0.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
            this.gePostleitzahl.DesignTimeLayout = gePostleitzahl_Layout_0;
            this.gePostleitzahl.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewRecord;
            this.gePostleitzahl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gePostleitzahl.Location = new System.Drawing.Point(10, 60);
            this.gePostleitzahl.Name = "gePostleitzahl";
            this.gePostleitzahl.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.LastCellAndEnterkey;
            this.gePostleitzahl.PGroupByBoxInfoText = "GroupByBoxInfoText";
            this.gePostleitzahl.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gePostleitzahl.PMoveUpDownSortColumn = "";
            this.gePostleitzahl.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gePostleitzahl.Size = new System.Drawing.Size(610, 276);
            this.gePostleitzahl.TabIndex = 10;
            this.gePostleitzahl.DoubleClickOrReturn += new Ch.Norrolix.Windows.Forms.GridExIG.DoubleClickOrReturnEventHandler(this.gePostleitzahl_DoubleClickOrReturn);
            this.gePostleitzahl.SelectionChanged += new System.EventHandler(this.gePostleitzahl_SelectionChanged);
            // 
            // tbBfsNrSuchen
            // 
            this.tbBfsNrSuchen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBfsNrSuchen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBfsNrSuchen.Location = new System.Drawing.Point(325, 35);
            this.tbBfsNrSuchen.Name = "tbBfsNrSuchen";
            this.tbBfsNrSuchen.Size = new System.Drawing.Size(65, 18);
            this.tbBfsNrSuchen.TabIndex = 9;
            // 
            // tbPlzKantonSuchen
            // 
            this.tbPlzKantonSuchen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlzKantonSuchen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPlzKantonSuchen.Location = new System.Drawing.Point(270, 35);
            this.tbPlzKantonSuchen.Name = "tbPlzKantonSuchen";
            this.tbPlzKantonSuchen.Size = new System.Drawing.Size(50, 18);
            this.tbPlzKantonSuchen.TabIndex = 8;
            // 
            // tbPlzOrtSuchen
            // 
            this.tbPlzOrtSuchen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlzOrtSuchen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPlzOrtSuchen.Location = new System.Drawing.Point(125, 35);
            this.tbPlzOrtSuchen.Name = "tbPlzOrtSuchen";
            this.tbPlzOrtSuchen.Size = new System.Drawing.Size(140, 18);
            this.tbPlzOrtSuchen.TabIndex = 7;
            // 
            // tbPlzSuchen
            // 
            this.tbPlzSuchen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlzSuchen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPlzSuchen.Location = new System.Drawing.Point(45, 35);
            this.tbPlzSuchen.Name = "tbPlzSuchen";
            this.tbPlzSuchen.Size = new System.Drawing.Size(75, 18);
            this.tbPlzSuchen.TabIndex = 6;
            // 
            // btnSuchen
            // 
            this.btnSuchen.Location = new System.Drawing.Point(530, 30);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(90, 23);
            this.btnSuchen.TabIndex = 5;
            this.btnSuchen.Text = "S&uchen";
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
            // 
            // tpNeuMut
            // 
            this.tpNeuMut.Controls.Add(this.btnNeu);
            this.tpNeuMut.Controls.Add(this.cbAuslandAdresse);
            this.tpNeuMut.Controls.Add(this.tbKanton);
            this.tpNeuMut.Controls.Add(this.tbOrt);
            this.tpNeuMut.Controls.Add(this.tbPlzZus);
            this.tpNeuMut.Controls.Add(this.tbPlz);
            this.tpNeuMut.Controls.Add(this.lblKanton);
            this.tpNeuMut.Controls.Add(this.lblOrt);
            this.tpNeuMut.Controls.Add(this.lblPlzZusatz);
            this.tpNeuMut.Controls.Add(this.lblPostleitzahl);
            this.tpNeuMut.Location = new System.Drawing.Point(1, 24);
            this.tpNeuMut.Name = "tpNeuMut";
            this.tpNeuMut.Selected = false;
            this.tpNeuMut.Size = new System.Drawing.Size(630, 347);
            this.tpNeuMut.TabIndex = 4;
            this.tpNeuMut.Text = "Neu / Ändern";
            this.tpNeuMut.ToolTipText = "Neu / Ändern";
            this.toolTip.SetToolTip(this.tpNeuMut, "Neu / Ändern");
            // 
            // tbKanton
            // 
            this.tbKanton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKanton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbKanton.Location = new System.Drawing.Point(170, 90);
            this.tbKanton.Name = "tbKanton";
            this.tbKanton.Size = new System.Drawing.Size(200, 18);
            this.tbKanton.TabIndex = 7;
            // 
            // tbOrt
            // 
            this.tbOrt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOrt.Location = new System.Drawing.Point(170, 70);
            this.tbOrt.Name = "tbOrt";
            this.tbOrt.Size = new System.Drawing.Size(200, 18);
            this.tbOrt.TabIndex = 6;
            // 
            // tbPlzZus
            // 
            this.tbPlzZus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlzZus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPlzZus.Location = new System.Drawing.Point(170, 50);
            this.tbPlzZus.Name = "tbPlzZus";
            this.tbPlzZus.Size = new System.Drawing.Size(85, 18);
            this.tbPlzZus.TabIndex = 5;
            // 
            // tbPlz
            // 
            this.tbPlz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPlz.Location = new System.Drawing.Point(170, 30);
            this.tbPlz.Name = "tbPlz";
            this.tbPlz.Size = new System.Drawing.Size(85, 18);
            this.tbPlz.TabIndex = 4;
            // 
            // PostleitzahlDetail
            // 
            this.AcceptButton = null;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Name = "PostleitzahlDetail";
            this.realPosition.SetRestoreLocation(this, true);
            this.pnWork.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.formIGBaseContainer.Panel1.ResumeLayout(false);
            this.formIGBaseContainer.Panel2.ResumeLayout(false);
            this.formIGBaseContainer.ResumeLayout(false);
            this.pnBtnDelegate.ResumeLayout(false);
            this.pnBtnVoid2.ResumeLayout(false);
            this.pnbtnVoid1.ResumeLayout(false);
            this.pnBtnPrint.ResumeLayout(false);
            this.tcTabControlIG1.ResumeLayout(false);
            this.tpSuchen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gePostleitzahl)).EndInit();
            this.tpNeuMut.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        #region Interface IStep
        //Interface Methoden

        public bool BtnOkClicked()
        {
            ALPostleitzahlBO postleitzahlBO = new ALPostleitzahlBO();

            postleitzahlBO.PALPostleitzahl = postleitzahl;

            PMessageProvider.ClearAll();
            PMessageProvider.SetMessages(postleitzahlBO.Validate());
            if (PMessageProvider.PHasMessages)
            {
                return false;
            }

            if (postleitzahlBO.Save(PDataInterface) == false)
            {
                PMessageProvider.SetMessages(postleitzahlBO.PMessages);
                return false;
            }

            //IGKeys list hinzufügen
            PDataInterface.AddKey(new IGKeyString(1507, postleitzahlBO.PALPostleitzahl.PPlzKey + ";" + postleitzahlBO.PALPostleitzahl.PPlzzusKey));

            this.Close();
            return true;
        }

        public bool BtnCancelClicked()
        {
            return true;
        }

        public bool IsDirty()
        {
            return false;
        }


        public bool LoadData()
        {
            AddDataBinding();

            SetButtonInfo();
            SetFormInfo(false, true, true);

            Icon = ISServices.GetIconForIconTyp(IconTyp.New);

            this.Text = PDataInterface.PUseCaseMenu.PMenuText;
            POnLoadInfo.PFocusedControl = this.tbPlz;

            UpdateVisible();

            return true;
        }

        #endregion
        

        private void btnSuchen_Click(object sender, EventArgs e)
        {
            try
            {
                string plz = this.tbPlzSuchen.Text;
                string plzOrt = this.tbPlzOrtSuchen.Text;
                string plzKanton = this.tbPlzKantonSuchen.Text;
                int auslAdr = Convert.ToInt32(cbAuslandAdresseSuchen.Checked);

                int bfsnr = 0; 
                if (StringHandler.IsNumeric(this.tbBfsNrSuchen.Text) == true) 
                    bfsnr = Convert.ToInt32(this.tbBfsNrSuchen.Text);

                this.dsPostleitzahl = ALUSprocBase.ALuPostleitzahlSuchen( null, plz, "", plzOrt.Replace("*", "%"), plzKanton.Replace("*", "%"), auslAdr, bfsnr);

                this.gePostleitzahl.DataSource = dsPostleitzahl.Tables[0];
                this.gePostleitzahl.Focus();
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
            }
        }

        private void AddDataBinding()
        {
            //tbPlz
            tbPlz.DataBindings.Clear();
            tbPlz.DataBindings.Add("Text", postleitzahl, "PPlzKey");
            //tbPlzZus
            tbPlzZus.DataBindings.Clear();
            tbPlzZus.DataBindings.Add("Text", postleitzahl, "PPlzzusKey");
            //tbOrt
            tbOrt.DataBindings.Clear();
            tbOrt.DataBindings.Add("Text", postleitzahl, "PPlzOrt");
            //tbKanton
            tbKanton.DataBindings.Clear();
            tbKanton.DataBindings.Add("Text", postleitzahl, "PPlzKanton");
            //cbAuslandAdresse
            cbAuslandAdresse.DataBindings.Clear();
            cbAuslandAdresse.DataBindings.Add("Checked", postleitzahl, "PAuslAdrJn");
        }

        private void ReadPostleitzahl()
        {
            string plz = null;
            string plzZus = null;

            plz = (string)this.gePostleitzahl.GetValueFromSelectedRow("AL_PLZ_PLZ");
            plzZus = (string)this.gePostleitzahl.GetValueFromSelectedRow("AL_PLZ_PLZZUS");
            this.postleitzahl = ALPostleitzahlBase.GetById(null, plz, plzZus, new string[0]);
        }

        private void uiTabControlIG1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            UpdateVisible();
        }

        private void UpdateVisible()
        {
            if(this.tcTabControlIG1.SelectedTab == this.tpNeuMut)
            {
                this.btnOK.Visible = true;
                this.AcceptButton = btnOK;
                SetButtonInfo();

                if(this.postleitzahl.PIsNew == true)
                {        
                    this.btnNeu.Visible = false;
                }
                else
                {        
                    tbPlz.Enabled = false;
                    tbPlzZus.Enabled = false;
                    cbAuslandAdresse.Enabled = false;
                    this.btnNeu.Visible = true;
                }
            }
            else
            {
                this.btnOK.Visible = false;
            }
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            postleitzahl = new ALPostleitzahl();

            this.tbPlz.Enabled = true;
            this.tbPlzZus.Enabled = true;
            this.cbAuslandAdresse.Enabled = true;

            AddDataBinding();
        }

        private void cbAuslandAdresse_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAuslandAdresse.Checked)
            {
                tbPlzZus.Text = "";
                tbPlzZus.Enabled = false;

                tbKanton.Text = "";
                tbKanton.Enabled = false;

            }
            else
            {
                tbPlzZus.Enabled = true;
                tbKanton.Enabled = true;

            }
        }

        private void gePostleitzahl_SelectionChanged(object sender, EventArgs e)
        {
            if(gePostleitzahl.GetSelectedRowObject() != null)
            {
                ReadPostleitzahl();
                AddDataBinding();
            }
        }

        private void gePostleitzahl_DoubleClickOrReturn(object pSender)
        {
            if(gePostleitzahl.GetSelectedRowObject() != null)
            {
                ReadPostleitzahl();
                AddDataBinding();
                tcTabControlIG1.SelectedTab = this.tpNeuMut;
            }
        }


        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && 
                (tbPlz.Focused || 
                tbPlzKantonSuchen.Focused || 
                tbPlzOrtSuchen.Focused || 
                tbPlzSuchen.Focused || 
                tbPlzZus.Focused))
            {
                btnSuchen.PerformClick();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }
    }
}
