/*
 * A settings dialog that edits Mandant rows of a DsMandant through one BindingSource. On Load,
 * GetMandant picks or creates the row to edit and BindData points the bindings at it. The Gemeinde
 * combo switches between existing rows by name, and Neu swaps in a fresh row. Save checks the
 * current row with PruefenEingabe, adds it to the table if needed, writes the whole dataset with
 * SaveData and closes the form. The fields dsMandant, mandant, bsMandant and hasMandant are shared
 * by every handler, and bindings are created only once, so switching rows means changing mandant
 * and calling BindData again.
 */
using System;
using Ch.Norrolix.Windows.Forms;
using Ch.QuaroRa;
using System.Windows.Forms;
using System.IO;

namespace Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018
{
    /// <summary>
    /// Settings dialog that edits one Mandant row at a time through data binding and writes the
    /// whole DsMandant only when every check in PruefenEingabe passes.
    /// </summary>
    public class FrmEinstellungen : FormIG
    {
        #region "--> Komponenten"

        /// <summary>
        /// Controls created by InitializeComponent. The edit controls are bound to bsMandant by
        /// column name in BindData, so renaming a dataset column means changing the matching
        /// binding string there.
        /// </summary>
        private Ch.Norrolix.Windows.Forms.SplitContainerIG splitContainerIG1;
        private Ch.Norrolix.Windows.Forms.SplitContainerIG splitContainerIG2;
        private Ch.Norrolix.Windows.Forms.LabelTitleIG labelTitleIG1;
        private Ch.Norrolix.Windows.Forms.LabelTitleIG labelTitleIG2;
        private Ch.Norrolix.Windows.Forms.ToolStripIG toolStripIG2;
        private ToolStripButton tsbExit;
        private ToolStripButton tsbSave;
        private Ch.Norrolix.Windows.Forms.LabelTitleIG labelTitleIG3;
        private Ch.Norrolix.Windows.Forms.PanelIG panelIG1;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbGemPrefix;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG8;
        private Ch.Norrolix.Windows.Forms.PanelIG panelIG2;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbMailAdresse;
        private Ch.Norrolix.Windows.Forms.LabelTitleIG labelTitleIG4;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG5;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbStrasse;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbZusatz;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbKanton;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbOrt;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbPlzZus;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbPlz;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG1;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG2;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG3;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG4;
        private Ch.Norrolix.Windows.Forms.ButtonIG btnOrdnerExport;
        private Ch.Norrolix.Windows.Forms.ButtonIG btnOrdnerSave;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbOrdnerExport;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG7;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbOrdnerSave;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG6;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG10;
        private Ch.Norrolix.Windows.Forms.NumericEditIG tbPauschNoth;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG9;
        private Ch.Norrolix.Windows.Forms.NumericEditIG tbPauschAsyl;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbZusatz2;
        private FolderBrowserDialog diFolderBrowser;
        private ToolStripButton tsbNeu;
        private ComboBox cmbGemeinde;

        #endregion

        #region --> Eigene Felder

        /// <summary>
        /// Holds the caller's dataset and may be null; GetMandant then replaces it with a new,
        /// empty DsMandant, so a later Save writes through that new instance.
        /// </summary>
        private DsMandant dsMandant = null;
        /// <summary>
        /// The row currently shown and edited. It can be a row not yet in the table (from
        /// NewMandantRow or GetNewMandantRow) until Save adds it.
        /// </summary>
        private DsMandant.MandantRow mandant = null;
        /// <summary>
        /// Exposed as PHasMandant; set in GetMandant and after SaveData returns in Save.
        /// </summary>
        private bool hasMandant = false;
        /// <summary>
        /// Created once for the form's lifetime; only its DataSource changes, so every control
        /// binding stays attached to it.
        /// </summary>
        private BindingSource bsMandant = new BindingSource();

        #endregion

        #region --> Constructor

        /// <summary>
        /// InitializeComponent must run first so the controls exist; choosing the row is left to
        /// Load.
        /// </summary>
        public FrmEinstellungen(DsMandant pDsMandant)
        {
            InitializeComponent();
            dsMandant = pDsMandant;
        }

        #endregion

        #region --> Event-Handlers

        private void FrmEinstellungen_Load(object sender, System.EventArgs e)
        {
            // GetMandant must set mandant before BindData, which does nothing while it is null.
            GetMandant();
            BindData();
        }

        #endregion

        #region --> Properties

