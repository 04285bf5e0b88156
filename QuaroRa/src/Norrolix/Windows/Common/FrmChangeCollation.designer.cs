using System.Windows.Forms;
using Ch.Norrolix.Windows.Forms;
using System.Drawing;

namespace Ch.Norrolix.Windows.Common
{
    public partial class FrmChangeCollation 
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private RealPosition realPosition1;
		private TitleOrTextExtender titleOrTextExtender1;
		private ImageExtender imageExtender1;
		private ToolStripIG toolStripIG1;
        private ToolStripButton tsbSchliessen;
		private ToolStripButton tsbStart;
		private StatusStripIG statusStripIG1;
		private ToolStripStatusLabel tsslblInformation;
		private ToolStripProgressBar tspgVerarbeitung;
		private Windows.Forms.ListBoxIG listBoxIG;
		private System.ComponentModel.BackgroundWorker backgroundWorkerChangeCollation;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangeCollation));
            this.realPosition1 = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
            this.titleOrTextExtender1 = new TitleOrTextExtender(this.components);
            this.tsbSchliessen = new System.Windows.Forms.ToolStripButton();
            this.tsbStart = new System.Windows.Forms.ToolStripButton();
            this.imageExtender1 = new ImageExtender(this.components);
            this.toolStripIG1 = new Ch.Norrolix.Windows.Forms.ToolStripIG();
            this.statusStripIG1 = new Ch.Norrolix.Windows.Forms.StatusStripIG();
            this.tsslblInformation = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspgVerarbeitung = new System.Windows.Forms.ToolStripProgressBar();
            this.listBoxIG = new Ch.Norrolix.Windows.Forms.ListBoxIG();
            this.backgroundWorkerChangeCollation = new System.ComponentModel.BackgroundWorker();
            this.toolStripIG1.SuspendLayout();
            this.statusStripIG1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleOrTextExtender1
            // 
            this.titleOrTextExtender1.SetTitleOrTextKey(this.tsbStart, "AL_ALStepTyp_BerStartStep");
            // 
            // tsbStart
            // 
            this.tsbStart.Image = ((System.Drawing.Image)(resources.GetObject("tsbStart.Image")));
            this.imageExtender1.SetImageKeyIG(this.tsbStart, "Erfassen_Cust");
            this.tsbStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStart.Name = "tsbStart";
            this.tsbStart.Size = new System.Drawing.Size(51, 22);
            this.tsbStart.Text = "Start";
            this.tsbStart.Click += new System.EventHandler(this.tsbStart_Click);
            // 
            // tsbSchliessen
            // 
            this.tsbSchliessen.Image = ((System.Drawing.Image)(resources.GetObject("tsbSchliessen.Image")));
            this.imageExtender1.SetImageKeyIG(this.tsbSchliessen, "Exit");
            this.tsbSchliessen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSchliessen.Name = "tsbSchliessen";
            this.tsbSchliessen.Size = new System.Drawing.Size(81, 22);
            this.tsbSchliessen.Text = "Schliessen";
            this.tsbSchliessen.Click += new System.EventHandler(this.tsbSchliessen_Click);
            // 
            // toolStripIG1
            // 
            this.toolStripIG1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripIG1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSchliessen,
            this.tsbStart});
            this.toolStripIG1.Location = new System.Drawing.Point(0, 0);
            this.toolStripIG1.Name = "toolStripIG1";
            this.toolStripIG1.Size = new System.Drawing.Size(792, 25);
            this.toolStripIG1.TabIndex = 2;
            this.toolStripIG1.Text = "toolStripIG1";
            // 
            // statusStripIG1
            // 
            this.statusStripIG1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblInformation,
            this.tspgVerarbeitung});
            this.statusStripIG1.Location = new System.Drawing.Point(0, 497);
            this.statusStripIG1.Name = "statusStripIG1";
            this.statusStripIG1.Size = new System.Drawing.Size(792, 24);
            this.statusStripIG1.TabIndex = 2;
            this.statusStripIG1.Text = "statusStripIG1";
            // 
            // tsslblInformation
            // 
            this.tsslblInformation.Name = "tsslblInformation";
            this.tsslblInformation.Size = new System.Drawing.Size(102, 19);
            this.tsslblInformation.Text = "Keine Information";
            // 
            // tspgVerarbeitung
            // 
            this.tspgVerarbeitung.Name = "tspgVerarbeitung";
            this.tspgVerarbeitung.Size = new System.Drawing.Size(100, 18);
            // 
            // listBoxIG
            // 
            this.listBoxIG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxIG.FormattingEnabled = true;
            this.listBoxIG.Location = new System.Drawing.Point(16, 42);
            this.listBoxIG.Name = "listBoxIG";
            this.listBoxIG.Size = new System.Drawing.Size(764, 431);
            this.listBoxIG.TabIndex = 3;
            // 
            // backgroundWorkerChangeCollation
            // 
            this.backgroundWorkerChangeCollation.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerChangeCollation_DoWork);
            this.backgroundWorkerChangeCollation.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerChangeCollation_ProgressChanged);
            this.backgroundWorkerChangeCollation.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerChangeCollation_RunWorkerCompleted);
            // 
            // FrmChangeCollation
            // 
            this.ClientSize = new System.Drawing.Size(792, 521);
            this.Controls.Add(this.listBoxIG);
            this.Controls.Add(this.statusStripIG1);
            this.Controls.Add(this.toolStripIG1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.imageExtender1.SetImageKeyIG(this, "TutorisNet");
            this.Name = "FrmChangeCollation";
            this.realPosition1.SetRestoreLocation(this, true);
            this.toolStripIG1.ResumeLayout(false);
            this.toolStripIG1.PerformLayout();
            this.statusStripIG1.ResumeLayout(false);
            this.statusStripIG1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
