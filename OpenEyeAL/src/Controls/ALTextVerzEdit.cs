/*
 * Dialog form that hosts a UcALTextVerzEdit control inside a DropDownForm and passes the text
 * number through to it. It saves and closes with OK on the take button, and on closing consults
 * AskSave with the control's dirty flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Ch.Norrolix.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.Controls
{
	public class ALTextVerzEdit : DropDownForm
	{
		private UcALTextVerzEdit ctrl = new UcALTextVerzEdit();
		private System.ComponentModel.IContainer components = null;
		public ALTextVerzEdit() {
			InitializeComponent();
			this.Text = " ";
		}
		/// <summary>
		/// Forwards to the hosted control, so the value reaches the same instance whether set
		/// before or after showing.
		/// </summary>
		public int PTextVerzNr {
			get { return ctrl.PTextVerzNr; }
			set { ctrl.PTextVerzNr = value; }
		}
		#region EventHandler
		private void ALTextVerzEdit_Load(object sender, System.EventArgs e) {
			PControl = ctrl;
			PTakeButton.Click += new EventHandler(PTakeButton_Click);
			PCloseOnEscape = true;
			PIgnoreTakeButtonClick = true;
			PAskSaveOnClosing = false;
			// The constructor leaves a single space as title; the localized title is used only
			// when StringHandler.NotIsFilled treats the current Text as not filled.
			if(StringHandler.NotIsFilled(this.Text)){
				this.Text = ResourceManagerIG.GetString("IC_TextAendern");
			}
		}
		private void PTakeButton_Click(object sender, System.EventArgs e) {
			ctrl.Save();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		private void ALTextVerzEdit_FormClosing(object sender, FormClosingEventArgs e) {
			// A Yes answer from AskSave cancels the close, keeping the form open.
			if(AskSave(ctrl.PIsDirty) ==  DialogResult.Yes){
				e.Cancel = true;
            }
		}
		#region Clean up
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(381, 313);
			this.Name = "ALTextVerzEdit";
			this.PShowCloseButton = true;
			this.PShowStatusStrip = true;
			this.PShowTakeButton = true;
			this.PShowToolStrip = true;
			this.Text = "ALTextVerzEdit";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ALTextVerzEdit_FormClosing);
			this.Load += new System.EventHandler(this.ALTextVerzEdit_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	}
}
