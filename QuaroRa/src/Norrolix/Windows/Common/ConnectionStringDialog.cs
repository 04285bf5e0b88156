/*
 * Shows the fields of a ConnectionStringHandler in a two-column table and builds a new handler
 * from them on Test and on OK. Setting PConnStringHandler or PConnString fills the fields, so it
 * has to happen before ShowDialog. PDBConnectionName and PConnectionMustBeCorrect only take effect
 * when OK is clicked or the form closes. PReturnCode stays None until OK, or a close under
 * PConnectionMustBeCorrect, sets it, so a plain cancel reads None.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Edits a connection string (PConnStringHandler): server, database, user and password or
	/// integrated security, with a connection test. OK with a changed string gives RC.Changed;
	/// with PDBConnectionName the string is also saved in the settings under that name and the
	/// application may be restarted (RC.RestartApplied). With PConnectionMustBeCorrect OK needs a
	/// working connection, and cancelling ends the application (RC.ExitApplied).
	/// </summary>
	public class ConnectionStringDialog : Form
	{
		/// <summary>
		/// How the dialog ended.
		/// </summary>
		public enum RC
		{
			None,
			Unchanged,
			Changed,
			RestartApplied,
			ExitApplied
		}

		#region fields
		private ConnectionStringHandler connStringHandler = new ConnectionStringHandler();
		private string dbConnectionName = "";
		private bool connectionMustBeCorrect = false;
		private RC returnCode = RC.None;
		private TextBox tbServer;
		private TextBox tbDatabase;
		private CheckBox cbSecurity;
		private TextBox tbUser;
		private TextBox tbPassword;
		private Button btnTest;
		private Button btnOK;
		private Button btnCancel;
		#endregion

		#region constructor
		public ConnectionStringDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The button panel is added after the table, so it is docked first and takes the bottom
		/// strip, leaving the rest of the form to the fill-docked table. The right-to-left flow
		/// puts Abbrechen rightmost. Ticking Windows-Anmeldung disables user and password.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbServer = new TextBox();
			this.tbDatabase = new TextBox();
			this.cbSecurity = new CheckBox();
			this.tbUser = new TextBox();
			this.tbPassword = new TextBox();
			this.btnTest = new Button();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			TableLayoutPanel lTable = new TableLayoutPanel();
			lTable.Dock = DockStyle.Fill;
			lTable.ColumnCount = 2;
			lTable.Padding = new Padding(8);
			lTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
			lTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			AddRow(lTable, "Server", this.tbServer);
			AddRow(lTable, "Datenbank", this.tbDatabase);
			this.cbSecurity.Text = "Windows-Anmeldung";
			this.cbSecurity.CheckedChanged += delegate { this.tbUser.Enabled = this.tbPassword.Enabled = !this.cbSecurity.Checked; };
			AddRow(lTable, "", this.cbSecurity);
			AddRow(lTable, "Benutzer", this.tbUser);
			this.tbPassword.UseSystemPasswordChar = true;
			AddRow(lTable, "Passwort", this.tbPassword);
			FlowLayoutPanel lButtons = new FlowLayoutPanel();
			lButtons.Dock = DockStyle.Bottom;
			lButtons.FlowDirection = FlowDirection.RightToLeft;
			lButtons.Height = 36;
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(btnOK_Click);
			this.btnTest.Text = "Testen";
			this.btnTest.Click += new EventHandler(btnTest_Click);
			lButtons.Controls.AddRange(new Control[] { this.btnCancel, this.btnOK, this.btnTest });
			this.Controls.Add(lTable);
			this.Controls.Add(lButtons);
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(420, 230);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Connection";
		}

		/// <summary>
		/// With two columns the table fills row by row, so each call puts the label in the first
		/// column and the control beside it.
		/// </summary>
		private static void AddRow(TableLayoutPanel pTable, string pLabel, Control pControl)
		{
			Label lLabel = new Label();
			lLabel.Text = pLabel;
			lLabel.Anchor = AnchorStyles.Left;
			pControl.Dock = DockStyle.Fill;
			pTable.Controls.Add(lLabel);
			pTable.Controls.Add(pControl);
		}
		#endregion

		#region properties
		/// <summary>
		/// The connection string edited; a copy of it is changed only by OK.
		/// </summary>
		public ConnectionStringHandler PConnStringHandler
		{
			get { return this.connStringHandler; }
			set
			{
				this.connStringHandler = value ?? new ConnectionStringHandler();
				this.tbServer.Text = this.connStringHandler.PServer;
				this.tbDatabase.Text = this.connStringHandler.PDatabase;
				// Setting Checked raises CheckedChanged only when the value changes; that handler
				// disables user and password for integrated security.
				this.cbSecurity.Checked = this.connStringHandler.PSecurity;
				this.tbUser.Text = this.connStringHandler.PUser;
				this.tbPassword.Text = this.connStringHandler.PPassword;
			}
		}

		/// <summary>
		/// Sets the connection string to edit.
		/// </summary>
		public string PConnString
		{
			set { PConnStringHandler = new ConnectionStringHandler(value); }
		}

		/// <summary>
		/// Name of the setting the changed string is saved under; empty for no saving.
		/// </summary>
		public string PDBConnectionName
		{
			get { return this.dbConnectionName; }
			set { this.dbConnectionName = value ?? ""; }
		}

		public bool PConnectionMustBeCorrect
		{
			get { return this.connectionMustBeCorrect; }
			set { this.connectionMustBeCorrect = value; }
		}

		public RC PReturnCode
		{
			get { return this.returnCode; }
		}
		#endregion

		#region events
		/// <summary>
		/// A handler with the values of the fields.
		/// </summary>
		private ConnectionStringHandler GetEdited()
		{
			// Starts from a handler built from the current one and overwrites only the edited
			// parts, so Test and OK work on the same values.
			ConnectionStringHandler lHandler = new ConnectionStringHandler(this.connStringHandler);
			lHandler.PServer = this.tbServer.Text.Trim();
			lHandler.PDatabase = this.tbDatabase.Text.Trim();
			lHandler.PSecurity = this.cbSecurity.Checked;
			// Under integrated security user and password are emptied, so they don't enter the
			// built string even while the boxes still hold text.
			lHandler.PUser = this.cbSecurity.Checked ? "" : this.tbUser.Text.Trim();
			lHandler.PPassword = this.cbSecurity.Checked ? "" : this.tbPassword.Text;
			return lHandler;
		}

		private void btnTest_Click(object sender, EventArgs e)
		{
			if (GetEdited().TestConnection(true, false))
			{
				MessageBox.Show(this, "OK", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			ConnectionStringHandler lEdited = GetEdited();
			// A failed test keeps the dialog open and leaves the return code as it was.
			if (this.connectionMustBeCorrect && !lEdited.TestConnection(true, false))
			{
				return;
			}
			// Comparing the built strings means an edit that yields the same string counts as
			// Unchanged and nothing is saved. For example, blanks added after the server name are
			// trimmed away.
			if (lEdited.PConnectionStringAktuell == this.connStringHandler.PConnectionStringAktuell)
			{
				this.returnCode = RC.Unchanged;
			}
			else
			{
				this.connStringHandler = lEdited;
				this.returnCode = RC.Changed;
				if (StringHandler.IsFilled(this.dbConnectionName))
				{
					// The string is saved before the restart question, so it stays saved whether
					// the user answers Yes or No.
					ConfigurationBase.SetToConfig(this.dbConnectionName, lEdited.PConnectionStringForSave);
					if (MessageBox.Show(this, "Die Anwendung muss neu gestartet werden. Jetzt neu starten?", this.Text,
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						this.returnCode = RC.RestartApplied;
						Application.Restart();
					}
				}
			}
			// Also reached after Application.Restart, so callers still see OK together with
			// RC.RestartApplied.
			this.DialogResult = DialogResult.OK;
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			// Any end other than OK ends the application when a correct connection is required:
			// the Cancel button, Escape or the close box.
			if (this.DialogResult != DialogResult.OK && this.connectionMustBeCorrect)
			{
				this.returnCode = RC.ExitApplied;
				Application.Exit();
			}
		}
		#endregion
	}
}
