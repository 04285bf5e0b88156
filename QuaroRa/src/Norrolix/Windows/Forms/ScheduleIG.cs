/*
 * Extends the Janus schedule control with appointment logging, owner and appointment selection,
 * and saving and loading of its layout as an XML file in a per-user folder. LoadLayout and
 * SaveLayout both get their path from GetFileName with pForLayout true, so they read and write the
 * same layout file. GetFileName takes the folder from configuration. When none is configured, it
 * falls back to the user's config folder and first moves older copies of both files into it.
 * Failures in the constructor, logging, loading and saving are logged through LoggerIG instead of
 * being thrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Janus.Windows.Common;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;

using Ch.QuaroRa;
using Ch.Norrolix.Services;

using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Windows.Forms
{
	[ToolboxBitmap( typeof( System.Windows.Forms.DataGrid ) )]
	public class ScheduleIG :  Janus.Windows.Schedule.Schedule
	{
		/// <summary>
		/// Created in InitializeComponent inside the components container, so disposing components
		/// in Dispose also releases it.
		/// </summary>
		private  ToolTip toolTip;
		
		private System.ComponentModel.IContainer components = null;

		public ScheduleIG()
		{
			// An exception during initialization is logged, and the control is still constructed,
			// possibly without its tooltip or initial scroll position.
			try
			{
				InitializeComponent();
			}
			catch( Exception ex)
			{
				LoggerIG.FatalEx( this, ex);
			}
		}// ScheduleIG


		/// <summary>
		/// Release the resourcen
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// All of this cleanup runs only on explicit disposal; the finalizer path goes straight
			// to base.Dispose.
			if( disposing )
			{
				//Loesung fuer einen mem-Leak, der beim Aus- und Einblenden des Tooltips entsteht...
				if ( components != null ) 
				{
					components.Dispose();
				}

				//Damit wird der Speicher auch  wieder frei gegeben....
				//somit gibt es keine Mem-Errors mehr auf einigen PC's
				// Controls muessen aus den Parents entfernt werden
				// sonst verursachen sie einen Freez bzw. Absturz
				this.Parent = null;
				// The control has already been detached from its parent; the context menu is now
				// disposed through DisposeIG and the reference dropped.
				DisposeIG.DisposeControls( this.ContextMenuStrip);
				ContextMenuStrip = null;
				BindingContext = null;


				// Child controls are disposed after the menu and binding context are released, and
				// before base.Dispose runs.
				DisposeIG.DisposeControls( this, false );

			}//if( disposing )

			base.Dispose( disposing );

			// Runs after base disposal on both the disposing and the finalizer paths.
			if( Events != null )
				Events.Dispose();

		}// void Dispose( bool )


		#region Properties

	
		/// <summary>
		/// Redeclares the base property only to carry a designer default value; get and set pass
		/// straight through to base.TimeFormat.
		/// </summary>
		[DefaultValue(typeof( Janus.Windows.Schedule.TimeFormat), "TimeFormat.TwentyFourHours")]
		new public Janus.Windows.Schedule.TimeFormat TimeFormat
		{
			get{ return base.TimeFormat;}
			set{ base.TimeFormat = value;}
		}//TimeFormat

		#endregion Properties


		
		#region InitializeComponent

		/// <summary>
		/// The initial vertical scroll position is set between BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout, so it is applied as part of initialization without
		/// intermediate layout passes.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			toolTip = new ToolTip(components);

			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();

			//
			// VerticalScrollPosition
			//
			this.VerticalScrollPosition = 16;

			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}// InitializeComponent

		#endregion InitializeComponent


		#region Methoden

		/// <summary>
		/// Writes one info line describing the appointment, but only when debug logging is on or
		/// pForced is true; a null appointment is ignored.
		/// </summary>
		public void LogAppointment( Janus.Windows.Schedule.ScheduleAppointment pAppointment, bool pForced)
		{
			if( pAppointment == null)
				return;

			if( LoggerIG.PDebugEnabled || pForced)
			{
				Janus.Windows.Schedule.ScheduleAppointment	vAppoint = pAppointment;

				// vAppoint is the same object as pAppointment, so an empty key is replaced with
				// "-1" on the caller's appointment itself, not just in the log text.
				if( !vAppoint.Key.IsFilled())
					vAppoint.Key = "-1";

				try
				{   
					// Duration parts are written unpadded with a trailing colon, so a duration of
					// 1 day, 2 hours and 30 minutes appears as "1:2:30:0:IsRecurring: ...". Any
					// exception while building the text is logged, not propagated.
					LoggerIG.Info( this, 
						"Appoint: Key: " + vAppoint.Key.ToString() + 
						",Text: " + vAppoint.Text + 
						",Selected: " + vAppoint.Selected.ToString() + 
						",StartTime: " + vAppoint.StartTime.ToString() + 
						",EndTime: " + vAppoint.EndTime.ToString() + 
						",AllDayEvent: " + vAppoint.AllDayEvent.ToString() + 
						",Duration(dd:HH:mm:ss) : " + 
						vAppoint.Duration.Days.ToString() + ":" + 
						vAppoint.Duration.Hours.ToString() + ":" + 
						vAppoint.Duration.Minutes.ToString() + ":" + 
						vAppoint.Duration.Seconds.ToString() + ":" +

						"IsRecurring: " + vAppoint.IsRecurring.ToString() + 
						",Owner: " + vAppoint.Owner.ToString() + 
						",RecurrencePatternInfo: " + vAppoint.RecurrencePatternInfo + 
						",SettingsInfo: " + vAppoint.SettingsInfo,
						LoggerIG.Priority.INFO);
				}
				catch( Exception ex)
				{
					LoggerIG.FatalEx( this, ex);
				}
			}// if 
		}// void LogAppointment


		public void SetCurrentUser()
		{
			// Selects the owner that matches the logged-in user's ID.
			SetCurrentUser( LoginUser.PUserInfo.PBenutzerID);
		}// void SetCurrentUser


		public void SetCurrentUser( int pUserID)
		{
			// Iterates over a copy of Owners and takes the first owner whose Value equals pUserID.
			// Owners with a null Value are skipped, other Values are cast to int, and if nothing
			// matches, CurrentOwner stays unchanged.
			foreach( Janus.Windows.Schedule.ScheduleAppointmentOwner vAppointmentOwner in new System.Collections.ArrayList( Owners))
			{
				if( vAppointmentOwner.Value != null && (int)vAppointmentOwner.Value == pUserID)
				{
					CurrentOwner = vAppointmentOwner;
					break;
				}
			}
		}// void SetCurrentUser


		public void SetSelectedAppointment( Janus.Windows.Schedule.ScheduleAppointment pAppointment)
		{
			// Every appointment is deselected first, so at most the passed one ends up selected.
			// With null, the selection is simply cleared and CurrentAppointment is left as it was.
			foreach( Janus.Windows.Schedule.ScheduleAppointment vAppoint in Appointments)
			{
				vAppoint.Selected = false;
			}

			if( pAppointment != null)
			{
				CurrentAppointment = pAppointment;
				pAppointment.Selected = true;
				EnsureVisible( pAppointment);
			}
		}// void SetSelectedAppointment


		#region Load- und SaveLayout

		public void LoadLayout()
		{
			FileStream	fs = null;

			try
			{
				string	vFile = GetFileName( true, false);

				// A missing layout file is not an error; the schedule keeps its current layout.
				if( File.Exists( vFile) )
				{
					fs = new FileStream( vFile,
										 FileMode.Open, 
										 FileAccess.Read, 
										 FileShare.Read);
				
					using( fs)
					{
						fs.Position = 0;	//von Anfang an lesen....

						LoadLayoutFile( fs);
					}
				}
			}
			catch( Exception ex)
			{
				LoggerIG.FatalEx( this, ex);
			}
		}// void LoadLayout

				
		public void SaveLayout()
		{
			FileStream	fs = null;

			try
			{
				string	vFile = GetFileName( true, false);

				// FileMode.Create overwrites any existing layout file completely.
				fs = new FileStream( vFile,
									 FileMode.Create, 
									 FileAccess.Write, 
									 FileShare.Write);
				
				using( fs)
				{
					SaveLayoutFile( fs);
				}
			}
			catch( Exception ex)
			{
				LoggerIG.FatalEx( this, ex);
			}
		}// void SaveLayout


		/// <summary>
		/// Builds the full path of the appointments file, or of the layout file when pForLayout is
		/// true. For example, with a configured folder X and pForLayout true, the result is
		/// X\SchedulerIGLayout.xml.
		/// </summary>
		protected string GetFileName( bool pForLayout, bool pTemp)
		{
			string		vFileName = "SchedulerIGAppointments.xml";
			string		vLayoutFileName = "SchedulerIGLayout.xml";
            string      vSchedulerFolder = ConfigurationBase.GetFromConfig(ConfigurationBase.AppKeys.SchedulerFolder, /*pWithLog=*/false);

            // With no configured folder, the per-user config folder is used, and both files are
            // moved there from <application data>\<login>\Schedule. This happens on every call
            // that finds the setting empty.
            if (!vSchedulerFolder.IsFilled())
            {
                vSchedulerFolder = ConfigurationBase.PInstance.PUserConfigFolder(LoginUser.PUserInfo.PLogin, "Schedule").FullName;
                // Probably migrate from previous configs
                string vPreviousAppDataPath = ConfigurationBase.PInstance.PUserApplicationDataFolder.FullName;
                vPreviousAppDataPath = Path.Combine(vPreviousAppDataPath, LoginUser.PUserInfo.PLogin);
                vPreviousAppDataPath = Path.Combine(vPreviousAppDataPath, "Schedule");
                ConfigurationBase.MoveConfig(Path.Combine(vPreviousAppDataPath, vFileName), Path.Combine(vSchedulerFolder, vFileName));
                ConfigurationBase.MoveConfig(Path.Combine(vPreviousAppDataPath, vLayoutFileName), Path.Combine(vSchedulerFolder, vLayoutFileName));
            }

			// The temp folder replaces the resolved folder only after the migration above, so the
			// migration still runs when pTemp is true.
			if( pTemp)
				vSchedulerFolder = ConfigurationBase.PInstance.PUserApplicationDataProductFolder.FullName;

			string			vFileToReturn = vFileName;
			if( pForLayout)
				vFileToReturn = vLayoutFileName;

			vSchedulerFolder = Path.Combine( vSchedulerFolder, vFileToReturn);
			FileInfo		vFileInfo = new FileInfo( vSchedulerFolder);
			// The directory is created here, so SaveLayout can open the file even in a fresh
			// folder.
			if( !vFileInfo.Directory.Exists)
				vFileInfo.Directory.Create();

			return vSchedulerFolder;
		}// string GetFileName


		#endregion Load- und SaveLayout

		#endregion Methoden
	}// class ScheduleIG
}// namespace Ch.Norrolix.Windows.Forms
