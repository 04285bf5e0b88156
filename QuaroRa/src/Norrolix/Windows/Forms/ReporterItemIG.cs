/*
 * Holds one report entry's text with an optional font and a color (black unless given), and offers
 * a static helper that fills parameters into text.
 */
using System;

namespace Ch.Norrolix.Windows.Forms
{
	/// <summary>
	/// Summary description for ReporterItemIG.
	/// </summary>
	public class ReporterItemIG
	{
		/// <summary>
		/// Stays null for constructors that take no font.
		/// </summary>
		private System.Drawing.Font font = null;
		private String text = "";
		private System.Drawing.Color color = System.Drawing.Color.Black;

		public ReporterItemIG()
		{
		}

		public ReporterItemIG(String pText)
		{
			text = pText;
		}

		public ReporterItemIG(System.Drawing.Font pFont, String pText)
		{
			font = pFont;
			text = pText;
		}

		public ReporterItemIG(System.Drawing.Font pFont, System.Drawing.Color pColor, String pText)
		{
			font = pFont;
			text = pText;
			color = pColor;
		}

		public ReporterItemIG(System.Drawing.Color pColor, String pText)
		{
			text = pText;
			color = pColor;
		}

		public System.Drawing.Font PFont
		{
			get{return this.font;}
			set{this.font = value;}
		}

		public System.Drawing.Color PColor
		{
			get{return this.color;}
			set{this.color = value;}
		}

		public String PText
		{
			get{return this.text;}
			set{this.text = value;}
		}


		/// <summary>
		/// For example, "{0} of {1}" with {3, 5} gives "3 of 5"; a null array returns pText as it
		/// is.
		/// </summary>
		public static String GetParamString(String pText, Object[] pParam)
		{
			String s = "";
			if (pParam == null)
			{
				s = pText;
			}
			else
			{
				try
				{
					s = new System.Text.StringBuilder().AppendFormat(pText, pParam).ToString();
				}
				catch
				{
					// A format error, such as "{2}" with two parameters, falls back to the
					// unformatted text.
					s = pText;
				}
			}
			return s;
		}


	}
}
