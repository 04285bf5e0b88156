using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Empty base window that case screens build on.
    /// </summary>
    public class ECaseForm : FormIG
    {
        public int iCaller;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the components container that Dispose later releases.
        /// </summary>
        public ECaseForm() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, never from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ECaseForm";
        }

        #endregion

        
    }
}
