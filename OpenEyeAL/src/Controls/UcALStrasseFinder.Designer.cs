namespace Ch.Norrolix.OpenEyeAL.Controls
{
    partial class UcALStrasseFinder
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout cmbALStrasse_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcALStrasseFinder));
            this.tbPLZ = new Windows.Forms.TextBoxIG();
            this.cmbALStrasse = new CmbALStrasse();
            this.toolTipExtender1 = new Windows.Common.ToolTipExtender(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbALStrasse)).BeginInit();
            this.SuspendLayout();
            // 
            // tbPLZ
            // 
            this.tbPLZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPLZ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPLZ.Location = new System.Drawing.Point(0, 0);
            this.tbPLZ.Name = "tbPLZ";
            this.tbPLZ.Size = new System.Drawing.Size(48, 20);
            this.tbPLZ.TabIndex = 2;
            this.toolTipExtender1.SetToolTipTextCaptionIG(this.tbPLZ, "AL_Postleitzahl");
            this.tbPLZ.TextChanged += new System.EventHandler(this.tbPLZ_TextChanged);
            // 
            // cmbALStrasse
            // 
            this.cmbALStrasse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbALStrasse.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.cmbALStrasse.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Flat;
            cmbALStrasse_DesignTimeLayout.LayoutString = resources.GetString("cmbALStrasse_DesignTimeLayout.LayoutString");
            this.cmbALStrasse.DesignTimeLayout = cmbALStrasse_DesignTimeLayout;
            this.cmbALStrasse.Location = new System.Drawing.Point(54, 0);
            this.cmbALStrasse.Name = "cmbALStrasse";
            this.cmbALStrasse.SelectedIndex = -1;
            this.cmbALStrasse.SelectedItem = null;
            this.cmbALStrasse.Size = new System.Drawing.Size(236, 20);
            this.cmbALStrasse.TabIndex = 3;
            this.toolTipExtender1.SetToolTipTextCaptionIG(this.cmbALStrasse, "PD_Strasse");
            // 
            // UcALStrasseFinder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbPLZ);
            this.Controls.Add(this.cmbALStrasse);
            this.Name = "UcALStrasseFinder";
            this.Size = new System.Drawing.Size(319, 20);
            ((System.ComponentModel.ISupportInitialize)(this.cmbALStrasse)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Windows.Forms.TextBoxIG tbPLZ;
        private Windows.Common.ToolTipExtender toolTipExtender1;
        private CmbALStrasse cmbALStrasse;
    }
}
