namespace Ch.Norrolix.OpenEyeAL.Gui
{
    partial class AlWhereZusatzDialog
    {
        private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Ch.Norrolix.Windows.Forms.TextBoxIG tbWhereZusatz;
        private Ch.Norrolix.Windows.Forms.MultiColumnComboIG mccWhereZusatzName;
        private Ch.Norrolix.Windows.Forms.LabelTitleIG lblViewName;
        private Ch.Norrolix.Windows.Forms.LabelIG lblWhereZusatzName;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this);
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlWhereZusatzDialog));
            this.tbWhereZusatz = new Ch.Norrolix.Windows.Forms.TextBoxIG();
            this.mccWhereZusatzName = new Ch.Norrolix.Windows.Forms.MultiColumnComboIG();
            this.lblViewName = new Ch.Norrolix.Windows.Forms.LabelTitleIG();
            this.lblWhereZusatzName = new Ch.Norrolix.Windows.Forms.LabelIG();
            this.pnWork.SuspendLayout();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mccWhereZusatzName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnWork
            // 
            this.pnWork.Controls.Add(this.lblWhereZusatzName);
            this.pnWork.Controls.Add(this.lblViewName);
            this.pnWork.Controls.Add(this.mccWhereZusatzName);
            this.pnWork.Controls.Add(this.tbWhereZusatz);
            // 
            // tbWhereZusatz
            // 
            this.tbWhereZusatz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbWhereZusatz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbWhereZusatz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbWhereZusatz.Location = new System.Drawing.Point(8, 79);
            this.tbWhereZusatz.Name = "tbWhereZusatz";
            this.tbWhereZusatz.Size = new System.Drawing.Size(617, 286);
            this.tbWhereZusatz.TabIndex = 1;
            // 
            // mccWhereZusatzName
            // 
            this.mccWhereZusatzName.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mccWhereZusatzName.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.mccWhereZusatzName.DesignTimeLayout = gridEXLayout1;
            this.mccWhereZusatzName.Location = new System.Drawing.Point(8, 55);
            this.mccWhereZusatzName.Name = "mccWhereZusatzName";
            this.mccWhereZusatzName.SelectedIndex = -1;
            this.mccWhereZusatzName.SelectedItem = null;
            this.mccWhereZusatzName.Size = new System.Drawing.Size(613, 18);
            this.mccWhereZusatzName.TabIndex = 2;
            // 
            // lblViewName
            // 
            this.lblViewName.AutoSize = true;
            this.lblViewName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViewName.Location = new System.Drawing.Point(5, 20);
            this.lblViewName.Name = "lblViewName";
            this.lblViewName.Size = new System.Drawing.Size(69, 16);
            this.lblViewName.TabIndex = 3;
            this.lblViewName.Text = "Übersicht";
            this.titleOrTextExtender1.SetTitleOrTextKey(this.lblViewName, "PD_Uebersicht");
            // 
            // lblWhereZusatzName
            // 
            this.lblWhereZusatzName.AutoSize = true;
            this.lblWhereZusatzName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhereZusatzName.Location = new System.Drawing.Point(5, 39);
            this.lblWhereZusatzName.Name = "lblWhereZusatzName";
            this.lblWhereZusatzName.Size = new System.Drawing.Size(67, 13);
            this.lblWhereZusatzName.TabIndex = 4;
            this.lblWhereZusatzName.Text = "Bezeichnung";
            // 
            // AlWhereZusatzDialog
            // 
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Name = "AlWhereZusatzDialog";
            this.pnWork.ResumeLayout(false);
            this.pnWork.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mccWhereZusatzName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
