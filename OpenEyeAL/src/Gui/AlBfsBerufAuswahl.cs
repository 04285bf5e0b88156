/*
 * A Windows Forms dialog for picking one ALBfsBerufe entry. The user types a number into tbBerufNr
 * and/or a designation into tbBerufeSuche, then presses Return or clicks Search.
 * ALu0042ByBezeichnung is then called with both texts and the mandant, and its PEntities list is
 * bound to the geBfsBerufe grid. Double-clicking a row, or pressing OK, stores that row in
 * bfsBeruf, sets DialogResult to OK and closes the dialog. The caller then reads the choice
 * through PBfsBeruf. The textChanged flag links the key handlers, the search and the OK button.
 */
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.OpenEyeAL.Gui {
    public partial class AlBfsBerufAuswahl : FormIGStepSmallBase {
        /// <summary>
        /// Used only to supply the three column definitions that the Load handler adds to the grid.
        /// </summary>
        ALBfsBerufeSet bfsBerufeSet = new ALBfsBerufeSet();
        /// <summary>
        /// Starts as a new empty instance, so PBfsBeruf does not return null even when the dialog
        /// is cancelled. It is replaced only when a grid row is confirmed.
        /// </summary>
        ALBfsBerufe bfsBeruf = new ALBfsBerufe();
        /// <summary>
        /// Set by any key other than Return in either search box, marking the grid as out of date
        /// with the typed criteria. It is cleared after every search attempt.
        /// </summary>
        bool textChanged = false;


        /// <summary>
        /// ALBfsBerufe
        /// </summary>
        public ALBfsBerufe PBfsBeruf {
            get { return bfsBeruf; }
        }



        public AlBfsBerufAuswahl()
            : base() {
            InitializeComponent();
            try {

            }
            catch {
            }

        }



        private void btnSuche_Click(object sender, System.EventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try {
                // Skips the query when nothing was typed since the last search and the grid is
                // already bound. The finally block still runs on this early return.
                if (!textChanged && this.geBfsBerufe.DataSource != null)
                    return;
                System.Collections.ArrayList eArrL =
                    ALBfsBerufeBase.ALu0042ByBezeichnung(null, tbBerufeSuche.Text, tbBerufNr.Text, PUserInfo.PMandant).PEntities;
         
                // Focus moves to the grid only when there are hits, so after an empty result the
                // user stays where they were.
                if (eArrL.Count > 0) {
                    geBfsBerufe.Focus();
                }

                // Unbinding first makes the grid drop the previous list before the new one is
                // attached.
                this.geBfsBerufe.DataSource = null;
                this.geBfsBerufe.DataSource = eArrL;
            }
            finally {
                // Reset even after an early return or an exception, so that OK is enabled again.
                textChanged = false;
                this.geBfsBerufe.AutoSizeColumns();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }


        private void geBfsBerufe_DoubleClickOrReturn(object pSender) {
            if (BfsBerufSelected()) {
                this.Close();
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e) {
            // Refuses to close while typed criteria have not been searched yet, so OK cannot
            // confirm a row from stale results.
            if (!textChanged && BfsBerufSelected()) {
                this.Close();
            }
        }

        private bool BfsBerufSelected() {
            if (geBfsBerufe.DataRowSelected()) {
                // The cast expects the grid rows to be the ALBfsBerufe entities from the search
                // list.
                bfsBeruf = (ALBfsBerufe)this.geBfsBerufe.GetSelectedRowObject();


                // The caller can test for OK after the dialog closes. Cancel never reaches this
                // line, so bfsBeruf keeps its previous value.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return true;
            }
            else
                return false;
        }

        private void AlBfsBerufAuswahl_Load(object sender, System.EventArgs e) {

            PTitlePanel.Visible = false;

            // The tooltips show input examples for each search box.
            toolTip.SetToolTip(tbBerufeSuche, "xy , *xy");
            toolTip.SetToolTip(tbBerufNr, "38 , *38");


            SetButtonInfo(true);
            Janus.Windows.GridEX.GridEXColumn[] columns = {
                                                         this.bfsBerufeSet.PColPBerufNrKey, 
                                                         this.bfsBerufeSet.PColPBezM, 
                                                         this.bfsBerufeSet.PColPBezMFranz
                                                     };



            this.geBfsBerufe.AddColumns(columns);
            // Keeps the selected row marked while focus is in a text box or on a button.
            this.geBfsBerufe.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.tbBerufeSuche.Focus();
        }

        private void tbBerufNr_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyData == System.Windows.Forms.Keys.Return) {
                // Return runs the same search as the button and does not itself count as a text
                // change.
                btnSuche.PerformClick();
                e.Handled = true;
            }
            else {
                textChanged = true;
            }
        }

        private void tbBerufeSuche_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyData == System.Windows.Forms.Keys.Return) {
                btnSuche.PerformClick();
                e.Handled = true;
            }
            else {
                textChanged = true;
            }
        }


        #region WindowsFormGenerated

        //---------------------------------------------------------------------------
        /// <summary>
        /// Variable die die Komponenten verwaltet
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //---------------------------------------------------------------------------
        /// <param name="disposing">Wahr, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        //---------------------------------------------------------------------------
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode mit dem Code-Editor nicht geändert werden.
        /// </summary>
        private void InitializeComponent() 
        {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlBfsBerufAuswahl));
      this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
      this.btnSuche = new Ch.Norrolix.Windows.Forms.ButtonIG();
      this.tbBerufeSuche = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.tbBerufNr = new Ch.Norrolix.Windows.Forms.TextBoxIG();
      this.toolTipExtender1 = new Ch.Norrolix.Windows.Common.ToolTipExtender(this.components);
      this.imageExtender1 = new Ch.Norrolix.Windows.Common.ImageExtender(this.components);
      this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
      this.geBfsBerufe = new Ch.Norrolix.Windows.Forms.GridExIG();
      this.pnWork.SuspendLayout();
      this.panelButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.formIGBaseContainer)).BeginInit();
      this.formIGBaseContainer.Panel1.SuspendLayout();
      this.formIGBaseContainer.Panel2.SuspendLayout();
      this.formIGBaseContainer.SuspendLayout();
      this.pnBtnDelegate.SuspendLayout();
      this.pnBtnVoid2.SuspendLayout();
      this.pnbtnVoid1.SuspendLayout();
      this.pnBtnPrint.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.geBfsBerufe)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOK
      // 
      this.btnOK.TabIndex = 0;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.TabIndex = 1;
      // 
      // statusBarIG
      // 
      this.statusBarIG.Location = new System.Drawing.Point(0, 360);
      // 
      // pnWork
      // 
      this.pnWork.Controls.Add(this.geBfsBerufe);
      this.pnWork.Controls.Add(this.tbBerufNr);
      this.pnWork.Controls.Add(this.btnSuche);
      this.pnWork.Controls.Add(this.tbBerufeSuche);
      this.pnWork.Size = new System.Drawing.Size(392, 305);
      this.pnWork.TabIndex = 0;
      // 
      // formIGBaseContainer
      // 
      this.formIGBaseContainer.Size = new System.Drawing.Size(392, 336);
      this.formIGBaseContainer.SplitterDistance = 305;
      // 
      // pnbtnVoid1
      // 
      this.pnbtnVoid1.Location = new System.Drawing.Point(52, 0);
      // 
      // btnSuche
      // 
      this.btnSuche.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnSuche.Image = ((System.Drawing.Image)(resources.GetObject("btnSuche.Image")));
      this.btnSuche.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.imageExtender1.SetImageKeyIG(this.btnSuche, "Suchen_Cust");
      this.btnSuche.Location = new System.Drawing.Point(296, 6);
      this.btnSuche.Name = "btnSuche";
      this.btnSuche.Size = new System.Drawing.Size(90, 25);
      this.btnSuche.TabIndex = 2;
      this.btnSuche.Text = "S&uchen";
      this.titleOrTextExtender1.SetTitleOrTextKey(this.btnSuche, "AL_SC_Suchen");
      this.btnSuche.UseVisualStyleBackColor = true;
      this.btnSuche.Click += new System.EventHandler(this.btnSuche_Click);
      // 
      // tbBerufeSuche
      // 
      this.tbBerufeSuche.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbBerufeSuche.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbBerufeSuche.Location = new System.Drawing.Point(73, 10);
      this.tbBerufeSuche.Name = "tbBerufeSuche";
      this.tbBerufeSuche.PWatermark = "";
      this.tbBerufeSuche.Size = new System.Drawing.Size(217, 18);
      this.tbBerufeSuche.TabIndex = 1;
      this.toolTipExtender1.SetToolTipIG(this.tbBerufeSuche, this.toolTip);
      this.toolTipExtender1.SetToolTipTextCaptionIG(this.tbBerufeSuche, "AL_ALBfsBerufe_BEZ_M");
      this.tbBerufeSuche.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbBerufeSuche_KeyUp);
      // 
      // tbBerufNr
      // 
      this.tbBerufNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbBerufNr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbBerufNr.Location = new System.Drawing.Point(8, 10);
      this.tbBerufNr.Name = "tbBerufNr";
      this.tbBerufNr.PWatermark = "";
      this.tbBerufNr.Size = new System.Drawing.Size(60, 18);
      this.tbBerufNr.TabIndex = 0;
      this.toolTipExtender1.SetToolTipIG(this.tbBerufNr, this.toolTip);
      this.toolTipExtender1.SetToolTipTextCaptionIG(this.tbBerufNr, "AL_ALBfsBerufe_BERUF_NR");
      this.tbBerufNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbBerufNr_KeyUp);
      // 
      // geBfsBerufe
      // 
      this.geBfsBerufe.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
      this.geBfsBerufe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.geBfsBerufe.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Drag" +
    " a column header here to group by that column.</GroupByBoxInfo></LocalizableData" +
    ">";
      this.geBfsBerufe.CellToolTip = Janus.Windows.GridEX.CellToolTip.EnabledModeCurrent;
      this.geBfsBerufe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.geBfsBerufe.GroupByBoxVisible = false;
      this.geBfsBerufe.Location = new System.Drawing.Point(9, 34);
      this.geBfsBerufe.Name = "geBfsBerufe";
      this.geBfsBerufe.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddOnLastCol;
      this.geBfsBerufe.PGroupByBoxInfoText = "Drag a column header here to group by that column.";
      this.geBfsBerufe.PMoveUpDownSortColumn = "";
      this.geBfsBerufe.RowPos = -3;
      this.geBfsBerufe.PSuppressLoadSavedLayout = false;
      this.geBfsBerufe.Size = new System.Drawing.Size(377, 492);
      this.geBfsBerufe.TabIndex = 3;
      // 
      // AlBfsBerufAuswahl
      // 
      this.ClientSize = new System.Drawing.Size(392, 386);
      this.Name = "AlBfsBerufAuswahl";
      this.realPosition1.SetRestoreLocation(this, true);
      this.Text = "Bfs Berufauswahl";
      this.Load += new System.EventHandler(this.AlBfsBerufAuswahl_Load);
      this.pnWork.ResumeLayout(false);
      this.panelButtons.ResumeLayout(false);
      this.formIGBaseContainer.Panel1.ResumeLayout(false);
      this.formIGBaseContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.formIGBaseContainer)).EndInit();
      this.formIGBaseContainer.ResumeLayout(false);
      this.pnBtnDelegate.ResumeLayout(false);
      this.pnBtnVoid2.ResumeLayout(false);
      this.pnbtnVoid1.ResumeLayout(false);
      this.pnBtnPrint.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.geBfsBerufe)).EndInit();
      this.ResumeLayout(false);

        }
        #endregion
        #endregion

        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        private Ch.Norrolix.Windows.Forms.ButtonIG btnSuche;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbBerufeSuche;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbBerufNr;
        private Ch.Norrolix.Windows.Common.ToolTipExtender toolTipExtender1;
        private Ch.Norrolix.Windows.Common.ImageExtender imageExtender1;
        private Ch.Norrolix.Windows.Forms.RealPosition realPosition1;
        private Ch.Norrolix.Windows.Forms.GridExIG geBfsBerufe;
    }
}
