namespace Ch.Norrolix.OpenEyeAL.Controls
{
    partial class CmbALBeruf
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmbALBeruf));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbALBeruf
            // 
            this.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Office2007;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.DesignTimeLayout = gridEXLayout1;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
