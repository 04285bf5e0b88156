/*
 * Shows a help text in a read-only, scrolling multiline box. The print button prints that text on
 * one page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// Shows a help text (PToolTipText) in a window of its own, to read and to print.
	/// </summary>
	public class ToolTipPrinter : Form
	{
		private TextBox tbText;

		public ToolTipPrinter()
		{
			tbText = new TextBox();
			tbText.Multiline = true;
			tbText.ReadOnly = true;
			tbText.ScrollBars = ScrollBars.Vertical;
			tbText.Dock = DockStyle.Fill;
			Button btnPrint = new Button();
			btnPrint.Text = "Drucken";
			btnPrint.Dock = DockStyle.Bottom;
			btnPrint.Click += new EventHandler(btnPrint_Click);
			this.Controls.Add(tbText);
			this.Controls.Add(btnPrint);
			this.ClientSize = new Size(420, 320);
			this.StartPosition = FormStartPosition.CenterParent;
		}

		public string PToolTipText
		{
			get { return tbText.Text; }
			// Normalizes every line break to "\r\n", which a multiline TextBox needs to break
			// lines. "\r\n" is collapsed first so it isn't doubled: "a\r\nb\nc" becomes "a\nb\nc"
			// and then "a\r\nb\r\nc". Null becomes empty.
			set { tbText.Text = (value ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n"); }
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			using (PrintDocument lDocument = new PrintDocument())
			using (PrintDialog lDialog = new PrintDialog())
			{
				lDialog.Document = lDocument;
				if (lDialog.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				// Draws the whole text in the box's font inside the page margins. HasMorePages is
				// never set, so only one page prints.
				lDocument.PrintPage += delegate(object s, PrintPageEventArgs pe)
				{
					pe.Graphics.DrawString(tbText.Text, tbText.Font, Brushes.Black, pe.MarginBounds);
				};
				lDocument.Print();
			}
		}
	}
}
