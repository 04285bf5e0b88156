namespace Ch.Norrolix.Windows.Forms
{
	partial class TitleToolBarIG
	{
		private PanelIG pnToolBar;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private LabelIG lblFormTitle;
		private System.Windows.Forms.PictureBox pictureBoxFormTitle;
		private FormIGStepToolBar toolBar;
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleToolBarIG));
			this.pnToolBar = new PanelIG();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.toolBar = new FormIGStepToolBar();
			this.lblFormTitle = new LabelIG();
			this.pictureBoxFormTitle = new System.Windows.Forms.PictureBox();
			this.pnToolBar.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFormTitle)).BeginInit();
			this.SuspendLayout();
			// 
			// pnToolBar
			// 
			this.pnToolBar.BackColor = System.Drawing.SystemColors.Control;
			this.pnToolBar.Controls.Add(this.splitContainer1);
			this.pnToolBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnToolBar.Location = new System.Drawing.Point(0, 0);
			this.pnToolBar.Name = "pnToolBar";
			this.pnToolBar.Size = new System.Drawing.Size(688, 24);
			this.pnToolBar.TabIndex = 3;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer1.Panel1.Controls.Add(this.toolBar);
			this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Window;
			this.splitContainer1.Panel2.Controls.Add(this.lblFormTitle);
			this.splitContainer1.Panel2.Controls.Add(this.pictureBoxFormTitle);
			this.splitContainer1.Size = new System.Drawing.Size(688, 24);
			this.splitContainer1.SplitterDistance = 350;
			this.splitContainer1.SplitterWidth = 5;
			this.splitContainer1.TabIndex = 2;
			// 
			// toolBar
			// 
			this.toolBar.BackColor = System.Drawing.SystemColors.Control;
			this.toolBar.CausesValidation = true;
			this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.Size = new System.Drawing.Size(350, 25);
			this.toolBar.TabIndex = 0;
			// 
			// lblFormTitle
			// 
			this.lblFormTitle.BackColor = System.Drawing.SystemColors.Control;
			this.lblFormTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFormTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFormTitle.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lblFormTitle.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblFormTitle.Location = new System.Drawing.Point(0, 0);
			this.lblFormTitle.Name = "lblFormTitle";
			this.lblFormTitle.Size = new System.Drawing.Size(293, 24);
			this.lblFormTitle.TabIndex = 3;
			this.lblFormTitle.Text = "UseCaseDesc";
			this.lblFormTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pictureBoxFormTitle
			// 
			this.pictureBoxFormTitle.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBoxFormTitle.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBoxFormTitle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFormTitle.Image")));
			this.pictureBoxFormTitle.Location = new System.Drawing.Point(293, 0);
			this.pictureBoxFormTitle.Name = "pictureBoxFormTitle";
			this.pictureBoxFormTitle.Size = new System.Drawing.Size(40, 24);
			this.pictureBoxFormTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBoxFormTitle.TabIndex = 2;
			this.pictureBoxFormTitle.TabStop = false;
			// 
			// TitleToolBarIG
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.pnToolBar);
			this.Name = "TitleToolBarIG";
			this.Size = new System.Drawing.Size(688, 24);
			this.pnToolBar.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFormTitle)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