        /// <summary>
        /// Gibt an, ob derzeit ein Mandant genutzt wird.
        /// </summary>
        public bool PHasMandant
        {
            // Becomes true once an existing row is loaded or a save succeeds.
            get { return hasMandant; }
        }

        #endregion

        #region --> Private Methoden

        /// <summary>
        /// Picks the row to edit. With no dataset a new one and an unsaved row are created and
        /// hasMandant stays false. With an empty table a new row is prepared. Otherwise the first
        /// row is used and the combo is filled.
        /// </summary>
        private void GetMandant()
        {
            // den ersten Mandanten aktivieren
            if (dsMandant == null)
            {
                // The new row is not added to the table and hasMandant keeps its initial false, so
                // the first Save takes the Count == 0 branch.
                dsMandant = new DsMandant();
                mandant = dsMandant.Mandant.NewMandantRow();
            }
            else
            {
                // Mandant aktuell ?
                if (dsMandant.Mandant.Count == 0)
                {
                    mandant = dsMandant.Mandant.NewMandantRow();
                    // Matches the "ZH" that the designer puts into tbKanton, which the binding
                    // replaces with this value.
                    mandant.PKanton = "ZH";
                    // The new row is not in the table yet; only a successful save sets hasMandant.
                    hasMandant = false;
                }
                else
                {
                    // Uses table order, so the first row in the table opens first, and the combo's
                    // index 0 points to the same name.
                    mandant = dsMandant.Mandant[0];
                    hasMandant = true;

                    // Combo mit den Gemeinden aufbauen
                    foreach (DsMandant.MandantRow row in dsMandant.Mandant)
                    {
                        // The combo holds only names, and switching finds the row again with
                        // FindByPName, so each PName must be unique.
                        this.cmbGemeinde.Items.Add(row.PName);
                    }

                    // Setting the index raises SelectedIndexChanged, which looks up the row and
                    // binds it before Load calls BindData again.
                    cmbGemeinde.SelectedIndex = 0;
                }
            }

        }

