/*
 * Fixed-size dialog that asks whether to customize a caption or a control. Clicking either choice
 * sets its flag and closes the dialog, and Close clears both flags. The caller reads
 * PCustomizeCaption and PCustomizeControl after the dialog has closed. Escape triggers Close
 * through CancelButton, so it also leaves both flags false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
	public class CustomizingDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCaption;
		private System.Windows.Forms.Button btnControl;
		private RealPosition realPosition;
		private System.Windows.Forms.Button btnClose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set by the button handlers and read through the properties once the dialog has closed.
        /// </summary>
        private bool custCaption = false;
        private bool custControl = false;

		public CustomizingDialog()
		{
            try
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
                // Pinning the minimum and maximum to the designed size, with MaximizeBox off,
                // keeps the dialog at its layout size.
                this.MinimumSize = this.Size;
                this.MaximumSize = this.Size;
                this.MaximizeBox = false;
            }
            catch (Exception ex)
            {
                // Setup errors are logged instead of thrown, so the constructor itself does not
                // fail.
                Ch.QuaroRa.LoggerIG.FatalEx(this, ex);
            }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomizingDialog));
			this.btnCaption = new System.Windows.Forms.Button();
			this.btnControl = new System.Windows.Forms.Button();
			this.realPosition = new Ch.Norrolix.Windows.Forms.RealPosition(this.components);
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnCaption
			// 
			this.btnCaption.Location = new System.Drawing.Point(8, 8);
			this.btnCaption.Name = "btnCaption";
			this.btnCaption.Size = new System.Drawing.Size(216, 23);
			this.btnCaption.TabIndex = 1;
            this.btnCaption.Text = "Customize Ca&ption";
			this.btnCaption.Click += new System.EventHandler(this.btnCaption_Click);
			// 
			// btnControl
			// 
			this.btnControl.Location = new System.Drawing.Point(8, 40);
			this.btnControl.Name = "btnControl";
			this.btnControl.Size = new System.Drawing.Size(216, 23);
			this.btnControl.TabIndex = 0;
            this.btnControl.Text = "Customize C&ontrol";
			this.btnControl.Click += new System.EventHandler(this.btnControl_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(8, 72);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(216, 23);
			this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// CustomizingDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(232, 102);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnControl);
			this.Controls.Add(this.btnCaption);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CustomizingDialog";
			this.realPosition.SetRestoreLocation(this, true);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Customizing";
			this.Load += new System.EventHandler(this.CustomizingDialog_Load);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// True only if the caption button closed the dialog.
        /// </summary>
        public bool PCustomizeCaption { get { return this.custCaption; } }
        public bool PCustomizeControl { get { return this.custControl; } }


        private void btnCaption_Click(object sender, System.EventArgs e)
        {
            custCaption = true;
            Close();
        }

        private void btnControl_Click(object sender, System.EventArgs e)
        {
            custControl = true;
            Close();
        }

        private void CustomizingDialog_Load(object sender, System.EventArgs e)
        {
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Resetting both flags makes Close mean that nothing is customized.
            custCaption = false;
            custControl = false;
            Close();
        }
	}
}
