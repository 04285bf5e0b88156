/*
 * Builds a small tool window with four check boxes, each taking its starting state from a static
 * runtime switch: one on WordLoaderCom.PrintOptions and three on RuntimeInfoIG. The states are
 * read only once, in the constructor. OK writes all four boxes back into the same switches, saves
 * them through RuntimeInfoIG.SaveRuntimeValues and closes the dialog. Closing the window any other
 * way leaves the switches as this form found them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// Console for the runtime switches that RuntimeInfoIG keeps in SteuerConsole.xml: Word
	/// documents not printed, updater closed and caption updater run by itself, check for
	/// transactions open twice. OK applies and saves them.
	/// </summary>
	public class SteuerConsole : Form
	{
		private CheckBox cbNoPrint;
		private CheckBox cbAutoCloseUpdater;
		private CheckBox cbAutoRunCaptionUpdater;
		private CheckBox cbCheckMultiOpenTrans;

		public SteuerConsole()
		{
			cbNoPrint = NewCheckBox("WordLoaderNoPrint", WordLoaderCom.PrintOptions.PNoPrint);
			cbAutoCloseUpdater = NewCheckBox("AutoCloseUpdater", RuntimeInfoIG.PAutoCloseUpdater);
			cbAutoRunCaptionUpdater = NewCheckBox("AutoRunCaptionUpdater", RuntimeInfoIG.PAutoRunCaptionUpdater);
			cbCheckMultiOpenTrans = NewCheckBox("CheckMultiOpenTrans", RuntimeInfoIG.PCheckMultiOpenTransaction);
			FlowLayoutPanel lPanel = new FlowLayoutPanel();
			lPanel.Dock = DockStyle.Fill;
			lPanel.FlowDirection = FlowDirection.TopDown;
			lPanel.Controls.AddRange(new Control[] { cbNoPrint, cbAutoCloseUpdater, cbAutoRunCaptionUpdater, cbCheckMultiOpenTrans });
			Button btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.Dock = DockStyle.Bottom;
			btnOK.Click += new EventHandler(btnOK_Click);
			// The panel goes in before the button. Docking then places the bottom-docked button
			// first, and the panel fills only the space above it instead of lying under it.
			this.Controls.Add(lPanel);
			this.Controls.Add(btnOK);
			this.ClientSize = new Size(260, 150);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "SteuerConsole";
		}

		private static CheckBox NewCheckBox(string pText, bool pChecked)
		{
			CheckBox lBox = new CheckBox();
			lBox.Text = pText;
			lBox.AutoSize = true;
			lBox.Checked = pChecked;
			return lBox;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// All four assignments must come before SaveRuntimeValues so that the saved values
			// include the boxes' new states.
			WordLoaderCom.PrintOptions.PNoPrint = cbNoPrint.Checked;
			RuntimeInfoIG.PAutoCloseUpdater = cbAutoCloseUpdater.Checked;
			RuntimeInfoIG.PAutoRunCaptionUpdater = cbAutoRunCaptionUpdater.Checked;
			RuntimeInfoIG.PCheckMultiOpenTransaction = cbCheckMultiOpenTrans.Checked;
			RuntimeInfoIG.SaveRuntimeValues();
			// Setting DialogResult on a modally shown form closes it and returns OK to the caller
			// of ShowDialog.
			this.DialogResult = DialogResult.OK;
		}
	}
}
