/*
 * Reports whether code runs inside the Visual Studio IDE by checking the executable path and
 * process name once and caching the result in static fields; the setter overrides it, with
 * logging.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using Ch.QuaroRa;


namespace Ch.Norrolix.Windows.Common
{
	public class DesignModeCheck
	{

		private static bool setDone = false;

		private static bool designMode = false;


		public static bool PDesignMode
		{
			get
			{
				// Detection runs on the first read only and can only switch the flag to true.
				if (!DesignModeCheck.setDone)
				{
					if (StringHandler.IsFilled(Application.ExecutablePath) && (Application.ExecutablePath.ToLower().IndexOf("devenv.exe") > 0 || Application.ExecutablePath.ToLower().EndsWith("vcsexpress.exe")))
					{
						DesignModeCheck.designMode = true;
					}
					if (Process.GetCurrentProcess().ProcessName == "devenv" || Process.GetCurrentProcess().ProcessName == "vcsexpress")
					{
						DesignModeCheck.designMode = true;
					}
					DesignModeCheck.setDone = true;
				}
				return DesignModeCheck.designMode;
			}
			set
			{
				LoggerIG.Info(typeof(DesignModeCheck), "Before DesignMode manually set to : " + value.ToString() + " !!!!!!", Ch.QuaroRa.LoggerIG.Priority.INFO);
				// setDone is untouched, so a later first read can still turn a manual false into
				// true.
				DesignModeCheck.designMode = value;
				LoggerIG.Info(typeof(DesignModeCheck), "After DesignMode manually set to : " + value.ToString() + " !!!!!!", Ch.QuaroRa.LoggerIG.Priority.INFO);
			}
		}


		public DesignModeCheck()
		{
		}
	}
}