        /// <summary>
        /// Every call sets the DataSource. Only the first call adds the bindings, because
        /// cmbGemeinde is bound first and its binding count marks that all bindings exist. If
        /// mandant is null, nothing changes and bsMandant stays on the previous row.
        /// </summary>
        private void BindData()
        {
            try
            {
                if (mandant != null)
                {

                    // Die Controls sind einmal an bsMandant gebunden, gewechselt wird nur der
                    // Mandant darunter (eine entfernte Bindung schreibt unter Mono weiter)
                    bsMandant.DataSource = mandant;
                    // Without this guard a second call would add duplicate bindings on the same
                    // properties and throw, which would be logged by the catch below.
                    if (cmbGemeinde.DataBindings.Count > 0)
                    {
                        return;
                    }

                    // The combo's Text is bound to PName, so typing a name renames the current
                    // row. The item list is filled only in GetMandant and does not follow such
                    // edits.
                    cmbGemeinde.DataBindings.Add("Text", bsMandant, "PName");
                    tbZusatz.DataBindings.Add("Text", bsMandant, "PZusatz");
                    tbZusatz2.DataBindings.Add("Text", bsMandant, "PZusatz2");
                    tbStrasse.DataBindings.Add("Text", bsMandant, "PStrasse");
                    tbPlz.DataBindings.Add("Text", bsMandant, "PPlz");
                    tbPlzZus.DataBindings.Add("Text", bsMandant, "PPlzZus");
                    tbOrt.DataBindings.Add("Text", bsMandant, "POrt");
                    tbKanton.DataBindings.Add("Text", bsMandant, "PKanton");

                    // The numeric controls bind Value rather than Text, so the decimal columns
                    // receive numbers; these are what PruefenEingabe compares with 0.0M.
                    tbPauschAsyl.DataBindings.Add("Value", bsMandant, "PPauschaleAsyl");
                    tbPauschNoth.DataBindings.Add("Value", bsMandant, "PPauschaleNoth");

                    tbGemPrefix.DataBindings.Add("Text", bsMandant, "PDateiPrefix");

                    tbOrdnerSave.DataBindings.Add("Text", bsMandant, "POrdnerSave");
                    tbOrdnerExport.DataBindings.Add("Text", bsMandant, "POrdnerExport");

                    tbMailAdresse.DataBindings.Add("Text", bsMandant, "PMailAdresseKanton");
                }
            }
            catch (System.Exception ex)
            {
                // Binding errors are logged and the form stays open with whatever bindings were
                // added before the failure.
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        #endregion

        #region --> Eventhandler

        /// <summary>
        /// Closes the form and saves nothing.
        /// </summary>
        private void tsbExit_Click(object sender, System.EventArgs e)
        {
            // Nothing here undoes edits already written into the row through the bindings, and
            // hasMandant is left as it was.
            this.Close();
        }

        /// <summary>
        /// Any exception, including one from SaveData, ends in a message box and the form stays
        /// open for another try.
        /// </summary>
        private void tsbSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Called before the checks, which read values from the row and not from the
                // controls.
                EndCurrentEdit();

                // gibt es den Mandanten bereits, dann Update, ansonsten neuer Datensatz
                if (dsMandant.Mandant.Count == 0)
                {
                    // The row is added before the checks, so if they fail it stays in the table
                    // and the next Save takes the else branch, where the membership check stops it
                    // being added twice.
                    dsMandant.Mandant.AddMandantRow(mandant);

                    if (PruefenEingabe())
                    {
                        // SaveData writes the whole dataset, not just this row.
                        dsMandant.SaveData();

                        // Set only after SaveData returns, so a save that throws leaves hasMandant
                        // unchanged.
                        this.hasMandant = true;
                        this.Close();
                    }
                }
                else
                {
                    // Stays true unless the loop below finds the current row object in the table.
                    bool isNotIn = true;

                    if (PruefenEingabe())
                    {
                        foreach (DsMandant.MandantRow row in dsMandant.Mandant)
                        {
                            // This compares references, so only the exact row object counts as
                            // present; a row from Neu is added here on the first successful save.
                            if (row == mandant)
                            {
                                isNotIn = false;
                                break;
                            }
                        }

                        if (isNotIn)
                        {
                            dsMandant.Mandant.AddMandantRow(mandant);
                        }

                        dsMandant.SaveData();

                        this.hasMandant = true;
                        this.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Fehler Save Einstellungen! / " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the checks in this order and stops at the first failure with one message. Zusatz,
        /// Zusatz 2, Kanton and the mail address are not checked. Only a rate of exactly zero is
        /// rejected, and both folders must exist when Save is pressed.
        /// </summary>
        private bool PruefenEingabe()
        {
            // Only an empty string fails: a prefix of a single space has length 1 and passes.
            if (mandant.PDateiPrefix.Length == 0)
            {
                MessageBox.Show("Bitte Prefix eingeben!");
                return false;
            }
            if (mandant.PName.Length == 0)
            {
                MessageBox.Show("Bitte Gemeinde eingeben!");
                return false;
            }

            if (mandant.PStrasse.Length == 0)
            {
                MessageBox.Show("Bitte Strasse eingeben!");
                return false;
            }

            if (mandant.PPlz.Length == 0)
            {
                MessageBox.Show("Bitte Postleitzahl eingeben!");
                return false;
            }

            if (mandant.PPlzZus.Length == 0)
            {
                MessageBox.Show("Bitte Postleitzahl-Zusatz eingeben!");
                return false;
            }

            if (mandant.POrt.Length == 0)
            {
                MessageBox.Show("Bitte Ort eingeben!");
                return false;
            }

            // Decimal equality ignores scale, so the control's 0.000 also equals 0.0M and is
            // rejected; a negative rate such as -1 passes.
            if (mandant.PPauschaleAsyl == 0.0M)
            {
                MessageBox.Show("Bitte Pauschale für Asyl eingeben!");
                return false;
            }

            if (mandant.PPauschaleNoth == 0.0M)
            {
                MessageBox.Show("Bitte Pauschale für Nothilfe eingeben!");
                return false;
            }

            // Directory.Exists returns false for an empty or malformed path, so an unset folder
            // fails here instead of throwing.
            if (!Directory.Exists(mandant.POrdnerSave))
            {
                MessageBox.Show("Das Verzeichnis(Ordner) für die Sicherung ist nicht korrekt!");
                return false;
            }

            if (!Directory.Exists(mandant.POrdnerExport))
            {
                MessageBox.Show("Das Verzeichnis(Ordner) für den Export ist nicht korrekt!");
                return false;
            }

            return true;
        }

        private void btnOrdnerSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The dialog always opens at the drive root, not at the folder already stored in
                // the row.
                diFolderBrowser.SelectedPath = @"C:\";
                // On Cancel or a path that no longer exists, the row and the text box keep their
                // old values.
                if (diFolderBrowser.ShowDialog() == DialogResult.OK && Directory.Exists(diFolderBrowser.SelectedPath))
                {
                    // The row is set directly so the path is there for the checks even if the text
                    // box is never validated.
                    mandant.POrdnerSave = diFolderBrowser.SelectedPath;
                    // Keeps the bound text box showing the same path that was written into the
                    // row.
                    tbOrdnerSave.Text = diFolderBrowser.SelectedPath;
                }
            }
            catch (System.Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        private void btnOrdnerExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                diFolderBrowser.SelectedPath = @"C:\";
                if (diFolderBrowser.ShowDialog() == DialogResult.OK && Directory.Exists(diFolderBrowser.SelectedPath))
                {
                    // As for the backup folder, the row is written directly so the check in
                    // PruefenEingabe sees the path at once.
                    mandant.POrdnerExport = diFolderBrowser.SelectedPath;
                    tbOrdnerExport.Text = diFolderBrowser.SelectedPath;
                }
            }
            catch (System.Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        private void tsbNeu_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The new row is bound at once. On Save it is added to the table if it is not
                // already part of it.
                mandant = dsMandant.GetNewMandantRow();
                BindData();
            }
            catch (System.Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex);
            }
        }

        #endregion

        #region --> Aufgrund von Mandantenumschaltung fruer 2018

        /// <summary>
        /// Also runs during load, through GetMandant setting the first index.
        /// </summary>
        private void cmbGemeinde_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The lookup uses the combo's current text, so this works only while the visible name
            // matches a PName in the table.
            mandant = dsMandant.Mandant.FindByPName(this.cmbGemeinde.Text);
            BindData();
        }

