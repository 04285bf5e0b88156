namespace Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018
{
    partial class FrmErfassung
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmErfassung));
            Janus.Windows.GridEX.GridEXLayout geQaPos_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference geQaPos_DesignTimeLayout_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.RootTable.Columns.Column0.Image");
            this.toolStripIG1 = new Ch.Norrolix.Windows.Forms.ToolStripIG();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.tsbQaNew = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbEinstellungen = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripButton();
            this.tsbSenden = new System.Windows.Forms.ToolStripButton();
            this.tsbDrucken = new System.Windows.Forms.ToolStripButton();
            this.toolStripIG2 = new Ch.Norrolix.Windows.Forms.ToolStripIG();
            this.tsbZeileDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbZeileAendern = new System.Windows.Forms.ToolStripButton();
            this.tsbZeileNeuMitDaten = new System.Windows.Forms.ToolStripButton();
            this.tsbZeileNeu = new System.Windows.Forms.ToolStripButton();
            this.splitContainerIG1 = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.panelIG1 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.groupBoxIG3 = new Ch.Norrolix.Windows.Forms.GroupBoxIG();
            this.tbDateiBezZus = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbDateiBez = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.lblPfadExport = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG18 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblPfadSave = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG20 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG22 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG23 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.groupBoxIG2 = new Ch.Norrolix.Windows.Forms.GroupBoxIG();
            this.rbQuart4 = new Ch.Norrolix.Windows.Forms.RadioButtonIG();
            this.rbQuart3 = new Ch.Norrolix.Windows.Forms.RadioButtonIG();
            this.rbQuart2 = new Ch.Norrolix.Windows.Forms.RadioButtonIG();
            this.rbQuart1 = new Ch.Norrolix.Windows.Forms.RadioButtonIG();
            this.tbJahr = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.labelIG12 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.groupBoxIG1 = new Ch.Norrolix.Windows.Forms.GroupBoxIG();
            this.cmbMandant = new System.Windows.Forms.ComboBox();
            this.lblMandZusatz2 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblMandOrt = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblMandKT = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblMandPlzZus = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblMandPlz = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG1 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblMandStrasse = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG2 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.lblMandZusatz = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG3 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG4 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelTitleIG1 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.panelIG2 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.geQaPos = new Ch.Norrolix.Windows.Forms.GridExIG();
            this.rbAsyl = new Ch.Norrolix.Windows.Forms.RadioButtonIG();
            this.rbNothilfe = new Ch.Norrolix.Windows.Forms.RadioButtonIG();
            this.labelTitleIG2 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
            this.DiOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dsQaPos = new DsQaPos();
            System.Windows.Forms.BindingSource bsQaPos = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripIG1.SuspendLayout();
            this.toolStripIG2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG1)).BeginInit();
            this.splitContainerIG1.Panel1.SuspendLayout();
            this.splitContainerIG1.Panel2.SuspendLayout();
            this.splitContainerIG1.SuspendLayout();
            this.panelIG1.SuspendLayout();
            this.groupBoxIG3.SuspendLayout();
            this.groupBoxIG2.SuspendLayout();
            this.groupBoxIG1.SuspendLayout();
            this.panelIG2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geQaPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsQaPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsQaPos)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripIG1
            // 
            this.toolStripIG1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.toolStripIG1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExit,
            this.tsbQaNew,
            this.tsbOpen,
            this.tsbSave,
            this.tsbEinstellungen,
            this.tsbExport,
            this.tsbSenden,
            this.tsbDrucken});
            this.toolStripIG1.Location = new System.Drawing.Point(0, 0);
            this.toolStripIG1.Name = "toolStripIG1";
            this.toolStripIG1.Size = new System.Drawing.Size(1008, 25);
            this.toolStripIG1.TabIndex = 0;
            this.toolStripIG1.Text = "toolStripIG1";
            // 
            // tsbExit
            // 
            this.tsbExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(82, 22);
            this.tsbExit.Text = "Schliessen";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // tsbQaNew
            // 
            this.tsbQaNew.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbQaNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbQaNew.Image")));
            this.tsbQaNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbQaNew.Name = "tsbQaNew";
            this.tsbQaNew.Size = new System.Drawing.Size(69, 22);
            this.tsbQaNew.Text = "QA neu";
            this.tsbQaNew.Click += new System.EventHandler(this.tsbQaNew_Click);
            // 
            // tsbOpen
            // 
            this.tsbOpen.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpen.Image")));
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(84, 22);
            this.tsbOpen.Text = "QA öffnen";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(100, 22);
            this.tsbSave.Text = "QA speichern";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbEinstellungen
            // 
            this.tsbEinstellungen.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbEinstellungen.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbEinstellungen.Image = ((System.Drawing.Image)(resources.GetObject("tsbEinstellungen.Image")));
            this.tsbEinstellungen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEinstellungen.Name = "tsbEinstellungen";
            this.tsbEinstellungen.Size = new System.Drawing.Size(99, 22);
            this.tsbEinstellungen.Text = "Einstellungen";
            this.tsbEinstellungen.Click += new System.EventHandler(this.tsbEinstellungen_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbExport.Image = ((System.Drawing.Image)(resources.GetObject("tsbExport.Image")));
            this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(111, 22);
            this.tsbExport.Text = "QA exportieren";
            this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
            // 
            // tsbSenden
            // 
            this.tsbSenden.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbSenden.Image = ((System.Drawing.Image)(resources.GetObject("tsbSenden.Image")));
            this.tsbSenden.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSenden.Name = "tsbSenden";
            this.tsbSenden.Size = new System.Drawing.Size(88, 22);
            this.tsbSenden.Text = "QA senden";
            this.tsbSenden.Click += new System.EventHandler(this.tsbSenden_Click);
            // 
            // tsbDrucken
            // 
            this.tsbDrucken.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbDrucken.Image = ((System.Drawing.Image)(resources.GetObject("tsbDrucken.Image")));
            this.tsbDrucken.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDrucken.Name = "tsbDrucken";
            this.tsbDrucken.Size = new System.Drawing.Size(92, 22);
            this.tsbDrucken.Text = "QA drucken";
            this.tsbDrucken.Click += new System.EventHandler(this.tsbDrucken_Click);
            // 
            // toolStripIG2
            // 
            this.toolStripIG2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripIG2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbZeileDelete,
            this.tsbZeileAendern,
            this.tsbZeileNeuMitDaten,
            this.tsbZeileNeu});
            this.toolStripIG2.Location = new System.Drawing.Point(0, 705);
            this.toolStripIG2.Name = "toolStripIG2";
            this.toolStripIG2.Size = new System.Drawing.Size(1008, 25);
            this.toolStripIG2.TabIndex = 1;
            this.toolStripIG2.Text = "toolStripIG2";
            // 
            // tsbZeileDelete
            // 
            this.tsbZeileDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbZeileDelete.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbZeileDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbZeileDelete.Image")));
            this.tsbZeileDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZeileDelete.Name = "tsbZeileDelete";
            this.tsbZeileDelete.Size = new System.Drawing.Size(114, 22);
            this.tsbZeileDelete.Text = "Position löschen";
            this.tsbZeileDelete.Click += new System.EventHandler(this.tsbZeileDelete_Click);
            // 
            // tsbZeileAendern
            // 
            this.tsbZeileAendern.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbZeileAendern.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbZeileAendern.Image = ((System.Drawing.Image)(resources.GetObject("tsbZeileAendern.Image")));
            this.tsbZeileAendern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZeileAendern.Name = "tsbZeileAendern";
            this.tsbZeileAendern.Size = new System.Drawing.Size(111, 22);
            this.tsbZeileAendern.Text = "Position ändern";
            this.tsbZeileAendern.Click += new System.EventHandler(this.tsbZeileAendern_Click);
            // 
            // tsbZeileNeuMitDaten
            // 
            this.tsbZeileNeuMitDaten.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbZeileNeuMitDaten.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbZeileNeuMitDaten.Image = ((System.Drawing.Image)(resources.GetObject("tsbZeileNeuMitDaten.Image")));
            this.tsbZeileNeuMitDaten.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZeileNeuMitDaten.Name = "tsbZeileNeuMitDaten";
            this.tsbZeileNeuMitDaten.Size = new System.Drawing.Size(169, 22);
            this.tsbZeileNeuMitDaten.Text = "Neue Position mit Werten";
            this.tsbZeileNeuMitDaten.Click += new System.EventHandler(this.tsbZeileNeuMitDaten_Click);
            // 
            // tsbZeileNeu
            // 
            this.tsbZeileNeu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbZeileNeu.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsbZeileNeu.Image = ((System.Drawing.Image)(resources.GetObject("tsbZeileNeu.Image")));
            this.tsbZeileNeu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZeileNeu.Name = "tsbZeileNeu";
            this.tsbZeileNeu.Size = new System.Drawing.Size(106, 22);
            this.tsbZeileNeu.Text = "Neue Position ";
            this.tsbZeileNeu.Click += new System.EventHandler(this.tsbZeileNeu_Click);
            // 
            // splitContainerIG1
            // 
            this.splitContainerIG1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerIG1.Location = new System.Drawing.Point(0, 25);
            this.splitContainerIG1.Name = "splitContainerIG1";
            this.splitContainerIG1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerIG1.Panel1
            // 
            this.splitContainerIG1.Panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerIG1.Panel1.Controls.Add(this.panelIG1);
            this.splitContainerIG1.Panel1.Padding = new System.Windows.Forms.Padding(3);
            // 
            // splitContainerIG1.Panel2
            // 
            this.splitContainerIG1.Panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerIG1.Panel2.Controls.Add(this.panelIG2);
            this.splitContainerIG1.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.splitContainerIG1.Size = new System.Drawing.Size(1008, 680);
            this.splitContainerIG1.SplitterDistance = 153;
            this.splitContainerIG1.TabIndex = 2;
            // 
            // panelIG1
            // 
            this.panelIG1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelIG1.Controls.Add(this.groupBoxIG3);
            this.panelIG1.Controls.Add(this.groupBoxIG2);
            this.panelIG1.Controls.Add(this.groupBoxIG1);
            this.panelIG1.Controls.Add(this.labelTitleIG1);
            this.panelIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIG1.Location = new System.Drawing.Point(3, 3);
            this.panelIG1.Name = "panelIG1";
            this.panelIG1.Size = new System.Drawing.Size(1002, 147);
            this.panelIG1.TabIndex = 0;
            // 
            // groupBoxIG3
            // 
            this.groupBoxIG3.Controls.Add(this.tbDateiBezZus);
            this.groupBoxIG3.Controls.Add(this.tbDateiBez);
            this.groupBoxIG3.Controls.Add(this.lblPfadExport);
            this.groupBoxIG3.Controls.Add(this.labelIG18);
            this.groupBoxIG3.Controls.Add(this.lblPfadSave);
            this.groupBoxIG3.Controls.Add(this.labelIG20);
            this.groupBoxIG3.Controls.Add(this.labelIG22);
            this.groupBoxIG3.Controls.Add(this.labelIG23);
            this.groupBoxIG3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIG3.Location = new System.Drawing.Point(605, 22);
            this.groupBoxIG3.Name = "groupBoxIG3";
            this.groupBoxIG3.Size = new System.Drawing.Size(394, 119);
            this.groupBoxIG3.TabIndex = 1;
            this.groupBoxIG3.TabStop = false;
            this.groupBoxIG3.Text = "Datei";
            // 
            // tbDateiBezZus
            // 
            this.tbDateiBezZus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDateiBezZus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDateiBezZus.Location = new System.Drawing.Point(120, 40);
            this.tbDateiBezZus.Name = "tbDateiBezZus";
            this.tbDateiBezZus.PWatermark = "";
            this.tbDateiBezZus.ReadOnly = true;
            this.tbDateiBezZus.Size = new System.Drawing.Size(268, 20);
            this.tbDateiBezZus.TabIndex = 1;
            // 
            // tbDateiBez
            // 
            this.tbDateiBez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDateiBez.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDateiBez.Location = new System.Drawing.Point(120, 17);
            this.tbDateiBez.Name = "tbDateiBez";
            this.tbDateiBez.PWatermark = "";
            this.tbDateiBez.Size = new System.Drawing.Size(268, 20);
            this.tbDateiBez.TabIndex = 0;
            // 
            // lblPfadExport
            // 
            this.lblPfadExport.BackColor = System.Drawing.SystemColors.Info;
            this.lblPfadExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPfadExport.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPfadExport.Location = new System.Drawing.Point(120, 86);
            this.lblPfadExport.Name = "lblPfadExport";
            this.lblPfadExport.Size = new System.Drawing.Size(268, 20);
            this.lblPfadExport.TabIndex = 3;
            // 
            // labelIG18
            // 
            this.labelIG18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG18.Location = new System.Drawing.Point(8, 19);
            this.labelIG18.Name = "labelIG18";
            this.labelIG18.Size = new System.Drawing.Size(100, 20);
            this.labelIG18.TabIndex = 4;
            this.labelIG18.Text = "Bezeichnung";
            // 
            // lblPfadSave
            // 
            this.lblPfadSave.BackColor = System.Drawing.SystemColors.Info;
            this.lblPfadSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPfadSave.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPfadSave.Location = new System.Drawing.Point(120, 63);
            this.lblPfadSave.Name = "lblPfadSave";
            this.lblPfadSave.Size = new System.Drawing.Size(268, 20);
            this.lblPfadSave.TabIndex = 2;
            // 
            // labelIG20
            // 
            this.labelIG20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG20.Location = new System.Drawing.Point(8, 41);
            this.labelIG20.Name = "labelIG20";
            this.labelIG20.Size = new System.Drawing.Size(100, 20);
            this.labelIG20.TabIndex = 5;
            this.labelIG20.Text = "Zusatz";
            // 
            // labelIG22
            // 
            this.labelIG22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG22.Location = new System.Drawing.Point(8, 63);
            this.labelIG22.Name = "labelIG22";
            this.labelIG22.Size = new System.Drawing.Size(107, 20);
            this.labelIG22.TabIndex = 6;
            this.labelIG22.Text = "Verz. für Sicherung";
            // 
            // labelIG23
            // 
            this.labelIG23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG23.Location = new System.Drawing.Point(8, 85);
            this.labelIG23.Name = "labelIG23";
            this.labelIG23.Size = new System.Drawing.Size(100, 20);
            this.labelIG23.TabIndex = 7;
            this.labelIG23.Text = "Verz. für Export";
            // 
            // groupBoxIG2
            // 
            this.groupBoxIG2.Controls.Add(this.rbQuart4);
            this.groupBoxIG2.Controls.Add(this.rbQuart3);
            this.groupBoxIG2.Controls.Add(this.rbQuart2);
            this.groupBoxIG2.Controls.Add(this.rbQuart1);
            this.groupBoxIG2.Controls.Add(this.tbJahr);
            this.groupBoxIG2.Controls.Add(this.labelIG12);
            this.groupBoxIG2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIG2.Location = new System.Drawing.Point(399, 22);
            this.groupBoxIG2.Name = "groupBoxIG2";
            this.groupBoxIG2.Size = new System.Drawing.Size(200, 119);
            this.groupBoxIG2.TabIndex = 0;
            this.groupBoxIG2.TabStop = false;
            this.groupBoxIG2.Text = "Jahr / Quartal";
            // 
            // rbQuart4
            // 
            this.rbQuart4.AutoSize = true;
            this.rbQuart4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbQuart4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbQuart4.Location = new System.Drawing.Point(110, 86);
            this.rbQuart4.Name = "rbQuart4";
            this.rbQuart4.Size = new System.Drawing.Size(73, 17);
            this.rbQuart4.TabIndex = 4;
            this.rbQuart4.TabStop = true;
            this.rbQuart4.Text = "4. Quartal";
            this.rbQuart4.UseVisualStyleBackColor = true;
            // 
            // rbQuart3
            // 
            this.rbQuart3.AutoSize = true;
            this.rbQuart3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbQuart3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbQuart3.Location = new System.Drawing.Point(110, 64);
            this.rbQuart3.Name = "rbQuart3";
            this.rbQuart3.Size = new System.Drawing.Size(73, 17);
            this.rbQuart3.TabIndex = 3;
            this.rbQuart3.TabStop = true;
            this.rbQuart3.Text = "3. Quartal";
            this.rbQuart3.UseVisualStyleBackColor = true;
            // 
            // rbQuart2
            // 
            this.rbQuart2.AutoSize = true;
            this.rbQuart2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbQuart2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbQuart2.Location = new System.Drawing.Point(110, 42);
            this.rbQuart2.Name = "rbQuart2";
            this.rbQuart2.Size = new System.Drawing.Size(73, 17);
            this.rbQuart2.TabIndex = 2;
            this.rbQuart2.TabStop = true;
            this.rbQuart2.Text = "2. Quartal";
            this.rbQuart2.UseVisualStyleBackColor = true;
            // 
            // rbQuart1
            // 
            this.rbQuart1.AutoSize = true;
            this.rbQuart1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbQuart1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbQuart1.Location = new System.Drawing.Point(110, 20);
            this.rbQuart1.Name = "rbQuart1";
            this.rbQuart1.Size = new System.Drawing.Size(73, 17);
            this.rbQuart1.TabIndex = 1;
            this.rbQuart1.TabStop = true;
            this.rbQuart1.Text = "1. Quartal";
            this.rbQuart1.UseVisualStyleBackColor = true;
            // 
            // tbJahr
            // 
            this.tbJahr.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tbJahr.DecimalDigits = 0;
            this.tbJahr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbJahr.FormatMask = ((Janus.Windows.GridEX.NumericEditFormatMask)(0));
            this.tbJahr.Location = new System.Drawing.Point(48, 48);
            this.tbJahr.MaxLength = 10;
            this.tbJahr.MaxLengthNumber = 10;
            this.tbJahr.Name = "tbJahr";
            this.tbJahr.Size = new System.Drawing.Size(47, 20);
            this.tbJahr.TabIndex = 0;
            this.tbJahr.Text = "0";
            this.tbJahr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbJahr.WordWrap = false;
            // 
            // labelIG12
            // 
            this.labelIG12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG12.Location = new System.Drawing.Point(6, 46);
            this.labelIG12.Name = "labelIG12";
            this.labelIG12.Size = new System.Drawing.Size(36, 20);
            this.labelIG12.TabIndex = 5;
            this.labelIG12.Text = "Jahr";
            // 
            // groupBoxIG1
            // 
            this.groupBoxIG1.Controls.Add(this.cmbMandant);
            this.groupBoxIG1.Controls.Add(this.lblMandZusatz2);
            this.groupBoxIG1.Controls.Add(this.lblMandOrt);
            this.groupBoxIG1.Controls.Add(this.lblMandKT);
            this.groupBoxIG1.Controls.Add(this.lblMandPlzZus);
            this.groupBoxIG1.Controls.Add(this.lblMandPlz);
            this.groupBoxIG1.Controls.Add(this.labelIG1);
            this.groupBoxIG1.Controls.Add(this.lblMandStrasse);
            this.groupBoxIG1.Controls.Add(this.labelIG2);
            this.groupBoxIG1.Controls.Add(this.lblMandZusatz);
            this.groupBoxIG1.Controls.Add(this.labelIG3);
            this.groupBoxIG1.Controls.Add(this.labelIG4);
            this.groupBoxIG1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIG1.Location = new System.Drawing.Point(12, 22);
            this.groupBoxIG1.Name = "groupBoxIG1";
            this.groupBoxIG1.Size = new System.Drawing.Size(381, 119);
            this.groupBoxIG1.TabIndex = 3;
            this.groupBoxIG1.TabStop = false;
            this.groupBoxIG1.Text = "Mandant";
            // 
            // cmbMandant
            // 
            this.cmbMandant.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMandant.FormattingEnabled = true;
            this.cmbMandant.Location = new System.Drawing.Point(121, 17);
            this.cmbMandant.Name = "cmbMandant";
            this.cmbMandant.Size = new System.Drawing.Size(239, 21);
            this.cmbMandant.TabIndex = 12;
            this.cmbMandant.SelectedIndexChanged += new System.EventHandler(this.cmbMandant_SelectedIndexChanged);
            // 
            // lblMandZusatz2
            // 
            this.lblMandZusatz2.BackColor = System.Drawing.SystemColors.Info;
            this.lblMandZusatz2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMandZusatz2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandZusatz2.Location = new System.Drawing.Point(251, 41);
            this.lblMandZusatz2.Name = "lblMandZusatz2";
            this.lblMandZusatz2.Size = new System.Drawing.Size(109, 20);
            this.lblMandZusatz2.TabIndex = 11;
            // 
            // lblMandOrt
            // 
            this.lblMandOrt.BackColor = System.Drawing.SystemColors.Info;
            this.lblMandOrt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMandOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandOrt.Location = new System.Drawing.Point(194, 85);
            this.lblMandOrt.Name = "lblMandOrt";
            this.lblMandOrt.Size = new System.Drawing.Size(138, 20);
            this.lblMandOrt.TabIndex = 10;
            // 
            // lblMandKT
            // 
            this.lblMandKT.BackColor = System.Drawing.SystemColors.Info;
            this.lblMandKT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMandKT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandKT.Location = new System.Drawing.Point(334, 85);
            this.lblMandKT.Name = "lblMandKT";
            this.lblMandKT.Size = new System.Drawing.Size(26, 20);
            this.lblMandKT.TabIndex = 9;
            // 
            // lblMandPlzZus
            // 
            this.lblMandPlzZus.BackColor = System.Drawing.SystemColors.Info;
            this.lblMandPlzZus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMandPlzZus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandPlzZus.Location = new System.Drawing.Point(165, 85);
            this.lblMandPlzZus.Name = "lblMandPlzZus";
            this.lblMandPlzZus.Size = new System.Drawing.Size(26, 20);
            this.lblMandPlzZus.TabIndex = 8;
            // 
            // lblMandPlz
            // 
            this.lblMandPlz.BackColor = System.Drawing.SystemColors.Info;
            this.lblMandPlz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMandPlz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandPlz.Location = new System.Drawing.Point(120, 85);
            this.lblMandPlz.Name = "lblMandPlz";
            this.lblMandPlz.Size = new System.Drawing.Size(42, 20);
            this.lblMandPlz.TabIndex = 7;
            // 
            // labelIG1
            // 
            this.labelIG1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG1.Location = new System.Drawing.Point(14, 19);
            this.labelIG1.Name = "labelIG1";
            this.labelIG1.Size = new System.Drawing.Size(100, 20);
            this.labelIG1.TabIndex = 0;
            this.labelIG1.Text = "Name";
            // 
            // lblMandStrasse
            // 
            this.lblMandStrasse.BackColor = System.Drawing.SystemColors.Info;
            this.lblMandStrasse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMandStrasse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandStrasse.Location = new System.Drawing.Point(120, 63);
            this.lblMandStrasse.Name = "lblMandStrasse";
            this.lblMandStrasse.Size = new System.Drawing.Size(240, 20);
            this.lblMandStrasse.TabIndex = 6;
            // 
            // labelIG2
            // 
            this.labelIG2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG2.Location = new System.Drawing.Point(14, 41);
            this.labelIG2.Name = "labelIG2";
            this.labelIG2.Size = new System.Drawing.Size(100, 20);
            this.labelIG2.TabIndex = 1;
            this.labelIG2.Text = "Zusatz";
            // 
            // lblMandZusatz
            // 
            this.lblMandZusatz.BackColor = System.Drawing.SystemColors.Info;
            this.lblMandZusatz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMandZusatz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandZusatz.Location = new System.Drawing.Point(120, 41);
            this.lblMandZusatz.Name = "lblMandZusatz";
            this.lblMandZusatz.Size = new System.Drawing.Size(130, 20);
            this.lblMandZusatz.TabIndex = 5;
            // 
            // labelIG3
            // 
            this.labelIG3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG3.Location = new System.Drawing.Point(14, 63);
            this.labelIG3.Name = "labelIG3";
            this.labelIG3.Size = new System.Drawing.Size(100, 20);
            this.labelIG3.TabIndex = 2;
            this.labelIG3.Text = "Strasse";
            // 
            // labelIG4
            // 
            this.labelIG4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG4.Location = new System.Drawing.Point(14, 85);
            this.labelIG4.Name = "labelIG4";
            this.labelIG4.Size = new System.Drawing.Size(100, 20);
            this.labelIG4.TabIndex = 3;
            this.labelIG4.Text = "Postleitzahl / Ort";
            // 
            // labelTitleIG1
            // 
            this.labelTitleIG1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG1.Location = new System.Drawing.Point(0, 0);
            this.labelTitleIG1.Name = "labelTitleIG1";
            this.labelTitleIG1.Size = new System.Drawing.Size(1002, 20);
            this.labelTitleIG1.TabIndex = 2;
            this.labelTitleIG1.Text = "Mandant / Jahr / Quartal";
            this.labelTitleIG1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelIG2
            // 
            this.panelIG2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelIG2.Controls.Add(this.geQaPos);
            this.panelIG2.Controls.Add(this.rbAsyl);
            this.panelIG2.Controls.Add(this.rbNothilfe);
            this.panelIG2.Controls.Add(this.labelTitleIG2);
            this.panelIG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIG2.Location = new System.Drawing.Point(3, 0);
            this.panelIG2.Name = "panelIG2";
            this.panelIG2.Size = new System.Drawing.Size(1002, 520);
            this.panelIG2.TabIndex = 0;
            // 
            // geQaPos
            // 
            this.geQaPos.AllowSort = false;
            this.geQaPos.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.geQaPos.BackgroundImageDrawMode = ((Janus.Windows.GridEX.BackgroundImageDrawMode)(4));
            this.geQaPos.BorderStyle = ((Janus.Windows.GridEX.BorderStyle)(1));
            this.geQaPos.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag a column header here to group by that column.</GroupByBoxInfo><FilterRowInfoText /></LocalizableData>";
            this.geQaPos.CausesValidation = false;
            this.geQaPos.CellToolTip = ((Janus.Windows.GridEX.CellToolTip)(4));
            this.geQaPos.DataSource = bsQaPos;
            geQaPos_DesignTimeLayout_Reference_0.Instance = ((object)(resources.GetObject("geQaPos_DesignTimeLayout_Reference_0.Instance")));
            geQaPos_DesignTimeLayout.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            geQaPos_DesignTimeLayout_Reference_0});
            geQaPos_DesignTimeLayout.LayoutString = resources.GetString("geQaPos_DesignTimeLayout.LayoutString");
            this.geQaPos.DesignTimeLayout = geQaPos_DesignTimeLayout;
            this.geQaPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geQaPos.EnterKeyBehavior = ((Janus.Windows.GridEX.EnterKeyBehavior)(2));
            this.geQaPos.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.geQaPos.GroupByBoxVisible = false;
            this.geQaPos.Location = new System.Drawing.Point(0, 20);
            this.geQaPos.Name = "geQaPos";
            this.geQaPos.NewRowEnterKeyBehavior = ((Janus.Windows.GridEX.NewRowEnterKeyBehavior)(3));
            this.geQaPos.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
            this.geQaPos.PMoveUpDownSortColumn = "";
            this.geQaPos.PSuppressLoadSavedLayout = false;
            this.geQaPos.RowPos = -3;
            this.geQaPos.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
            this.geQaPos.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.SystemColors.Highlight;
            this.geQaPos.Size = new System.Drawing.Size(1002, 500);
            this.geQaPos.TabIndex = 3;
            this.geQaPos.SelectionChanged += new System.EventHandler(this.geQaPos_SelectionChanged);
            this.geQaPos.DoubleClick += new System.EventHandler(this.geQaPos_DoubleClick);
            // 
            // rbAsyl
            // 
            this.rbAsyl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAsyl.BackColor = System.Drawing.SystemColors.ControlDark;
            this.rbAsyl.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.rbAsyl.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSalmon;
            this.rbAsyl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAsyl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAsyl.Location = new System.Drawing.Point(801, 0);
            this.rbAsyl.Name = "rbAsyl";
            this.rbAsyl.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.rbAsyl.Size = new System.Drawing.Size(100, 20);
            this.rbAsyl.TabIndex = 0;
            this.rbAsyl.Text = "Asylbereich";
            this.rbAsyl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbAsyl.UseVisualStyleBackColor = false;
            this.rbAsyl.CheckedChanged += new System.EventHandler(this.rbAsyl_CheckedChanged);
            // 
            // rbNothilfe
            // 
            this.rbNothilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbNothilfe.BackColor = System.Drawing.SystemColors.ControlDark;
            this.rbNothilfe.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.rbNothilfe.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSalmon;
            this.rbNothilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbNothilfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNothilfe.Location = new System.Drawing.Point(901, 0);
            this.rbNothilfe.Name = "rbNothilfe";
            this.rbNothilfe.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.rbNothilfe.Size = new System.Drawing.Size(100, 20);
            this.rbNothilfe.TabIndex = 1;
            this.rbNothilfe.Text = "Nothilfe";
            this.rbNothilfe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbNothilfe.UseVisualStyleBackColor = false;
            // 
            // labelTitleIG2
            // 
            this.labelTitleIG2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTitleIG2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG2.Location = new System.Drawing.Point(0, 0);
            this.labelTitleIG2.Name = "labelTitleIG2";
            this.labelTitleIG2.Size = new System.Drawing.Size(1002, 20);
            this.labelTitleIG2.TabIndex = 2;
            this.labelTitleIG2.Text = "Positionen";
            this.labelTitleIG2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DiOpenFile
            // 
            this.DiOpenFile.FileName = "openFileDialog1";
            // 
            // bsQaPos
            // 
            bsQaPos.DataMember = "QaPos";
            bsQaPos.DataSource = this.dsQaPos;
            // 
            // dsQaPos
            // 
            this.dsQaPos.DataSetName = "DsQaPos";
            this.dsQaPos.EnforceConstraints = false;
            this.dsQaPos.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmErfassung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.splitContainerIG1);
            this.Controls.Add(this.toolStripIG2);
            this.Controls.Add(this.toolStripIG1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "FrmErfassung";
            this.realPosition1.SetRestoreLocation(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Quartals-Abrechnung / Positionen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmErfassung_FormClosing);
            this.Load += new System.EventHandler(this.FrmErfassung_Load);
            this.toolStripIG1.ResumeLayout(false);
            this.toolStripIG1.PerformLayout();
            this.toolStripIG2.ResumeLayout(false);
            this.toolStripIG2.PerformLayout();
            this.splitContainerIG1.Panel1.ResumeLayout(false);
            this.splitContainerIG1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG1)).EndInit();
            this.splitContainerIG1.ResumeLayout(false);
            this.panelIG1.ResumeLayout(false);
            this.groupBoxIG3.ResumeLayout(false);
            this.groupBoxIG2.ResumeLayout(false);
            this.groupBoxIG2.PerformLayout();
            this.groupBoxIG1.ResumeLayout(false);
            this.panelIG2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.geQaPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsQaPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsQaPos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ch.Norrolix.Windows.Forms.ToolStripIG toolStripIG1;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbEinstellungen;
        private System.Windows.Forms.ToolStripButton tsbExport;
        private System.Windows.Forms.ToolStripButton tsbDrucken;
        private Ch.Norrolix.Windows.Forms.ToolStripIG toolStripIG2;
        private System.Windows.Forms.ToolStripButton tsbZeileNeu;
        private System.Windows.Forms.ToolStripButton tsbZeileNeuMitDaten;
        private System.Windows.Forms.ToolStripButton tsbZeileAendern;
        private System.Windows.Forms.ToolStripButton tsbZeileDelete;
        private Ch.Norrolix.Windows.Forms.SplitContainerIG splitContainerIG1;
        private Ch.Norrolix.Windows.Forms.PanelIG panelIG1;
        private Ch.Norrolix.Windows.Forms.GroupBoxIG groupBoxIG3;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbDateiBezZus;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbDateiBez;
        private Ch.Norrolix.Windows.Forms.LabelIG lblPfadExport;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG18;
        private Ch.Norrolix.Windows.Forms.LabelIG lblPfadSave;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG20;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG22;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG23;
        private Ch.Norrolix.Windows.Forms.GroupBoxIG groupBoxIG2;
        private Ch.Norrolix.Windows.Forms.RadioButtonIG rbQuart4;
        private Ch.Norrolix.Windows.Forms.RadioButtonIG rbQuart3;
        private Ch.Norrolix.Windows.Forms.RadioButtonIG rbQuart2;
        private Ch.Norrolix.Windows.Forms.RadioButtonIG rbQuart1;
        private Ch.Norrolix.Windows.Forms.NumericEditIG tbJahr;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG12;
        private Ch.Norrolix.Windows.Forms.GroupBoxIG groupBoxIG1;
        private Ch.Norrolix.Windows.Forms.LabelIG lblMandOrt;
        private Ch.Norrolix.Windows.Forms.LabelIG lblMandKT;
        private Ch.Norrolix.Windows.Forms.LabelIG lblMandPlzZus;
        private Ch.Norrolix.Windows.Forms.LabelIG lblMandPlz;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG1;
        private Ch.Norrolix.Windows.Forms.LabelIG lblMandStrasse;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG2;
        private Ch.Norrolix.Windows.Forms.LabelIG lblMandZusatz;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG3;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG4;
        private Ch.Norrolix.Windows.Forms.LabelTitleIG labelTitleIG1;
        private Ch.Norrolix.Windows.Forms.PanelIG panelIG2;
        private Ch.Norrolix.Windows.Forms.RadioButtonIG rbAsyl;
        private Ch.Norrolix.Windows.Forms.RadioButtonIG rbNothilfe;
        private Ch.Norrolix.Windows.Forms.LabelTitleIG labelTitleIG2;
        private Ch.Norrolix.Windows.Forms.RealPosition realPosition1;
        private Ch.Norrolix.Windows.Forms.GridExIG geQaPos;
        private System.Windows.Forms.ToolStripButton tsbSenden;
        private System.Windows.Forms.OpenFileDialog DiOpenFile;
        private Ch.Norrolix.Windows.Forms.LabelIG lblMandZusatz2;
        private System.Windows.Forms.ToolStripButton tsbQaNew;
        private System.Windows.Forms.ComboBox cmbMandant;
        private DsQaPos dsQaPos;
    }
}
