/*
 * Turns TimeSpan values into readable duration text. It uses either localized words for each
 * nonzero unit or, in short mode, a zero-padded clock string followed by a legend of the fields
 * shown. The day count is split into years of 365 days, months of 30 days and leftover days, each
 * looked up through ResourceManagerIG with a singular or plural key. Pieces are joined through
 * SetBlank, so no leading space appears. The array overload runs the single-span method for each
 * element.
 */
using System;
using System.Collections;


namespace Ch.QuaroRa
{
	/// <summary>
	/// Example of TimeSpanHandler Class
	/// 
	/// TimeSpan _ts = new TimeSpan(3, 1, 2, 3, 4); 	// meaning 3 days 1 hr 2 mins 3 secs 4 ms
    ///	
    ///	if (txt_out != null)
    ///	{
    ///		txt_out.Text = TimeSpanHandler.GetText(_ts, false, false, false, false);
    ///		txt_out.Text += " _ " + TimeSpanHandler.GetText(_ts, false, true, false, false);
    ///  	txt_out.Text += " _ " + TimeSpanHandler.GetText(_ts, false, true, true, false);
    ///  	txt_out.Text += " _ " + TimeSpanHandler.GetText(_ts, true, true, true, false);
    ///  	txt_out.Text += " _ " + TimeSpanHandler.GetText(_ts, true, true, true, true);
    ///	}
	/// 
	/// </summary>
	public class TimeSpanHandler
	{
		/// <summary>
		/// Builds one DictionaryEntry per input span, in input order. The key is the span and the
		/// value its text, and the same flags apply to every element.
		/// </summary>
		public static DictionaryEntry[] GetText(TimeSpan[] pSpan, bool pShortText, bool pMinute, bool pSek, bool pMilli)
		{
			ArrayList _result = new ArrayList();
			foreach(TimeSpan _ts in pSpan)
			{
				DictionaryEntry _de = new DictionaryEntry(_ts,TimeSpanHandler.GetText(_ts, pShortText,  pMinute,  pSek,  pMilli));
				_result.Add(_de);
			}
			return (DictionaryEntry[])_result.ToArray(typeof(DictionaryEntry));
		}

		/// <summary>
		/// GetText from Timespan object
		/// </summary>
		/// <param name="pSpan">Timespan (input)</param>
		/// <param name="pShortText">short (true) or long (false) display</param>
		/// <param name="pMinute">display Minute (true)</param>
		/// <param name="pSek">display Sek (true)</param>
		/// <param name="pMilli">display Milli (true)</param>
		public static string GetText(TimeSpan pSpan, bool pShortText, bool pMinute, bool pSek, bool pMilli)
		{
			string txt = "";
			if (pSpan.Days  >0)
			{
				// Calendar parts use fixed lengths: 400 days gives 1 year (400/365), leaving 35,
				// which gives 1 month (35/30) and then 5 days. Any unit with a count of zero is
				// skipped.
				int _year  =  pSpan.Days/365;
				if (_year  == 1)	{txt=SetBlank(txt); txt += _year.ToString()  + " "+ ResourceManagerIG.GetString("IC_Jahr");}
				if (_year  >  1)	{txt=SetBlank(txt); txt += _year.ToString()  + " "+ ResourceManagerIG.GetString("IC_Jahre");}

				int _month = pSpan.Days-_year*365;
				_month = _month/30;
				if (_month == 1)		{txt=SetBlank(txt); txt += _month.ToString() + " "+ ResourceManagerIG.GetString("IC_Monat");}
				if (_month >  1)		{txt=SetBlank(txt); txt += _month.ToString() + " "+ ResourceManagerIG.GetString("IC_Monate");}
				
				int _day   = pSpan.Days - _year * 365 - _month *30;
				if (_day  == 1)	{txt=SetBlank(txt); txt += _day.ToString()   + " "+ ResourceManagerIG.GetString("IC_Tag");}
				if (_day  >  1)	{txt=SetBlank(txt); txt += _day.ToString()   + " "+ ResourceManagerIG.GetString("IC_Tage");}
			}
			// Short mode always prints hours and minutes, whatever pMinute says, and adds seconds
			// when pSek or pMilli is set. For example, 3 days 1:02:03.004 with pMilli gives "3",
			// the IC_Tage text, then "01:02:03.0004 (H:M:S:m)".
			if (pShortText)
			{
				string _txt = "";
				txt = SetBlank(txt);
				txt += string.Format("{0:00}:{1:00}", pSpan.Hours, pSpan.Minutes);
				_txt = "(H:M";
				if (pSek  || pMilli)
				{
					txt += String.Format(":{0:00}", pSpan.Seconds);
					_txt += ":S";
				}
				if (pMilli)
				{
					txt += String.Format(".{0:0000}", pSpan.Milliseconds);
					_txt += ":m";
				}
				txt = SetBlank(txt);
				txt = txt + _txt + ")";
			}
			else
			{
				// Long mode writes only nonzero units, so a span under one day whose shown parts
				// are all zero returns an empty string. Minutes are shown when any of the three
				// finer flags is set.
				if (pSpan.Hours  == 1) {txt=SetBlank(txt); txt += pSpan.Hours.ToString()   + " "+ ResourceManagerIG.GetString("IC_Stunde");}
				if (pSpan.Hours  >  1) {txt=SetBlank(txt); txt += pSpan.Hours.ToString()   + " "+ ResourceManagerIG.GetString("IC_Stunden");}

				if (pMinute  || pSek || pMilli)
				{
					if (pSpan.Minutes== 1) {txt=SetBlank(txt);txt += pSpan.Minutes.ToString() + " "+ ResourceManagerIG.GetString("IC_Minute");}
					if (pSpan.Minutes>  1) {txt=SetBlank(txt);txt += pSpan.Minutes.ToString() + " "+ ResourceManagerIG.GetString("IC_Minuten");}
				}
				if (pSek  || pMilli)
				{
					if (pSpan.Seconds == 1){txt=SetBlank(txt); txt += pSpan.Seconds.ToString() + " "+ ResourceManagerIG.GetString("IC_Sekunde");}
					if (pSpan.Seconds >  1){txt=SetBlank(txt); txt += pSpan.Seconds.ToString() + " "+ ResourceManagerIG.GetString("IC_Sekunden");}
				}
				if (pMilli)
				{
					if (pSpan.Milliseconds == 1) {txt=SetBlank(txt); txt += pSpan.Milliseconds.ToString() + " "+ ResourceManagerIG.GetString("IC_Millisekunde");}
					if (pSpan.Milliseconds >  1) {txt=SetBlank(txt); txt += pSpan.Milliseconds.ToString() + " "+ ResourceManagerIG.GetString("IC_Millisekunden");}
				}
			}
			return txt;
		}

		/// <summary>
		/// Adds a trailing blank only when StringHandler.IsFilled reports the text as filled, so
		/// the first piece gets no leading space.
		/// </summary>
		private static string SetBlank(string pTxt)
		{
			if (StringHandler.IsFilled(pTxt)) return pTxt + " "; else return pTxt;
		}
	}
}
