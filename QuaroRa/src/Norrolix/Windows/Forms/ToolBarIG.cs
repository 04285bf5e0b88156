/*
 * Classic ToolBar that passes its ButtonClick event on to the button that was clicked.
 * InitializeComponent subscribes ToolBarButtonClick, which searches Buttons for the
 * ToolBarButtonIG that is the same object as e.Button. It then calls that button's
 * ToolBarButtonIGClick, so the button's own subscribers run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Windows.Forms
{
	[ToolboxBitmap(typeof(ToolBar))]
	public class ToolBarIG : ToolBar, IIsCustomizableControl, IIsIGControl
	{
		public ToolBarIG()
		{
			// Exceptions from setup are logged and swallowed.
			try
			{
				InitializeComponent();
				InitializeCustom();
			}
			catch (System.Exception vEx)
			{
				LoggerIG.FatalEx(this, vEx);
			}
		}


		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.ButtonClick += new ToolBarButtonClickEventHandler(ToolBarButtonClick);
		}


		private void InitializeCustom()
		{
		}


		private void ToolBarButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			LoggerIG.Debug(this, "Event: ToolBarButtonClick", LoggerIG.Priority.DEBUG);
			// Plain ToolBarButton entries are skipped, so clicking one raises nothing here. The
			// search stops at the first match.
			foreach (object o in this.Buttons)
			{
				if (o is ToolBarButtonIG)
				{
					ToolBarButtonIG item = (ToolBarButtonIG)o;

					if (e.Button == item) // Delegates to the correct button and performs the Click
					{
						item.ToolBarButtonIGClick(item);
						break;
					}
				}
			}
		}
		#endregion


		/// <summary>
		/// Buttons added here (or by any other route into Buttons) can be found by the click
		/// routing.
		/// </summary>
		public void AddToolBarButtonIG(ToolBarButtonIG pToolBarButtonIG)
		{
			this.Buttons.Add(pToolBarButtonIG);
		}


		private bool allowControlCustomizingHide = true;
		[DefaultValue(true)]
		public bool AllowControlCustomizingHide
		{
			get { return allowControlCustomizingHide; }
			set { allowControlCustomizingHide = value; }
		}

		private bool allowControlCustomizingReadOnly = true;
		[DefaultValue(true)]
		public bool AllowControlCustomizingReadOnly
		{
			get { return allowControlCustomizingReadOnly; }
			set { allowControlCustomizingReadOnly = value; }
		}
	}
}
