using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ch.QuaroRa;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// Colours and fonts per kind of control from the settings BackColor, ForeColor and
	/// ControlFonts, each a list "Kind=Value;Kind=Value" with the kinds of
	/// ControlHelperIG.CTRLName, e.g. BackColor "TextBox=LightYellow;Label=#E0E0E0" or
	/// ControlFonts "Label=Tahoma, 9pt". Kinds not listed keep their colour and font.
	/// </summary>
	public static class GuiConfiguration
	{
		private static Dictionary<string, string> backColors = null;
		private static Dictionary<string, string> foreColors = null;
		private static Dictionary<string, string> fonts = null;

		public static void SetControlColor(Control pControl)
		{
			if (backColors == null)
			{
				backColors = Parse(ConfigurationBase.PInstance.PBackColorString);
				foreColors = Parse(ConfigurationBase.PInstance.PForeColorString);
			}
			string lKind = ControlHelperIG.GetCTRLName(pControl).ToString();
			if (backColors.ContainsKey(lKind))
			{
				pControl.BackColor = ColorHandler.StringToColor(backColors[lKind]);
			}
			if (foreColors.ContainsKey(lKind))
			{
				pControl.ForeColor = ColorHandler.StringToColor(foreColors[lKind]);
			}
		}

		public static void SetControlFont(Control pControl)
		{
			if (fonts == null)
			{
				fonts = Parse(ConfigurationBase.PInstance.PControlFontsString);
			}
			string lKind = ControlHelperIG.GetCTRLName(pControl).ToString();
			if (fonts.ContainsKey(lKind))
			{
				pControl.Font = FontHandler.StringToFont(fonts[lKind]);
			}
		}

		private static Dictionary<string, string> Parse(string pSetting)
		{
			Dictionary<string, string> lResult = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string lEntry in (pSetting ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int lPos = lEntry.IndexOf('=');
				if (lPos > 0)
				{
					lResult[lEntry.Substring(0, lPos).Trim()] = lEntry.Substring(lPos + 1).Trim();
				}
			}
			return lResult;
		}
	}
}
