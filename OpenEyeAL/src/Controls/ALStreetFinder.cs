using System.Windows.Forms;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
    /// <summary>
    /// Drop-down form with no content of its own; only the designer container, scaling mode and
    /// title are set up. Dispose releases that container before the base form.
    /// </summary>
    public class ALStreetFinder : DropDownForm
    {
        private System.ComponentModel.IContainer components = null;

        public ALStreetFinder()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ALStreetFinder";
        }

        #endregion Designer generated code .
    }
}
