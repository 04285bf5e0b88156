namespace Ch.Norrolix.OpenEyeAL.Gui
{
    partial class ALTextKonserveNeuMut
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ALTextKonserveNeuMut));
            this.tbBemerkung = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.panelIG1 = new Ch.Norrolix.Windows.Forms.PanelIG();
            this.labelIG1 = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.cmbStichwort = new Ch.Norrolix.Windows.Forms.ComboBoxIG();
            this.toolStripIG1 = new Ch.Norrolix.Windows.Forms.ToolStripIG();
            this.tsbSchliessen = new System.Windows.Forms.ToolStripButton();
            this.tsbSpeichern = new System.Windows.Forms.ToolStripButton();
            this.tsbLoeschen = new System.Windows.Forms.ToolStripButton();
            this.panelIG1.SuspendLayout();
            this.toolStripIG1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbBemerkung
            // 
            this.tbBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBemerkung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBemerkung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBemerkung.Location = new System.Drawing.Point(0, 0);
            this.tbBemerkung.Multiline = true;
            this.tbBemerkung.Name = "tbBemerkung";
            this.tbBemerkung.PWatermark = "";
            this.tbBemerkung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBemerkung.Size = new System.Drawing.Size(446, 206);
            this.tbBemerkung.TabIndex = 2;
            // 
            // panelIG1
            // 
            this.panelIG1.Controls.Add(this.labelIG1);
            this.panelIG1.Controls.Add(this.cmbStichwort);
            this.panelIG1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelIG1.Location = new System.Drawing.Point(0, 206);
            this.panelIG1.Name = "panelIG1";
            this.panelIG1.Size = new System.Drawing.Size(446, 31);
            this.panelIG1.TabIndex = 1;
            // 
            // labelIG1
            // 
            this.labelIG1.AutoSize = true;
            this.labelIG1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIG1.Location = new System.Drawing.Point(90, 8);
            this.labelIG1.Name = "labelIG1";
            this.labelIG1.Size = new System.Drawing.Size(52, 13);
            this.labelIG1.TabIndex = 1;
            this.labelIG1.Text = "Stichwort";
            // 
            // cmbStichwort
            // 
            this.cmbStichwort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbStichwort.FormattingEnabled = true;
            this.cmbStichwort.Location = new System.Drawing.Point(148, 5);
            this.cmbStichwort.Name = "cmbStichwort";
            this.cmbStichwort.Size = new System.Drawing.Size(293, 21);
            this.cmbStichwort.TabIndex = 0;
            // 
            // toolStripIG1
            // 
            this.toolStripIG1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripIG1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSchliessen,
            this.tsbSpeichern,
            this.tsbLoeschen});
            this.toolStripIG1.Location = new System.Drawing.Point(0, 237);
            this.toolStripIG1.Name = "toolStripIG1";
            this.toolStripIG1.Size = new System.Drawing.Size(446, 25);
            this.toolStripIG1.TabIndex = 0;
            this.toolStripIG1.Text = "toolStripIG1";
            // 
            // tsbSchliessen
            // 
            this.tsbSchliessen.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSchliessen.Image = ((System.Drawing.Image)(resources.GetObject("tsbSchliessen.Image")));
            this.tsbSchliessen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSchliessen.Name = "tsbSchliessen";
            this.tsbSchliessen.Size = new System.Drawing.Size(81, 22);
            this.tsbSchliessen.Text = "Schliessen";
            this.tsbSchliessen.Click += new System.EventHandler(this.tsbSchliessen_Click);
            // 
            // tsbSpeichern
            // 
            this.tsbSpeichern.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("tsbSpeichern.Image")));
            this.tsbSpeichern.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSpeichern.Name = "tsbSpeichern";
            this.tsbSpeichern.Size = new System.Drawing.Size(79, 22);
            this.tsbSpeichern.Text = "Speichern";
            this.tsbSpeichern.Click += new System.EventHandler(this.tsbSpeichern_Click);
            // 
            // tsbLoeschen
            // 
            this.tsbLoeschen.Image = ((System.Drawing.Image)(resources.GetObject("tsbLoeschen.Image")));
            this.tsbLoeschen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLoeschen.Name = "tsbLoeschen";
            this.tsbLoeschen.Size = new System.Drawing.Size(71, 22);
            this.tsbLoeschen.Text = "Löschen";
            this.tsbLoeschen.Click += new System.EventHandler(this.tsbLoeschen_Click);
            // 
            // ALTextKonserveNeuMut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 262);
            this.Controls.Add(this.tbBemerkung);
            this.Controls.Add(this.panelIG1);
            this.Controls.Add(this.toolStripIG1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ALTextKonserveNeuMut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Textkonserve";
            this.Load += new System.EventHandler(this.ALTextKonserveNeuMut_Load);
            this.panelIG1.ResumeLayout(false);
            this.panelIG1.PerformLayout();
            this.toolStripIG1.ResumeLayout(false);
            this.toolStripIG1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Ch.Norrolix.Windows.Forms.ToolStripIG toolStripIG1;
        private System.Windows.Forms.ToolStripButton tsbSchliessen;
        private System.Windows.Forms.ToolStripButton tsbSpeichern;
        private Ch.Norrolix.Windows.Forms.PanelIG panelIG1;
        private Ch.Norrolix.Windows.Forms.LabelIG labelIG1;
        private Ch.Norrolix.Windows.Forms.ComboBoxIG cmbStichwort;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbBemerkung;
        private System.Windows.Forms.ToolStripButton tsbLoeschen;
    }
}
