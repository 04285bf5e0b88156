using System;
using System.Drawing;
using System.IO;

namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// The icon the system shows for a file or folder, in the size asked for.
	/// </summary>
	public static class IconHandler
	{
		public enum IconSize
		{
			Small = 16,
			Large = 32
		}

		/// <summary>
		/// The icon of the file pPath; the application's icon for a folder or a link that is no
		/// file (an address); null for an empty path.
		/// </summary>
		public static Icon IconFor(string pPath, IconSize pSize)
		{
			if (String.IsNullOrEmpty(pPath))
			{
				return null;
			}
			Icon lIcon = File.Exists(pPath) ? Icon.ExtractAssociatedIcon(pPath) : SystemIcons.Application;
			return new Icon(lIcon, (int)pSize, (int)pSize);
		}
	}
}
