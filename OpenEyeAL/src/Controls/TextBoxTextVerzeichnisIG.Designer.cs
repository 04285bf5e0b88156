namespace Ch.Norrolix.OpenEyeAL.Controls
{
    partial class TextBoxTextVerzeichnisIG
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.TbIGSpracheX = new Windows.Forms.TextBoxIG();
            this.BtnTbTvIG1 = new Windows.Forms.ButtonIG();
            this.SuspendLayout();
            // 
            // TbIGSpracheX
            // 
            this.TbIGSpracheX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbIGSpracheX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbIGSpracheX.Location = new System.Drawing.Point(0, 0);
            this.TbIGSpracheX.Name = "TbIGSpracheX";
            this.TbIGSpracheX.PWatermark = "";
            this.TbIGSpracheX.Size = new System.Drawing.Size(170, 18);
            this.TbIGSpracheX.TabIndex = 1;
            // 
            // BtnTbTvIG1
            // 
            this.BtnTbTvIG1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.BtnTbTvIG1.Location = new System.Drawing.Point(172, -1);
            this.BtnTbTvIG1.Name = "BtnTbTvIG1";
            this.BtnTbTvIG1.Size = new System.Drawing.Size(28, 20);
            this.BtnTbTvIG1.TabIndex = 2;
            this.BtnTbTvIG1.Text = "...";
            this.BtnTbTvIG1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtnTbTvIG1.UseVisualStyleBackColor = true;
            this.BtnTbTvIG1.Click += new System.EventHandler(this.BtnTbTvIG1_Click);
            // 
            // TextBoxTextVerzeichnisIG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BtnTbTvIG1);
            this.Controls.Add(this.TbIGSpracheX);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TextBoxTextVerzeichnisIG";
            this.Size = new System.Drawing.Size(200, 18);
            this.Load += new System.EventHandler(this.TextBoxTextVerzeichnisIG_Load);
            this.Resize += new System.EventHandler(this.TextBoxTextVerzeichnisIG_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private Windows.Forms.TextBoxIG TbIGSpracheX;
        private Windows.Forms.ButtonIG BtnTbTvIG1;

    }
}
