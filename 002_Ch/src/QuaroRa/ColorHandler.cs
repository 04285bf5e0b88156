using System.Drawing;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Umwandlung von Farben in Texte (HTML, Excel) und zurück
    /// </summary>
    public static class ColorHandler
    {
        /// <summary>
        /// Farbe als HTML-Farbwert "#RRGGBB"
        /// </summary>
        public static string ColorToHexString(Color pColor)
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}", pColor.R, pColor.G, pColor.B);
        }

        /// <summary>
        /// Farbe als Text: der Name einer benannten Farbe, sonst "#RRGGBB"
        /// </summary>
        public static string ColorToString(Color pColor)
        {
            if (pColor.IsEmpty) return "";
            return pColor.IsNamedColor ? pColor.Name : ColorToHexString(pColor);
        }

        /// <summary>
        /// Farbe aus einem Namen oder "#RRGGBB"; ein leerer Text gibt Color.Empty
        /// </summary>
        public static Color StringToColor(string pColor)
        {
            if (string.IsNullOrEmpty(pColor)) return Color.Empty;
            return ColorTranslator.FromHtml(pColor);
        }

        /// <summary>
        /// Farbe als ARGB-Hexwert "AARRGGBB", wie ihn OpenXml erwartet
        /// </summary>
        public static string ToHex(this Color pColor)
        {
            return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", pColor.A, pColor.R, pColor.G, pColor.B);
        }
    }
}
