/*
 * Lets the user search text directory entries for the mandant and module, optionally only those
 * missing an Italian or French text, and edit the German, French and Italian versions of a
 * selected entry side by side. A search fills listTextVerz, which reaches the grid through
 * bsTextVerz. Selecting a row loads the three language records into txtVerzD, txtVerzF and
 * txtVerzI, and puts their texts into the boxes. Saving compares each box with the text loaded at
 * selection. For each changed language, it writes the box text to every row of the last search
 * whose PTextInh equals the selected row's, creating records where none exist. The steps must run
 * in the order search, select, save, because saving reads the list, the selected row and the
 * loaded records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;

namespace Ch.Norrolix.OpenEyeAL.Gui
{
    /// <summary>
    /// Verwaltung der Texte
    /// </summary>
    public class ALTextVerzUpdate : FormIG
    {
        #region Designer-Variablen

        private ImageExtender imageExtender1;
        private RealPosition realPosition1;
        private LabelTitleIG labelTitleIG6;
        private PanelIG panelIG1;
        private ButtonIG btnSchliessen;
        private ButtonIG btnSpeichern;
        private PanelIG panelIG2;
        private GroupBoxIG groupBoxIG1;
        private ButtonIG btnSuchen;
        private TitleOrTextExtender titleOrTextExtender1;
        /// <summary>
        /// Panel1 holds the grid and Panel2 the three language boxes; Panel2 is collapsed whenever
        /// no row is selected.
        /// </summary>
        private SplitContainerIG scGridDetail;
        /// <summary>
        /// Its SelectionChanged event is what loads the language records; its data comes from
        /// bsTextVerz.
        /// </summary>
        private GridExIG geTextVerz;
        /// <summary>
        /// Typed to ALTextverz at design time; a search replaces the data source with listTextVerz.
        /// </summary>
        private BindingSource bsTextVerz;
        private LabelIG labelIG3;
        private TextBoxIG tbFranz;
        private LabelIG labelIG2;
        private TextBoxIG tbItal;
        private LabelIG labelIG1;
        private TextBoxIG tbDeutsch;
        /// <summary>
        /// These three radio buttons pick the search filter, and rbAlle also decides whether saved
        /// rows stay in the list.
        /// </summary>
        private RadioButtonIG rbFehlFranzTexte;
        private RadioButtonIG rbFehlItalText;
        private RadioButtonIG rbAlle;

        #endregion Designer-Variablen

        #region Eigene Variablen

        /// <summary>
        /// Read once when the form is created, so a later change of the login user's values does
        /// not reach the search.
        /// </summary>
        int mandant = LoginUser.PUserInfo.PMandant;
        /// <summary>
        /// Only the search uses these two fields; selection and saving read mandant and module from
        /// PUserInfo at the time of the call.
        /// </summary>
        int modul = LoginUser.PUserInfo.PModul;

        /// <summary>
        /// Result of the last search, shown in the grid. It is also the only pool searched for
        /// duplicates when saving, and it shrinks after saves in the filtered modes.
        /// </summary>
        List<ALTextverz> listTextVerz = null;
        /// <summary>
        /// Row selected in the grid, or null; its PTextNrKey drives the lookups and its PTextInh
        /// picks the duplicate group.
        /// </summary>
        ALTextverz txtVerz = null;
        /// <summary>
        /// Language records loaded at selection. Their PTextInh is the baseline each box is
        /// compared against on save, so they must match what the boxes were filled with.
        /// </summary>
        ALTextverz txtVerzD = null;
        ALTextverz txtVerzF = null;
        ALTextverz txtVerzI = null;

        /// <summary>
        /// Holds the extenders and the binding source created in InitializeComponent, so Dispose
        /// can release them together.
        /// </summary>
        private IContainer components = null;

        #endregion Eigene Variablen

        #region Constructor

        public ALTextVerzUpdate()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Startinitialisierung

        private void ALTextVerzUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                // Builds the grid columns in code before any data is bound.
                SetGridColumns();
                // The edit panel stays hidden until a row is selected.
                scGridDetail.Panel2Collapsed = true;
                // Before the first search, Enter runs the search.
                this.AcceptButton = btnSuchen;
            }
            catch (Exception ex)
            {
                // Errors during loading are logged instead of stopping the form from opening.
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.High);
            }
        }

        /// <summary>
        /// Festlegung der im Grid anzuzeigenden Spalten
        /// </summary>
        private void SetGridColumns()
        {
            System.Collections.ArrayList arr = new System.Collections.ArrayList();
            // Supplies the column definitions that are added to the grid.
            ALTextverzSet mySet = new ALTextverzSet();

            // Columns are rebuilt from scratch in this order: key, text, French, Italian,
            // language.
            geTextVerz.Clear();
            arr.Add(mySet.PColPTextNrKey);
            arr.Add(mySet.PColPTextInh);
            arr.Add(mySet.PColPTextFranz);
            arr.Add(mySet.PColPTextItal);
            arr.Add(mySet.PColPSpracheText);
            geTextVerz.AddColumns(arr);

            geTextVerz.AlternatingColors = false;
            geTextVerz.GroupByBoxVisible = false;
        }

        #endregion Startinitialisierung

        #region Event-Handler

        private void btnSuchen_Click(object sender, EventArgs e)
        {
            try
            {
                // Only 0, 2 and 3 are passed from here. Language key 1 is used only when records
                // are looked up on selection.
                int spracheKey = 0; //0= alle, 1= deutsch, 2= italienisch, 3= französisch

                // With rbAlle checked, neither branch runs and the key stays 0, so all entries are
                // returned.
                if (rbFehlItalText.Checked)
                {
                    spracheKey = (int)Sprache.Italienisch;
                }
                else if (rbFehlFranzTexte.Checked)
                {
                    spracheKey = (int)Sprache.Franzoesisch;
                }

                // Replaces the previous list; rows removed after earlier saves can come back with
                // a new search.
                listTextVerz = ALTextverzBase.ALuGetTextVerzBySpracheFehlt(null, spracheKey, mandant, modul).PEntityList;
                bsTextVerz.DataSource = listTextVerz;
                // After a search, Enter saves instead of searching again.
                this.AcceptButton = btnSpeichern;
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.High);
            }
        }

        private void tsbSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.High);
            }
        }

        private void tsbSchliessen_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.High);
            }
        }

        private void geTextVerz_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so records from the previous selection are never compared or saved
                // against the new one.
                txtVerzD = null;
                txtVerzF = null;
                txtVerzI = null;
                // Returns null when no row is selected, which collapses the edit panel below.
                txtVerz = (ALTextverz)geTextVerz.GetSelectedRowObject();
                if (txtVerz != null)
                {
                    // The selected row already is the record for its own language; only the other
                    // two are fetched.
                    if (txtVerz.PSpracheKey == (int)Sprache.Deutsch)
                    {
                        txtVerzD = txtVerz;
                    }
                    else if (txtVerz.PSpracheKey == (int)Sprache.Italienisch)
                    {
                        txtVerzI = txtVerz;
                    }
                    else if (txtVerz.PSpracheKey == (int)Sprache.Franzoesisch)
                    {
                        txtVerzF = txtVerz;
                    }

                    if (txtVerzD == null)
                    {
                        // The literal keys match the language comment in btnSuchen_Click: 1 is
                        // German here, 3 French and 2 Italian below.
                        txtVerzD = ALTextverzBase.GetById(null, this.PUserInfo.PMandant, txtVerz.PTextNrKey, 1, this.PUserInfo.PModul);
                        if (txtVerzD == null)
                        {
                            // This placeholder only lets the text box read PTextInh. It has no key
                            // and is never saved; saving builds its own records.
                            txtVerzD = new ALTextverz();
                        }
                    }
                    if (txtVerzF == null)
                    {
                        txtVerzF = ALTextverzBase.GetById(null, this.PUserInfo.PMandant, txtVerz.PTextNrKey, 3, this.PUserInfo.PModul);
                        if (txtVerzF == null)
                        {
                            txtVerzF = new ALTextverz();
                        }
                    }
                    if (txtVerzI == null)
                    {
                        txtVerzI = ALTextverzBase.GetById(null, this.PUserInfo.PMandant, txtVerz.PTextNrKey, 2, this.PUserInfo.PModul);
                        if (txtVerzI == null)
                        {
                            txtVerzI = new ALTextverz();
                        }
                    }
                    // These box values are the exact texts the save compares against, so an
                    // untouched box is not written.
                    tbDeutsch.Text = txtVerzD.PTextInh;
                    tbFranz.Text = txtVerzF.PTextInh;
                    tbItal.Text = txtVerzI.PTextInh;
                    scGridDetail.Panel2Collapsed = false;
                    // Focus goes to the Italian box, the one the default workflow edits.
                    scGridDetail.Panel2.Focus();
                    // Panel2 is focused first, then the Italian box inside it.
                    tbItal.Focus();
                }
                else
                {
                    scGridDetail.Panel2Collapsed = true;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.High);
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                // Holds the duplicate group: every row of the last search sharing the selected
                // row's text, including that row itself.
                List<ALTextverz> textVerz = null;
                List<ALTextverz> textVerzSave = new List<ALTextverz>();

                // Duplicates are matched by exact, case-sensitive equality of PTextInh, and only
                // among the rows of the last search. This needs a prior search and a selected row;
                // otherwise the exception is caught and logged.
                textVerz = listTextVerz.FindAll(x => x.PTextInh == txtVerz.PTextInh); // Suche nach allen Text-Dubletten

                // Only languages whose box differs from the text loaded at selection are written.
                // For example, with 2 duplicates and German and Italian changed, up to 4 records
                // are saved.
                if (tbDeutsch.Text != txtVerzD.PTextInh)
                {
                    // Example: 3 duplicates, only German changed. This gives 3 lookups, and up to
                    // 3 German records are queued.
                    foreach (ALTextverz w in textVerz)
                    {
                        // Each duplicate is looked up by its own PTextNrKey, so every member of
                        // the group gets its own record per language.
                        ALTextverz myVerzD = ALTextverzBase.GetById(null, this.PUserInfo.PMandant, w.PTextNrKey, (int)Sprache.Deutsch, this.PUserInfo.PModul); //deutsch

                        if (myVerzD == null)
                        {
                            // No record exists yet in this language, so a new one is built with
                            // the duplicate's key and language key.
                            myVerzD = new ALTextverz();
                            myVerzD.PTextNrKey = w.PTextNrKey;
                            myVerzD.PSpracheKey = (int)Sprache.Deutsch;
                        }
                        myVerzD.PTextInh = tbDeutsch.Text;

                        // An empty box never blanks or deletes an existing translation; the record
                        // is simply not saved.
                        if (myVerzD.PTextInh.Length > 0)
                        {
                            textVerzSave.Add(myVerzD);
                        }
                    }
                }

                if (tbFranz.Text != txtVerzF.PTextInh)
                {
                    foreach (ALTextverz w in textVerz)
                    {
                        // Same as the German branch, for French with language key Franzoesisch.
                        ALTextverz myVerzF = ALTextverzBase.GetById(null, this.PUserInfo.PMandant, w.PTextNrKey, (int)Sprache.Franzoesisch, this.PUserInfo.PModul); //französisch

                        if (myVerzF == null)
                        {
                            myVerzF = new ALTextverz();
                            myVerzF.PTextNrKey = w.PTextNrKey;
                            myVerzF.PSpracheKey = (int)Sprache.Franzoesisch;
                        }
                        myVerzF.PTextInh = tbFranz.Text;

                        if (myVerzF.PTextInh.Length > 0)
                        {
                            textVerzSave.Add(myVerzF);
                        }
                    }
                }

                if (tbItal.Text != txtVerzI.PTextInh)
                {
                    foreach (ALTextverz w in textVerz)
                    {
                        // Same as the German branch, for Italian with language key Italienisch.
                        ALTextverz myVerzI = ALTextverzBase.GetById(null, this.PUserInfo.PMandant, w.PTextNrKey, (int)Sprache.Italienisch, this.PUserInfo.PModul); //italienisch

                        if (myVerzI == null)
                        {
                            myVerzI = new ALTextverz();
                            myVerzI.PTextNrKey = w.PTextNrKey;
                            myVerzI.PSpracheKey = (int)Sprache.Italienisch;
                        }
                        myVerzI.PTextInh = tbItal.Text;

                        if (myVerzI.PTextInh.Length > 0)
                        {
                            textVerzSave.Add(myVerzI);
                        }
                    }
                }

                // Each queued record is saved through its own business object, one at a time.
                foreach (ALTextverz w in textVerzSave)
                {
                    ALTextverzBO myBO = new ALTextverzBO();
                    myBO.PALTextverz = w;
                    w.disableNumerator = true;
                    // A failed save is logged and the loop continues. Records saved before it stay
                    // saved.
                    if (!myBO.Save())
                    {
                        // The business object's messages, with property names, are shown and
                        // logged for that record only.
                        LoggerIG.Error(this, true, myBO.PMessages.PMessagesStringWithPropertyNames, LoggerIG.Priority.High);
                    }
                }

                // In the filtered modes the whole duplicate group leaves the list, even if a save
                // failed.
                if (!rbAlle.Checked) //Nimmt Einträge aus der Tabelle raus
                {
                    // Removes the whole duplicate group from the search list, so the saved texts
                    // no longer appear in the filtered results.
                    foreach (ALTextverz w in textVerz)
                    {
                        listTextVerz.Remove(w);
                    }
                }
                // The list is changed directly and raises no change events, so the grid only shows
                // the removals after this reset.
                bsTextVerz.ResetBindings(true);
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(this, true, ex, LoggerIG.Priority.High);
            }
        }

        /// <summary>
        /// Closes without saving, so any edits still in the boxes are discarded.
        /// </summary>
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Event-Handler

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only when called from Dispose, not from the finalizer, are the managed components
            // released.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form then disposes its child controls.
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Designer Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALTextVerzUpdate));
            Janus.Windows.GridEX.GridEXLayout geTextVerz_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.imageExtender1 = new Ch.Norrolix.Windows.Common.ImageExtender(this.components);
            this.btnSuchen = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.btnSchliessen = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.btnSpeichern = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
            this.labelTitleIG6 = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.panelIG1 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.panelIG2 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.groupBoxIG1 = new Ch.Norrolix.Windows.Forms.GroupBoxIG();
            this.rbFehlFranzTexte = new Ch.Norrolix.Windows.Forms.RadioButtonIG();
            this.rbFehlItalText = new Ch.Norrolix.Windows.Forms.RadioButtonIG();
            this.rbAlle = new Ch.Norrolix.Windows.Forms.RadioButtonIG();
            this.scGridDetail = new Ch.Norrolix.Windows.Forms.SplitContainerIG();
            this.geTextVerz = new Ch.Norrolix.Windows.Forms.GridExIG();
            this.bsTextVerz = new System.Windows.Forms.BindingSource(this.components);
            this.labelIG3 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbFranz = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.labelIG2 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbItal = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.labelIG1 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.tbDeutsch = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.panelIG1.SuspendLayout();
            this.panelIG2.SuspendLayout();
            this.groupBoxIG1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scGridDetail)).BeginInit();
            this.scGridDetail.Panel1.SuspendLayout();
            this.scGridDetail.Panel2.SuspendLayout();
            this.scGridDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geTextVerz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTextVerz)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSuchen
            // 
            this.btnSuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSuchen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSuchen.Image = ((System.Drawing.Image)(resources.GetObject("btnSuchen.Image")));
            this.btnSuchen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.imageExtender1.SetImageKeyIG(this.btnSuchen, "Lupe");
            this.btnSuchen.Location = new System.Drawing.Point(747, 6);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(72, 23);
            this.btnSuchen.TabIndex = 0;
            this.btnSuchen.Text = "Suchen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnSuchen, "TU_Suchen");
            this.btnSuchen.UseVisualStyleBackColor = true;
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSchliessen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSchliessen.Image = ((System.Drawing.Image)(resources.GetObject("btnSchliessen.Image")));
            this.btnSchliessen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSchliessen.ImageKey = "Exit.ico";
            this.imageExtender1.SetImageKeyIG(this.btnSchliessen, "Exit");
            this.btnSchliessen.Location = new System.Drawing.Point(740, 4);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(84, 23);
            this.btnSchliessen.TabIndex = 2;
            this.btnSchliessen.Text = "Schliessen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnSchliessen, "TU_Schliessen");
            this.btnSchliessen.UseVisualStyleBackColor = false;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSpeichern.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
            this.btnSpeichern.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSpeichern.ImageKey = "Money2.ico";
            this.imageExtender1.SetImageKeyIG(this.btnSpeichern, "Diskette");
            this.btnSpeichern.Location = new System.Drawing.Point(655, 4);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(82, 23);
            this.btnSpeichern.TabIndex = 1;
            this.btnSpeichern.Text = "Speichern";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.btnSpeichern, "IS_Save");
            this.btnSpeichern.UseVisualStyleBackColor = false;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // labelTitleIG6
            // 
            this.labelTitleIG6.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitleIG6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleIG6.Location = new System.Drawing.Point(3, 3);
            this.labelTitleIG6.Name = "labelTitleIG6";
            this.labelTitleIG6.Size = new System.Drawing.Size(828, 20);
            this.labelTitleIG6.TabIndex = 1;
            this.labelTitleIG6.Text = "Einträge Textverzeichnis";
            // 
            // panelIG1
            // 
            this.panelIG1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelIG1.Controls.Add(this.btnSchliessen);
            this.panelIG1.Controls.Add(this.btnSpeichern);
            this.panelIG1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelIG1.Location = new System.Drawing.Point(3, 532);
            this.panelIG1.Name = "panelIG1";
            this.panelIG1.Size = new System.Drawing.Size(828, 30);
            this.panelIG1.TabIndex = 2;
            // 
            // panelIG2
            // 
            this.panelIG2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelIG2.Controls.Add(this.groupBoxIG1);
            this.panelIG2.Controls.Add(this.btnSuchen);
            this.panelIG2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIG2.Location = new System.Drawing.Point(3, 23);
            this.panelIG2.Name = "panelIG2";
            this.panelIG2.Size = new System.Drawing.Size(828, 35);
            this.panelIG2.TabIndex = 3;
            // 
            // groupBoxIG1
            // 
            this.groupBoxIG1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxIG1.Controls.Add(this.rbFehlFranzTexte);
            this.groupBoxIG1.Controls.Add(this.rbFehlItalText);
            this.groupBoxIG1.Controls.Add(this.rbAlle);
            this.groupBoxIG1.Location = new System.Drawing.Point(380, -1);
            this.groupBoxIG1.Name = "groupBoxIG1";
            this.groupBoxIG1.Size = new System.Drawing.Size(356, 30);
            this.groupBoxIG1.TabIndex = 1;
            this.groupBoxIG1.TabStop = false;
            // 
            // rbFehlFranzTexte
            // 
            this.rbFehlFranzTexte.AutoSize = true;
            this.rbFehlFranzTexte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbFehlFranzTexte.Location = new System.Drawing.Point(191, 10);
            this.rbFehlFranzTexte.Name = "rbFehlFranzTexte";
            this.rbFehlFranzTexte.Size = new System.Drawing.Size(131, 17);
            this.rbFehlFranzTexte.TabIndex = 2;
            this.rbFehlFranzTexte.Text = "Fehlende franz. Texte";
            this.rbFehlFranzTexte.UseVisualStyleBackColor = true;
            // 
            // rbFehlItalText
            // 
            this.rbFehlItalText.AutoSize = true;
            this.rbFehlItalText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbFehlItalText.Location = new System.Drawing.Point(65, 10);
            this.rbFehlItalText.Name = "rbFehlItalText";
            this.rbFehlItalText.Size = new System.Drawing.Size(120, 17);
            this.rbFehlItalText.TabIndex = 1;
            this.rbFehlItalText.Text = "Fehlende ital. Texte";
            this.rbFehlItalText.UseVisualStyleBackColor = true;
            // 
            // rbAlle
            // 
            this.rbAlle.AutoSize = true;
            this.rbAlle.Checked = true;
            this.rbAlle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAlle.Location = new System.Drawing.Point(7, 10);
            this.rbAlle.Name = "rbAlle";
            this.rbAlle.Size = new System.Drawing.Size(41, 17);
            this.rbAlle.TabIndex = 0;
            this.rbAlle.TabStop = true;
            this.rbAlle.Text = "Alle";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.rbAlle, "IC_Alle");
            this.rbAlle.UseVisualStyleBackColor = true;
            // 
            // scGridDetail
            // 
            this.scGridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scGridDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scGridDetail.IsSplitterFixed = true;
            this.scGridDetail.Location = new System.Drawing.Point(3, 58);
            this.scGridDetail.Name = "scGridDetail";
            this.scGridDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scGridDetail.Panel1
            // 
            this.scGridDetail.Panel1.Controls.Add(this.geTextVerz);
            // 
            // scGridDetail.Panel2
            // 
            this.scGridDetail.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.scGridDetail.Panel2.Controls.Add(this.labelIG3);
            this.scGridDetail.Panel2.Controls.Add(this.tbFranz);
            this.scGridDetail.Panel2.Controls.Add(this.labelIG2);
            this.scGridDetail.Panel2.Controls.Add(this.tbItal);
            this.scGridDetail.Panel2.Controls.Add(this.labelIG1);
            this.scGridDetail.Panel2.Controls.Add(this.tbDeutsch);
            this.scGridDetail.Size = new System.Drawing.Size(828, 474);
            this.scGridDetail.SplitterDistance = 358;
            this.scGridDetail.TabIndex = 4;
            // 
            // geTextVerz
            // 
            this.geTextVerz.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag " +
    "a column header here to group by that column.</GroupByBoxInfo></LocalizableData>";
            this.geTextVerz.CellToolTip = Janus.Windows.GridEX.CellToolTip.AnyCell;
            this.geTextVerz.DataSource = this.bsTextVerz;
            geTextVerz_DesignTimeLayout.LayoutString = resources.GetString("geTextVerz_DesignTimeLayout.LayoutString");
            this.geTextVerz.DesignTimeLayout = geTextVerz_DesignTimeLayout;
            this.geTextVerz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geTextVerz.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCellOrNewRow;
            this.geTextVerz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.geTextVerz.GroupByBoxVisible = false;
            this.geTextVerz.Location = new System.Drawing.Point(0, 0);
            this.geTextVerz.Name = "geTextVerz";
            this.geTextVerz.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.FirstColumn;
            this.geTextVerz.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
            this.geTextVerz.PMoveUpDownSortColumn = "";
            this.geTextVerz.PSuppressLoadSavedLayout = false;
            this.geTextVerz.RowPos = -3;
            this.geTextVerz.Size = new System.Drawing.Size(828, 358);
            this.geTextVerz.TabIndex = 0;
            this.geTextVerz.SelectionChanged += new System.EventHandler(this.geTextVerz_SelectionChanged);
            // 
            // bsTextVerz
            // 
            this.bsTextVerz.DataSource = typeof(Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverz);
            // 
            // labelIG3
            // 
            this.labelIG3.AutoSize = true;
            this.labelIG3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG3.Location = new System.Drawing.Point(12, 68);
            this.labelIG3.Name = "labelIG3";
            this.labelIG3.Size = new System.Drawing.Size(53, 13);
            this.labelIG3.TabIndex = 5;
            this.labelIG3.Text = "italienisch";
            // 
            // tbFranz
            // 
            this.tbFranz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFranz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFranz.Location = new System.Drawing.Point(138, 43);
            this.tbFranz.Name = "tbFranz";
            this.tbFranz.PWatermark = "";
            this.tbFranz.Size = new System.Drawing.Size(684, 20);
            this.tbFranz.TabIndex = 4;
            // 
            // labelIG2
            // 
            this.labelIG2.AutoSize = true;
            this.labelIG2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG2.Location = new System.Drawing.Point(13, 45);
            this.labelIG2.Name = "labelIG2";
            this.labelIG2.Size = new System.Drawing.Size(61, 13);
            this.labelIG2.TabIndex = 3;
            this.labelIG2.Text = "französisch";
            // 
            // tbItal
            // 
            this.tbItal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbItal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItal.Location = new System.Drawing.Point(137, 66);
            this.tbItal.Name = "tbItal";
            this.tbItal.PWatermark = "";
            this.tbItal.Size = new System.Drawing.Size(685, 20);
            this.tbItal.TabIndex = 2;
            // 
            // labelIG1
            // 
            this.labelIG1.AutoSize = true;
            this.labelIG1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG1.Location = new System.Drawing.Point(13, 22);
            this.labelIG1.Name = "labelIG1";
            this.labelIG1.Size = new System.Drawing.Size(45, 13);
            this.labelIG1.TabIndex = 1;
            this.labelIG1.Text = "deutsch";
            // 
            // tbDeutsch
            // 
            this.tbDeutsch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDeutsch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDeutsch.Location = new System.Drawing.Point(138, 20);
            this.tbDeutsch.Name = "tbDeutsch";
            this.tbDeutsch.PWatermark = "";
            this.tbDeutsch.Size = new System.Drawing.Size(684, 20);
            this.tbDeutsch.TabIndex = 0;
            // 
            // ALTextVerzUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(834, 565);
            this.Controls.Add(this.scGridDetail);
            this.Controls.Add(this.panelIG2);
            this.Controls.Add(this.panelIG1);
            this.Controls.Add(this.labelTitleIG6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.imageExtender1.SetImageKeyIG(this, "Bullets2");
            this.Name = "ALTextVerzUpdate";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.realPosition1.SetRestoreLocation(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verwaltung Textverzeichnis";
            this.Load += new System.EventHandler(this.ALTextVerzUpdate_Load);
            this.panelIG1.ResumeLayout(false);
            this.panelIG2.ResumeLayout(false);
            this.groupBoxIG1.ResumeLayout(false);
            this.groupBoxIG1.PerformLayout();
            this.scGridDetail.Panel1.ResumeLayout(false);
            this.scGridDetail.Panel2.ResumeLayout(false);
            this.scGridDetail.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scGridDetail)).EndInit();
            this.scGridDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.geTextVerz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTextVerz)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer Code
    }
}
