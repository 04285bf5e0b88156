namespace Ch.Norrolix.Windows.Common.ConfigEditor {
	partial class ConfigElement {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ch.Norrolix.Windows.Common.ConfigEditor.ConfigElement));
			this.lblKey = new System.Windows.Forms.Label();
			this.tbValue = new System.Windows.Forms.TextBox();
			this.btnDiverse = new System.Windows.Forms.Button();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.tbKey = new System.Windows.Forms.TextBox();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// lblKey
			// 
			this.lblKey.AutoSize = true;
			this.lblKey.Location = new System.Drawing.Point(3, 3);
			this.lblKey.Name = "lblKey";
			this.lblKey.Size = new System.Drawing.Size(35, 13);
			this.lblKey.TabIndex = 0;
			this.lblKey.Text = "label1";
			this.lblKey.DoubleClick += new System.EventHandler(this.lblKey_DoubleClick);
			// 
			// tbValue
			// 
			this.tbValue.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.tbValue.Location = new System.Drawing.Point(200, 3);
			this.tbValue.Multiline = true;
			this.tbValue.Name = "tbValue";
			this.tbValue.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbValue.Size = new System.Drawing.Size(354, 50);
			this.tbValue.TabIndex = 1;
			this.tbValue.TextChanged += new System.EventHandler(this.Text_Changed);
			// 
			// btnDiverse
			// 
			this.btnDiverse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDiverse.Location = new System.Drawing.Point(560, 3);
			this.btnDiverse.Name = "btnDiverse";
			this.btnDiverse.Size = new System.Drawing.Size(34, 23);
			this.btnDiverse.TabIndex = 4;
			this.btnDiverse.Text = "...";
			this.btnDiverse.UseVisualStyleBackColor = true;
			this.btnDiverse.Click += new System.EventHandler(this.btnDiverse_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// tbKey
			// 
			this.tbKey.Location = new System.Drawing.Point(3, 19);
			this.tbKey.Name = "tbKey";
			this.tbKey.ReadOnly = true;
			this.tbKey.Size = new System.Drawing.Size(191, 20);
			this.tbKey.TabIndex = 5;
			this.tbKey.TextChanged += new System.EventHandler(this.Text_Changed);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "SchlossGrauUnlock");
			this.imageList1.Images.SetKeyName(1, "SchlossGrau");
			// 
			// ConfigElement
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbKey);
			this.Controls.Add(this.btnDiverse);
			this.Controls.Add(this.tbValue);
			this.Controls.Add(this.lblKey);
			this.Name = "ConfigElement";
			this.Size = new System.Drawing.Size(597, 56);
			this.Load += new System.EventHandler(this.ConfigElement_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblKey;
		private System.Windows.Forms.TextBox tbValue;
		private System.Windows.Forms.Button btnDiverse;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.TextBox tbKey;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.ImageList imageList1;
	}
}
