/*
 * Shows the validation errors of one XML file in a multiline text box and lets the user close the
 * dialog or write the errors to the log. The two-argument constructor stores the file name and
 * error lines. PMessages is rebuilt from those lines on every read, so the text box and the log
 * get the same messages. Both buttons close the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
	public class dlgValidationError : FormIG
	{
		public string PFileName { get; private set; }

		public List<string> PMessages
		{
			get
			{
				// A new list is built on each read. An empty error list gives an empty list.
				return PValidationMessages.Select(t => t.PMessage).ToList();
			}
		}

		public List<XMLErrorLine> PValidationMessages { get; private set; } = new List<XMLErrorLine>();

		private Ch.Norrolix.Windows.Common.TitleOrTextExtender titleOrTextExtender1;

		private Ch.Norrolix.Windows.Common.ImageExtender imageExtender1;

		private ButtonIG buttonIG1;

		private ButtonIG buttonIG2;

		private TextBoxIG tbMessages;

		private RealPosition realPosition;

		private IContainer components = null;

		public dlgValidationError()
		{
			this.InitializeComponent();
		}

		public dlgValidationError(string pFileName, List<XMLErrorLine> pErrors) : this()
		{
			this.Text = this.Text + " " + pFileName;
			this.PFileName = pFileName;
			this.PValidationMessages = pErrors;
			this.tbMessages.Text = StringHandler.ListToString<List<string>>(this.PMessages, "\r\n\r\n", "", "", 0);
		}

		private void btnSchliessen_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnLogEintrag_Click(object sender, EventArgs e)
		{
			foreach (string message in this.PMessages)
			{
				// Each message is logged at INFO priority under the XsdHelper type, one entry per
				// error line.
				LoggerIG.Info(typeof(XsdHelper), message, LoggerIG.Priority.INFO);
			}
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgValidationError));
			this.titleOrTextExtender1 = new Ch.Norrolix.Windows.Common.TitleOrTextExtender(this.components);
			this.buttonIG2 = new ButtonIG();
			this.imageExtender1 = new Ch.Norrolix.Windows.Common.ImageExtender(this.components);
			this.buttonIG1 = new ButtonIG();
			this.tbMessages = new TextBoxIG();
			this.realPosition = new RealPosition(this.components);
			base.SuspendLayout();
			this.buttonIG2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonIG2.DialogResult = DialogResult.Cancel;
			this.buttonIG2.FlatStyle = FlatStyle.Standard;
			this.buttonIG2.Location = new System.Drawing.Point(610, 423);
			this.buttonIG2.Name = "buttonIG2";
			this.buttonIG2.Size = new System.Drawing.Size(90, 23);
			this.buttonIG2.TabIndex = 2;
			this.buttonIG2.Text = "Schliessen";
			this.titleOrTextExtender1.SetTitleOrTextKey(this.buttonIG2, "TU_Schliessen");
			this.buttonIG2.UseVisualStyleBackColor = true;
			this.buttonIG2.Click += new System.EventHandler(this.btnSchliessen_Click);
			this.buttonIG1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonIG1.DialogResult = DialogResult.OK;
			this.buttonIG1.FlatStyle = FlatStyle.Standard;
			this.buttonIG1.Location = new System.Drawing.Point(492, 423);
			this.buttonIG1.Name = "buttonIG1";
			this.buttonIG1.Size = new System.Drawing.Size(112, 23);
			this.buttonIG1.TabIndex = 1;
			this.buttonIG1.Text = "Ins Log schreiben";
			this.buttonIG1.UseVisualStyleBackColor = true;
			this.buttonIG1.Click += new System.EventHandler(this.btnLogEintrag_Click);
			this.tbMessages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbMessages.BorderStyle = BorderStyle.FixedSingle;
			this.tbMessages.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tbMessages.Location = new System.Drawing.Point(8, 9);
			this.tbMessages.Multiline = true;
			this.tbMessages.Name = "tbMessages";
			this.tbMessages.PWatermark = "";
			this.tbMessages.Size = new System.Drawing.Size(695, 399);
			this.tbMessages.TabIndex = 3;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(712, 447);
			base.Controls.Add(this.tbMessages);
			base.Controls.Add(this.buttonIG2);
			base.Controls.Add(this.buttonIG1);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.imageExtender1.SetImageKeyIG(this, "TutorisNet");
			base.Name = "dlgValidationError";
			this.realPosition.SetRestoreLocation(this, true);
			base.Text = "Fehler beim Verarbeiten der XML-Datei.";
			this.titleOrTextExtender1.SetTitleOrTextKey(this, "TU_Fehler_beim_Verarbeiten_der_XML_Datei");
			base.ResumeLayout(false);
		}
	}
}
