namespace Ch.Norrolix.OpenEyeAL.Controls
{
    partial class UcALStrasse
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
            this.btnSearch = new Ch.Norrolix.Windows.Forms.ButtonIG();
            this.tbStrasse = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.toolTipExtender1 = new Ch.Norrolix.Windows.Common.ToolTipExtender(this.components);
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 6F);
            this.btnSearch.Location = new System.Drawing.Point(273, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(20, 18);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "...";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbStrasse
            // 
            this.tbStrasse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStrasse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStrasse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStrasse.Location = new System.Drawing.Point(0, 0);
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.Size = new System.Drawing.Size(271, 18);
            this.tbStrasse.TabIndex = 0;
            // 
            // UcALStrasse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbStrasse);
            this.Controls.Add(this.btnSearch);
            this.Name = "UcALStrasse";
            this.Size = new System.Drawing.Size(293, 18);
            this.ResumeLayout(false);

        }

        #endregion

        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        private Ch.Norrolix.Windows.Forms.ButtonIG btnSearch;
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbStrasse;
        private Ch.Norrolix.Windows.Common.ToolTipExtender toolTipExtender1;
    }
}
