/*
 * Keeps a hidden form re-activating itself on a timer and supplies a button type for custom
 * message boxes. MessageBoxActivator sizes itself to 1x1 at zero opacity and starts its timer on
 * Load. Each tick calls LogInIG.PerformVisible(false) and brings the form to the front. Dispose
 * calls PerformVisible(true) again, so the activator must be disposed to undo it. MsgButtonIG only
 * stores the action, focus and close-on-click values given to its constructor and exposes them
 * read-only to the assembly and subclasses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;

namespace Ch.Norrolix.Windows.Common
{
	#region MessageBoxActivator


	/// <summary>
	/// Window with no user interface designed to regulary activate the last active form
	/// Dispose before INC shut down
	/// </summary>
	public class MessageBoxActivator : Form
	{
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// A value of zero or less means the timer keeps ticking without limit.
		/// </summary>
		private int executingTimes = -1;
		private int executedTimes = 0;
		/// <summary>
		/// Interval for every tick after the first; zero or less keeps the first interval.
		/// </summary>
		private int followingIntervall = -1;
		private System.ComponentModel.IContainer components = null;



		public MessageBoxActivator()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		public MessageBoxActivator(int pIntervalMilli) : this()
		{
			timer1.Interval = pIntervalMilli;
		}

		public MessageBoxActivator(int pIntervalMilli, int pExecutingTimes) : this()
		{
			timer1.Interval = pIntervalMilli;
			executingTimes = pExecutingTimes;
		}

		/// <summary>
		/// With (500, 2000, 3) the first tick fires after 500 ms and the next two 2000 ms apart,
		/// after which the timer stays off.
		/// </summary>
		public MessageBoxActivator(int pFirstIntervalMilli, int pFollowingIntervallMilli, int pExecutingTimes) : this()
		{
			timer1.Interval = pFirstIntervalMilli;
			executingTimes = pExecutingTimes;
			followingIntervall = pFollowingIntervallMilli;
		}

		public int PInterval
		{
			set { timer1.Interval = value; }
		}

		public int PIntervalSec
		{
			// The value is seconds, stored in milliseconds, so 3 becomes 3000.
			set { timer1.Interval = value*1000; }
		}

		public int PIntervalFollowing
		{
			set { followingIntervall = value; }
		}

		public int PIntervalFollowingSec
		{
			set { followingIntervall = value * 1000; }
		}

		public int PExecutingTimes
		{
			set { executingTimes = value; }
		}

		private void MessageBoxActivator_Load(object sender, EventArgs e)
		{
			this.StartPosition = FormStartPosition.CenterScreen;
			this.WindowState   = FormWindowState.Normal;
			this.Size          = new System.Drawing.Size(1, 1);
			this.Text          = " ";
			// The timer starts here, not in a constructor, so no tick fires before the form is
			// loaded.
			timer1.Enabled     = true;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The timer stays stopped while the tick runs; the finally block decides whether to
			// restart it.
			timer1.Enabled = false;

			try
			{

				LogInIG.PerformVisible(false);
				this.WindowState = FormWindowState.Normal;
				this.Activate();
				BringToFront();
				this.Opacity = 0;
				// The count only rises when the steps above succeed, so a throwing tick is not
				// counted against the limit.
				executedTimes++;
			}
			finally
			{
				if (executingTimes > 0 && executedTimes >= executingTimes)
				{
					timer1.Enabled = false;
				}
				else
				{
					// After the first tick the interval switches once to the following interval.
					if (followingIntervall > 0 && timer1.Interval != followingIntervall) timer1.Interval = followingIntervall;
					timer1.Enabled = true;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// This runs whether or not disposing is true.
			LogInIG.PerformVisible(true);


			// Unhooking the handler and nulling the field ensures no later tick runs after
			// disposal.
			if (timer1 != null)
			{ timer1.Enabled = false; timer1.Tick -= new EventHandler(timer1_Tick); timer1 = null; }

			base.Dispose(disposing);


		}

		#region Vom Windows Form Designer generierter Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// MessageBoxActivator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(1F, 2F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(116, 0);
			this.ControlBox = false;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1, 1);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "MessageBoxActivator";
			this.Opacity = 0;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " ";
			this.Load += new System.EventHandler(this.MessageBoxActivator_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}

	#endregion

	/// <summary>
	/// Buttons to customize the Messageboxes
	/// </summary>
	[ToolboxItem(false)]
	public class MsgButtonIG : System.Windows.Forms.Button
	{
		protected internal int pos = -1;
		private MsgBtnAction action = MsgBtnAction.None;
		private bool closeOnClick = true;
		private bool isFocused = false;

		protected internal MsgButtonIG()
		{ }
		/// <summary>
		/// Passes a null image to the full constructor.
		/// </summary>
		public MsgButtonIG(string pText, MsgBtnAction pAction, bool pIsFocused, bool pCloseOnClick)
			: this(pText, null, pAction, pIsFocused, pCloseOnClick)
		{ }

		public MsgButtonIG(string pText, System.Drawing.Image pImage, MsgBtnAction pAction, bool pIsFocused, bool pCloseOnClick)
		{
			this.Text = pText;
			this.Image = pImage;
			action = pAction;
			isFocused = pIsFocused;
			closeOnClick = pCloseOnClick;
		}

		protected internal new void Dispose()
		{
			base.Dispose();
		}

		/// <summary>
		/// Returns the action-parameter whick is passed to the constructor
		/// </summary>
		protected internal MsgBtnAction PAction
		{
			get { return action; }
		}

		/// <summary>
		/// Returns true if the isFocused-parameter is set within the constructor
		/// </summary>
		protected internal bool PIsFocused
		{
			get { return isFocused; }
		}

		/// <summary>
		/// Returns true if the closeOnClick-parameter is set within the constructor
		/// </summary>
		protected internal bool PCloseOnClick
		{
			get { return closeOnClick; }
		}

	}
}
