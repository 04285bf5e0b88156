/*
 * Shows and edits one configuration entry held in an XML attribute collection, with attribute 0 as
 * the key and attribute 1 as the value. Setting PAttributes fills the label and text boxes and
 * picks a helper mode from the key and value text, which decides what the "..." button opens.
 * Reading PAttributes writes the edited text back into the same collection. Any text change marks
 * the control dirty, and Load clears that flag so the initial fill does not count.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Ch.QuaroRa;
using System.Drawing;
using System.ComponentModel;
namespace Ch.Norrolix.Windows.Common.ConfigEditor {
	internal partial class ConfigElement : UserControl {
		private enum DivMode {None, Color, File, Font, Directory, Connection, Password};
		private DivMode dMode = DivMode.None;
		private XmlAttributeCollection attributes = null;
		private bool isDirty = false;
		public ConfigElement() {
			InitializeComponent();
			Dock = DockStyle.Top;
		}

		public bool PIsDirty {
			get { return isDirty; }
			set { isDirty = value; }
		}

		public string PSearchText {
			get { return lblKey.Text + " " + tbValue.Text; }
		}

		public Control PSearchControl { 
			get {return tbValue;} 
		}

		/// <summary>
		/// The setter must run before the getter, since the getter writes into the stored
		/// collection and needs at least two attributes.
		/// </summary>
		public XmlAttributeCollection PAttributes {
			get {
				attributes[0].Value = tbKey.Text;
				attributes[1].Value = tbValue.Text;
				return attributes;
			}
			set {
				attributes = value;
				lblKey.Text = attributes[0].Value;
				tbKey.Text = attributes[0].Value;
				tbValue.Text = attributes[1].Value;
				tbKey.Visible = false;
				btnDiverse.Visible = false;

				// The checks run in order and each match overwrites dMode, so the last match wins;
				// a password key beats every other mode.
				if (lblKey.Text.ToLower().Contains("color")) {
					btnDiverse.Visible = true;
					if (tbValue.Text.IsFilled()) btnDiverse.BackColor = tbValue.Text.StringToColor();
					dMode = DivMode.Color;
				}

				if (lblKey.Text.ToLower().Contains("font")) {
					btnDiverse.Visible = true;
					dMode = DivMode.Font;
				}

				// A value containing ":\" after its first character counts as a path. For example,
				// "C:/data/a.txt" becomes "C:\data\a.txt", ":\" is found at index 1, and its "."
				// at index 9 makes it File rather than Directory.
				if (tbValue.Text.ToLower().Replace("/", @"\").IndexOf(@":\") > 0) {
					btnDiverse.Visible = true;
					dMode = DivMode.Directory;
					if (tbValue.Text.IndexOf(".") > 0) dMode = DivMode.File;
				}

				if ((tbValue.Text.ToLower().Contains("password") || tbValue.Text.ToLower().Contains("pwd")) &&
					(tbValue.Text.ToLower().Contains("user id")) ||
					(tbValue.Text.ToLower().Contains("trusted") && tbValue.Text.ToLower().Contains("connection")) ||
					(tbValue.Text.ToLower().Contains("integrated") && tbValue.Text.ToLower().Contains("security"))) {
					btnDiverse.Visible = true;
					dMode = DivMode.Connection;
				}

				if (tbKey.Text.ToLower().Contains("password") || tbKey.Text.ToLower().Contains("pwd")) {
					btnDiverse.Visible = true;
					// A value starting with a backslash is treated as encrypted, and image 0 or 1
					// shows which state it is in.
					if (tbValue.Text.StartsWith("\\"))
						btnDiverse.Image = imageList1.Images[0];
					else
						btnDiverse.Image = imageList1.Images[1];
					dMode = DivMode.Password;
				}
			}
		}

		private void ConfigElement_Load(object sender, EventArgs e) {
			// Filling the text boxes in the setter raises Text_Changed, so the flag is reset here.
			isDirty = false;
		}

		private void btnDiverse_Click(object sender, EventArgs e) {
			try {
				switch (dMode) {
					case DivMode.Color:
						// If the value can't be parsed, the dialog keeps its previous color. The
						// dialog result is not checked, so its color is written back either way.
						try {
							colorDialog1.Color = tbValue.Text.StringToColor();
						}
						catch { }
						colorDialog1.ShowDialog();
						tbValue.Text = colorDialog1.Color.ColorToString();
						btnDiverse.BackColor = colorDialog1.Color;
						break;

					case DivMode.Font:
						TypeConverter converter = TypeDescriptor.GetConverter(typeof(Font));
						try {
							Font f = (Font)converter.ConvertFromString(tbValue.Text);
							fontDialog1.Font = f;
						}
						catch { }
						fontDialog1.ShowDialog();
						tbValue.Text = converter.ConvertToString(fontDialog1.Font);
						break;

					case DivMode.File:
						openFileDialog1.FileName = tbValue.Text;
						openFileDialog1.ShowDialog();
						tbValue.Text = openFileDialog1.FileName;
						break;

					case DivMode.Directory:
						folderBrowserDialog1.SelectedPath = tbValue.Text;
						folderBrowserDialog1.ShowDialog();
						tbValue.Text = folderBrowserDialog1.SelectedPath;
						break;

					case DivMode.Connection:
						using (ConnectionStringDialog connectionStringDialog = new ConnectionStringDialog()) {
							connectionStringDialog.PConnString = tbValue.Text;
							try {
								connectionStringDialog.ShowDialog();
								tbValue.Text = connectionStringDialog.PConnStringHandler.PConnectionStringOriginal;
							}
							catch { }
						}
						break;

					case DivMode.Password:
						// Each click toggles the value between its decrypted and encrypted form
						// and swaps the image to match.
						if (tbValue.Text.StartsWith("\\")) {
							tbValue.Text = tbValue.Text.GetDeCryptPwd();
							btnDiverse.Image = imageList1.Images[1];
						}
						else {
							tbValue.Text = tbValue.Text.GetEnCryptPwd();
							btnDiverse.Image = imageList1.Images[0];
						}
						break;
				}
			}
			catch { }
		}

		private void lblKey_DoubleClick(object sender, EventArgs e) {
			// Showing the key box makes it editable. Hiding it copies the edited key into the
			// label, which PSearchText reads.
			tbKey.Visible = !tbKey.Visible;
			tbKey.ReadOnly = !tbKey.Visible;
			if(!tbKey.Visible) lblKey.Text = tbKey.Text;
		}

		private void Text_Changed(object sender, EventArgs e) {
			isDirty = true;
		}
	}
}
