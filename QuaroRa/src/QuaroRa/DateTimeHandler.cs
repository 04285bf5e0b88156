using Ch.Norrolix.Windows.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Klasse mit diversen Methoden, zum Zeit- und Datums-Handling
    /// </summary>
    public class DateTimeHandler
    {
        /// <summary>
        /// Min Date für SqlServer (1'753.12.31) kann in der Datenbank gespeichert werden.
        /// </summary>
        public static readonly DateTime DateTimeMinSqlServer = new DateTime(1753, 12, 31, 0, 0, 0, 0);
        /// <summary>
        /// Max Date für SqlServer (9'999.12.31) kann in der Datenbank gespeichert werden.
        /// </summary>
        public static readonly DateTime DateTimeMaxSqlServer = new DateTime(9999, 12, 31, 0, 0, 0, 0);
        /// <summary>
        /// Min Date für Calendar-Control (1'753.12.31)
        /// </summary>
        public static readonly DateTime DateTimeMinCalendar = new DateTime(1753, 12, 31, 0, 0, 0, 0);
        /// <summary>
        /// Max Date für Calendar-Control (9'000.12.31)
        /// </summary>
        public static readonly DateTime DateTimeMaxCalendar = new DateTime(9000, 12, 31, 0, 0, 0, 0);
        /// <summary>
        /// IG Datum für Leer (0001.02.01)
        /// </summary>
        public static readonly DateTime DateTimeMinCalenderIG = new DateTime(1, 2, 1, 0, 0, 0, 0);
        /// <summary>
        /// IG Datum für Max (9998.12.30)
        /// </summary>
        public static readonly DateTime DateTimeMaxCalenderIG = new DateTime(9998, 12, 30, 0, 0, 0, 0);
        /// <summary>
        /// Outlook Datum für Leer (4501.01.01)
        /// </summary>
        public static readonly DateTime DateTimeOutlookNoDate = new DateTime(4501, 1, 1, 0, 0, 0, 0);

        /// <summary>
        /// Gibt ein DateString in einem gewünschten Format zurück.
        /// </summary>
        /// <param name="pDateTime">Datum, welches konvertiert werden soll</param>
        /// <param name="pFormat">Format in das konvertiert werden soll (zB: yyyy)</param>
        /// <returns>Datum auf gewünschtem Framat, zB: 2004</returns>
        public static string GetDateTimeString(object pDateTime, string pFormat)
        {
            // Empty input returns an empty string. A non-DateTime value is parsed through
            // StringToDate, so only the two dotted layouts are accepted. Any parse or format
            // failure also yields an empty string instead of an exception.
            if (!StringHandler.IsFilled(pDateTime))
            {
                return "";
            }
            DateTime dtValue = DateTime.MinValue;
            try
            {
                if (!(pDateTime is DateTime))
                {
                    dtValue = StringToDate(pDateTime.ToString());
                }
                else
                {
                    dtValue = (DateTime)pDateTime;
                }
                return dtValue.ToString(pFormat);
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Gibt ein DateString in einem gewünschten Format zurück.
        /// </summary>
        /// <param name="pDateTime">Datum, welches konvertiert werden soll</param>
        /// <param name="pFormat">Format in das konvertiert werden soll (zB: yyyy)</param>
        /// <returns>Datum auf gewünschtem Framat, zB: 2004</returns>
        public static string GetString(object pDateTime, string pFormat)
        {
            return GetDateTimeString(pDateTime, pFormat);
        }

        /// <summary>
        /// Gibt das aktuelle Quartal anhand eines Datums.
        /// </summary>
        /// <param name="pDatum">Datum für welches das Quartal bestimmt werden will</param>
        /// <returns>Enthältet das akuelle Quartal</returns>
        public static int GetQuartal(DateTime pDatum)
        {
            int i = pDatum.Month;
            // Months 1-3, 4-6, 7-9 and 10-12 map to quarters 1-4.
            if (i <= 3)
            {
                return 1;
            }
            else if (i >= 4 && i <= 6)
            {
                return 2;
            }
            else if (i >= 7 && i <= 9)
            {
                return 3;
            }
            else
            {
                return 4;
            }
        }

        /// <summary>
        /// Gibt das Semester anhand eines Datums.
        /// </summary>
        /// <param name="pDatum">Datum für welches das Semester bestimmt werden will</param>
        /// <returns>Enthältet das Semester</returns>
        public static int GetSemester(DateTime pDatum)
        {
            if (pDatum.Month <= 6)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// Gibt den ersten Tag des angegebenen Datum (z.B: um ersten der Monat).
        /// </summary>
        /// <param name="pDatum">Datum für welches die Werte bestimmt werden sollen.</param>
        /// <returns>Startdatum des Monat</returns>
        public static DateTime GetMonthBeginDate(DateTime pDatum)
        {
            return new DateTime(pDatum.Year, pDatum.Month, 1);
        }

        /// <summary>
        /// Gibt den letzten Tag des angegebenen Datum (z.B: um letzten des Monat).
        /// </summary>
        /// <param name="pDatum">Datum für welches die Werte bestimmt werden sollen.</param>
        /// <returns>Endatum des Monat</returns>
        public static DateTime GetMonthEndDate(DateTime pDatum)
        {
            // DaysInMonth accounts for leap years. Example: February 2012 ends on the 29th.
            return new DateTime(pDatum.Year, pDatum.Month, DateTime.DaysInMonth(pDatum.Year, pDatum.Month));
        }

        /// <summary>
        /// Gibt das Alter zurück.
        /// </summary>
        /// <param name="pStichtag">Das Datum zum welchem das Alter ermittelt werden soll.</param>
        /// <param name="pGebDatum">Das Geburtsdatum</param>
        /// <returns>Alter anhand der Lebensdaten</returns>
        public static int GetAlter(DateTime pStichtag, object pGebDatum)
        {
            if (!StringHandler.IsFilled(pGebDatum))
            {
                return 0;
            }
            DateTime dtGeb;
            if (pGebDatum is string)
            {
                // A string is parsed with the current culture. Any other filled value is cast
                // directly to DateTime, so a non-DateTime object throws InvalidCastException.
                dtGeb = DateTime.Parse((string)pGebDatum);
            }
            else
            {
                dtGeb = (DateTime)pGebDatum;
            }
            // A birth date after the reference day gives 0 instead of a negative age.
            if (dtGeb.Date > pStichtag.Date)
            {
                return 0;
            }
            // The year difference is reduced by one when this year's birthday has not yet been
            // reached on the reference day. Example: born 15.06.2000 with reference 14.06.2010
            // gives 10 - 1 = 9. A birthday on 29.02 counts from 28.02 in non-leap years, because
            // AddYears clamps the day.
            int iJahr = pStichtag.Year - dtGeb.Year;
            if (dtGeb.AddYears(iJahr).Date > pStichtag.Date)
            {
                iJahr -= 1;
            }
            return iJahr;
        }

        /// <summary>
        /// Anzahl Tage zwischen zwei Daten
        /// </summary>
        /// <param name="pBeginn">Betrachtete Zeitspanne von</param>
        /// <param name="pEnde">Betrachtete Zeitspanne bis</param>
        /// <returns>Anzahl Tage zwischen den beiden Datums</returns>
        public static int GetAnzahlTage(DateTime pBeginn, DateTime pEnde)
        {
            // TotalDays includes the time part and is rounded by Convert.ToInt32 to the nearest
            // integer, with ties going to the even number. Example: 1.5 days gives 2, while 2.5
            // days also gives 2. A pEnde before pBeginn gives a negative count.
            return Convert.ToInt32((pEnde - pBeginn).TotalDays);
        }

        /// <summary>  
        /// Berechnet Anzahl Monate zwischen zwei Datums  
        /// </summary>  
        public static int GetAnzahlMonate(DateTime pBeginn, DateTime pEnde)
        {
            // The month difference is counted inclusively and is independent of argument order.
            // Example: January to March of the same year gives |1-3| + 1 = 3, and two dates in the
            // same month give 1.
            int diffMonth = (12 * (pBeginn.Year - pEnde.Year)) + pBeginn.Month - pEnde.Month;
            return Math.Abs(diffMonth) + 1;
        }

        /// <summary>
        /// Beginndatum des gewünschten Quartal.
        /// </summary>
        /// <param name="pYear">Jahr für welches das Quartal berechnet wird werden soll</param>
        /// <param name="pQuartal">Quartal für welches das Startdatum berechnet werden soll</param>
        /// <returns>Startdatumdes Quartals</returns>
        public static DateTime GetQuartalBeginDate(int pYear, int pQuartal)
        {
            if (pQuartal == 1)
            {
                return new DateTime(pYear, 1, 1);
            }
            else if (pQuartal == 2)
            {
                return new DateTime(pYear, 4, 1);
            }
            else if (pQuartal == 3)
            {
                return new DateTime(pYear, 7, 1);
            }
            else if (pQuartal == 4)
            {
                return new DateTime(pYear, 10, 1);
            }
            else
            {
                // A quarter outside 1-4 gives DateTime.MinValue instead of throwing.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Beginndatum des Quartals des Datums (z.B 01.01.2012).
        /// </summary>
        /// <param name="pDatum">Datum für welches das Quartal berechnet wird werden soll</param>
        /// <returns>Startdatumdes Quartals</returns>
        public static DateTime GetQuartalBeginDate(DateTime pDatum)
        {
            DateTime dt;
            switch (GetQuartal(pDatum))
            {
                case 1:
                    dt = new DateTime(pDatum.Year, 1, 1);
                    break;
                case 2:
                    dt = new DateTime(pDatum.Year, 4, 1);
                    break;
                case 3:
                    dt = new DateTime(pDatum.Year, 7, 1);
                    break;
                case 4:
                    dt = new DateTime(pDatum.Year, 10, 1);
                    break;
                default:
                    dt = new DateTime(pDatum.Year, 1, 1);
                    break;
            }
            return dt;
        }

        /// <summary>
        /// Enddatum des gewünschten Quartal.
        /// </summary>
        /// <param name="pYear">Jahr für welches das Quartal berechnet wird werden soll</param>
        /// <param name="pQuartal">Quartal für welches das Enddatum berechnet werden soll</param>
        /// <returns>Enddatum des Quartals</returns>
        public static DateTime GetQuartalEndDate(int pYear, int pQuartal)
        {
            if (pQuartal == 1)
            {
                return new DateTime(pYear, 3, 31);
            }
            else if (pQuartal == 2)
            {
                return new DateTime(pYear, 6, 30);
            }
            else if (pQuartal == 3)
            {
                return new DateTime(pYear, 9, 30);
            }
            else if (pQuartal == 4)
            {
                return new DateTime(pYear, 12, 31);
            }
            else
            {
                // A quarter outside 1-4 gives DateTime.MaxValue instead of throwing.
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Enddatum des Quartals des Datums (z.B: 31.03.2012).
        /// </summary>
        /// <param name="pDatum">Datum für welches das Quartal berechnet wird werden soll</param>
        /// <returns>Enddatum des Quartals</returns>
        public static DateTime GetQuartalEndDate(DateTime pDatum)
        {
            DateTime dt;
            switch (GetQuartal(pDatum))
            {
                case 1:
                    dt = new DateTime(pDatum.Year, 3, 31);
                    break;
                case 2:
                    dt = new DateTime(pDatum.Year, 6, 30);
                    break;
                case 3:
                    dt = new DateTime(pDatum.Year, 9, 30);
                    break;
                case 4:
                    dt = new DateTime(pDatum.Year, 12, 31);
                    break;
                default:
                    dt = new DateTime(pDatum.Year, 3, 31);
                    break;
            }
            return dt;
        }

        /// <summary>
        /// Beginndatum des gewünschten Semester (z.B: 01.01.2012).
        /// </summary>
        /// <param name="pDatum">Datum für welches das Semester berechnet wird werden soll</param>
        /// <returns>Startdatumdes Semester</returns>
        public static DateTime GetSemesterBeginDate(DateTime pDatum)
        {
            DateTime dt;
            switch (GetSemester(pDatum))
            {
                case 1:
                    dt = new DateTime(pDatum.Year, 1, 1);
                    break;
                case 2:
                    dt = new DateTime(pDatum.Year, 7, 1);
                    break;
                default:
                    dt = new DateTime(pDatum.Year, 1, 1);
                    break;
            }
            return dt;
        }

        /// <summary>
        /// Enddatum des gewünschten Semester (z.B: 30.06.2012).
        /// </summary>
        /// <param name="pDatum">Datum für welches das Semester berechnet wird werden soll</param>
        /// <returns>Enddatum des Semesters</returns>
        public static DateTime GetSemesterEndDate(DateTime pDatum)
        {
            DateTime dt;
            switch (GetSemester(pDatum))
            {
                case 1:
                    dt = new DateTime(pDatum.Year, 6, 30);
                    break;
                case 2:
                    dt = new DateTime(pDatum.Year, 12, 31);
                    break;
                default:
                    dt = new DateTime(pDatum.Year, 6, 30);
                    break;
            }
            return dt;
        }

        /// <summary>
        /// Gibt das Datum als 6 stelligen Wert (JahrJahrJahrJahr-MonatMonat)
        /// zb: 201203
        /// </summary>
        /// <param name="pDatum">Datum für welches der Wert berechnet werden soll</param>
        /// <returns>JahrJahrJahrJahr-MonatMonat</returns>
        public static int GetJJJJMM(DateTime pDatum)
        {
            // The month is padded to two digits so that year and month concatenate as a sortable
            // number. Example: March 2012 gives 201203.
            string sMonat = "";
            if (pDatum.Month <= 9)
            {
                sMonat = "0" + pDatum.Month.ToString();
            }
            else
            {
                sMonat = pDatum.Month.ToString();
            }

            string s = pDatum.Year.ToString();

            return Convert.ToInt32(s + sMonat);
        }

        /// <summary>
        /// Prueft ob das Datum gültig ist, falls nicht wird SqlServerMindate zurückgegegeben.
        /// </summary>
        /// <param name="pDatum">Datum welches geprüft werden soll</param>
        /// <returns>Datum was in SqlServer gespeichert werden kann. </returns>
        public static DateTime GetValidMinDate(object pDatum)
        {
            // With pAllowNull false the result is always a DateTime, so the cast cannot fail for
            // empty input.
            return (DateTime)GetValidMinDate(pDatum, false);
        }

        /// <summary>
        /// Prueft ob das Datum gültig ist, falls nicht wird SqlServermindate zurückgegegeben.
        /// </summary>
        /// <param name="pDatum">Datum welches geprüft werden soll</param>
        /// <param name="pAllowNull">true = falls null wird null zurückgegeben, false = falls null wird das min date zurückgegeben</param>
        /// <returns>Datum was in SqlServer gespeichert werden kann. </returns>
        public static object GetValidMinDate(object pDatum, bool pAllowNull)
        {
            //Min Datum
            if (!StringHandler.IsFilled(pDatum))
            {
                if (pAllowNull)
                {
                    return pDatum;
                }
                else
                {
                    return DateTimeMinSqlServer;
                }
            }
            else if ((DateTime)pDatum < DateTimeMinSqlServer)
            {
                return DateTimeMinSqlServer;
            }
            return pDatum;
        }

        /// <summary>
        /// Prueft ob das Datum gültig ist, falls nicht wird SqlServerMaxdate zurückgegegeben.
        /// </summary>
        /// <param name="pDatum">Datum welches geprüft werden soll</param>
        /// <returns>Datum was in SqlServer gespeichert werden kann. </returns>
        public static DateTime GetValidMaxDate(object pDatum)
        {
            return (DateTime)GetValidMaxDate(pDatum, false);
        }

        /// <summary>
        /// Prueft ob das Datum gültig ist, falls nicht wird SqlServermaxdate zurückgegegeben.
        /// </summary>
        /// <param name="pDatum">Datum welches geprüft werden soll</param>
        /// <param name="pAllowNull">true = falls null wird null zurückgegeben, false = falls null wird das max date zurückgegeben</param>
        /// <returns>Datum was in SqlServer gespeichert werden kann. </returns>
        public static object GetValidMaxDate(object pDatum, bool pAllowNull)
        {
            //Max Datum
            if (!StringHandler.IsFilled(pDatum))
            {
                if (pAllowNull)
                {
                    return pDatum;
                }
                else
                {
                    return DateTimeMaxSqlServer;
                }
            }
            else if ((DateTime)pDatum > DateTimeMaxSqlServer)
            {
                return DateTimeMaxSqlServer;
            }
            return pDatum;
        }

        /// <summary>
        /// Gibt zurück ob es sich um ein gültiges Datum handelt.
        /// unterstützte Formate (dd.MM.yyyy hh:mm[:ss], yyyy.mm.dd hh:mm[:ss])
        /// </summary>
        /// <param name="pDatum">Datum als string bsp: 01.01.2004</param>
        /// <returns>true = gültig, false = ungültig</returns>
        public static bool IsValidDate(string pDatum)
        {
            // The month starts at 13 on purpose, so that an unrecognised layout can never form a
            // valid date.
            int tag = 1;
            int monat = 13;
            int jahr = 1;
            DateTime d = new DateTime(1, 1, 1);
            if (pDatum.Length < 10)
            {
                return false;
            }
            // Two layouts are recognised by dot positions: dd.MM.yyyy, with dots at index 2 and 5,
            // and yyyy.MM.dd, with dots at index 4 and 7. Anything after the tenth character, such
            // as a time, is ignored. Any other layout leaves monat at 13, so the DateTime
            // constructor below fails and false is returned.
            if (pDatum.Substring(2, 1) == "."
                && pDatum.Substring(5, 1) == ".")
            {
                if (StringHandler.IsNumeric(pDatum.Substring(0, 2))
                    && StringHandler.IsNumeric(pDatum.Substring(3, 2))
                    && StringHandler.IsNumeric(pDatum.Substring(6, 4)))
                {

                    tag = Convert.ToInt32(pDatum.Substring(0, 2));
                    monat = Convert.ToInt32(pDatum.Substring(3, 2));
                    jahr = Convert.ToInt32(pDatum.Substring(6, 4));
                }
                else
                {
                    return false;
                }
            }
            else if (pDatum.Substring(4, 1) == "."
                    && pDatum.Substring(7, 1) == ".")
            {
                if (StringHandler.IsNumeric(pDatum.Substring(0, 4))
                    && StringHandler.IsNumeric(pDatum.Substring(5, 2))
                    && StringHandler.IsNumeric(pDatum.Substring(8, 2)))
                {

                    tag = Convert.ToInt32(pDatum.Substring(8, 2));
                    monat = Convert.ToInt32(pDatum.Substring(5, 2));
                    jahr = Convert.ToInt32(pDatum.Substring(0, 4));
                }
                else
                {
                    return false;
                }
            }

            try
            {
                d = new DateTime(jahr, monat, tag);
            }
            catch
            {
                return false;
            }

            // Dates before 01.01.1753 are rejected. This is checked after construction, so
            // 31.12.1752 parses but returns false.
            if (d < new DateTime(1753, 1, 1))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prüft ob das als Object Übergebene Datum gültig ist.
        /// </summary>
        /// <param name="pDate">Datum welches geprüft werden soll</param>
        /// <returns>true = gültig, false = ungültig</returns>
        public static bool IsFilled(object pDate)
        {
            return IsFilled(pDate, DateTime.MinValue, DateTime.MaxValue);
        }

        /// <summary>
        /// Prüft ob das als Object Übergebene Datum gültig ist.
        /// </summary>
        /// <param name="pDate">Datum welches geprüft werden soll</param>
        /// <param name="pMinDate">Datum welches als Min angenommen wird</param>
        /// <param name="pMaxDate">Datum welches als Max angenommen wird</param>
        /// <returns>true = gültig, false = ungültig</returns>
        public static bool IsFilled(object pDate, DateTime pMinDate, DateTime pMaxDate)
        {
            if (!StringHandler.IsFilled(pDate))
            {
                return false;
            }
            DateTime date = (DateTime)pDate;
            // Both bounds are exclusive. With the default bounds, DateTime.MinValue and
            // DateTime.MaxValue themselves count as not filled, so MinValue can serve as an empty
            // marker.
            if (date <= pMinDate || date >= pMaxDate)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prüft ob das als string übergebene Datum gültig ist.
        /// </summary>
        /// <param name="pDateString">Datum welches geprüft werden soll</param>
        /// <returns>true = gültig, false = ungültig</returns>
        public static bool IsFilled(string pDateString)
        {
            if (!StringHandler.IsFilled(pDateString))
            {
                return false;
            }
            // Convert.ToDateTime uses the current culture and throws on text that does not parse,
            // unlike the object overload, which casts.
            DateTime date = Convert.ToDateTime(pDateString);
            if (date <= DateTime.MinValue || date >= DateTime.MaxValue)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Konvertiert ein als string übergebenes Datum in ein das Datumsformat , 
        /// falls nicht möglich wird eine Exception geworfen
        /// unterstützte Formate (dd.MM.yyyy hh:mm[:ss], yyyy.mm.dd hh:mm[:ss]).
        /// </summary>
        /// <param name="pDatum">Datum welches geprüft werden soll</param>
        /// <returns>kovertiertes Datum</returns>
        public static DateTime StringToDate(string pDatum)
        {
            // The same dot-position rules as IsValidDate apply, and the string is validated first.
            // The branches below can therefore assume valid digits and an existing date.
            if (!DateTimeHandler.IsValidDate(pDatum))
            {
                throw new InvalidCastException("Datum ungültig: " + pDatum);
            }

            int tag = 1;
            int monat = 13;
            int jahr = 1;
            DateTime d = new DateTime(1, 1, 1);
            if (pDatum.Substring(2, 1) == "."
                 && pDatum.Substring(5, 1) == ".")
            {
                tag = Convert.ToInt32(pDatum.Substring(0, 2));
                monat = Convert.ToInt32(pDatum.Substring(3, 2));
                jahr = Convert.ToInt32(pDatum.Substring(6, 4));
            }
            else if (pDatum.Substring(4, 1) == "."
                    && pDatum.Substring(7, 1) == ".")
            {
                tag = Convert.ToInt32(pDatum.Substring(8, 2));
                monat = Convert.ToInt32(pDatum.Substring(5, 2));
                jahr = Convert.ToInt32(pDatum.Substring(0, 4));
            }

            return new DateTime(jahr, monat, tag);
        }

        /// <summary>
        /// Konvertier einen DateString zu einem DateTime Objekt
        /// </summary>
        /// <param name="pDate">String der gewandelt werden soll</param>
        /// <param name="pFormat">Format des uebergebenen Strings (muss nicht angegeben werden)</param>
        /// <returns>Gewandeltes DateTime Objekt</returns>
        public static DateTime Parse(string pDate, string pFormat)
        {
            DateTime dtResult = DateTime.MinValue;
            if (!StringHandler.IsFilled(pDate))
            {
                return dtResult;
            }
            if (StringHandler.IsFilled(pFormat))
            {
                try
                {
                    // An exact parse under the current culture is tried first; leading, trailing
                    // and inner white space are allowed. On failure the code falls back to copying
                    // characters position by position according to the format letters.
                    dtResult = DateTime.ParseExact(pDate, pFormat, System.Threading.Thread.CurrentThread.CurrentCulture, System.Globalization.DateTimeStyles.AllowWhiteSpaces);
                    return dtResult;
                }
                catch { }

                string tJahr = "";
                string tMonat = "";
                string tTag = "";
                string tStunde = "";
                string tMinute = "";
                string tSekunde = "";
                string tMilli = "";
                string tResult = pDate.Trim();
                string tFormat = pFormat.Trim();
                // The format and the value are walked in lockstep, one character each. This only
                // lines up when the value has exactly the format's layout, for example "20120331"
                // with "yyyyMMdd". When the value runs out, the format walk stops as well.
                while (tFormat.Length > 0)
                {
                    switch (tFormat.Substring(0, 1))
                    {
                        case "y":
                            tJahr += tResult.Substring(0, 1);
                            break;
                        case "M":
                            tMonat += tResult.Substring(0, 1);
                            break;
                        case "d":
                            tTag += tResult.Substring(0, 1);
                            break;
                        case "H":
                            tStunde += tResult.Substring(0, 1);
                            break;
                        case "m":
                            tMinute += tResult.Substring(0, 1);
                            break;
                        case "s":
                            tSekunde += tResult.Substring(0, 1);
                            break;
                        case "f":
                            tSekunde += tResult.Substring(0, 1);
                            break;
                    }
                    if (tResult.Length > 1)
                    {
                        tResult = tResult.Substring(1);
                        tFormat = tFormat.Substring(1);
                    }
                    else
                    {
                        tResult = "";
                        tFormat = "";
                    }
                }
                // The collected parts are reassembled as "y.M.d H:m:s:" and handed to
                // DateTime.Parse. Whether this succeeds depends on the current culture.
                dtResult = DateTime.Parse(tJahr + "." + tMonat + "." + tTag + " " + tStunde + ":" + tMinute + ":" + tSekunde + ":" + tMilli);
            }
            else
            {
                // Without a format, the culture-aware DateTime.Parse is used. It throws on
                // unparseable input, whereas an empty pDate returns DateTime.MinValue before any
                // parse.
                dtResult = DateTime.Parse(pDate);
            }
            return dtResult;
        }

        /// <summary>
        /// Gibt das älteste Datum zurück.
        /// </summary>
        /// <param name="pDateTime1">Datum welches betrachtet werden soll</param>
        /// <param name="pDateTime2">Datum welches betrachtet werden soll</param>
        /// <param name="pNullDateIsGreater">true = falls ein Date null ist wird dieses als wichtigeres Date zurückgegeben</param>
        /// <returns>älteres Datum</returns>
        public static object GetMinDate(object pDateTime1, object pDateTime2, bool pNullDateIsGreater)
        {
            return GetMinMaxDate(true, pDateTime1, pDateTime2, pNullDateIsGreater);
        }

        /// <summary>
        /// Gibt das neuste Datum zurück.
        /// </summary>
        /// <param name="pDateTime1">Datum welches betrachtet werden soll</param>
        /// <param name="pDateTime2">Datum welches betrachtet werden soll</param>
        /// <param name="pNullDateIsGreater">true = falls ein Date null ist wird dieses als wichtigeres Date zurückgegeben</param>
        /// <returns>Jüngsten Datums</returns>
        public static object GetMaxDate(object pDateTime1, object pDateTime2, bool pNullDateIsGreater)
        {
            return GetMinMaxDate(false, pDateTime1, pDateTime2, pNullDateIsGreater);
        }

        /// <summary>
        /// When either value is empty, the choice is delegated. For Min, with pNullDateIsGreater
        /// false, the empty value wins. For Max, with pNullDateIsGreater true, the empty value
        /// wins. Otherwise the filled value is returned, and if both are empty the second argument
        /// is returned.
        /// </summary>
        private static object GetMinMaxDate(bool pMin, object pDateTime1, object pDateTime2, bool pNullDateIsGreater)
        {
            //Handle null
            if (!StringHandler.IsFilled(pDateTime1)
                || !StringHandler.IsFilled(pDateTime2))
            {
                if (pMin)
                {
                    return GetNullNotNullObject(pDateTime1, pDateTime2, !pNullDateIsGreater);
                }
                else
                {
                    return GetNullNotNullObject(pDateTime1, pDateTime2, pNullDateIsGreater);
                }
            }

            // On equal dates, Min returns the first argument and Max returns the second.
            if ((DateTime)pDateTime1 <= (DateTime)pDateTime2)
            {
                if (pMin)
                {
                    return pDateTime1;
                }
                else
                {
                    return pDateTime2;
                }
            }
            else
            {
                if (pMin)
                {
                    return pDateTime2;
                }
                return pDateTime1;
            }
        }

        /// <summary>
        /// This returns the first object if it matches the wanted emptiness and the second one
        /// otherwise, without checking the second.
        /// </summary>
        private static object GetNullNotNullObject(object pObject1, object pObject2, bool pReturnNullObject)
        {
            if (pReturnNullObject)
            {
                if (!StringHandler.IsFilled(pObject1))
                {
                    return pObject1;
                }
                return pObject2;
            }
            else
            {
                if (StringHandler.IsFilled(pObject1))
                {
                    return pObject1;
                }
                return pObject2;
            }
        }

        /// <summary>
        /// Gibt das angegebene Datum ohne die Zeit zurück
        /// </summary>
        /// <param name="pDatum">Datum von welchem die Zeit entfernt werden soll.</param>
        /// <returns>An diesem Tag bei 00:00 Uhr.</returns>
        public static object GetMinTime(object pDatum)
        {
            if (StringHandler.IsFilled(pDatum) && pDatum is DateTime)
            {
                return GetMinTime((DateTime)pDatum);
            }
            return pDatum;
        }

        /// <summary>
        /// Gibt das angegebene Datum ohne die Zeit zurück
        /// </summary>
        /// <param name="pDatum">Datum von welchem die Zeit entfernt werden soll.</param>
        /// <returns>An diesem Tag bei 00:00 Uhr.</returns>
        public static DateTime GetMinTime(DateTime pDatum)
        {
            // The date is only truncated when StringHandler treats it as filled, so an empty
            // marker date is returned unchanged.
            if (StringHandler.IsFilled(pDatum))
            {
                return pDatum.Date;
            }
            return pDatum;
        }

        /// <summary>
        /// Gibt das angegebene Datum mit der Zeit 23:59:59
        /// zurück
        /// </summary>
        /// <param name="pDatum">Datum von welchem die Zeit auf das Ende des Tages gesetzt werden soll</param>
        /// <returns>An diesem Tag um 23:59:59 Uhr.</returns>
        public static object GetMaxTime(object pDatum)
        {
            if (StringHandler.IsFilled(pDatum) && pDatum is DateTime)
            {
                return GetMaxTime((DateTime)pDatum);
            }
            return pDatum;
        }

        /// <summary>
        /// Gibt das angegebene Datum mit der Zeit 23:59:59 zurück.
        /// </summary>
        /// <param name="pDatum">Datum von welchem die Zeit auf das Ende des Tages gesetzt werden soll</param>
        /// <returns>An diesem Tag um 23:59:59 Uhr.</returns>
        public static DateTime GetMaxTime(DateTime pDatum)
        {
            if (StringHandler.IsFilled(pDatum))
            {
                // Milliseconds are set to 0, so a time such as 23:59:59.500 on the same day falls
                // after this end-of-day value.
                return new DateTime(pDatum.Year, pDatum.Month, pDatum.Day, 23, 59, 59, 0);
            }
            return pDatum;
        }

        /// <summary>
        /// Gibt das angegebene Datum mit der Zeit 23:59:59 zurück.
        /// </summary>
        /// <param name="pDatum">Datum von welchem die Zeit auf das Ende des Tages gesetzt werden soll</param>
        /// <returns>An diesem Tag um 23:59:59 Uhr.</returns>
        public static object GetMaxTimeDB(object pDatum)
        {
            if (StringHandler.IsFilled(pDatum) && pDatum is DateTime)
            {
                return GetMaxTimeDB((DateTime)pDatum);
            }
            return pDatum;
        }

        /// <summary>
        /// Gibt das angegebene Datum mit der Zeit 23:59:59 zurück.
        /// </summary>
        /// <param name="pDatum">Datum von welchem die Zeit auf das Ende des Tages gesetzt werden soll</param>
        /// <returns>An diesem Tag um 23:59:59 Uhr.</returns>
        public static DateTime GetMaxTimeDB(DateTime pDatum)
        {
            if (StringHandler.IsFilled(pDatum))
            {
                return new DateTime(pDatum.Year, pDatum.Month, pDatum.Day, 23, 59, 59, 0);
            }
            return pDatum;
        }

        /// <summary>
        /// Überprüft ob das angegebene Datum im gegebenen Rangoe liegt
        /// </summary>
        /// <param name="pRangeVon">Datum muss größer des Jetzt sein</param>
        /// <param name="pRangeBis">Datum muss kleiner des Jetzt sein</param>
        /// <param name="pCheckDate">Datum welches überprüft werden soll</param>
        /// <returns>true = falls Datum im gegebenen Rangoe liegt</returns>
        public static bool IsInRange(DateTime pRangeVon, DateTime pRangeBis, object pCheckDate)
        {
            if (!StringHandler.IsFilled(pCheckDate) || !(pCheckDate is DateTime))
            {
                return false;
            }
            DateTime CheckDate = (DateTime)pCheckDate;
            DateTime dtVon = pRangeVon;
            DateTime dtBis = pRangeBis;

            // A reversed range is swapped, so callers may pass the bounds in either order. Both
            // bounds are inclusive.
            if (dtVon > dtBis)
            {
                dtVon = pRangeBis;
                dtBis = pRangeVon;
            }

            if (CheckDate >= dtVon && CheckDate <= dtBis)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Überprüft ob das angegebene Datum im gegebenen Rangoe liegt
        /// </summary>
        /// <param name="pRangeVon">Datum muss größer des Jetzt sein</param>
        /// <param name="pRangeBis">Datum muss kleiner des Jetzt sein</param>
        /// <param name="pCheckDate">Datum welches überprüft werden soll</param>
        /// <param name="pMinDateIfVonMissing">Falls -Vonn- nicht angegeben ist akzeptieren wir die Min-Date (Min-Date ist später als Max-Date Einstiegskontrolle!)</param>
        /// <param name="pMaxDateIfBisMissing">Falls -bis- nicht angegeben ist akzeptieren wir die Max-Date (Min-Date ist später als Max-Date Einstiegskontrolle!)</param>
        /// <returns>true = falls Datum im gegebenen Rangoe liegt</returns>
        public static bool IsInRange(object pRangeVon, object pRangeBis, DateTime pCheckDate, bool pMinDateIfVonMissing = true, bool pMaxDateIfBisMissing = true)
        {
            // The non-short-circuit & is harmless here because both operands are plain bools. A
            // missing bound becomes MinValue or MaxValue only when its flag allows it; otherwise
            // the check returns false.
            if (!StringHandler.IsFilled(pRangeVon) & pMinDateIfVonMissing)
            {
                pRangeVon = DateTime.MinValue;
            }
            if (!StringHandler.IsFilled(pRangeBis) & pMaxDateIfBisMissing)
            {
                pRangeBis = DateTime.MaxValue;
            }
            if (StringHandler.NotIsFilled(pRangeVon) || StringHandler.NotIsFilled(pRangeBis))
            {
                return false;
            }
            DateTime CheckDate = pCheckDate;
            DateTime dtVon = (DateTime)pRangeVon;
            DateTime dtBis = (DateTime)pRangeBis;
            // The range is swapped here too when it is reversed, after any missing bounds have
            // been replaced.
            if (dtVon > dtBis)
            {
                dtVon = (DateTime)pRangeBis;
                dtBis = (DateTime)pRangeVon;
            }

            if (CheckDate >= dtVon && CheckDate <= dtBis)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Möglichkeiten für die Auswahl des Verhalten der Überprüfung
        /// </summary>
        public enum RangeCheck
        {
            /// <summary>
            /// Prüft ob alle Aktivitäten innerhalb des Bereiches sind
            /// 2010.05.10-2010.08.12 für 2010.05.10 - >2010.12.31
            /// </summary>
            ActivInRange,
            /// <summary>
            /// Prüft ob Aktivität anfang oder Ende innerhalb des Bereichs sind
            /// 2010.01.01-2010.05.05 für 2010.05.10 - >2010.12.31
            /// 2010.10.10-2011.05.15 für 2010.05.10 - >2010.12.31
            /// </summary>
            ColidatingRange,
            /// <summary>
            /// Prüft ob Aktivität innerhalb des Bereichs oder Kolidiert
            /// 2010.01.01-2010.05.05 für 2010.05.10 - >2010.12.31
            /// 2010.10.10-2011.05.15 für 2010.05.10 - >2010.12.31
            /// 2010.05.10-2011.08.12 für 2010.05.10 - >2010.12.31
            /// </summary>
            IncludedInRange,
            /// <summary>
            /// Prüft ob Aktivität Anfang oder Ende innerhalb des Bereichs sind
            /// 2010.01.01-2010.05.05 für 2010.05.10 - >2010.12.31
            /// 2010.10.10-2011.05.15 für 2010.05.10 - >2010.12.31
            /// 2010.05.10-2011.08.12 für 2010.05.10 - >2010.12.31
            /// </summary>
            OverlapRange
        }

        /// <summary>
        /// Ueberprueft ob zeitraum in den begrenzungen ist
        /// 2010 bis 2010 für 2010 bis 2012
        /// </summary>
        /// <param name="pOption">Parameter wie das verhalten der überprüfung sein soll</param>
        /// <param name="pRangeVon">Von wann der bereich ist</param>
        /// <param name="pRangeBis">Biswann der bereich ist</param>
        /// <param name="pCheckVon">Von wann zu uberpruefen</param>
        /// <param name="pCheckBis">Bis wann zu uberpruefen</param>
        /// <param name="pBisNullIsMaxDate">true = null wird als maxdate verwendet</param>
        /// <returns>true=ok</returns>
        public static bool CheckRange(RangeCheck pOption, DateTime pRangeVon, DateTime pRangeBis, object pCheckVon, object pCheckBis, bool pBisNullIsMaxDate)
        {
            if (!StringHandler.IsFilled(pCheckVon) || !(pCheckVon is DateTime))
            {
                return false;
            }

            DateTime CheckVon = (DateTime)pCheckVon;
            DateTime CheckBis = DateTime.MaxValue;
            // A missing end of the checked period becomes DateTime.MaxValue only when
            // pBisNullIsMaxDate is true; otherwise the whole check fails.
            if (StringHandler.IsFilled(pCheckBis) && pCheckBis is DateTime)
            {
                CheckBis = (DateTime)pCheckBis;
            }
            else
            {
                if (!pBisNullIsMaxDate)
                {
                    return false;
                }
            }

            DateTime dtVon = pRangeVon;
            DateTime dtBis = pRangeBis;

            // A reversed checked period is swapped. The reference range pRangeVon and pRangeBis is
            // used as given and is not swapped.
            if (CheckVon > CheckBis)
            {
                DateTime dtTemp = CheckVon;
                CheckVon = CheckBis;
                CheckBis = dtTemp;
            }

            switch (pOption)
            {
                case RangeCheck.ActivInRange:
                    // ActivInRange holds when the checked period fully covers the reference range.
                    // Example: a check period of 2010-2012 covers a reference range of 2011.
                    if (CheckVon <= dtVon && CheckBis >= dtBis)
                    {
                        return true;
                    }
                    break;
                case RangeCheck.ColidatingRange:
                    // ColidatingRange needs at least one endpoint of the checked period inside the
                    // reference range. A period that covers the whole range with both endpoints
                    // outside does not count.
                    if ((CheckVon >= dtVon && CheckVon <= dtBis) || (CheckBis >= dtVon && CheckBis <= dtBis))
                    {
                        return true;
                    }
                    break;
                case RangeCheck.IncludedInRange:
                    if (CheckVon >= dtVon && CheckBis <= dtBis)
                    {
                        return true;
                    }
                    break;
                case RangeCheck.OverlapRange:
                    // This is the standard interval overlap test. It includes touching endpoints
                    // and full coverage in either direction.
                    if (CheckVon <= dtBis && CheckBis >= dtVon)
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Liste von Datumseinträge des gewünschten jahres anhand des DatumVon und DatumBis
        /// </summary>
        /// <param name="pMin">DatumVon</param>
        /// <param name="pMax">DatumBis</param>
        /// <param name="pStartDay">Tag des Monats welcher werden soll</param>
        /// <param name="pStartMonth">Startmonat von (ohne angabe wird Monat von Datum verwendet)</param>
        /// <returns>Liste der einzelen Jahreswechsel (anhand DatumVon</returns>
        public static List<DateTime> GetRecurrenceYears(DateTime pMin, DateTime pMax, int pStartDay, int pStartMonth)
        {
            return GetRecurrence(pMin, pMax, pStartDay, pStartMonth, "Y");
        }

        /// <summary>
        /// Liste von Datumseinträgen des gewünschten Monat.
        /// </summary>
        /// <param name="pQuartal">Quartal welches liste angezeigt erhalten will(1 bis 4)</param>
        /// <param name="pYear">Jahrs</param>
        /// <param name="pStartDay">Tag des jeden Monat</param>
        /// <returns>Liste der einzelen Quartale</returns>
        public static List<DateTime> GetRecurrenceMonths(int pQuartal, int pYear, int pStartDay)
        {
            switch (pQuartal)
            {
                case 1:
                    // A month recurrence is built over the quarter's months. A pStartDay of 30 or
                    // more gives each month's last day.
                    return GetRecurrence(new DateTime(pYear, 1, 1), new DateTime(pYear, 3, 31), pStartDay, -1, "M");
                case 2:
                    return GetRecurrence(new DateTime(pYear, 4, 1), new DateTime(pYear, 6, 30), pStartDay, -1, "M");
                case 3:
                    return GetRecurrence(new DateTime(pYear, 7, 1), new DateTime(pYear, 9, 30), pStartDay, -1, "M");
                case 4:
                    return GetRecurrence(new DateTime(pYear, 10, 1), new DateTime(pYear, 12, 31), pStartDay, -1, "M");
            }
            // A quarter outside 1-4 yields an empty list.
            return new List<DateTime>();
        }

        /// <summary>
        /// Liste von Datumseintrage des gewünschten Monat anhand des DatumVon und DatumBis
        /// </summary>
        /// <param name="pMin">DatumVon</param>
        /// <param name="pMax">DatumBis</param>
        /// <param name="pStartDay">Tag des Monats welcher werden soll</param>
        /// <returns>Liste der einzelen Monats (anhand DatumVon</returns>
        public static List<DateTime> GetRecurrenceMonths(DateTime pMin, DateTime pMax, int pStartDay)
        {
            return GetRecurrence(pMin, pMax, pStartDay, -1, "M");
        }

        /// <summary>
        /// Liste von Datumseintrag des gewünschten Quartal.
        /// </summary>
        /// <param name="pQuartal">Quartal welches liste angezeigt erhalten will(1 bis 4)</param>
        /// <param name="pYear">Jahrs</param>
        /// <returns>Liste der einzelen Tage des Quartals</returns>
        public static List<DateTime> GetRecurrenceDays(int pQuartal, int pYear)
        {
            switch (pQuartal)
            {
                case 1:
                    return GetRecurrence(new DateTime(pYear, 1, 1), new DateTime(pYear, 3, 31), -1, -1, "D");
                case 2:
                    return GetRecurrence(new DateTime(pYear, 4, 1), new DateTime(pYear, 6, 30), -1, -1, "D");
                case 3:
                    return GetRecurrence(new DateTime(pYear, 7, 1), new DateTime(pYear, 9, 30), -1, -1, "D");
                case 4:
                    return GetRecurrence(new DateTime(pYear, 10, 1), new DateTime(pYear, 12, 31), -1, -1, "D");
            }
            return new List<DateTime>();
        }

        /// <summary>
        /// Liste von Datumseinträgen des gewünschten Monat anhand des DatumVon und DatumBis
        /// </summary>
        /// <param name="pMin">DatumVon</param>
        /// <param name="pMax">DatumBis</param>
        /// <returns>Liste der einzelen Tage zwischen DatumVonBis</returns>
        public static List<DateTime> GetRecurrenceDays(DateTime pMin, DateTime pMax)
        {
            return GetRecurrence(pMin, pMax, -1, -1, "D");
        }

        /// <summary>
        /// Liste von Datumseinträgen des gewünschten Monat anhand des DatumVon und DatumBis.
        /// </summary>
        /// <param name="pMin">DatumVon</param>
        /// <param name="pMax">DatumBis</param>
        /// <param name="pStartDay">Tag des Monats welcher werden soll(1 bis 31) (unabhängig vom pMode)</param>
        /// <param name="pStartMonth">Monat welcher werden soll(1 bis 12) (nur für pMode "Y")</param>
        /// <param name="pMode">"Y" = erstellt Datum für jedes Jahr, "M" = für alle Monate, "D" = für alle Tage</param>
        /// <returns>Liste der DatumEinträge</returns>
        private static List<DateTime> GetRecurrence(DateTime pMin, DateTime pMax, int pStartDay, int pStartMonth, string pMode)
        {
            // The mode is upper-cased, so "m" and "M" behave alike. Any mode other than Y, M or D
            // never advances myDate, so the loop would not end while myDate <= pMax.
            pMode = pMode.ToUpper();
            List<DateTime> myList = new List<DateTime>();
            DateTime myDate = pMin;
            int iMonth = myDate.Month;
            if (pMode == "Y")
            {
                if (pStartMonth > 0)
                {
                    // A start month above 12 is capped at 12. The day of pMin is kept, but is
                    // limited to the last day of the start month, so pMin 31.01 with pStartMonth 4
                    // builds 30.04 before pStartDay replaces the day later.
                    iMonth = Math.Min(12, pStartMonth);//Min darf nicht größer sein als 12
                    myDate = new DateTime(myDate.Year, iMonth, Math.Min(myDate.Day, DateTime.DaysInMonth(myDate.Year, iMonth)));
                }
            }
            // The start date is included only if it is not after pMax. Because the day is reset
            // after this test, an entry can still land past pMax. Example: pMin 10.03, pMax 20.03,
            // pStartDay 31 gives 31.03. A pMin later than pMax yields an empty list.
            while (myDate <= pMax)
            {
                // A pStartDay of 30 or more always snaps to the month's last day. This avoids
                // building an invalid date such as 30 February, and it gives the month end for 30
                // as well as for 31. Values 1 to 29 set that exact day, and values of zero or less
                // keep the running day unchanged.
                if (pStartDay >= 30)
                {
                    myDate = new DateTime(myDate.Year, myDate.Month, DateTime.DaysInMonth(myDate.Year, myDate.Month));
                }
                else
                {
                    if (pStartDay > 0)
                    {
                        myDate = new DateTime(myDate.Year, myDate.Month, pStartDay);
                    }
                }
                myList.Add(myDate);
                if (pMode == "M")
                {
                    // AddMonths clamps to the target month's last day. After a snap to 28.02 the
                    // next month therefore starts from 28.03, and the pStartDay logic above moves
                    // it again on the next pass.
                    myDate = myDate.AddMonths(1);
                }
                else if (pMode == "Y")
                {
                    myDate = myDate.AddYears(1);
                }
                else if (pMode == "D")
                {
                    myDate = myDate.AddDays(1);
                }
            }
            return myList;
        }

        /// <summary>
        /// Prüft ob das Datum in der Liste enthalten ist.
        /// </summary>
        /// <param name="pCheckList">Liste mit Datumseinträgen</param>
        /// <param name="pCheckDate">Datum welches geprüft werden soll</param>
        /// <returns>true = enthalten</returns>
        public static bool ContainsDate(List<DateTime> pCheckList, DateTime pCheckDate)
        {
            // Comparison includes the time part, so a date with a time never matches the same day
            // at midnight.
            foreach (DateTime dt in pCheckList)
            {
                if (dt == pCheckDate)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gibt von den angegebenen zwei Datum das ältere/neuere zurück.
        /// </summary>
        /// <param name="pDateTime1">Datum welches geprüft werden soll</param>
        /// <param name="pDateTime2">Datum welches geprüft werden soll</param>
        /// <param name="pReturnOlder">true = Liefert das ältere der angegeben Datum zurück, false = Jüngere</param>
        /// <param name="pNullIsNewer">true = Null ist neuer als irgend einn Date, false = NULL hat kein Datum und hat irgend ein vorhandenes zurück gegeben</param>
        /// <returns>Datum welches älter ist (jünger)</returns>
        public static DateTime CompareDate(object pDateTime1, object pDateTime2, bool pReturnOlder, bool pNullIsNewer)
        {
            // With pNullIsNewer missing values become the SQL Server maximum, so they count as
            // newest. Without it they give way to a present date: the minimum when the newer date
            // is asked for. Either way, both inputs are clamped into the SQL Server range before
            // comparing.
            DateTime d1 = DateTimeHandler.GetValidMaxDate(pDateTime1);
            DateTime d2 = DateTimeHandler.GetValidMaxDate(pDateTime2);
            if (!pNullIsNewer && !pReturnOlder)
            {
                d1 = DateTimeHandler.GetValidMinDate(pDateTime1);
                d2 = DateTimeHandler.GetValidMinDate(pDateTime2);
            }
            if (pReturnOlder)
            {
                if (d1 <= d2)
                {
                    return d1;
                }
                return d2;
            }
            else
            {
                if (d1 >= d2)
                {
                    return d1;
                }
                return d2;
            }
        }

        /// <summary>
        /// Gibt von den angegebenen zwei Datum das ältere/neuere zurück.
        /// </summary>
        /// <param name="pDateTime1">Datum welches geprüft werden soll</param>
        /// <param name="pDateTime2">Datum welches geprüft werden soll</param>
        /// <param name="pReturnOlder">true = Liefert das ältere der angegeben Datum zurück, false = Jüngere</param>
        /// <returns>Datum welches älter ist (jünger)</returns>
        public static DateTime CompareDate(DateTime pDateTime1, DateTime pDateTime2, bool pReturnOlder)
        {
            if (pReturnOlder)
            {
                if (pDateTime1 <= pDateTime2)
                {
                    return pDateTime1;
                }
                return pDateTime2;
            }
            else
            {
                if (pDateTime1 >= pDateTime2)
                {
                    return pDateTime1;
                }
                return pDateTime2;
            }
        }

        /// <summary>
        /// Errechnet die Anzahl Millisekunden bis zur nächsten vollen Sekunde
        /// der Applikation.
        /// </summary>
        /// <returns>MaxAlter in Millisekunden, mindestens 1, maximal 1000</returns>
        public static int GetSynchronizedSec()
        {
            return GetSynchronizedSec(GetDateTimeNow());
        }

        /// <summary>
        /// Errechnet die Anzahl Millisekunden bis zur nächsten vollen Sekunde
        /// der Applikation.
        /// </summary>
        /// <param name="pDateTime">Der Zeitpunkt, an dem sich die Synchronisation orientiert.</param>
        /// <returns>MaxAlter in Millisekunden, mindestens 1, maximal 1000.</returns>
        public static int GetSynchronizedSec(DateTime pDateTime)
        {
            // A date exactly on a full second gives 1000, so the result lies between 1 and 1000
            // and a timer interval is never zero.
            int i = 1000 - pDateTime.Millisecond;
            if (i <= 0)
            {
                i = 1000;
            }
            return i;
        }

        /// <summary>
        /// Errechnet die Anzahl Millisekunden bis zum synchronisierten Zeitpunkt
        /// der Applikation
        /// </summary>
        /// <returns>MaxAlter in Millisekunden, mindestens 1.000 und maximal 60.000</returns>
        public static int GetSynchronizedMin()
        {
            return GetSynchronizedMin(GetDateTimeNow());
        }

        /// <summary>
        /// Errechnet die Anzahl Millisekunden bis zum synchronisierten Zeitpunkt
        /// der Applikation.
        /// </summary>
        /// <param name="pDateTime">Der Zeitpunkt, an dem sich die Synchronisation orientiert.</param>
        /// <returns>MaxAlter in Millisekunden, mindestens 1.000 und maximal 60.000.</returns>
        public static int GetSynchronizedMin(DateTime pDateTime)
        {
            // Seconds run from 0 to 59, so the wait is 1 to 60 seconds, returned in milliseconds.
            // Millisecond precision is ignored, so the wait can end up to just under a second
            // after the minute boundary.
            int i = 60 - pDateTime.Second;
            if (i <= 0)
            {
                i = 60;
            }
            i = i * 1000;
            return i;
        }

        /// <summary>
        /// Vergleich von zwei DateTel
        /// 
        /// Equal = Gleich
        /// Older = Vergleichsdatum ist älter als Equaldatum
        /// Newer = Vergleichsdatum ist neuer als Equaldatum
        /// OlderEqual = Vergleichsdatum ist älter, gleich als Equaldatum
        /// NewerEqual = Vergleichsdatum ist neuer, gleich als Equaldatum
        /// </summary>
        public enum CompEnum : int
        {
            /// <summary>
            /// Datum beide gleich
            /// </summary>
            Equal,
            /// <summary>
            /// Vergleichsdatum ist älter als Equaldatum
            /// </summary>
            Older,
            /// <summary>
            /// Vergleichsdatum ist neuer als Equaldatum
            /// </summary>
            Newer,
            /// <summary>
            /// Vergleichsdatum ist älter, gleich als Equaldatum
            /// </summary>
            OlderEqual,
            /// <summary>
            /// Vergleichsdatum ist neuer, gleich als Equaldatum
            /// </summary>
            NewerEqual,
        }

        /// <summary>
        /// Verglecht DateTimeAngaben, zbsp: welches Datum jünger, älter, oder gleich ist.
        /// </summary>
        /// <param name="pDateIs">Datum welches verglichen werden soll</param>
        /// <param name="pEnum">Vergleichsmode (CompEnum)</param>
        /// <param name="pThanDate">Datum mit dem Verglichen werden soll</param>
        /// <returns>true falls Vergleich ok ist, false falls nicht</returns>
        public static bool CompareDeprecated(DateTime pDateIs, CompEnum pEnum, DateTime pThanDate)
        {
            // DateTime arguments are boxed for the filled check, so dates that StringHandler
            // treats as empty always compare false.
            if (!StringHandler.IsFilled(pDateIs) || !StringHandler.IsFilled(pThanDate))
            {
                return false;
            }
            bool bTemp = false;
            switch (pEnum)
            {
                case CompEnum.Equal:
                    if (pDateIs.CompareTo(pThanDate) == 0)
                    {
                        bTemp = true;
                    }
                    break;
                case CompEnum.Older:
                    if (pDateIs.CompareTo(pThanDate) < 0)
                    {
                        bTemp = true;
                    }
                    break;
                case CompEnum.Newer:
                    if (pDateIs.CompareTo(pThanDate) > 0)
                    {
                        bTemp = true;
                    }
                    break;
                case CompEnum.OlderEqual:
                    if (pDateIs.CompareTo(pThanDate) <= 0)
                    {
                        bTemp = true;
                    }
                    break;
                case CompEnum.NewerEqual:
                    if (pDateIs.CompareTo(pThanDate) >= 0)
                    {
                        bTemp = true;
                    }
                    break;
            }
            return bTemp;
        }

        private static DateTime simulationDate = DateTime.MinValue;
        private static bool simulationRunning = false;
        private static int simulationIterator = 24;
        private static Timer simulationTimer = null;
        private static SimulationViewer simulationViewer = null;

        /// <summary>
        /// Initialisiert den Date Simulator
        /// </summary>
        public static void StartSimulationDate()
        {
            SimulationInput iF = new SimulationInput();

            iF.PIterator = simulationIterator;
            if (iF.ShowDialog() == DialogResult.OK)
            {
                // Any earlier simulation is stopped first, so its timer and viewer are released
                // before the new start date is set. Because the timer is disposed and nulled
                // there, a new one is always created below.
                StopSimulationDate();
                simulationDate = iF.PStartDateTime;
                if (simulationTimer == null)
                {
                    simulationTimer = new Timer();
                    simulationTimer.Tick += new EventHandler(simulationTimer_Tick);
                    // Each one-second tick moves the simulated clock forward by simulationIterator
                    // hours, 24 by default, which is one simulated day per real second.
                    simulationTimer.Interval = 1000;
                }
                // The step size entered in the dialog is kept for the next start, since the dialog
                // is preset from simulationIterator.
                simulationIterator = iF.PIterator;

                simulationTimer.Enabled = true;
                simulationRunning = true;

                simulationViewer = new SimulationViewer();
                simulationViewer.Show();
            }
            // The dialog is disposed whether or not it was confirmed.
            iF.Dispose();
        }

        private static void simulationTimer_Tick(object sender, EventArgs e)
        {
            simulationDate = simulationDate.AddHours(simulationIterator);
        }

        /// <summary>
        /// Stop die Date Simulation
        /// </summary>
        public static void StopSimulationDate()
        {
            if (simulationTimer != null)
            {
                simulationTimer.Enabled = false;
                simulationTimer.Dispose();
                simulationTimer = null;
            }
            if (simulationViewer != null)
            {
                simulationViewer.Close();
                simulationViewer = null;
            }
            // Resetting to DateTime.MinValue makes GetDateTimeNow return the real clock again.
            simulationDate = DateTime.MinValue;
            simulationRunning = false;
        }

        /// <summary>
        /// Stoppt die Date Simulation (Feste Zeit)
        /// </summary>
        public static void SuspendSimulationDate()
        {
            // Suspending only stops the timer, so the simulated date stays frozen at its current
            // value until resumed.
            if (simulationTimer != null && simulationRunning)
            {
                simulationTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Fährt die Date Simulation fort
        /// </summary>
        public static void ResumeSimulationDate()
        {
            if (simulationTimer != null && simulationRunning)
            {
                simulationTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Gibt true zurück falls DateSimulation läuft
        /// </summary>
        public static bool PSimulationRunning
        {
            get
            {
                return simulationRunning;
            }
        }

        /// <summary>
        /// Gibt true zurück falls DateSimulation angehalten wurde
        /// </summary>
        public static bool PSimulationSuspended
        {
            get
            {
                // This also reports true when no simulation is running, because a missing timer
                // counts as suspended.
                if (simulationTimer != null && simulationTimer.Enabled)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gibt die aktuelle Zeit zurück (ev. für die Applikation geschummelte Zeit)
        /// </summary>
        /// <returns>Datum und Zeit - ev: für Suimlationszwecke geschummelt</returns>
        public static DateTime GetDateTimeNow()
        {
            // DateTime.MinValue marks "no simulation". While a simulated date is set, it replaces
            // the real clock for every caller of GetDateTimeNow.
            if (simulationDate != DateTime.MinValue)
            {
                return simulationDate;
            }
            return DateTime.Now;
        }

        /// <summary>
        /// Kalkulation von Datum Mustern
        /// </summary>
        /// <param name="pDate">Startdatum</param>
        /// <param name="pMuster">Muster mit fkl-dfmn-fjky-flnt (+-100D+2M+4J-1T), durch Komma getrennt</param>
        /// <returns>das Datum berechnet nach dem Muster</returns>
        public static DateTime CalculateDate(DateTime pDate, string pMuster)
        {
            // The pattern is split on commas. Each part is scanned character by character, and
            // only the last unit letter, any minus sign and all digits of that part count.
            // Example: "+1M,-3D" gives monate 1 and dage -3.
            ArrayList all = StringHandler.StringToArrayList(pMuster, ',');
            DateTime datum = pDate;
            int dage = 0;
            int monate = 0;
            int jahre = 0;
            string einheit = "";
            string wert = "";
            int iWert = 0;
            foreach (string ein in all)
            {
                string pm = "+";
                wert = "";
                einheit = "";
                string m = ein.ToUpper();

                for (int i = 0; i < m.Length; i++)
                {
                    char c = m[i];
                    if (c == '-')
                    {
                        pm = "-";
                    }
                    else if (c == 'D' || c == 'T')
                    {
                        einheit = "D";
                    }
                    else if (c == 'M')
                    {
                        einheit = "M";
                    }
                    else if (c == 'Y' || c == 'J')
                    {
                        einheit = "Y";
                    }
                    else if (StringHandler.IsNumeric(c.ToString()))
                    {
                        wert += c.ToString();
                    }
                }
                try
                {
                    // A part with no digits leaves wert empty, so the conversion throws and iWert
                    // keeps the value of the previous part. A later part with the same unit
                    // overwrites an earlier one rather than adding to it.
                    iWert = Convert.ToInt32(wert);
                    if (pm == "-")
                    {
                        iWert = -iWert;
                    }
                }
                catch { }
                if (einheit == "D")
                {
                    dage = iWert;
                }
                else if (einheit == "M")
                {
                    monate = iWert;
                }
                else if (einheit == "Y")
                {
                    jahre = iWert;
                }
            }
            // Years are applied first, then months, then days, and the result depends on this
            // order. Example: 29.02.2012 with "+1Y,+1D" becomes 28.02.2013 and then 01.03.2013.
            if (jahre != 0)
            {
                datum = datum.AddYears(jahre);
            }

            if (monate != 0)
            {
                datum = datum.AddMonths(monate);
            }
            if (dage != 0)
            {
                datum = datum.AddDays(dage);
            }
            return datum;
        }

        /// <summary>
        /// Umrechnung von Minuten in Dezimalstunden
        /// </summary>
        /// <param name="pMinuten">Minuten die umgerechnet werden sollen</param>
        /// <param name="pKommastellen">Gewünschte Genauigkeit</param>
        /// <returns>Dezimalstunden</returns>
        public static double GetDezimalStunden(int pMinuten, int pKommastellen = 2)
        {
            // Only 1 to 60 minutes are converted. Zero, or more than 60, returns 0. Example: 45
            // minutes gives 0.75, and 20 minutes with 2 decimals gives 0.33.
            if (pMinuten > 60 || pMinuten == 0)
            {
                return 0;
            }
            TimeSpan ts = new TimeSpan(0, pMinuten, 0);
            return Math.Round(ts.TotalHours, pKommastellen, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Addiert Tage und überspringt dabei Samstag und Sonntag.
        /// </summary>
        /// <param name="current">Datum wo die Tage addiert werden sollen.</param>
        /// <param name="days">Anzahl Tage die addiert werden sollen</param>
        /// <returns>einrechnungen SaSo werden nicht mit einberechnet, somit kan am ende am Wochenende sein!</returns>
        public static DateTime AddBusinessDays(DateTime current, int days)
        {
            // The do-while runs the body once before testing, so a days value of zero or less
            // still moves the date forward by one business step. Each pass counts one day: Friday
            // jumps 3 days to Monday and Saturday jumps 2 days to Monday. Sunday is not
            // special-cased, so it moves 1 day to Monday. Example: Thursday + 2 gives Friday, then
            // Monday.
            do
            {
                switch (current.DayOfWeek)
                {
                    case DayOfWeek.Friday:
                        current = current.AddDays(3);
                        break;
                    case DayOfWeek.Saturday:
                        current = current.AddDays(2);
                        break;
                    default:
                        current = current.AddDays(1);
                        break;
                }
                days--;
            } while (days > 0);

            return current;
        }
    }
}
