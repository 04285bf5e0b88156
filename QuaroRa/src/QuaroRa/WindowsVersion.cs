/*
 * Detects the running Windows version and names it. PVersion reads a static cache in which NotSet
 * means "not yet detected". The first read calls GetOS, which maps the platform and major/minor
 * version numbers from Environment.OSVersion to a WVersion member, and later reads return the
 * stored value. GetText turns a WVersion into a fixed English display name.
 */
using System;

namespace Ch.QuaroRa
{
	/// <summary>
	/// Zusammenfassung für WindowsVersion.
	/// </summary>
	public class WindowsVersion
	{
		public enum WVersion
		{
			NotSet					= -1,
			Unknown					= 0,
			Windows95				= 1400,
			Windows98				= 1410,
			WindowsMe				= 1490,
			WindowsNT40				= 2400,
			Windows2000				= 2500,
			WindowsXP				= 2501,
			WindowsServer2003		= 2502,
			WindowsVistaOrServer2008= 2600,
			Windows7				= 2601,
			Windows8				= 2701,
		}

		/// <summary>
		/// Starts as NotSet. GetOS never returns NotSet, so after the first PVersion read detection
		/// does not run again.
		/// </summary>
		private static WVersion os = WVersion.NotSet;

		public static WVersion PVersion
		{
			get
			{
				if (os == WVersion.NotSet)
				{
					os = WindowsVersion.GetOS();
				}
				return WindowsVersion.os;
			}
		}

		private static WVersion GetOS()
		{
			
			OperatingSystem _osInfo = Environment.OSVersion;
			// On the Win32Windows platform only the minor number decides: minor 10 gives
			// Windows98, and any minor other than 0, 10 or 90 falls through to Unknown.
			if (_osInfo.Platform == PlatformID.Win32Windows)
			{
				switch (_osInfo.Version.Minor)
				{
					case 0:
						return WVersion.Windows95;
					case 10:
						return WVersion.Windows98;
					case 90:
						return WVersion.WindowsMe;
				}
			}
			else
			{
				if (_osInfo.Platform== PlatformID.Win32NT)
				{
					// NT versions outside the table, such as 6.3 or 10.0, match no returning case
					// and end as Unknown.
					switch (_osInfo.Version.Major)
					{
						case 4:
							return WVersion.WindowsNT40;
						case 5:
							switch (_osInfo.Version.Minor)
							{
								case 0:
									return WVersion.Windows2000;
								case 1:
									return WVersion.WindowsXP;
								case 2:
									return WVersion.WindowsServer2003;
							}
							break;
						case 6:
							switch (_osInfo.Version.Minor)
							{
								// 6.0
								case 0:
									return WVersion.WindowsVistaOrServer2008;
								// 6.1
								case 1:
									return WVersion.Windows7;
								// 6.2
								case 2:
									return WVersion.Windows8;
							}
							break;
					}
				}

			}
			return WVersion.Unknown;
		}

		/// <summary>
		/// International Text
		/// </summary>
		public static string GetText(WVersion pVersion)
		{
			switch (pVersion) 
			{
				case WVersion.Unknown:
					return "unknown";
				case WVersion.Windows2000:
					return "Windows 2000";
				case WVersion.Windows7:
					return "Windows 7";
				case WVersion.Windows8:
					return "Windows 8";
				case WVersion.Windows95:
					return "Windows 95";
				case WVersion.Windows98:
					return "Windows 98";
				case WVersion.WindowsMe:
					return "Windows Me";
				case WVersion.WindowsNT40:
					return "Windows NT 4.0";
				case WVersion.WindowsServer2003:
					return "Windows Server 2003";
				case WVersion.WindowsVistaOrServer2008:
					return "Windows Vista/Server 2008";
				case WVersion.WindowsXP :
					return "Windows XP";
			}
			// NotSet and any value not listed above also give "unknown".
			return "unknown";
		}
	}
}
