namespace Ch.Norrolix.Windows.Forms
{
    partial class GridExIGFormatKopieren
    {
        private System.ComponentModel.IContainer components;
        private PanelIG panelIG1;
        private GridExIG geLayouts;
        private PanelIG panelIG2;
        private ComboBoxIG cmbMAvon;
        private LabelIG labelIG1;
        private PanelIG panelIG3;
        private ButtonIG btnUebertragen;
        private Ch.Norrolix.Windows.Common.ImageExtender imageExtender1;
        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        private CheckBoxIG cbIsNotExist;
        private ComboBoxIG cmbMAauf;
        private LabelIG labelIG2;
        private ButtonIG btnSchliessen;
        private ButtonIG btnAuswahl;
        private ButtonIG btnSuchen;
        private PanelIG panelIG4;
        private RealPosition realPosition1;
        private CheckBoxIG cbAlleLayoutsAnzeigen;
        private LabelIG labelIG5;
        private LabelIG labelIG4;
        private LabelIG labelIG3;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridExIGFormatKopieren));
            this.FontDialog1 = new System.Windows.Forms.FontDialog();
            this.panelIG1 = new PanelIG();
            this.panelIG4 = new PanelIG();
            this.geLayouts = new GridExIG();
            this.panelIG2 = new PanelIG();
            this.labelIG5 = new LabelIG();
            this.labelIG4 = new LabelIG();
            this.labelIG3 = new LabelIG();
            this.cbAlleLayoutsAnzeigen = new CheckBoxIG();
            this.btnSuchen = new ButtonIG();
            this.cmbMAvon = new ComboBoxIG();
            this.labelIG1 = new LabelIG();
            this.panelIG3 = new PanelIG();
            this.btnAuswahl = new ButtonIG();
            this.btnSchliessen = new ButtonIG();
            this.btnUebertragen = new ButtonIG();
            this.cbIsNotExist = new CheckBoxIG();
            this.cmbMAauf = new ComboBoxIG();
            this.labelIG2 = new LabelIG();
            this.imageExtender1 = new Ch.Norrolix.Windows.Common.ImageExtender(this.components);
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.realPosition1 = new RealPosition(this.components);
            this.panelIG1.SuspendLayout();
            this.panelIG4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geLayouts)).BeginInit();
            this.panelIG2.SuspendLayout();
            this.panelIG3.SuspendLayout();
            this.SuspendLayout();
            // 
            // FontDialog1
            // 
            this.FontDialog1.AllowVerticalFonts = false;
            this.FontDialog1.FontMustExist = true;
            this.FontDialog1.ShowColor = true;
            // 
            // panelIG1
            // 
            this.panelIG1.BackColor = System.Drawing.SystemColors.Control;
            this.panelIG1.Controls.Add(this.panelIG4);
            this.panelIG1.Controls.Add(this.panelIG2);
            this.panelIG1.Controls.Add(this.panelIG3);
            this.panelIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIG1.Location = new System.Drawing.Point(3, 3);
            this.panelIG1.Name = "panelIG1";
            this.panelIG1.Size = new System.Drawing.Size(990, 560);
            this.panelIG1.TabIndex = 0;
            // 
            // panelIG4
            // 
            this.panelIG4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelIG4.Controls.Add(this.geLayouts);
            this.panelIG4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIG4.Location = new System.Drawing.Point(0, 45);
            this.panelIG4.Name = "panelIG4";
            this.panelIG4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panelIG4.Size = new System.Drawing.Size(990, 484);
            this.panelIG4.TabIndex = 4;
            // 
            // geLayouts
            // 
            this.geLayouts.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag a column header here to group by that column.</GroupByBoxInfo></LocalizableData>";
            this.geLayouts.CellToolTip = Janus.Windows.GridEX.CellToolTip.TruncatedText;
            this.geLayouts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geLayouts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.geLayouts.GroupByBoxVisible = false;
            this.geLayouts.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.geLayouts.Location = new System.Drawing.Point(0, 3);
            this.geLayouts.Name = "geLayouts";
            this.geLayouts.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddRowAndMoveToAddedRow;
            this.geLayouts.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
            this.geLayouts.PMoveUpDownSortColumn = "";
            this.geLayouts.PSuppressLoadSavedLayout = false;
            this.geLayouts.RowPos = -3;
            this.geLayouts.Size = new System.Drawing.Size(990, 478);
            this.geLayouts.TabIndex = 3;
            this.geLayouts.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.geLayouts.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.geLayouts_FormattingRow);
            this.geLayouts.SelectionChanged += new System.EventHandler(this.geLayouts_SelectionChanged);
            // 
            // panelIG2
            // 
            this.panelIG2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelIG2.Controls.Add(this.labelIG5);
            this.panelIG2.Controls.Add(this.labelIG4);
            this.panelIG2.Controls.Add(this.labelIG3);
            this.panelIG2.Controls.Add(this.cbAlleLayoutsAnzeigen);
            this.panelIG2.Controls.Add(this.btnSuchen);
            this.panelIG2.Controls.Add(this.cmbMAvon);
            this.panelIG2.Controls.Add(this.labelIG1);
            this.panelIG2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIG2.Location = new System.Drawing.Point(0, 0);
            this.panelIG2.Name = "panelIG2";
            this.panelIG2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panelIG2.Size = new System.Drawing.Size(990, 45);
            this.panelIG2.TabIndex = 2;
            // 
            // labelIG5
            // 
            this.labelIG5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIG5.AutoSize = true;
            this.labelIG5.BackColor = System.Drawing.Color.LightGray;
            this.labelIG5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG5.Location = new System.Drawing.Point(834, 29);
            this.labelIG5.Name = "labelIG5";
            this.labelIG5.Size = new System.Drawing.Size(51, 13);
            this.labelIG5.TabIndex = 14;
            this.labelIG5.Text = "Identisch";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.labelIG5, "IC_Identisch");
            this.titleOrTextExtender1.SetTitleOrTextKeyStyle(this.labelIG5, Ch.QuaroRa.StringStyle.FirstUpper);
            // 
            // labelIG4
            // 
            this.labelIG4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIG4.AutoSize = true;
            this.labelIG4.BackColor = System.Drawing.Color.LightSalmon;
            this.labelIG4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG4.Location = new System.Drawing.Point(834, 17);
            this.labelIG4.Name = "labelIG4";
            this.labelIG4.Size = new System.Drawing.Size(65, 13);
            this.labelIG4.TabIndex = 13;
            this.labelIG4.Text = "Abweichend";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.labelIG4, "IC_Abweichend");
            this.titleOrTextExtender1.SetTitleOrTextKeyStyle(this.labelIG4, Ch.QuaroRa.StringStyle.FirstUpper);
            // 
            // labelIG3
            // 
            this.labelIG3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIG3.AutoSize = true;
            this.labelIG3.BackColor = System.Drawing.Color.LightGreen;
            this.labelIG3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG3.Location = new System.Drawing.Point(834, 4);
            this.labelIG3.Name = "labelIG3";
            this.labelIG3.Size = new System.Drawing.Size(86, 13);
            this.labelIG3.TabIndex = 12;
            this.labelIG3.Text = "Nicht vorhanden";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.labelIG3, "IC_NichtVorhanden");
            this.titleOrTextExtender1.SetTitleOrTextKeyStyle(this.labelIG3, Ch.QuaroRa.StringStyle.FirstUpper);
            // 
            // cbAlleLayoutsAnzeigen
            // 
            this.cbAlleLayoutsAnzeigen.AutoSize = true;
            this.cbAlleLayoutsAnzeigen.Location = new System.Drawing.Point(471, 13);
            this.cbAlleLayoutsAnzeigen.Name = "cbAlleLayoutsAnzeigen";
            this.cbAlleLayoutsAnzeigen.Size = new System.Drawing.Size(80, 17);
            this.cbAlleLayoutsAnzeigen.TabIndex = 10;
            this.cbAlleLayoutsAnzeigen.Text = "alle Layouts";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbAlleLayoutsAnzeigen, "IC_AlleLayouts");
            this.cbAlleLayoutsAnzeigen.UseVisualStyleBackColor = true;
            this.cbAlleLayoutsAnzeigen.CheckedChanged += new System.EventHandler(this.cbAlleLayoutsAnzeigen_CheckedChanged);
            // 
            // btnSuchen
            // 
            this.btnSuchen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSuchen.Image = ((System.Drawing.Image)(resources.GetObject("btnSuchen.Image")));
            this.btnSuchen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.imageExtender1.SetImageKeyIG(this.btnSuchen, "Lupe");
            this.btnSuchen.Location = new System.Drawing.Point(574, 11);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(90, 23);
            this.btnSuchen.TabIndex = 8;
            this.btnSuchen.Text = "Suchen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnSuchen, "TU_Suchen");
            this.btnSuchen.UseVisualStyleBackColor = true;
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
            // 
            // cmbMAvon
            // 
            this.cmbMAvon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMAvon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMAvon.FormattingEnabled = true;
            this.cmbMAvon.Location = new System.Drawing.Point(150, 11);
            this.cmbMAvon.Name = "cmbMAvon";
            this.cmbMAvon.Size = new System.Drawing.Size(310, 21);
            this.cmbMAvon.TabIndex = 1;
            this.cmbMAvon.SelectedIndexChanged += new System.EventHandler(this.cmbMAvon_SelectedIndexChanged);
            // 
            // labelIG1
            // 
            this.labelIG1.AutoSize = true;
            this.labelIG1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG1.Location = new System.Drawing.Point(12, 15);
            this.labelIG1.Name = "labelIG1";
            this.labelIG1.Size = new System.Drawing.Size(121, 13);
            this.labelIG1.TabIndex = 0;
            this.labelIG1.Text = "Layouts von Mitarbeiter";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.labelIG1, "IC_LayoutsVonMitarbeiter");
            // 
            // panelIG3
            // 
            this.panelIG3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelIG3.Controls.Add(this.btnAuswahl);
            this.panelIG3.Controls.Add(this.btnSchliessen);
            this.panelIG3.Controls.Add(this.btnUebertragen);
            this.panelIG3.Controls.Add(this.cbIsNotExist);
            this.panelIG3.Controls.Add(this.cmbMAauf);
            this.panelIG3.Controls.Add(this.labelIG2);
            this.panelIG3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelIG3.Location = new System.Drawing.Point(0, 529);
            this.panelIG3.Name = "panelIG3";
            this.panelIG3.Size = new System.Drawing.Size(990, 31);
            this.panelIG3.TabIndex = 1;
            // 
            // btnAuswahl
            // 
            this.btnAuswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAuswahl.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAuswahl.Image = ((System.Drawing.Image)(resources.GetObject("btnAuswahl.Image")));
            this.btnAuswahl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.imageExtender1.SetImageKeyIG(this.btnAuswahl, "Check");
            this.btnAuswahl.Location = new System.Drawing.Point(3, 4);
            this.btnAuswahl.Name = "btnAuswahl";
            this.btnAuswahl.Size = new System.Drawing.Size(74, 23);
            this.btnAuswahl.TabIndex = 8;
            this.btnAuswahl.Text = "Auswahl";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnAuswahl, "IH_Auswahl");
            this.btnAuswahl.UseVisualStyleBackColor = true;
            this.btnAuswahl.Click += new System.EventHandler(this.btnAuswahl_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSchliessen.Image = ((System.Drawing.Image)(resources.GetObject("btnSchliessen.Image")));
            this.btnSchliessen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.imageExtender1.SetImageKeyIG(this.btnSchliessen, "Exit");
            this.btnSchliessen.Location = new System.Drawing.Point(892, 4);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(90, 23);
            this.btnSchliessen.TabIndex = 7;
            this.btnSchliessen.Text = "Schliessen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnSchliessen, "TU_Schliessen");
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // btnUebertragen
            // 
            this.btnUebertragen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUebertragen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnUebertragen.Image = ((System.Drawing.Image)(resources.GetObject("btnUebertragen.Image")));
            this.btnUebertragen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.imageExtender1.SetImageKeyIG(this.btnUebertragen, "Kopieren");
            this.btnUebertragen.Location = new System.Drawing.Point(796, 4);
            this.btnUebertragen.Name = "btnUebertragen";
            this.btnUebertragen.Size = new System.Drawing.Size(90, 23);
            this.btnUebertragen.TabIndex = 6;
            this.btnUebertragen.Text = "Übertragen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnUebertragen, "TU_Uebertragen");
            this.btnUebertragen.UseVisualStyleBackColor = true;
            this.btnUebertragen.Click += new System.EventHandler(this.btnUebertragen_Click);
            // 
            // cbIsNotExist
            // 
            this.cbIsNotExist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIsNotExist.AutoSize = true;
            this.cbIsNotExist.Location = new System.Drawing.Point(610, 7);
            this.cbIsNotExist.Name = "cbIsNotExist";
            this.cbIsNotExist.Size = new System.Drawing.Size(142, 17);
            this.cbIsNotExist.TabIndex = 5;
            this.cbIsNotExist.Text = "nur falls nicht vorhanden";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.cbIsNotExist, "IC_FallsNichtVorhanden");
            this.cbIsNotExist.UseVisualStyleBackColor = true;
            // 
            // cmbMAauf
            // 
            this.cmbMAauf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMAauf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMAauf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMAauf.FormattingEnabled = true;
            this.cmbMAauf.Location = new System.Drawing.Point(294, 6);
            this.cmbMAauf.Name = "cmbMAauf";
            this.cmbMAauf.Size = new System.Drawing.Size(310, 21);
            this.cmbMAauf.TabIndex = 3;
            this.cmbMAauf.SelectedIndexChanged += new System.EventHandler(this.cmbMAauf_SelectedIndexChanged);
            // 
            // labelIG2
            // 
            this.labelIG2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIG2.AutoSize = true;
            this.labelIG2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG2.Location = new System.Drawing.Point(202, 9);
            this.labelIG2.Name = "labelIG2";
            this.labelIG2.Size = new System.Drawing.Size(78, 13);
            this.labelIG2.TabIndex = 2;
            this.labelIG2.Text = "auf Mitarbeiter";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.labelIG2, "IC_AufMitarbeiter");
            // 
            // GridExIGFormatKopieren
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(996, 566);
            this.Controls.Add(this.panelIG1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridExIGFormatKopieren";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.realPosition1.SetRestoreLocation(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Layout verwalten";
            this.titleOrTextExtender1.SetTitleOrTextKey(this, "IC_LayoutVerwalten");
            this.Load += new System.EventHandler(this.GridExIGFormatKopieren_Load);
            this.panelIG1.ResumeLayout(false);
            this.panelIG4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.geLayouts)).EndInit();
            this.panelIG2.ResumeLayout(false);
            this.panelIG2.PerformLayout();
            this.panelIG3.ResumeLayout(false);
            this.panelIG3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
