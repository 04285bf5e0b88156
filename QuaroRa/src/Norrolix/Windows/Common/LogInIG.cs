using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Login dialog: the user picks his entry among the users (LogInIGBenutzerAuswahl); OK makes
	/// it the logged-in user (LoginUser.PUserInfo). The static Perform window shows that the
	/// application is starting after the login, until StopPerform.
	/// </summary>
	public class LogInIG : Form
	{
		private static Form performForm = null;

		#region login
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			using (LogInIGBenutzerAuswahl lAuswahl = new LogInIGBenutzerAuswahl())
			{
				if (lAuswahl.ShowDialog(this) == DialogResult.OK && lAuswahl.PUserInfo.PBenutzerID >= 0
					&& StringHandler.IsFilled(lAuswahl.PUserInfo.PLogin))
				{
					LoginUser.PUserInfo = lAuswahl.PUserInfo;
					this.DialogResult = DialogResult.OK;
				}
				else
				{
					this.DialogResult = DialogResult.Cancel;
				}
			}
		}

		public LogInIG()
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Size = new Size(1, 1);
		}
		#endregion

		#region perform
		/// <summary>
		/// Shows the "login in progress" window.
		/// </summary>
		public static void StartPerform()
		{
			StopPerform();
			performForm = new Form();
			performForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			performForm.ControlBox = false;
			performForm.ShowInTaskbar = false;
			performForm.StartPosition = FormStartPosition.CenterScreen;
			performForm.TopMost = true;
			performForm.ClientSize = new Size(260, 50);
			performForm.Text = ConfigurationBase.PInstance.PProductName;
			Label lLabel = new Label();
			lLabel.Dock = DockStyle.Fill;
			lLabel.TextAlign = ContentAlignment.MiddleCenter;
			lLabel.Text = ResourceManagerIG.GetString("IC_Login") + " ...";
			performForm.Controls.Add(lLabel);
			performForm.Show();
			performForm.Refresh();
		}

		public static void StopPerform()
		{
			if (performForm != null)
			{
				performForm.Close();
				performForm.Dispose();
				performForm = null;
			}
		}

		/// <summary>
		/// Hides the window while another window needs the screen, and shows it again.
		/// </summary>
		public static void PerformVisible(bool pVisible)
		{
			if (performForm != null && !performForm.IsDisposed)
			{
				performForm.Visible = pVisible;
			}
		}
		#endregion
	}
}
