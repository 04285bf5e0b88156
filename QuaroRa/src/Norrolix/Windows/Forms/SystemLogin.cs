using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// Login for the system functions: the user gives a database login and its password; when
	/// the database accepts them and the logged-in user is an administrator, the system functions
	/// are opened for him (LoginUser.sysFunctionsAsAdmin, with pForSuperAdmin for a super
	/// administrator sysFunctionsAsSuperAdmin).
	/// </summary>
	public class SystemLogin : Form
	{
		private bool forSuperAdmin;
		private TextBox tbLogin;
		private TextBox tbPassword;

		public SystemLogin(bool pForSuperAdmin, bool pPrefillLogin)
		{
			forSuperAdmin = pForSuperAdmin;
			tbLogin = new TextBox();
			tbLogin.Dock = DockStyle.Top;
			if (pPrefillLogin)
			{
				tbLogin.Text = LoginUser.PUserInfo.PLogin;
			}
			tbPassword = new TextBox();
			tbPassword.Dock = DockStyle.Top;
			tbPassword.UseSystemPasswordChar = true;
			Button btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.Dock = DockStyle.Bottom;
			btnOK.Click += new EventHandler(btnOK_Click);
			this.Controls.Add(tbPassword);
			this.Controls.Add(tbLogin);
			this.Controls.Add(btnOK);
			this.AcceptButton = btnOK;
			this.ClientSize = new Size(260, 80);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
		}

		public bool PShowHelpButton
		{
			get { return this.HelpButton; }
			set { this.HelpButton = value; }
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			ConnectionStringHandler lHandler = new ConnectionStringHandler(ConfigurationBase.PInstance.PConnectionStringHandler);
			lHandler.PSecurity = false;
			lHandler.PUser = tbLogin.Text.Trim();
			lHandler.PPassword = tbPassword.Text;
			if (lHandler.TestConnection(true, false))
			{
				if (forSuperAdmin && LoginUser.PUserInfo.PIsSuperAdmin)
				{
					LoginUser.sysFunctionsAsSuperAdmin = true;
				}
				else if (LoginUser.PUserInfo.PIsAdmin)
				{
					LoginUser.sysFunctionsAsAdmin = true;
				}
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
