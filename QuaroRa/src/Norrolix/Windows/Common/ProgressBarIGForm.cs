/*
 * A topmost tool window with a progress bar, an optional text line, an optional time-left line and
 * an optional cancel button. The caller drives it through PProgressBar and the text properties and
 * polls PCanceled, because the cancel button only sets a flag; it neither closes the window nor
 * raises an event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// The window of a ProgressBarIG: title, bar, optional text line (PWithText), remaining time
	/// (PWithRemainTime) and a cancel button (PWithInterrupt) that sets PCanceled.
	/// </summary>
	public class ProgressBarIGForm : Form
	{
		private ProgressBar progressBar;
		private Label lblText;
		private Label lblTimeLeft;
		private Button btnCancel;
		private bool canceled = false;

		public ProgressBarIGForm()
		{
			this.progressBar = new ProgressBar();
			this.progressBar.Dock = DockStyle.Top;
			this.lblText = new Label();
			this.lblText.Dock = DockStyle.Top;
			this.lblText.AutoEllipsis = true;
			this.lblTimeLeft = new Label();
			this.lblTimeLeft.Dock = DockStyle.Top;
			this.btnCancel = new Button();
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.Dock = DockStyle.Bottom;
			// Only the flag is set here, so running work stops only if it checks PCanceled.
			this.btnCancel.Click += delegate { this.canceled = true; };
			// Top-docked controls are laid out starting from the last one added, so the screen
			// order is bar, then text, then time left; reordering these Add calls changes the
			// stacking.
			this.Controls.Add(this.lblTimeLeft);
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.btnCancel);
			this.Padding = new Padding(8);
			this.ClientSize = new Size(360, 110);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.StartPosition = FormStartPosition.CenterScreen;
			// Without a control box the window has no close button and is closed only by code.
			this.ControlBox = false;
			this.ShowInTaskbar = false;
			this.TopMost = true;
		}

		public ProgressBar PProgressBar
		{
			get { return this.progressBar; }
		}

		public bool PCanceled
		{
			get { return this.canceled; }
		}

		public string PTitle
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		public string PText
		{
			get { return this.lblText.Text; }
			set { this.lblText.Text = value; }
		}

		public string PTimeLeft
		{
			get { return this.lblTimeLeft.Text; }
			set { this.lblTimeLeft.Text = value; }
		}

		public bool PWithText
		{
			get { return this.lblText.Visible; }
			set { this.lblText.Visible = value; }
		}

		public bool PWithRemainTime
		{
			get { return this.lblTimeLeft.Visible; }
			set { this.lblTimeLeft.Visible = value; }
		}

		public bool PWithInterrupt
		{
			get { return this.btnCancel.Visible; }
			set { this.btnCancel.Visible = value; }
		}

		/// <summary>
		/// Back to the start: empty bar and texts, not cancelled.
		/// </summary>
		public void Reset()
		{
			// Clearing the flag lets a reused form start a new run without reporting the previous
			// cancel.
			this.canceled = false;
			this.progressBar.Value = this.progressBar.Minimum;
			this.lblText.Text = "";
			this.lblTimeLeft.Text = "";
		}

		public void FocusCancel()
		{
			// A hidden button cannot take the focus, so the call is made only while the cancel
			// button is shown.
			if (this.btnCancel.Visible)
			{
				this.btnCancel.Focus();
			}
		}
	}
}
