/*
 * Lets the user pick a report layout file and a report language in a small dialog. LoadDialog
 * first fills the language combo and then the tree, either by scanning a customer folder and the
 * standard report folder for .rdlc files named after the report, or from a caller-supplied map of
 * path to label. Each tree node shows a label and carries a file path in its Tag. ScanReportfiles
 * collects into the shared dicReports map, which LoadDialog clears beforehand. After the dialog
 * closes, callers read PReportpath, and OnClosing has stored the chosen language in
 * PUserInfo.PTempSprache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using static Ch.Norrolix.Services.LoginUser;
using Ch.Norrolix.Windows.Common.Report;
using Ch.Norrolix.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Windows.Common.Report
{
    public class ReportSelector : FormIG
    {
        #region Properties
        /// <summary>
        /// Property um den zu starteden Report zu erfragen
        /// </summary>
        [Browsable(false)]
        public string PReportpath
        {
            // Returns the Tag path of the selected node, or of the first node when nothing is
            // selected; indexing an empty tree throws, so the tree must hold at least one entry.
            get
            {
                if (tvMap.SelectedNode != null)
                {
                    return tvMap.SelectedNode.Tag.ToString();
                }
                else
                {
                    return tvMap.Nodes[0].Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Property um die Anzahl der Reports zu erfragen
        /// </summary>
        [Browsable(false)]
        public int PReportCount
        {
            // LoadDialog only adds top-level nodes, so this equals the number of offered layouts.
            get
            {
                return tvMap.Nodes.Count;
            }
        }

        #endregion

        #region privateMembers
        private ImageExtender imageExtender1;
        private TitleOrTextExtender titleOrTextExtender1;
        private ToolStripIG toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbUebernehmen;
        private TreeViewIG tvMap;
        private System.Windows.Forms.ToolStripButton tsbCancel;
        private LabelIG lblReportSprache;
        private MultiColumnComboIG mccmbSprache;

        /// <summary>
        /// dictionary mit den reports
        /// </summary>
        private  Dictionary<string, string> dicReports = new Dictionary<string, string>();

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor / Destructor
        /// <summary>
        /// Initialisierung
        /// </summary>
        public ReportSelector()
          : base()
        {
            InitializeComponent();
            this.AddAcceptButton(this.tsbUebernehmen);
            this.AddCancelButton(this.tsbCancel);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns false when a folder scan fails or anything throws, after logging it; a missing
        /// folder is not a failure. With a null or empty pReportAuswahlDict the folders are
        /// scanned, otherwise only the supplied entries are shown, keyed by path with the value as
        /// label.
        /// </summary>
        public bool LoadDialog(string reportName, Dictionary<string,string> pReportAuswahlDict = null)
        {
            try
            {
                this.FillSprachen();
                if (pReportAuswahlDict == null)
                {
                    pReportAuswahlDict = new Dictionary<string, string>();
                }

                this.dicReports.Clear();
                // The customer folder is a sibling of the standard one: for C:\App\Reports it is
                // C:\App\ReportsKunde.
                DirectoryInfo parentDir = new DirectoryInfo(ConfigurationBase.PInstance.PReportsNorrolixFolder.FullName).Parent;
                string reportFolderKunde = Path.Combine(parentDir.FullName, "ReportsKunde");
                if (pReportAuswahlDict.Count == 0)
                {
                    // The customer folder is scanned before the standard one and both contribute
                    // entries, because keys are full paths and the same label can occur once per
                    // folder.
                    if (!this.ScanReportfiles(reportFolderKunde, reportName))
                    {
                        return false;
                    }

                    if (!this.ScanReportfiles(ConfigurationBase.PInstance.PReportsNorrolixFolder.FullName, reportName))
                    {
                        return false;
                    }

                    foreach (KeyValuePair<string, string> kvp in this.dicReports)
                    {
                        TreeNode tn = this.tvMap.Nodes.Add(kvp.Value);
                        tn.Tag = kvp.Key;
                        // A key with no directory part, such as "Brief.rdlc", is taken as relative
                        // to the standard report folder, so the Tag holds a usable path.
                        if (Path.GetDirectoryName(kvp.Key).Length == 0)
                        {
                            tn.Tag = Path.Combine(ConfigurationBase.PInstance.PReportsNorrolixFolder.FullName, tn.Tag.ToString());
                        }
                    }
                }
                else
                {
                    foreach (KeyValuePair<string, string> kvp in pReportAuswahlDict)
                    {
                        string text = "";
                        // A label with an extension is treated as a path and only its file name is
                        // shown, e.g. "C:\R\Brief.rdlc" becomes "Brief.rdlc"; a label such as
                        // "Brief" stays unchanged.
                        if (Path.GetExtension(kvp.Value).Length > 0)
                        {
                            text = Path.GetFileName(kvp.Value);
                        }
                        else
                        {
                            text = kvp.Value;
                        }

                        TreeNode tn = this.tvMap.Nodes.Add(text);
                        tn.Tag = kvp.Key;
                        if (Path.GetDirectoryName(kvp.Key).Length == 0)
                        {
                            tn.Tag = Path.Combine(ConfigurationBase.PInstance.PReportsNorrolixFolder.FullName, tn.Tag.ToString());
                        }
                    }
                }


                return true;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                return false;
            }
        }
        #endregion

        #region private Methods

        #region instance
        /// <summary>
        /// Binds the language list with the long name displayed and the language ID as value, shows
        /// only the name column in the drop-down, and preselects the user's language, which
        /// OnClosing later reads back as an int.
        /// </summary>
        private void FillSprachen()
        {
            this.mccmbSprache.DataBindings.Clear();
            this.mccmbSprache.DataSource = new ArrayList(ISServices.PSprachen);
            this.mccmbSprache.DisplayMember = "PSpracheBezLang";
            this.mccmbSprache.ValueMember = "PSpracheID";
            this.mccmbSprache.DropDownList.Columns.Clear();
            GridEXColumn nameColumn = GridEXColumnHelper.GetGridExColumn("PSpracheBezLang", ResourceManagerIG.GetString("IC_Sprache"));
            GridEXColumn idColumn = GridEXColumnHelper.GetGridExColumn("PSpracheID", ResourceManagerIG.GetString("IC_Index"));

            this.mccmbSprache.DropDownList.Columns.Add(nameColumn);
            this.mccmbSprache.Value = PUserInfo.PSprache;
        }

        /// <summary>
        /// scan Files in Report folders
        /// </summary>
        /// <param name="lookuppath">look up path</param>
        /// <returns>true if success</returns>
        private bool ScanReportfiles(string lookuppath, string reportName)
        {
            try
            {
                // A folder that does not exist adds nothing and still counts as success.
                if (Directory.Exists(lookuppath))
                {
                    // An exact match such as Rechnung.rdlc is labelled "Default"; the ContainsKey
                    // checks keep the first label when the same full path is met again.
                    if (File.Exists(Path.Combine(lookuppath, reportName + ".rdlc")))
                    {
                        if (!this.dicReports.ContainsKey(Path.Combine(lookuppath, reportName + ".rdlc")))
                        {
                            this.dicReports.Add(Path.Combine(lookuppath, reportName + ".rdlc"), "Default");
                        }
                    }
                    string endung = "_*.rdlc";
                    // For these two names, compared case-insensitively by upper-casing, the
                    // pattern loses its underscore: "Zielvereinbarung*.rdlc" instead of e.g.
                    // "Rechnung_*.rdlc".
                    if (reportName.ToUpper() == "ZIELVEREINBARUNG" || reportName.ToUpper() == "AUFLAGENANORDNUNGEN")
                    { 
                        endung = @"*.rdlc";
                    }

                    foreach (FileInfo datei in DirectoryHandler.GetAllFiles(new DirectoryInfo(lookuppath), reportName + endung))
                    {
                        // Variants are labelled by their remaining suffix: with reportName
                        // "Rechnung", Rechnung_Kurz.rdlc is listed as "Kurz".
                        string reportChange = datei.Name;
                        // replace report name and .rdlc with empty string
                        reportChange = StringHandler.Replace(reportChange, reportName + "_", "");
                        reportChange = StringHandler.Replace(reportChange, ".rdlc", "");
                        if (!this.dicReports.ContainsKey(datei.FullName))
                        {
                            this.dicReports.Add(datei.FullName, reportChange);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any error is logged and turned into false, so LoadDialog stops before filling
                // the tree.
                LoggerIG.FatalEx(this, ex);
                return false;
            }
        }

        #endregion
        #endregion
        #region Events

        /// <summary>
        /// Sets OK before closing so the caller sees an accepted choice and can read PReportpath.
        /// </summary>
        private void tsbUebernehmen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// A double-click on the tree accepts like the OK button; PReportpath then gives the
        /// selected node, or the first one when none is selected.
        /// </summary>
        private void tvMap_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }    

        #endregion

        /// <summary>
        /// Runs on every close path, OK or Cancel, and copies the combo's language ID to
        /// PTempSprache; the cast needs a non-null int value, which FillSprachen sets.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            PUserInfo.PTempSprache = (int)this.mccmbSprache.Value;
            base.OnClosing(e);
        }

        private void ReportSelector_Shown(object sender, EventArgs e)
        {
            // Replaces the designer client size of 419x192 once the form is first shown.
            this.Width = 500;
            this.Height = 250;

        }

        /// <summary>
        /// Disposes the designer container, then hands the toolbar to DisposeIG before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            DisposeIG.DisposeControls(toolStrip1);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: toolbar with OK and Cancel at the top, the report tree filling the
        /// middle, language label and combo anchored bottom-right; texts also get resource keys
        /// through titleOrTextExtender1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSelector));
            Janus.Windows.GridEX.GridEXLayout mccmbSprache_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.imageExtender1 = new ImageExtender(this.components);
            this.tsbUebernehmen = new System.Windows.Forms.ToolStripButton();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.titleOrTextExtender1 = new TitleOrTextExtender(this.components);
            this.lblReportSprache = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.toolStrip1 = new Ch.Norrolix.Windows.Forms.ToolStripIG();
            this.tvMap = new Ch.Norrolix.Windows.Forms.TreeViewIG();
            this.mccmbSprache = new Ch.Norrolix.Windows.Forms.MultiColumnComboIG();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mccmbSprache)).BeginInit();
            this.SuspendLayout();
            // 
            // tsbUebernehmen
            // 
            this.tsbUebernehmen.Image = ((System.Drawing.Image)(resources.GetObject("tsbUebernehmen.Image")));
            this.imageExtender1.SetImageKeyIG(this.tsbUebernehmen, "Ok");
            this.tsbUebernehmen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUebernehmen.Name = "tsbUebernehmen";
            this.tsbUebernehmen.Size = new System.Drawing.Size(96, 22);
            this.tsbUebernehmen.Text = "Übernehmen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsbUebernehmen, "EC_Uebernehmen");
            this.tsbUebernehmen.Click += new System.EventHandler(this.tsbUebernehmen_Click);
            // 
            // tsbCancel
            // 
            this.tsbCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsbCancel.Image")));
            this.imageExtender1.SetImageKeyIG(this.tsbCancel, "Abbruch");
            this.tsbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(85, 22);
            this.tsbCancel.Text = "Abbrechen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsbCancel, "IC_Cancel");
            this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
            // 
            // lblReportSprache
            // 
            this.lblReportSprache.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReportSprache.AutoSize = true;
            this.lblReportSprache.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportSprache.Location = new System.Drawing.Point(112, 172);
            this.lblReportSprache.Name = "lblReportSprache";
            this.lblReportSprache.Size = new System.Drawing.Size(83, 13);
            this.lblReportSprache.TabIndex = 2;
            this.lblReportSprache.Text = "Sprache ändern";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblReportSprache, "IS_ChangeLanguage");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbUebernehmen,
            this.tsbCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(419, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tvMap
            // 
            this.tvMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvMap.Location = new System.Drawing.Point(0, 25);
            this.tvMap.Name = "tvMap";
            this.tvMap.Size = new System.Drawing.Size(419, 137);
            this.tvMap.TabIndex = 1;
            this.tvMap.DoubleClick += new System.EventHandler(this.tvMap_DoubleClick);
            // 
            // mccmbSprache
            // 
            this.mccmbSprache.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mccmbSprache.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mccmbSprache.CausesValidation = false;
            this.mccmbSprache.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.mccmbSprache.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            mccmbSprache_DesignTimeLayout.LayoutString = resources.GetString("mccmbSprache_DesignTimeLayout.LayoutString");
            this.mccmbSprache.DesignTimeLayout = mccmbSprache_DesignTimeLayout;
            this.mccmbSprache.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mccmbSprache.Location = new System.Drawing.Point(201, 169);
            this.mccmbSprache.Name = "mccmbSprache";
            this.mccmbSprache.SelectedIndex = -1;
            this.mccmbSprache.SelectedItem = null;
            this.mccmbSprache.Size = new System.Drawing.Size(210, 18);
            this.mccmbSprache.TabIndex = 3;
            this.mccmbSprache.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            // 
            // ReportSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 192);
            this.Controls.Add(this.mccmbSprache);
            this.Controls.Add(this.lblReportSprache);
            this.Controls.Add(this.tvMap);
            this.Controls.Add(this.toolStrip1);
            this.MinimumSize = new System.Drawing.Size(340, 130);
            this.Name = "ReportSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auswahl";
            this.titleOrTextExtender1.SetTitleOrTextKey(this, "IC_Auswahl");
            this.Shown += new System.EventHandler(this.ReportSelector_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mccmbSprache)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
