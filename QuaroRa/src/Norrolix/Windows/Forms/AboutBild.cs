/*
 * An About dialog that fills one centred label from an AssemblyInfo when it loads. PForAssembly
 * chooses the assembly; without it the entry assembly is used, or the executing assembly when
 * there is no entry assembly.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// About box: product, version, date, company and copyright of an assembly (PForAssembly),
	/// by default of the program started.
	/// </summary>
	public class AboutBild : Form
	{
		private AssemblyInfo forAssembly = null;
		private Label lblInfo;

		public AboutBild()
		{
			lblInfo = new Label();
			lblInfo.Dock = DockStyle.Fill;
			lblInfo.TextAlign = ContentAlignment.MiddleCenter;
			Button btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.Dock = DockStyle.Bottom;
			// DialogResult OK closes the form when it is shown modally, and AcceptButton lets
			// Enter trigger the same button.
			btnOK.DialogResult = DialogResult.OK;
			this.Controls.Add(lblInfo);
			this.Controls.Add(btnOK);
			this.AcceptButton = btnOK;
			this.ClientSize = new Size(360, 200);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
		}

		public AssemblyInfo PForAssembly
		{
			get { return forAssembly; }
			set { forAssembly = value; }
		}

		/// <summary>
		/// The text is built at load time, so PForAssembly must be set before the dialog is shown.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			AssemblyInfo lInfo = forAssembly ?? new AssemblyInfo(Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly());
			this.Text = lInfo.PTitle;
			// The {2:d} specifier prints the date in the short date pattern of the current
			// culture.
			lblInfo.Text = string.Format("{0}\n\nVersion {1}\n{2:d}\n\n{3}\n{4}", lInfo.PProduct, lInfo.PVersion, lInfo.PMDate, lInfo.PCompany, lInfo.PCopyRight);
		}
	}
}
