/*
 * User control that places a step toolbar next to a form title label and image. The layout comes
 * from the designer partial. The members here only forward values to those child controls or
 * expose them. The title properties can be set but not read back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ch.Norrolix.Windows.Forms
{
	public partial class TitleToolBarIG : UserControl
	{		

        public TitleToolBarIG()
		{
			// Construction failures are logged and swallowed, so the child fields may stay null.
			try
			{												
				InitializeComponent();
			}
			catch (Exception vException)
			{
				Ch.QuaroRa.LoggerIG.FatalEx(this, vException);
			}
		}


		public string PFormTitle
		{
			set
			{
				lblFormTitle.Text = value;
			}
		}


		public Size PFormTitleSize
		{
			set
			{
				lblFormTitle.Size = value;
			}
		}


		/// <summary>
		/// Only false has an effect: it widens the toolbar panel by the label's width and collapses
		/// the label to 0x0. For example, a width of 688 and a label width of 293 ask for a panel
		/// 981 wide. Setting true does nothing and does not restore the label.
		/// </summary>
		public bool PFormTitleVisible
		{
			set
			{
				if (!value)
				{
					PToolBarPanel.Size = new Size(this.Width + lblFormTitle.Width, PToolBarPanel.Height);
					lblFormTitle.Size = new Size(0, 0);
				}
			}
		}


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image PFormTitleImage
		{
			set
			{
				pictureBoxFormTitle.Image = value;
			}
		}


		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PanelIG PToolBarPanel
		{
			get
			{
				return pnToolBar;
			}
		}


        [Browsable(false)]
        public FormIGStepToolBar PToolBar
        {
            get
            {
                return toolBar;
            }
        }

		/// <summary>
		/// Releasing and disposing all used resources.
		/// </summary>
		/// <param name="disposing"> true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The toolbar is disposed and set to null first, so a repeated Dispose skips it. The
			// container components are disposed after it.
			if (disposing)
			{
                if (toolBar != null)
                {
                    toolBar.Dispose();
                    toolBar = null;
                }
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
