/*
 * Shows a status icon, a message and the creating and changing user and date for a record in six
 * panels of one WinForms StatusBar. The constructor builds the bar with all six panels in that
 * order. SetPanelWidth and RemovePanels then take panels off the bar, and the SetStatusBar
 * overloads and ClearStatusBar write into the panel fields. Those fields are the shared state.
 * They keep their panel objects after removal, so the writers work whatever the layout is.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Ch.QuaroRa;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// Status strip with panels for a status icon, a message, and the creating and last changing
	/// user and date.
	/// </summary>
	[ToolboxBitmap(typeof(System.Windows.Forms.StatusBar))]
	public class StatusBarIG : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// After a panel is removed, these fields are the only reference to it, because
		/// statusBar.Panels no longer lists it, and no method here adds it back.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel status;
		private System.Windows.Forms.StatusBarPanel message;
		private System.Windows.Forms.StatusBarPanel cUser;
		private System.Windows.Forms.StatusBarPanel cDate;
		private System.Windows.Forms.StatusBarPanel mUser;
		private System.Windows.Forms.StatusBarPanel mDate;
        private System.Windows.Forms.StatusBar statusBar;
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// A failure while building the controls is logged rather than thrown, so the hosting form
		/// can still be created.
		/// </summary>
		public StatusBarIG()
		{
			try
			{
				InitializeComponent();
			}		
			catch(Exception exp)
			{
				LoggerIG.FatalEx(this, exp);
			}
		}
        
		#region Properties
		/// <summary>
		/// These return the panel objects themselves, so a caller can change text, icon or width
		/// directly without going through SetPanelWidth.
		/// </summary>
		public StatusBarPanel PStatusBarPanelIcon{get{return this.status;}}
		public StatusBarPanel PStatusBarPanelMessage{get{return this.message;}}
		public StatusBarPanel PStatusBarPanelCUser{get{return this.cUser;}}
		public StatusBarPanel PStatusBarPanelCDate{get{return this.cDate;}}
		public StatusBarPanel PStatusBarPanelMUser{get{return this.mUser;}}
		public StatusBarPanel PStatusBarPanelMDate{get{return this.mDate;}}
		#endregion

		#region setPanelWidth
        /// <summary>
        /// Removing a panel that is already gone is swallowed, so repeated calls are harmless.
        /// </summary>
        public void RemovePanels(bool pStatus, bool pMessage, bool pCUser, bool pCDate,bool pMUser, bool pMDate)
        {
            // Each flag acts on its own panel only, and false leaves that panel untouched. A
            // removed panel stays off the bar for the life of the control.
            if (pStatus)
            {
                try { this.statusBar.Panels.Remove(this.status); }
                catch { }
            }
            if (pMessage)
            {
                try { this.statusBar.Panels.Remove(this.message); }
                catch { }
            }
            if (pCUser)
            {
                try { this.statusBar.Panels.Remove(this.cUser); }
                catch { }
            }
            if (pCDate)
            {
                try { this.statusBar.Panels.Remove(this.cDate); }
                catch { }
            }
            if (pMUser)
            {
                try { this.statusBar.Panels.Remove(this.mUser); }
                catch { }
            }
            if (pMDate)
            {
                try { this.statusBar.Panels.Remove(this.mDate); }
                catch { }
            }
        }

		/// <summary>
		/// Width 0 or less removes the panel from the bar; the panel objects stay and can still be
		/// written to.
		/// </summary>
		public void SetPanelWidth(int pStatus, int pMessage, int pCUser, int pCDate, int pMUser, int pMDate)
		{
			// Clamping keeps MinWidth and Width at zero or more, so a negative input such as -10
			// becomes 0 and ends up removing the panel.
			pStatus = Math.Max(0, pStatus);
			pMessage = Math.Max(0, pMessage);
			pCUser = Math.Max(0, pCUser);
			pCDate = Math.Max(0, pCDate);
			pMUser = Math.Max(0, pMUser);
			pMDate = Math.Max(0, pMDate);
			// MinWidth is set to the same value as Width so the panel can't shrink below the
			// request. For the message panel, which springs to fill the free space, this value is
			// a floor: a request of 300 keeps it at least 300 wide.
			this.status.MinWidth = pStatus;
			this.status.Width = pStatus;

			this.message.MinWidth = pMessage;
			this.message.Width = pMessage;

			this.cUser.MinWidth = pCUser;
			this.cUser.Width = pCUser;
			this.cDate.MinWidth = pCDate;
			this.cDate.Width = pCDate;

			this.mUser.MinWidth = pMUser;
			this.mUser.Width = pMUser;
			this.mDate.MinWidth = pMDate;
			this.mDate.Width = pMDate;

			// After clamping, this test only ever matches 0, which any zero or negative input has
			// become.
			if(pStatus <= 0)
			{
				try{this.statusBar.Panels.Remove(this.status);}catch{}
			}
			if(pMessage <= 0)
			{
				try{this.statusBar.Panels.Remove(this.message);}catch{}
			}
			if(pCUser <= 0)
			{
				try{this.statusBar.Panels.Remove(this.cUser);}catch{}
			}
			if(pCDate <= 0)
			{
				try{this.statusBar.Panels.Remove(this.cDate);}catch{}
			}
			if(pMUser <= 0)
			{
				try{this.statusBar.Panels.Remove(this.mUser);}catch{}
			}
			if(pMDate <= 0)
			{
				try{this.statusBar.Panels.Remove(this.mDate);}catch{}
			}
		}
		#endregion

		#region setStatusBar
		public void SetStatusBar(System.Drawing.Icon pStatusIcon, 
			string pMessage, 
			int pCUser, string pCDateStr, 
			int pMUser, string pMDateStr)
		{

			// Shows a user's initials, or the login when no initials are filled; an unknown user
			// shows an empty text.
			UserInfo ui = ISServices.GetUserInfoTryMiaPartner(pCUser);
			string cString = "";
			if(ui != null)
			{
				cString = ui.PInitialen;
				if(StringHandler.IsFilled(cString) == false)
					cString = ui.PLogin;
			}
			// The same lookup is repeated for the changing user, and the ui variable is reused.
			ui = ISServices.GetUserInfoTryMiaPartner(pMUser);
			string mString = "";
			if(ui != null)
			{
				mString = ui.PInitialen;
				if(StringHandler.IsFilled(mString) == false)
					mString = ui.PLogin;
			}

			// Texts are written even for panels already removed from the bar; they simply aren't
			// displayed.
			this.status.Icon = pStatusIcon;
			this.message.Text = pMessage;
			this.cUser.Text = cString;
			// Date strings are shown as given, so the caller chooses their format.
			this.cDate.Text = pCDateStr;
			this.mUser.Text = mString;
			this.mDate.Text = pMDateStr;
		}

		/// <summary>
		/// The user and date panels keep whatever they showed before, until the six-argument
		/// overload or ClearStatusBar overwrites them.
		/// </summary>
		public void SetStatusBar(System.Drawing.Icon pIcon, string pMessage)
		{
			this.status.Icon = pIcon;
			this.message.Text = pMessage;			
		}
		public void SetStatusBar(string pMessage)
		{
			// Only the message changes, and the current icon stays.
			this.message.Text = pMessage;			
		}

		public void ClearStatusBar()
		{
			// Contents are emptied, but widths and removed panels stay as they are.
			this.status.Icon = null; 
			this.message.Text = ""; 
			this.cUser.Text = ""; 
			this.cDate.Text = ""; 
			this.mUser.Text = ""; 
			this.mDate.Text = ""; 
		}
		#endregion


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is false on the finalizer path, where the contained components are not
			// disposed, but base.Dispose still runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.status = new System.Windows.Forms.StatusBarPanel();
			this.message = new System.Windows.Forms.StatusBarPanel();
			this.cUser = new System.Windows.Forms.StatusBarPanel();
			this.cDate = new System.Windows.Forms.StatusBarPanel();
			this.mUser = new System.Windows.Forms.StatusBarPanel();
			this.mDate = new System.Windows.Forms.StatusBarPanel();
			
			((System.ComponentModel.ISupportInitialize)(this.status)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.message)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDate)).BeginInit();
			
			this.SuspendLayout();

            this.statusBar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.statusBar.Location = new System.Drawing.Point(0, 0);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.status,
																						 this.message,
																						 this.cUser,
																						 this.cDate,
																						 this.mUser,
																						 this.mDate});
			this.statusBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(704, 26);
			this.statusBar.TabIndex = 0;

			this.status.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.status.Name = "status";
			this.status.Width = 25;

			this.message.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.message.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.message.Name = "message";
			this.message.Width = 352;

			this.cUser.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.cUser.Name = "cUser";
			this.cUser.Width = 45;

			this.cDate.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.cDate.Name = "cDate";
			this.cDate.Width = 110;

			this.mUser.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.mUser.Name = "mUser";
			this.mUser.Width = 45;

			this.mDate.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.mDate.Name = "mDate";
			this.mDate.Width = 110;

			this.Controls.Add(this.statusBar);
			this.Name = "StatusBarIG";
			this.Size = new System.Drawing.Size(704, 26);
			
			((System.ComponentModel.ISupportInitialize)(this.status)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.message)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDate)).EndInit();
			

			this.ResumeLayout(false);

		}
		#endregion
	}
}
