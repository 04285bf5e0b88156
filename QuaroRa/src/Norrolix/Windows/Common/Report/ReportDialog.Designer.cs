using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.Windows.Common.Report
{
	partial class ReportDialog
	{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDialog));
            this.toolStripIG1 = new Ch.Norrolix.Windows.Forms.ToolStripIG();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.titleOrTextExtender1 = new TitleOrTextExtender(this.components);
            this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
            this.imageExtender1 = new ImageExtender(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.reportViewer = new ReportViewerIG();
            this.toolStripIG1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripIG1
            // 
            this.toolStripIG1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExit});
            this.toolStripIG1.Location = new System.Drawing.Point(0, 0);
            this.toolStripIG1.Name = "toolStripIG1";
            this.toolStripIG1.Size = new System.Drawing.Size(753, 25);
            this.toolStripIG1.TabIndex = 0;
            this.toolStripIG1.Text = "toolStripIG1";
            // 
            // tsbExit
            // 
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.imageExtender1.SetImageKeyIG(this.tsbExit, "Exit");
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(81, 22);
            this.tsbExit.Text = "Schliessen";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsbExit, "IC_Close");
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMsg});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(753, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslMsg
            // 
            this.tsslMsg.Name = "tsslMsg";
            this.tsslMsg.Size = new System.Drawing.Size(46, 17);
            this.tsslMsg.Text = "             ";
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Location = new System.Drawing.Point(0, 25);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Size = new System.Drawing.Size(753, 514);
            this.reportViewer.TabIndex = 3;
            // 
            // ReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 561);
            this.Controls.Add(this.reportViewer);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripIG1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportDialog";
            this.realPosition1.SetRestoreLocation(this, true);
            this.Text = "ReportDialog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportDialog_FormClosed);
            this.Load += new System.EventHandler(this.ReportDialog_Load);
            this.toolStripIG1.ResumeLayout(false);
            this.toolStripIG1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private ToolStripIG toolStripIG1;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private ImageExtender imageExtender1;
        private TitleOrTextExtender titleOrTextExtender1;
        private RealPosition realPosition1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslMsg;
        private ReportViewerIG reportViewer;
	}
}
