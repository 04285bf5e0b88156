using System;
using System.Drawing;

namespace Ch.QuaroRa
{
	/// <summary>
	/// Colours to text and back: named colours by their name, others as html "#RRGGBB"; and
	/// the hex digits "RRGGBB" the html of MatrixIG puts after a "#".
	/// </summary>
	public static class ColorHandler
	{
		public static string ColorToHexString(Color pColor)
		{
			return pColor.R.ToString("X2") + pColor.G.ToString("X2") + pColor.B.ToString("X2");
		}

		public static string ColorToString(this Color pColor)
		{
			if (pColor.IsNamedColor)
			{
				return pColor.Name;
			}
			return "#" + ColorToHexString(pColor);
		}

		/// <summary>
		/// Reads what ColorToString wrote; Color.Empty for an empty or unknown text.
		/// </summary>
		public static Color StringToColor(this string pColor)
		{
			if (String.IsNullOrEmpty(pColor))
			{
				return Color.Empty;
			}
			try
			{
				return ColorTranslator.FromHtml(pColor.Trim());
			}
			catch (Exception)
			{
				return Color.Empty;
			}
		}
	}
}
