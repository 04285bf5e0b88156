/*
 * Asks for one line of text in a small fixed-size tool window centered on its owner. Enter
 * triggers OK through AcceptButton, and OK closes the dialog with DialogResult.OK, after which the
 * caller reads PInputText.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms.MainAppl
{
	/// <summary>
	/// Asks for one line of text (PInputText); the status bar shows a hint (PStatusBarText).
	/// </summary>
	public class TextInputForm : Form
	{
		private TextBox tbInput;
		private StatusStrip ssHint;
		private ToolStripStatusLabel tsslHint;

		public TextInputForm()
		{
			this.tbInput = new TextBox();
			this.tbInput.Dock = DockStyle.Top;
			this.tsslHint = new ToolStripStatusLabel();
			this.ssHint = new StatusStrip();
			this.ssHint.Items.Add(this.tsslHint);
			Button lOk = new Button();
			lOk.Text = "OK";
			lOk.DialogResult = DialogResult.OK;
			lOk.Dock = DockStyle.Right;
			// Controls added later are docked first. The status strip therefore takes the bottom
			// edge by its default docking, the text box takes the top, and OK fills the right side
			// of the space that remains.
			this.Controls.Add(lOk);
			this.Controls.Add(this.tbInput);
			this.Controls.Add(this.ssHint);
			this.AcceptButton = lOk;
			this.ClientSize = new Size(300, 70);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.StartPosition = FormStartPosition.CenterParent;
		}

		public string PInputText
		{
			get { return this.tbInput.Text; }
			set { this.tbInput.Text = value; }
		}

		public string PStatusBarText
		{
			get { return this.tsslHint.Text; }
			set { this.tsslHint.Text = value; }
		}
	}
}
