using System;
using System.Globalization;

namespace Ch.QuaroRa
{
	/// <summary>
	/// Handling für Währungen
	/// </summary>
	public class CurrencyHandler
	{
		/// <summary>
		/// Rundungs-Enum
		/// </summary>
		public enum Rundung
		{
			/// <summary>
			/// keine Rundung, z.B. für Kurse
			/// </summary>
			None = 0,
			/// <summary>
			/// Rundung Typ 1er, structured cash, Goldwährungen
			/// </summary>
			Rund1er = 1,
			/// <summary>
			/// Rundung Typ 5er, Noten, Equities usw.
			/// </summary>
			Rund5er = 2,
			/// <summary>
			/// ganzzahlige Rundung, Obligationen
			/// </summary>
			RundGanz = 3
		}

		/// <summary>
		/// Rundet übergebenen Betrag auf gewünschte Anzahl Stellen
		/// </summary>
		/// <param name="pValue">zu rundender Wert</param>
		/// <param name="pRundung">gewünschte Rundung</param>
		public static decimal Round(decimal pValue, Rundung pRundung)
		{
			decimal dValue = pValue;
			switch(pRundung)
			{
				case Rundung.None:
					break;
				case Rundung.Rund1er:
					// Math.Round defaults to MidpointRounding.ToEven, so 0.125 becomes 0.12, not
					// 0.13.
					dValue = Math.Round(pValue,2);
					break;
				// Keeps the last two decimal digits, so 12.33 → 12.35, 12.37 → 12.35 and 12.38 →
				// 12.40, giving the nearest 0.05.
				case Rundung.Rund5er:
					string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
					dValue = Math.Round(pValue,2);
					// Convert.ToString uses the current culture, which is why the separator is
					// read from it. A value with no decimal places has no separator and is
					// returned unchanged.
					string strOriginal = Convert.ToString(dValue);
					if (strOriginal.IndexOf(separator) >= 0)
					{
						strOriginal = Convert.ToString(dValue*100);
						// Keeps only the integer part of the amount in cents, so its last digit is
						// the cent digit.
						strOriginal = strOriginal.Substring(0,strOriginal.IndexOf(separator));
						decimal dSign = dValue < 0 ? -1 : 1;
						dValue = Math.Abs(dValue)*100;
						if (strOriginal.EndsWith("1") || strOriginal.EndsWith("6"))
						{
							dValue = dValue -1;
						}
						else if (strOriginal.EndsWith("2") || strOriginal.EndsWith("7"))
						{
							dValue = dValue -2;
						}
						else if (strOriginal.EndsWith("3") || strOriginal.EndsWith("8"))
						{
							dValue = dValue +2;
						}
						else if (strOriginal.EndsWith("4") || strOriginal.EndsWith("9"))
						{
							dValue = dValue +1;
						}
						dValue = dSign*dValue/100;
					}
					break;
				case Rundung.RundGanz:
					dValue = Math.Round(pValue,0);
					break;
				default:
					break;
			}
			return dValue;
		}
	}
}