        #endregion


        #region Vom Designer generierter Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components held in the container are disposed here; the child controls are
            // disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, SelectedIndexChanged and click handlers. The
        /// designer texts "ZH" and "0.000" are only defaults until BindData binds the controls to
        /// the row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEinstellungen));
            this.splitContainerIG1 = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.panelIG1 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.cmbGemeinde = new System.Windows.Forms.ComboBox();
            this.tbZusatz2 = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbGemPrefix = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.labelIG8 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.panelIG2 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.tbMailAdresse = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.labelTitleIG4 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.labelIG5 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbStrasse = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbZusatz = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbKanton = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbOrt = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbPlzZus = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.tbPlz = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.labelIG1 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG2 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG3 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelIG4 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelTitleIG1 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.splitContainerIG2 = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.btnOrdnerExport = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.btnOrdnerSave = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.tbOrdnerExport = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.labelIG7 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbOrdnerSave = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.labelIG6 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.labelTitleIG2 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.labelIG10 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbPauschNoth = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.labelIG9 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbPauschAsyl = new Ch.Norrolix.Windows.Forms.NumericEditIG();
            this.labelTitleIG3 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.toolStripIG2 = new Ch.Norrolix.Windows.Forms.ToolStripIG();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbNeu = new System.Windows.Forms.ToolStripButton();
            this.diFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG1)).BeginInit();
            this.splitContainerIG1.Panel1.SuspendLayout();
            this.splitContainerIG1.Panel2.SuspendLayout();
            this.splitContainerIG1.SuspendLayout();
            this.panelIG1.SuspendLayout();
            this.panelIG2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG2)).BeginInit();
            this.splitContainerIG2.Panel1.SuspendLayout();
            this.splitContainerIG2.Panel2.SuspendLayout();
            this.splitContainerIG2.SuspendLayout();
            this.toolStripIG2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerIG1
            // 
            this.splitContainerIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerIG1.IsSplitterFixed = true;
            this.splitContainerIG1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerIG1.Name = "splitContainerIG1";
            this.splitContainerIG1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerIG1.Panel1
            // 
            this.splitContainerIG1.Panel1.Controls.Add(this.panelIG1);
            this.splitContainerIG1.Panel1.Controls.Add(this.labelTitleIG1);
            this.splitContainerIG1.Panel1.Padding = new System.Windows.Forms.Padding(3);
            // 
            // splitContainerIG1.Panel2
            // 
            this.splitContainerIG1.Panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainerIG1.Panel2.Controls.Add(this.splitContainerIG2);
            this.splitContainerIG1.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainerIG1.Size = new System.Drawing.Size(639, 372);
            this.splitContainerIG1.SplitterDistance = 189;
            this.splitContainerIG1.SplitterWidth = 1;
            this.splitContainerIG1.TabIndex = 0;
            // 
            // panelIG1
            // 
            this.panelIG1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelIG1.Controls.Add(this.cmbGemeinde);
            this.panelIG1.Controls.Add(this.tbZusatz2);
            this.panelIG1.Controls.Add(this.tbGemPrefix);
            this.panelIG1.Controls.Add(this.labelIG8);
            this.panelIG1.Controls.Add(this.panelIG2);
            this.panelIG1.Controls.Add(this.tbStrasse);
            this.panelIG1.Controls.Add(this.tbZusatz);
            this.panelIG1.Controls.Add(this.tbKanton);
            this.panelIG1.Controls.Add(this.tbOrt);
            this.panelIG1.Controls.Add(this.tbPlzZus);
            this.panelIG1.Controls.Add(this.tbPlz);
            this.panelIG1.Controls.Add(this.labelIG1);
            this.panelIG1.Controls.Add(this.labelIG2);
            this.panelIG1.Controls.Add(this.labelIG3);
            this.panelIG1.Controls.Add(this.labelIG4);
            this.panelIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIG1.Location = new System.Drawing.Point(3, 23);
            this.panelIG1.Name = "panelIG1";
            this.panelIG1.Padding = new System.Windows.Forms.Padding(3);
            this.panelIG1.Size = new System.Drawing.Size(633, 163);
            this.panelIG1.TabIndex = 0;
            // 
            // cmbGemeinde
            // 
            this.cmbGemeinde.FormattingEnabled = true;
            this.cmbGemeinde.Location = new System.Drawing.Point(123, 8);
            this.cmbGemeinde.Name = "cmbGemeinde";
            this.cmbGemeinde.Size = new System.Drawing.Size(240, 21);
            this.cmbGemeinde.TabIndex = 0;
            this.cmbGemeinde.SelectedIndexChanged += new System.EventHandler(this.cmbGemeinde_SelectedIndexChanged);
            // 
            // tbZusatz2
            // 
            this.tbZusatz2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZusatz2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbZusatz2.Location = new System.Drawing.Point(372, 32);
            this.tbZusatz2.Name = "tbZusatz2";
            this.tbZusatz2.PWatermark = "";
            this.tbZusatz2.Size = new System.Drawing.Size(253, 20);
            this.tbZusatz2.TabIndex = 3;
            // 
            // tbGemPrefix
            // 
            this.tbGemPrefix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGemPrefix.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGemPrefix.Location = new System.Drawing.Point(493, 10);
            this.tbGemPrefix.Name = "tbGemPrefix";
            this.tbGemPrefix.PWatermark = "";
            this.tbGemPrefix.Size = new System.Drawing.Size(132, 20);
            this.tbGemPrefix.TabIndex = 1;
            // 
            // labelIG8
            // 
            this.labelIG8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG8.Location = new System.Drawing.Point(369, 10);
            this.labelIG8.Name = "labelIG8";
            this.labelIG8.Size = new System.Drawing.Size(118, 20);
            this.labelIG8.TabIndex = 14;
            this.labelIG8.Text = "Prefix (Gemeinde-Nr.)";
            // 
            // panelIG2
            // 
            this.panelIG2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelIG2.Controls.Add(this.tbMailAdresse);
            this.panelIG2.Controls.Add(this.labelTitleIG4);
            this.panelIG2.Controls.Add(this.labelIG5);
            this.panelIG2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelIG2.Location = new System.Drawing.Point(3, 102);
            this.panelIG2.Name = "panelIG2";
            this.panelIG2.Size = new System.Drawing.Size(627, 58);
            this.panelIG2.TabIndex = 13;
            // 
            // tbMailAdresse
            // 
            this.tbMailAdresse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMailAdresse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMailAdresse.Location = new System.Drawing.Point(123, 29);
            this.tbMailAdresse.Name = "tbMailAdresse";
            this.tbMailAdresse.PWatermark = "";
            this.tbMailAdresse.Size = new System.Drawing.Size(499, 20);
            this.tbMailAdresse.TabIndex = 1;
            // 
            // labelTitleIG4
            // 
            this.labelTitleIG4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG4.Location = new System.Drawing.Point(0, 0);
            this.labelTitleIG4.Name = "labelTitleIG4";
            this.labelTitleIG4.Size = new System.Drawing.Size(627, 20);
            this.labelTitleIG4.TabIndex = 0;
            this.labelTitleIG4.Text = "Mail-Adresse Kanton ZH";
            this.labelTitleIG4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIG5
            // 
            this.labelIG5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG5.Location = new System.Drawing.Point(12, 27);
            this.labelIG5.Name = "labelIG5";
            this.labelIG5.Size = new System.Drawing.Size(100, 20);
            this.labelIG5.TabIndex = 2;
            this.labelIG5.Text = "Mailadresse Kanton";
            // 
            // tbStrasse
            // 
            this.tbStrasse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStrasse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStrasse.Location = new System.Drawing.Point(123, 54);
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.PWatermark = "";
            this.tbStrasse.Size = new System.Drawing.Size(240, 20);
            this.tbStrasse.TabIndex = 4;
            // 
            // tbZusatz
            // 
            this.tbZusatz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbZusatz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbZusatz.Location = new System.Drawing.Point(123, 32);
            this.tbZusatz.Name = "tbZusatz";
            this.tbZusatz.PWatermark = "";
            this.tbZusatz.Size = new System.Drawing.Size(240, 20);
            this.tbZusatz.TabIndex = 2;
            // 
            // tbKanton
            // 
            this.tbKanton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKanton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbKanton.Location = new System.Drawing.Point(337, 76);
            this.tbKanton.Name = "tbKanton";
            this.tbKanton.PWatermark = "";
            this.tbKanton.Size = new System.Drawing.Size(26, 20);
            this.tbKanton.TabIndex = 8;
            this.tbKanton.Text = "ZH";
            // 
            // tbOrt
            // 
            this.tbOrt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOrt.Location = new System.Drawing.Point(197, 76);
            this.tbOrt.Name = "tbOrt";
            this.tbOrt.PWatermark = "";
            this.tbOrt.Size = new System.Drawing.Size(138, 20);
            this.tbOrt.TabIndex = 7;
            // 
            // tbPlzZus
            // 
            this.tbPlzZus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlzZus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPlzZus.Location = new System.Drawing.Point(168, 76);
            this.tbPlzZus.Name = "tbPlzZus";
            this.tbPlzZus.PWatermark = "";
            this.tbPlzZus.Size = new System.Drawing.Size(26, 20);
            this.tbPlzZus.TabIndex = 6;
            // 
            // tbPlz
            // 
            this.tbPlz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPlz.Location = new System.Drawing.Point(123, 76);
            this.tbPlz.Name = "tbPlz";
            this.tbPlz.PWatermark = "";
            this.tbPlz.Size = new System.Drawing.Size(42, 20);
            this.tbPlz.TabIndex = 5;
            // 
            // labelIG1
            // 
            this.labelIG1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG1.Location = new System.Drawing.Point(12, 8);
            this.labelIG1.Name = "labelIG1";
            this.labelIG1.Size = new System.Drawing.Size(100, 20);
            this.labelIG1.TabIndex = 9;
            this.labelIG1.Text = "Gemeinde";
            // 
            // labelIG2
            // 
            this.labelIG2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG2.Location = new System.Drawing.Point(12, 30);
            this.labelIG2.Name = "labelIG2";
            this.labelIG2.Size = new System.Drawing.Size(100, 20);
            this.labelIG2.TabIndex = 10;
            this.labelIG2.Text = "Zusatz 1 / 2";
            // 
            // labelIG3
            // 
            this.labelIG3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG3.Location = new System.Drawing.Point(12, 52);
            this.labelIG3.Name = "labelIG3";
            this.labelIG3.Size = new System.Drawing.Size(100, 20);
            this.labelIG3.TabIndex = 11;
            this.labelIG3.Text = "Strasse";
            // 
            // labelIG4
            // 
            this.labelIG4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG4.Location = new System.Drawing.Point(12, 74);
            this.labelIG4.Name = "labelIG4";
            this.labelIG4.Size = new System.Drawing.Size(115, 20);
            this.labelIG4.TabIndex = 12;
            this.labelIG4.Text = "Postleitzahl / Ort";
            // 
            // labelTitleIG1
            // 
            this.labelTitleIG1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG1.Location = new System.Drawing.Point(3, 3);
            this.labelTitleIG1.Name = "labelTitleIG1";
            this.labelTitleIG1.Size = new System.Drawing.Size(633, 20);
            this.labelTitleIG1.TabIndex = 1;
            this.labelTitleIG1.Text = "Angaben Mandant";
            this.labelTitleIG1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainerIG2
            // 
            this.splitContainerIG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerIG2.IsSplitterFixed = true;
            this.splitContainerIG2.Location = new System.Drawing.Point(3, 3);
            this.splitContainerIG2.Name = "splitContainerIG2";
            this.splitContainerIG2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerIG2.Panel1
            // 
            this.splitContainerIG2.Panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.splitContainerIG2.Panel1.Controls.Add(this.btnOrdnerExport);
            this.splitContainerIG2.Panel1.Controls.Add(this.btnOrdnerSave);
            this.splitContainerIG2.Panel1.Controls.Add(this.tbOrdnerExport);
            this.splitContainerIG2.Panel1.Controls.Add(this.labelIG7);
            this.splitContainerIG2.Panel1.Controls.Add(this.tbOrdnerSave);
            this.splitContainerIG2.Panel1.Controls.Add(this.labelIG6);
            this.splitContainerIG2.Panel1.Controls.Add(this.labelTitleIG2);
            this.splitContainerIG2.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            // 
            // splitContainerIG2.Panel2
            // 
            this.splitContainerIG2.Panel2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.splitContainerIG2.Panel2.Controls.Add(this.labelIG10);
            this.splitContainerIG2.Panel2.Controls.Add(this.tbPauschNoth);
            this.splitContainerIG2.Panel2.Controls.Add(this.labelIG9);
            this.splitContainerIG2.Panel2.Controls.Add(this.tbPauschAsyl);
            this.splitContainerIG2.Panel2.Controls.Add(this.labelTitleIG3);
            this.splitContainerIG2.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainerIG2.Size = new System.Drawing.Size(633, 176);
            this.splitContainerIG2.SplitterDistance = 86;
            this.splitContainerIG2.SplitterWidth = 1;
            this.splitContainerIG2.TabIndex = 0;
            // 
            // btnOrdnerExport
            // 
            this.btnOrdnerExport.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnOrdnerExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrdnerExport.Image = ((System.Drawing.Image)(resources.GetObject("btnOrdnerExport.Image")));
            this.btnOrdnerExport.Location = new System.Drawing.Point(607, 53);
            this.btnOrdnerExport.Name = "btnOrdnerExport";
            this.btnOrdnerExport.Size = new System.Drawing.Size(20, 20);
            this.btnOrdnerExport.TabIndex = 4;
            this.btnOrdnerExport.UseVisualStyleBackColor = false;
            this.btnOrdnerExport.Click += new System.EventHandler(this.btnOrdnerExport_Click);
            // 
            // btnOrdnerSave
            // 
            this.btnOrdnerSave.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnOrdnerSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrdnerSave.Image = ((System.Drawing.Image)(resources.GetObject("btnOrdnerSave.Image")));
            this.btnOrdnerSave.Location = new System.Drawing.Point(607, 31);
            this.btnOrdnerSave.Name = "btnOrdnerSave";
            this.btnOrdnerSave.Size = new System.Drawing.Size(20, 20);
            this.btnOrdnerSave.TabIndex = 2;
            this.btnOrdnerSave.UseVisualStyleBackColor = false;
            this.btnOrdnerSave.Click += new System.EventHandler(this.btnOrdnerSave_Click);
            // 
            // tbOrdnerExport
            // 
            this.tbOrdnerExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOrdnerExport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOrdnerExport.Location = new System.Drawing.Point(123, 53);
            this.tbOrdnerExport.Name = "tbOrdnerExport";
            this.tbOrdnerExport.PWatermark = "";
            this.tbOrdnerExport.Size = new System.Drawing.Size(482, 20);
            this.tbOrdnerExport.TabIndex = 3;
            // 
            // labelIG7
            // 
            this.labelIG7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG7.Location = new System.Drawing.Point(12, 51);
            this.labelIG7.Name = "labelIG7";
            this.labelIG7.Size = new System.Drawing.Size(100, 20);
            this.labelIG7.TabIndex = 6;
            this.labelIG7.Text = "für Export-Datei";
            // 
            // tbOrdnerSave
            // 
            this.tbOrdnerSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOrdnerSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOrdnerSave.Location = new System.Drawing.Point(123, 31);
            this.tbOrdnerSave.Name = "tbOrdnerSave";
            this.tbOrdnerSave.PWatermark = "";
            this.tbOrdnerSave.Size = new System.Drawing.Size(482, 20);
            this.tbOrdnerSave.TabIndex = 1;
            // 
            // labelIG6
            // 
            this.labelIG6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG6.Location = new System.Drawing.Point(12, 29);
            this.labelIG6.Name = "labelIG6";
            this.labelIG6.Size = new System.Drawing.Size(108, 20);
            this.labelIG6.TabIndex = 5;
            this.labelIG6.Text = "für Sicherungs-Datei";
            // 
            // labelTitleIG2
            // 
            this.labelTitleIG2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG2.Location = new System.Drawing.Point(3, 3);
            this.labelTitleIG2.Name = "labelTitleIG2";
            this.labelTitleIG2.Size = new System.Drawing.Size(627, 20);
            this.labelTitleIG2.TabIndex = 0;
            this.labelTitleIG2.Text = "Verzeichnisse";
            this.labelTitleIG2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIG10
            // 
            this.labelIG10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG10.Location = new System.Drawing.Point(12, 56);
            this.labelIG10.Name = "labelIG10";
            this.labelIG10.Size = new System.Drawing.Size(100, 20);
            this.labelIG10.TabIndex = 4;
            this.labelIG10.Text = "Nothilfe";
            // 
            // tbPauschNoth
            // 
            this.tbPauschNoth.DecimalDigits = 3;
            this.tbPauschNoth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPauschNoth.Location = new System.Drawing.Point(123, 56);
            this.tbPauschNoth.MaxLength = 10;
            this.tbPauschNoth.MaxLengthNumber = 10D;
            this.tbPauschNoth.Name = "tbPauschNoth";
            this.tbPauschNoth.NumericScale = 3;
            this.tbPauschNoth.Size = new System.Drawing.Size(71, 20);
            this.tbPauschNoth.TabIndex = 3;
            this.tbPauschNoth.Text = "0.000";
            this.tbPauschNoth.WordWrap = false;
            // 
            // labelIG9
            // 
            this.labelIG9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG9.Location = new System.Drawing.Point(12, 34);
            this.labelIG9.Name = "labelIG9";
            this.labelIG9.Size = new System.Drawing.Size(100, 20);
            this.labelIG9.TabIndex = 3;
            this.labelIG9.Text = "Asyl";
            // 
            // tbPauschAsyl
            // 
            this.tbPauschAsyl.DecimalDigits = 3;
            this.tbPauschAsyl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPauschAsyl.Location = new System.Drawing.Point(123, 34);
            this.tbPauschAsyl.MaxLength = 10;
            this.tbPauschAsyl.MaxLengthNumber = 10D;
            this.tbPauschAsyl.Name = "tbPauschAsyl";
            this.tbPauschAsyl.NumericScale = 3;
            this.tbPauschAsyl.Size = new System.Drawing.Size(71, 20);
            this.tbPauschAsyl.TabIndex = 2;
            this.tbPauschAsyl.Text = "0.000";
            this.tbPauschAsyl.WordWrap = false;
            // 
            // labelTitleIG3
            // 
            this.labelTitleIG3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG3.Location = new System.Drawing.Point(3, 3);
            this.labelTitleIG3.Name = "labelTitleIG3";
            this.labelTitleIG3.Size = new System.Drawing.Size(627, 20);
            this.labelTitleIG3.TabIndex = 1;
            this.labelTitleIG3.Text = "Pauschalbetrag pro Person";
            this.labelTitleIG3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStripIG2
            // 
            this.toolStripIG2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripIG2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExit,
            this.tsbSave,
            this.tsbNeu});
            this.toolStripIG2.Location = new System.Drawing.Point(0, 372);
            this.toolStripIG2.Name = "toolStripIG2";
            this.toolStripIG2.Size = new System.Drawing.Size(639, 25);
            this.toolStripIG2.TabIndex = 1;
            this.toolStripIG2.Text = "toolStripIG2";
            // 
            // tsbExit
            // 
            this.tsbExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(87, 22);
            this.tsbExit.Text = "Abbrechen";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(81, 22);
            this.tsbSave.Text = "Speichern";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbNeu
            // 
            this.tsbNeu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbNeu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbNeu.Image = ((System.Drawing.Image)(resources.GetObject("tsbNeu.Image")));
            this.tsbNeu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNeu.Name = "tsbNeu";
            this.tsbNeu.Size = new System.Drawing.Size(49, 22);
            this.tsbNeu.Text = "Neu";
            this.tsbNeu.Click += new System.EventHandler(this.tsbNeu_Click);
            // 
            // FrmEinstellungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 397);
            this.Controls.Add(this.splitContainerIG1);
            this.Controls.Add(this.toolStripIG2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEinstellungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.Load += new System.EventHandler(this.FrmEinstellungen_Load);
            this.splitContainerIG1.Panel1.ResumeLayout(false);
            this.splitContainerIG1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG1)).EndInit();
            this.splitContainerIG1.ResumeLayout(false);
            this.panelIG1.ResumeLayout(false);
            this.panelIG2.ResumeLayout(false);
            this.splitContainerIG2.Panel1.ResumeLayout(false);
            this.splitContainerIG2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIG2)).EndInit();
            this.splitContainerIG2.ResumeLayout(false);
            this.toolStripIG2.ResumeLayout(false);
            this.toolStripIG2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
