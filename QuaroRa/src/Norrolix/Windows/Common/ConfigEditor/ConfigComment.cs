/*
 * A top-docked user control that shows a fixed "Comment: " caption beside an editable comment
 * label, and exposes their joined text and the comment label for searching.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Common.ConfigEditor
{
	internal class ConfigComment : UserControl
	{
		private Label lblComment;
		private Label lblTitle;
		private IContainer components = null;

		#region Properties

		public string PSearchText
		{
			get
			{
				// The two texts are joined with a space, so a search can match either the caption
				// or the comment.
				return lblTitle.Text + " " + lblComment.Text;
			}
		}

		public Control PSearchControl
		{
			get
			{
				return lblComment;
			}
		}

		public string PText
		{
			get
			{
				return lblComment.Text;
			}

			set
			{
				this.lblComment.Text = value;
			}
		}

		#endregion Properties

		public ConfigComment()
		{
			InitializeComponent();
			this.Dock = DockStyle.Top;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblComment = new Label();
			this.lblTitle = new Label();
			this.SuspendLayout();
			// 
			// lblComment
			// 
			this.lblComment.AutoSize = true;
			this.lblComment.Location = new Point(200, 2);
			this.lblComment.Name = "lblComment";
			this.lblComment.Size = new Size(35, 13);
			this.lblComment.TabIndex = 0;
			this.lblComment.Text = "label1";
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new Point(1, 2);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(57, 13);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "Comment: ";
			// 
			// ConfigComment
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblComment);
			this.Name = "ConfigComment";
			this.Size = new Size(534, 22);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
