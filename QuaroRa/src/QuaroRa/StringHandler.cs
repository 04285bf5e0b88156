using System;
using System.IO;
using System.IO.Compression;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Ch.Norrolix.Windows.Common;


namespace Ch.QuaroRa
{
  /// <summary> 
  /// Verschiedene Hilfsfunktionen für Strings und Arraylists
  /// </summary> 
  public static class StringHandler
  {
    public const string SepaRegexMatch = @"[a-zA-Z\d/\-?:(),.'+\s]|[äöüßÄÖÜ]";
    public const string AnsiRegexMatch = @"[ -~]|[\u00A0-ÿ]|[\r]|[\n]";


    /// <summary>
    /// Prüft den Übergabestring, ob es sich um einen RichtTextString oder um einen normalen String handelt.
    /// </summary>
    /// <param name="pText">der zu prüfende String</param>
    /// <returns>true = RTF, false = normaler Text</returns>
    public static bool IsRtf(this string pText)
    {
      // Both the RTF header and an ansi character set marker must be present. The marker is
      // searched case-insensitively, the header is not.
      if (pText != null &&
          pText.IndexOf("{\\rtf") >= 0 &&                           // normaler RTF-Text
          pText.ToLower().IndexOf("\\ansi") >= 0)                   // Grundlegenden Zeichensatz holen
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Prüft den Übergabestring, ob es sich um einen RichtTextString handelt und extrahiert diesen.
    /// </summary>
    /// <param name="pRtf">Der zu prüfende String.</param>
    /// <returns>der reine Text bzw. der unveränderte Übergabestring</returns>
    public static string GetPlainTextFromRtf(string pRtf)
    {
      string result = pRtf;
      // Only text detected as RTF goes through the RichTextBox. Any other input, including null,
      // is returned unchanged.
      if (StringHandler.IsFilled(pRtf) && StringHandler.IsRtf(pRtf))
      {
        using (RichTextBox r = new RichTextBox())
        {
          r.Rtf = pRtf;
          result = r.Text;
        }
      }
      return result;
    }

    public static bool IsNumeric(string pString)
    {
      long i = -1;

      if (!IsFilled(pString))
      {
        return false;
      }

      // long.TryParse only handles strings of up to 17 characters here. Longer strings, such as
      // digit strings from ToByteString, are checked character by character, which allows any
      // length.
      if (pString.Length < 18)
      {
        try { return long.TryParse(pString, out i); }
        catch { }
      }

      return IsNumericOrChars(pString);
    }

    public static Boolean IsDecimal(object pString)
    {
      try
      {
        if (!IsFilled(pString))
        {
          return false;
        }

        decimal i;
        if (decimal.TryParse(pString.ToString(), out i))
        {
          return true;
        }

        return false;
      }
      catch
      {
        return false;
      }
    }

    /// <summary> 
    /// Ergibt True wenn der Übergabestring nur aus Ziffern (mit optionalem führendem Minus) besteht
    /// </summary> 
    /// <param name="pChars">Diese Zeichen sind ausgenommen</param>
    public static bool IsNumericOrChars(string pString, params char[] pChars)
    {
      if (!IsFilled(pString))
      {
        return false;
      }

      ArrayList chars = new ArrayList();
      if (pChars != null)
      {
        chars.AddRange(pChars);
      }

      bool first = true;
      foreach (char c in pString.ToCharArray())
      {
        try
        {
          // A minus sign is accepted only as the very first character. The finally block clears
          // the flag even when that character is skipped.
          if (first && c == '-')
          {
            continue;
          }

          if (!System.Char.IsNumber(c) && !chars.Contains(c))
          {
            return false;
          }
        }
        finally
        {
          first = false;
        }
      }
      return true;
    }
    /// <summary> 
    /// Ergibt True wenn die Prüfung char.IsLetter(char)des Übergabestrings erfolgreich ist
    /// </summary> 
    public static bool IsLetter(string pString)
    {
      return IsLetterOrChars(pString);
    }

    /// <summary> 
    /// Ergibt True wenn die Prüfung char.IsLetter(char)des Übergabestrings erfolgreich ist
    /// </summary> 
    /// <param name="pChars">Diese Zeichen sind ausgenommen</param>
    public static bool IsLetterOrChars(string pString, params char[] pChars)
    {
      if (!IsFilled(pString))
      {
        return false;
      }

      ArrayList chars = new ArrayList();
      if (pChars != null)
      {
        chars.AddRange(pChars);
      }

      foreach (char c in pString.ToCharArray())
      {
        if (!System.Char.IsLetter(c) && !chars.Contains(c))
        {
          return false;
        }
      }
      return true;
    }

    /// <summary> 
    /// Zeiht True wenn es sich um eine GUID handelt
    /// </summary> 
    public static bool IsGuid(string pString)
    {
      System.Guid g;
      try
      {
        // The Guid constructor throws on null or malformed text. Any such exception means this is
        // not a GUID.
        g = new Guid(pString);
        return true;
      }
      catch
      {
        return false;
      }
    }

    public static int CountString(string pString, string pCountString, bool pIgnoreCase)
    {
      if (pString == null)
      {
        return 0;
      }

      string s = pString;
      string c = pCountString;

      if (pIgnoreCase)
      {
        s = s.ToLower();
        c = c.ToLower();
      }

      if (!s.Contains(c))
      {
        return 0;
      }

      // The count comes from splitting, so overlapping matches are not counted. For example, "aaa"
      // with "aa" gives 1. A null pCountString throws.
      string[] ss = s.Split(new string[] { c }, StringSplitOptions.None);
      return ss.Length - 1;
    }

    public static int CountChar(string pString, char pCountChar)
    {
      if (pString == null)
      {
        return 0;
      }

      int count = 0;
      foreach (char c in pString.ToCharArray())
      {
        if (c == pCountChar)
        {
          count += 1;
        }
      }

      return count;
    }

    /// <summary>
    /// Ersetzt in einem Übergabestring, unter Berücksichtigung der Groß-/Kleinschreibung.
    /// </summary>
    /// <param name="pString">der zu ersetzende String</param>
    /// <param name="pReplace">Zeichen(gteabe), das ersetzt werden soll</param>
    /// <param name="pBy">Wert(Zeichengabe) durch welches ersetzt werden soll</param>
    /// <returns>der entsprechend behandelte Übergabestring</returns>
    public static string Replace(string pString, string pReplace, string pBy)
    {
      // When the search and replacement are equal, the input is returned as is. This also avoids
      // an endless loop.
      if (pString == null || pReplace == null || pBy == null || pReplace.Equals(pBy))
      {
        return pString;
      }

      while (pString.Contains(pReplace))
      {
        pString = pString.Replace(pReplace, pBy);

        // The loop runs again only while the replacement is shorter than, and contained in, the
        // search text. For example, replacing "  " by " " repeats until no double space is left.
        // In every other case a single pass is made, so the loop cannot run forever.
        if (pReplace.Length <= pBy.Length || !pReplace.Contains(pBy))
        {
          break;
        }
      }

      return pString;
    }


    /// <summary> 
    /// Ersetzt Zeichen in einem Übergabestring
    /// </summary> 
    /// <param name="pString">Übergabestring</param>
    /// <param name="pLetters">true = Buchstaben werden ersetzt</param>
    /// <param name="pNumber">true = Ziffern werden ersetzt</param>
    /// <param name="pSigns">true = Sonderzeichen werden ersetzt</param>
    /// <param name="pBy">durch dieses Zeichen wird ersetzt</param>
    public static string Replace(string pString, bool pLetters, bool pNumber, bool pSigns, char pBy)
    {
      return Replace(pString, pLetters, pNumber, pSigns, pBy, null);
    }

    /// <summary> 
    /// Ersetzt Zeichen in einem Übergabestring
    /// </summary> 
    /// <param name="pString">Übergabestring</param>
    /// <param name="pLetters">true = Buchstaben werden ersetzt</param>
    /// <param name="pNumber">true = Ziffern werden ersetzt</param>
    /// <param name="pSigns">true = Sonderzeichen werden ersetzt</param>
    /// <param name="pBy">durch dieses Zeichen wird ersetzt</param>
    /// <param name="pExclude">diese Zeichen sind ausgenommen</param>
    public static string Replace(string pString, bool pLetters, bool pNumber, bool pSigns, char pBy, params char[] pExclude)
    {
      List<char> exclude = new List<char>();

      if (pExclude != null)
      {
        exclude.AddRange(pExclude);
      }

      System.Text.StringBuilder r = new System.Text.StringBuilder();
      foreach (char c in pString.ToCharArray())
      {
        if (exclude.Contains(c))
        {
          r.Append(c);
        }
        else if (pLetters && Char.IsLetter(c))
        {
          r.Append(pBy);
        }
        else if (pNumber && Char.IsNumber(c))
        {
          r.Append(pBy);
        }
        else if (pSigns && !Char.IsNumber(c) && !Char.IsLetter(c))
        {
          r.Append(pBy);
        }
        else
          r.Append(c);

      }

      return r.ToString();

    }
    /// <summary>
    /// Ersetzt nur Umlaute im String
    /// </summary>
    /// <param name="pString">String abc</param>
    /// <returns>Ergebnis der Umwandlung</returns>
    public static string ChangeUmlaute(string pString)
    {
      string result = pString;

      // The replacements only run when at least one umlaut is present. ß is not converted.
      if (Match(pString, @"[äöüÄÖÜ]"))
      {
        result = result.Replace("ä", "ae");
        result = result.Replace("ö", "oe");
        result = result.Replace("ü", "ue");
        result = result.Replace("Ä", "Ae");
        result = result.Replace("Ö", "Oe");
        result = result.Replace("Ü", "Ue");
      }
      return result;
    }

    /// <summary>
    /// Ergibt True, wenn der String nur aus Buchstaben oder Ziffern besteht
    /// </summary>
    public static bool IsLetterOrNumber(string pString)
    {
      return IsLetterOrNumberOrChars(pString);
    }

    /// <summary>
    /// Ergibt True, wenn der String nur aus Buchstaben, Ziffern oder Übergabezeichen besteht
    /// </summary>
    /// <param name="pChars">Diese Zeichen sind ausgenommen</param>
    public static bool IsLetterOrNumberOrChars(string pString, params char[] pChars)
    {
      if (!IsFilled(pString))
      {
        return false;
      }

      ArrayList chars = new ArrayList();
      if (pChars != null)
      {
        chars.AddRange(pChars);
      }

      foreach (char c in pString.ToCharArray())
      {
        if (!System.Char.IsLetter(c) && !System.Char.IsNumber(c) && !chars.Contains(c))
        {
          return false;
        }
      }

      return true;
    }

    public static bool ContainsChar(string pString, char pChar)
    {
      return ContainsChars(pString, pChar);
    }

    /// <summary>
    /// Überprüft, ob einer der übergebenen Chars im String enthalten ist
    /// </summary>
    /// <param name="pString">Überprüfter String</param>
    /// <param name="pChars">Array der zu überprüfenden Chars</param>
    /// <returns>true, wenn mindestens eines der Zeichen enthalten ist</returns>
    public static bool ContainsChars(string pString, params char[] pChars)
    {
      if (!StringHandler.IsFilled(pString, false))
      {
        return false;
      }

      foreach (char c in pChars)
      {
        if (pString.IndexOf(c) >= 0)
        {
          return true;
        }
      }

      return false;
    }

    public static string Substring(string pString, int pStartIndex, int pLength)
    {
      if (!IsFilled(pString))
      {
        return "";
      }

      try
      {
        // The length is capped by the remaining length after the start index. An invalid start
        // index still fails, and the catch then returns an empty string.
        return pString.Substring(pStartIndex, Math.Min(pLength, pString.Length - pStartIndex));
      }
      catch
      {
        return "";
      }
    }

    /// <summary>
    /// Liefert True wenn es sich am einen regulären Ausdruck handelt
    /// </summary>
    /// <param name="pString">Zu vergleichener String</param>
    /// <param name="pRegExFormat">Regulärer Ausdruck</param>
    public static bool Match(string pString, string pRegExFormat)
    {
      Regex r = new Regex(pRegExFormat);
      Match res = r.Match(pString);
      return res.Success;
    }


    /// <summary>
    /// Alle Zeichen, die nicht im Alphabet enthalten sind, werden durch den Platzhalter ersetzt.
    /// </summary>
    /// <param name="pString">Der zu überarbeitende String</param>
    /// <param name="pPlaceholder">Variable string zur Ersetzung des nicht zu unterstützenden Zeichens</param>
    /// <param name="pExclude">diese Zeichen sind ausgenommen</param>
    public static string ChangeAllSignsNotInAlphabetTo(string pString, char pPlaceholder, params char[] pExclude)
    {
      if (!IsFilled(pString))
      {
        return pString;
      }

      List<char> exclude = new List<char>();

      if (pExclude != null)
      {
        exclude.AddRange(pExclude);
      }

      string result = "";
      foreach (char ch in pString.ToCharArray())
      {
        // Each character is tested on its own, and listed exceptions are kept as they are.
        if (ContainsOtherSignsThanAlphabet(ch + "") && !exclude.Contains(ch))
        {
          result += pPlaceholder;
        }
        else
        {
          result += ch;
        }
      }
      return result;
    }

    /// <summary>
    /// Alle Zeichen, die nicht Buchstaben oder Ziffern sind, werden durch den Platzhalter ersetzt.
    /// </summary>
    /// <param name="pString">Der zu überarbeitende String</param>
    /// <param name="pPlaceholder">Variable string zur Ersetzung des nicht zu unterstützenden Zeichens</param>
    /// <param name="pExclude">diese Zeichen sind ausgenommen</param>
    public static string ChangeAllSignsTo(string pString, char pPlaceholder, params char[] pExclude)
    {
      if (!IsFilled(pString))
      {
        return pString;
      }

      List<char> exclude = new List<char>();

      if (pExclude != null)
      {
        exclude.AddRange(pExclude);
      }


      string result = "";
      foreach (char ch in pString.ToCharArray())
      {
        // Digits are kept as well as alphabet letters.
        if (ContainsOtherSignsThanAlphabet(ch + "") && !IsNumeric(ch + "") && !exclude.Contains(ch))
        {
          result += pPlaceholder;
        }
        else
        {
          result += ch;
        }
      }
      return result;
    }

    /// <summary>
    /// Überprüft ob der übergebene String Zeichen außerhalb des deutschen Alfabetes enthielt, also andere Zeichen als A-Z, a-z, ç, ä, ë, ï, ö, ü, ÿ, á, é, í, ó, ú, ý,àèìòùâêîôûãõ.
    /// </summary>
    public static bool ContainsOtherSignsThanAlphabet(string pString)
    {
      // No trimming is done, so a string of spaces counts as holding other signs.
      if (!IsFilled(pString, false))
      {
        return false;
      }

      List<char> chAplhabet = new List<char>("abcdefghijklmnopqrstuvwxyzçäëïöüÿáéíóúýàèìòùâêîôûãõ".ToCharArray());

      foreach (char ch in pString.ToLower().ToCharArray())
        if (!chAplhabet.Contains(ch))
        {
          return true;
        }

      return false;

    }

    public static bool ContainsOtherSignsThan(string pString, params char[] pChars)
    {
      // Unlike the similar checks, empty input returns true here.
      if (!IsFilled(pString, false))
      {
        return true;
      }

      ArrayList chAplhabet = new ArrayList(pChars);

      foreach (char ch in pString.ToCharArray())
      {
        // Letters and digits are always allowed. pChars only adds further permitted characters.
        if (char.IsLetterOrDigit(ch))
        {
          continue;
        }

        if (!chAplhabet.Contains(ch))
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Überprüft ob der übergebene String Zeichen enthält, die in deutschen Umlaute verwendet werden.
    /// </summary>
    public static bool ContainsUmlaute(string pString)
    {
      if (!IsFilled(pString))
      {
        return false;
      }

      string val = pString.ToLower();

      foreach (char ch in val.ToCharArray())
      {
        if (IsUmlaut(ch))
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Überprüft ob der übergebene String Buchstaben enthält.
    /// </summary>
    public static bool ContainsLetter(string pString)
    {
      if (!IsFilled(pString))
      {
        return false;
      }

      foreach (char ch in pString.ToCharArray())
      {
        if (char.IsLetter(ch))
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Überprüft ob der übergebene String Ziffern enthält.
    /// </summary>
    public static bool ContainsNumber(string pString)
    {
      if (!IsFilled(pString))
      {
        return false;
      }

      if (StringHandler.Match(pString, "[0-9]"))
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Überprüft ob der übergebene String Zeichen enthält, die weder Ziffern noch Buchstaben sind.
    /// </summary>
    public static bool ContainsSign(string pString)
    {
      if (!IsFilled(pString))
      {
        return false;
      }

      foreach (char ch in pString.ToCharArray())
      {
        if (!char.IsNumber(ch) && !char.IsLetter(ch))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Überprüft, ob das übergebene Zeichen ein deutscher Umlaut ist. 
    /// Es muss sich dabei um einen lateinischen Buchstaben handen.
    /// </summary>
    /// <param name="pChar">Char was als Umlaut geprefüf wird</param>
    /// <returns>true wenn das Zeichen ein deutscher Umlaut ist</returns>
    public static bool IsUmlaut(char pChar)
    {
      if (char.IsLetter(pChar))
      {
        if (Match(pChar + "", @"[äöüÄÖÜ]"))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Überprüft, ob der übergabe String nur aus Großbuchstaben besteht.
    /// </summary>
    public static bool IsAllUpper(string pString)
    {
      if (!IsFilled(pString))
      {
        return false;
      }

      foreach (char ch in pString.ToCharArray())
      {
        // Non-letters are ignored, so "123" counts as all upper case.
        if (char.IsLetter(ch) && !char.IsUpper(ch))
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Überprüft, ob der Übergabestring nur aus Kleinbuchstaben besteht.
    /// </summary>
    public static bool IsAllLower(string pString)
    {
      if (!IsFilled(pString))
      {
        return false;
      }

      foreach (char ch in pString.ToCharArray())
      {
        if (char.IsLetter(ch) && !char.IsLower(ch))
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Konvertiert einen Int -Wert in eine Unicode-Zeichen
    /// </summary>
    /// <param name="value"> Int-Wert.</param>
    /// <returns> Ist der Wert kleiner 0, wird '\0' zurückgegeben </returns>
    public static char Chr(int value)
    {
      // Negative values give '\0'. Values above 65535 wrap around when cast to char.
      if (value < 0)
      {
        return '\0';
      }

      return (char)value;
    }

    /// <summary>
    /// Konvertiert einen Char-Wert in seinen Unicode-Zahlenwert
    /// </summary>
    /// <param name="value"> Char-Wert.</param>
    public static int Asc(char value)
    {
      return Convert.ToInt32(value);
    }

    public static int Asc(string value)
    {
      if (string.IsNullOrEmpty(value))
      {
        return 0;
      }

      // Only single-character strings convert. Longer strings give 0, just like empty ones.
      if (value.Length > 1)
      {
        return 0;
      }

      return Convert.ToInt32(value[0]);
    }

    /// <summary>
    /// Konvertiert ein Byte-Array in einen String. 
    /// Die Bedeutung der Bytes bleiben dabei biss-unabhänging bestehen.
    /// Es kann zurück konvertiert werden.
    /// </summary>
    /// <param name="pByteArray">Byte-Array</param>
    /// <returns>String</returns>
    public static string ToByteString(byte[] pByteArray)
    {
      if (pByteArray == null)
      {
        return "";
      }

      System.Text.StringBuilder result = new System.Text.StringBuilder();

      foreach (byte b in pByteArray)
      {
        // Each byte becomes exactly three decimal digits. For example, bytes 7 and 200 give
        // "007200". ToByteArray depends on this fixed block width of three.
        result.Append(AlignRight(b.ToString(), 3, '0'));
      }

      return result.ToString();
    }

    /// <summary>
    /// Konvertiert einen mit ToByteString erzeugten String zurück in ein Byte-Array.
    /// </summary>
    /// <param name="pString">Der umzuwandelnde String</param>
    /// <returns>Resultat</returns>
    public static byte[] ToByteArray(string pString)
    {
      // im die Kompatiblität mit der alten Version um umzusetzen
      if (!IsNumeric(pString))
      {
        return StringHandler.GetBytes(pString);
      }

      byte[] result = new byte[0];

      if (NotIsFilled(pString))
      {
        return result;
      }

      int blockSize = 3;
      // The length must be a multiple of three. A shorter last block makes Substring throw, and a
      // block above 255 makes Convert.ToByte throw.
      result = new byte[pString.Length / blockSize];

      int j = 0;
      int y = 0;
      while (j < pString.Length)
      {
        string tmpString = pString.Substring(j, blockSize);
        result[y] = Convert.ToByte(tmpString);
        y++;
        j = j + blockSize;
      }
      return result;
    }

    /// <summary>
    /// Konvertiert ein Byte-Array in einen lesbaren String.
    /// </summary>
    /// <param name="pByteArray">Byte-Array</param>
    /// <returns>String</returns>
    public static string GetString(byte[] pByteArray)
    {
      if (pByteArray == null)
      {
        return "";
      }

      System.Text.StringBuilder result = new System.Text.StringBuilder();

      foreach (byte b in pByteArray)
      {
        // Each byte maps to the character with the same code, 0 to 255, which mirrors GetBytes for
        // characters in that range.
        result.Append(System.Convert.ToChar(b));
      }

      return result.ToString();
    }

    /// <summary>
    /// Konvertiert den übergabestring in das gewünschten Format
    /// </summary>
    /// <param name="pString">Ausgangstring</param>
    /// <param name="pStyle">Umwandlungsformat</param>
    public static string GetString(string pString, StringStyle pStyle)
    {
      if (pString == null)
      {
        return pString;
      }

      try
      {
        // falls der String mit einem kaufmännischen Und beginnt, innerhalb der FirstLower und FirstUpper dann den nächsten Buchstaben umformatieren 
        int startIndex = 1;
        // A leading ampersand marks a mnemonic. The case change then covers the first two
        // characters, so the letter after the ampersand changes too.
        if (pString.StartsWith("&"))
        {
          startIndex = 2;
        }

        switch (pStyle)
        {
          case StringStyle.EndWithDoublePoint: //bewirkt, das der String mit Doppelpunkt endet.
            return GetStringEndsWith(pString, ":");

          case StringStyle.EndWithPoint: //bewirkt, das der String mit Punkt endet.
            return GetStringEndsWith(pString, ".");

          case StringStyle.EndWithExclamationMark: //bewirkt, das der String mit Ausrufungszeichen endet.
            return GetStringEndsWith(pString, "!");

          case StringStyle.EndWithQuestionMark: //bewirkt, das der String mit Fragezeichen endet.
            return GetStringEndsWith(pString, "?");

          case StringStyle.FirstLower: //bewirkt, das der Anfang des Strings klein ist
            return pString.Substring(0, startIndex).ToLower() + pString.Substring(startIndex);

          case StringStyle.FirstLowerEndWithDoublePoint: //bewirkt, das der Anfang des Strings klein ist und mit Doppelpunkt endet
            // The ending is applied first, then the case of the start.
            return GetString(GetString(pString, StringStyle.EndWithDoublePoint), StringStyle.FirstLower);

          case StringStyle.FirstLowerEndWithPoint: //bewirkt, das der Anfang des Strings klein ist und mit Punkt endet
            return GetString(GetString(pString, StringStyle.EndWithPoint), StringStyle.FirstLower);

          case StringStyle.FirstUpper: //bewirkt, das der Anfang des Strings groß ist
            return pString.Substring(0, startIndex).ToUpper() + pString.Substring(startIndex);

          case StringStyle.FirstUpperEndWithDoublePoint: //bewirkt, das der Anfang des Strings groß ist und mit Doppelpunkt endet
            return GetString(GetString(pString, StringStyle.EndWithDoublePoint), StringStyle.FirstUpper);

          case StringStyle.FirstUpperEndWithPoint: //bewirkt, das der Anfang des Strings groß ist und mit Punkt endet
            return GetString(GetString(pString, StringStyle.EndWithPoint), StringStyle.FirstUpper);

          case StringStyle.InQuotes: // bewirkt, das der String mit Anführungszeichen versehen wird
            // Text already wrapped in single quotes, ignoring outer whitespace, is left as is, so
            // the style can be applied twice without nesting.
            if (pString.Trim().StartsWith("'") && pString.Trim().EndsWith("'"))
            {
              return pString;
            }
            return "'" + pString + "'";

          case StringStyle.AndSoOn: //bewirkt, das der String mit drei Punkten versehen wird
            return GetStringEndsWith(pString, "...");

          case StringStyle.StartsWithArrow: // fügt einen Pfeil am Anfang des Textes hinzu
            return GetStringStartsWith(pString, "->");
        }
      }
      catch //StringHandler.GetString wirft manchmal eine Ausnahmen. Um das Programm nicht zum Absturz zubringen wird hier eine Ausnahme aufgefangen.
      {
      }
      return pString;
    }

    /// <summary>
    /// Überschreibt den übergebenen String falls er nicht schon mit dem gewünschtem String beginnt.
    /// </summary>
    /// <param name="pString">der String</param>
    /// <param name="pStartsWith">der Start von dem der String beginnen soll</param>
    private static string GetStringStartsWith(string pString, string pStartsWith)
    {
      // The check ignores leading whitespace. When a prefix is added, a space separates it from
      // the text.
      if (pString.Trim().StartsWith(pStartsWith))
      {
        return pString;
      }

      return string.Format("{0} {1}", pStartsWith, pString);
    }

    /// <summary>
    /// Überschreibt den übergebenen String falls er nicht schon mit dem gewünschtem String endet.
    /// </summary>
    /// <param name="pString">der String</param>
    /// <param name="pEndsWith">der String mit der der übergebene String enden soll.</param>
    private static string GetStringEndsWith(string pString, string pEndsWith)
    {
      // The check ignores trailing whitespace, so "Name: " counts as already ending with a colon.
      if (pString.Trim().EndsWith(pEndsWith))
      {
        return pString;
      }

      return pString + pEndsWith;
    }


    /// <summary>
    /// Konvertiert jedes Zeichen des Strings in ein Byte; nicht konvertierbare Zeichen werden protokolliert.
    /// </summary>
    /// <param name="pString">Zeichenkette die umgewandelt werden soll</param>
    public static byte[] GetBytes(string pString)
    {
      if (pString == null)
      {
        return new byte[0];
      }

      byte[] result = new byte[pString.Length];

      int i = 0;
      foreach (char ch in pString.ToCharArray())
      {
        try
        {
          // Convert.ToByte throws for characters above 255. Those are logged, and their position
          // keeps the default zero byte, so the result length always equals the string length.
          byte tmpByte = Convert.ToByte(ch);
          result[i] = tmpByte;
        }
        catch (Exception e)
        {
          LoggerIG.FatalEx(typeof(StringHandler), e);
        }
        i++;
      }

      return result;
    }


    /// <summary>
    /// Komprimiert ein Byte-Array und konvertiert in einen kompremiertes Byte-Array.
    /// </summary>
    /// <param name="pByteArray">Byte-Array</param>
    /// <returns>Byte-Array</returns>
    public static byte[] CompressToBytes(byte[] pByteArray)
    {
      byte[] outBytes = null;

      // The deflate stream must be closed before the output is read. Closing writes the final
      // compressed block, so ToArray is called only afterwards.
      MemoryStream outStream = new MemoryStream();
      DeflateStream compressionOutputStream = new DeflateStream(outStream, CompressionMode.Compress);


      MemoryStream tmpStream = new MemoryStream();
      System.IO.BinaryWriter tmpWriter = new System.IO.BinaryWriter(tmpStream);
      // BinaryWriter.Write(byte[]) writes the bytes without a length prefix, so the compressed
      // data holds only the array content.
      tmpWriter.Write(pByteArray);
      tmpWriter.Flush();

      tmpStream.Flush();
      tmpStream.Position = 0;

      using (tmpStream)
      {
        using (tmpWriter)
        {
          tmpStream.CopyTo(compressionOutputStream);
          compressionOutputStream.Flush();
          compressionOutputStream.Close();
        }
      }

      using (compressionOutputStream)
      {
        outBytes = outStream.ToArray();
      }

      using (outStream)
      {
        return outBytes;
      }

    }

    /// <summary>
    /// Konvertiert einen String und komprimiert die Bytes und liefer einen komprimierten Byte-Array.
    /// </summary>
    /// <param name="pString">der String</param>
    /// <returns>Byte-Array</returns>
    public static byte[] CompressToBytes(string pString)
    {
      return CompressToBytes(StringHandler.GetBytes(pString));
    }

    /// <summary>
    /// Komprimiert ein Byte-Array und konvertiert in einen String.
    /// Die Bedeutung der Bytes bleiben dabei biss-unabhänging bestehen.
    /// </summary>
    /// <param name="pByteArray">Byte-Array</param>
    /// <returns>String</returns>
    public static string CompressToString(byte[] pByteArray)
    {
      return StringHandler.ToByteString(StringHandler.CompressToBytes(pByteArray));
    }

    /// <summary>
    /// Konvertiert einen String, komprimiert die Bytes, konvertiert in einen String und liefert einen String zurück.
    /// Die Bedeutung der Bytes bleiben dabei biss-unabhänging bestehen.
    /// </summary>
    /// <param name="pString">der String</param>
    /// <returns>komprimierter String</returns>
    public static string CompressToString(string pString)
    {
      return StringHandler.ToByteString(StringHandler.CompressToBytes(pString));
    }

    /// <summary>
    /// Dekomprimiert ein Byte-Array und liefert ein Byte-Array zurück.
    /// </summary>
    /// <param name="pByteArray">das Byte-Array</param>
    /// <returns>Byte-Array</returns>
    public static byte[] DecompressToBytes(byte[] pByteArray)
    {
      try
      {

        byte[] tmpBytes = pByteArray;

        MemoryStream inStream = new MemoryStream(tmpBytes);
        DeflateStream decompressionInputStream = new DeflateStream(inStream, CompressionMode.Decompress);
        decompressionInputStream.Flush();

        MemoryStream outStream = new MemoryStream();

        using (decompressionInputStream)
        {
          decompressionInputStream.CopyTo(outStream);
          decompressionInputStream.Close();
          outStream.Flush();
        }

        outStream.Position = 0;
        using (outStream)
        {
          return outStream.ToArray();
        }
      }
      catch
      {
        // Input that cannot be decompressed is returned as it was passed in. Callers get the
        // original bytes back, not an error.
        return pByteArray;
      }

    }

    /// <summary>
    /// Konvertiert einen String in ein Byte-Array, dekomprimiert das Byte-Array und liefert einen Byte-Array zurück.
    /// </summary>
    /// <param name="pString">der String</param>
    /// <returns>Byte-Array</returns>
    public static byte[] DecompressToBytes(string pString)
    {
      return StringHandler.DecompressToBytes(StringHandler.ToByteArray(pString));
    }

    /// <summary>
    /// Konvertiert ein Byte-Array in einen String, dekompimiert den String und liefert einen dekompimierten String zurück.
    /// </summary>
    /// <param name="pByteArray">Byte-Array</param>
    /// <returns>String</returns>
    public static string DecompressToString(byte[] pByteArray)
    {
      return StringHandler.GetString(StringHandler.DecompressToBytes(pByteArray));
    }

    /// <summary>
    /// Dekomprimiert einen String und liefert einen String zurück.
    /// </summary>
    /// <param name="pString">der String</param>
    /// <returns>dekomprimierter String</returns>
    public static string DecompressToString(string pString)
    {
      // Only digit strings are taken as compressed. Anything else, including empty text, comes
      // back unchanged.
      if (!IsNumeric(pString))
      {
        return pString;
      }

      try
      {
        byte[] bytes = StringHandler.ToByteArray(pString);
        byte[] result = StringHandler.DecompressToBytes(bytes);
        // DecompressToBytes hands back its input when it cannot decompress, and a cut-off stream
        // decompresses to nothing: then the digits were plain text, such as "123".
        if (result != bytes && result.Length > 0)
        {
          return StringHandler.GetString(result);
        }
      }
      catch
      {
        // Digits that are no three-digit blocks up to 255, such as "42", are plain text too.
      }
      return pString;
    }

    /// <summary>
    /// Liefert True, wenn die Daten komprimiert sind.
    /// </summary>
    /// <param name="pByteArray">das Byte-Array</param>
    /// <returns>true wenn die Daten komprimiert sind, sonst false</returns>
    public static bool IsCompressed(byte[] pByteArray)
    {
      if (pByteArray == null || pByteArray.Length == 0)
      {
        return false;
      }

      // Any non-empty byte array becomes a digit string; it counts as compressed only when it
      // decompresses.
      if (IsCompressed(StringHandler.ToByteString(pByteArray)))
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Liefert True, wenn die Daten komprimiert sind.
    /// </summary>
    /// <param name="pString">der String</param>
    /// <returns>true wenn der String  komprimiert ist, sonst false</returns>
    public static bool IsCompressed(string pString)
    {
      if (NotIsFilled(pString))
      {
        return false;
      }

      // A filled string made only of digits is taken as compressed when it decompresses. An
      // ordinary number, such as "42", comes back from DecompressToString unchanged.
      if (!IsNumeric(pString) || DecompressToString(pString) == pString)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Prüft, ob der Integerwert auf True steht.
    /// Akzeptable Werte sind: 'true', '1', 'yes', 'ja', 'j', 'si', 'oui', 'on'
    /// Beachten Sie, dass es zu Fehlmeldunen kommen könnte, wenn auch ein anderen Wert als 1 vorkommt.
    /// </summary>
    /// <param name="pBooleanValue">der zu prüfende Integerwert</param>
    public static bool IsTrueValue(int pBooleanValue)
    {
      return IsTrueValue(pBooleanValue.ToString());
    }

    /// <summary>
    /// Prüft, ob der Stringwert auf True steht.
    /// Akzeptable Werte sind: 'true', '1', 'yes', 'ja', 'y', 'j', 'si', 'oui', 'on'
    /// </summary>
    /// <param name="pBooleanValue">der zu prüfende Stringwert</param>
    public static bool IsTrueValue(string pBooleanValue)
    {
      // The comparison is case-insensitive and needs an exact match. Values with extra whitespace
      // inside are not trimmed here.
      if (IsFilled(pBooleanValue) && (
         pBooleanValue.ToLower().Equals("true") ||
         pBooleanValue.ToLower().Equals("1") ||
         pBooleanValue.ToLower().Equals("yes") ||
         pBooleanValue.ToLower().Equals("ja") ||
         pBooleanValue.ToLower().Equals("j") ||
         pBooleanValue.ToLower().Equals("si") ||
         pBooleanValue.ToLower().Equals("oui") ||
         pBooleanValue.ToLower().Equals("y") ||
         pBooleanValue.ToLower().Equals("on")
        )
      )
      {
        return true;
      }

      return false;
    }

    /// <summary> 
    /// Ergibt False wenn der Übergabestring null, Länge 0 ist oder aber "DBNull"
    /// </summary> 
    public static bool IsFilled(this object pString)
    {
      return IsFilled(pString, true);
    }

    /// <summary>
    /// Überprüft ob der übergebene String gefüllt ist.
    /// </summary>
    /// <param name="pString">Zu überprüfder String</param>
    /// <param name="pWithTrim">Wenn true, wird der String vor dem Test runtergeschnitten</param>
    public static bool IsFilled(this object pString, bool pWithTrim)
    {
      // DBNull.Value counts as not filled, like null, so database values can be passed directly.
      if (pString == null || pString == DBNull.Value)
      {
        return false;
      }

      // Trimming applies only to strings. For other objects, only an empty ToString result counts
      // as not filled.
      if (pWithTrim && pString is string)
      {
        pString = ((string)pString).Trim();
      }

      if (pString.ToString().Length <= 0)
      {
        return false;
      }

      return true;
    }

    /// <summary> 
    /// Ergibt True wenn der Übergabestring nicht gefüllt ist bzw. True-Wert = False aus 'IsFilled"
    /// </summary> 
    public static bool NotIsFilled(this object pString)
    {
      return !IsFilled(pString, true);
    }

    /// <summary> 
    /// Ergibt True wenn der Übergabestring nicht gefüllt ist bzw. True-Wert = False aus 'IsFilled"
    /// </summary> 
    public static bool NotIsFilled(object pString, bool pWithTrim)
    {
      return !StringHandler.IsFilled(pString, pWithTrim);
    }

    /// <summary> 
    /// Ergibt true wenn der Übergabestring "nothing" oder NULL ist.
    /// </summary> 
    public static bool IsNull(object pString)
    {
      if ((pString == null) || (pString == DBNull.Value))
      {
        return true;
      }

      return false;
    }

    /// <summary> 
    /// Ergibt false wenn der Übergabestring "nothing" oder NULL ist.
    /// </summary> 
    public static bool NotIsNull(object pString)
    {
      return !IsNull(pString);
    }

    /// <summary>
    /// Füllt den übergebenen String mit dem gewünschten Füllzeichen rechts auf, wenn er kürzer als die angegebene Länge ist.
    /// </summary>
    public static string SetFiller(string pWert, int len, char pFiller)
    {
      if (!StringHandler.IsFilled(pWert))
      {
        pWert = "";
      }

      len = Math.Max(len, 0);

      int ValueLen = pWert.Length;
      string tmp = pFiller.ToString();
      // A char always converts to a one-character string, so this fallback to a space is never
      // taken.
      if (tmp.Length == 0)
      {
        tmp = " ";
      }

      for (int i = ValueLen; i < len; i++)
      {
        pWert = pWert + tmp;
      }

      return pWert;
    }

    /// <summary>
    /// Vervollständigt einen String mit Leerzeichen
    /// </summary>
    /// <param name="pWert">zu vervollständigender String</param>
    /// <param name="len">Länge der Vervollständigung</param>
    public static string SetFiller(string pWert, int len)
    {
      return SetFiller(pWert, len, ' ');
    }

    /// <summary>
    /// Füllt den übergebenen String mit Leerzeichen auf, bis er in der übergebenen Schrift
    /// mindestens die SOLL-Breite in Pixel erreicht.
    /// </summary>
    public static string SetFiller(string pWert, int len, Font pFont)
    {
      return SetFiller(pWert, len, pFont, ' ');
    }

    public static string SetFiller(this string pWert, int pLength, Font pFont, char pFiller)
    {
      string filler = pFiller.ToString();


      string str = pWert;

      // The loop adds one filler at a time and measures again until the rendered width in pixels
      // reaches pLength. A null pWert makes str null before the first append.
      Size Measure = TextRenderer.MeasureText(pWert, pFont);

      while (Measure.Width < pLength)
      {
        str += filler;
        Measure = TextRenderer.MeasureText(str, pFont);
      }

      return str;
    }

    /// <summary>
    /// Ergibt die anzuzeigenden Dimensionen in Pixel für einen Messstring und optionales Font
    /// </summary>
    public static Size GetMeasureSize(this string pWert, Font pFont)
    {
      Size size = new Size(0, 0);

      if (pWert != null)
      {
        size = TextRenderer.MeasureText(pWert, pFont);
      }

      return size;
    }

    /// <summary>
    /// Wiederholung des Übergabestrings
    /// </summary>
    /// <param name="pWert">zu wiederholen</param>
    /// <param name="times">Anzahl der Wiederholungen</param>
    public static string RepeatString(string pWert, int times)
    {
      times = Math.Max(times, 0);

      string tmp = "";

      for (int i = 0; i < times; i++)
      {
        tmp += pWert;
      }

      return tmp;
    }

    /// <summary>
    /// Wiederholung des Übergabestrings
    /// </summary>
    /// <param name="pWert">zu wiederholen</param>
    /// <param name="times">Anzahl der Wiederholungen</param>
    /// <param name="maxLength">Maximale Anzahl der Zeichen</param>
    public static string RepeatString(string pWert, int times, int maxLength)
    {
      if (!StringHandler.IsFilled(pWert))
      {
        pWert = " ";
      }

      string tmp = RepeatString(pWert, times);

      // The result is cut to maxLength after repeating. A maxLength below the repeated length but
      // negative would throw in Substring.
      if (tmp.Length > maxLength)
      {
        tmp = tmp.Substring(0, maxLength);
      }

      return tmp;
    }

    /// <summary>
    /// Überprüft, ob der mit der Länge übergebene String zentriert vervollständigt werden soll.
    /// Der String wird , falls nötig, entsprechend verlängert.
    /// </summary>
    public static string CenterString(string pWert, int len)
    {
      return CenterString(pWert, len, ' ');
    }

    /// <summary>
    /// Überprüft, ob der mit der Länge übergebene String zentriert vervollständigt werden soll.
    /// Der String wird , falls nötig, entsprechend verlängert.
    /// </summary>
    public static string CenterString(string pWert, int len, char pFiller)
    {
      if (!StringHandler.IsFilled(pWert))
      {
        pWert = "";
      }

      len = Math.Max(len, 0);

      int ValueLen = pWert.Length;
      // The left padding is half the gap, rounded down. SetFiller then pads the right side to the
      // full length. For example, "ab" centred to 7 gives two fillers on the left and three on the
      // right. A value longer than len gets a negative count, which RepeatString turns into no
      // padding.
      int LeftLen = (len - ValueLen) / 2;

      string tmp = pFiller.ToString();

      if (tmp.Length == 0)
      {
        tmp = " ";
      }


      string HalbVornString = RepeatString(tmp, LeftLen);

      return SetFiller(HalbVornString + pWert, len, pFiller);
    }

    /// <summary>
    /// Richtet den übergebenen String rechtsbündig aus, indem er links aufgefüllt wird.
    /// Der String wird , falls nötig, entsprechend verlängert.
    /// </summary>
    /// <param name="pWert">rechtsbündig auszurichtender String</param>
    /// <param name="len">Länge der Vervollständigung</param>
    public static string AlignRight(string pWert, int len, char pFiller)
    {
      if (!StringHandler.IsFilled(pWert))
      {
        pWert = "";
      }

      len = Math.Max(len, 0);

      int ValueLen = pWert.Length;
      // A value already longer than len gives a negative count, so the value comes back
      // unshortened.
      int LeftLen = len - ValueLen;

      string tmp = pFiller.ToString();

      if (tmp.Length == 0)
      {
        tmp = " ";
      }


      string HalbVornString = RepeatString(tmp, LeftLen);

      return HalbVornString + pWert;
    }

    /// <summary>
    /// Richtet den übergebenen String rechtsbündig aus, indem er links aufgefüllt wird.
    /// Der String wird , falls nötig, entsprechend verlängert.
    /// </summary>
    /// <param name="pWert">rechtsbündig auszurichtender String</param>
    /// <param name="len">Länge der Vervollständigung</param>
    public static string AlignRight(string pWert, int len)
    {
      return AlignRight(pWert, len, ' ');
    }

    /// <summary>
    /// Formatiert den String nach dem gegebenen Format
    /// </summary>
    /// <param name="pWert">Wert</param>
    /// <param name="pFormat">Maskenformat</param>
    public static string Format(string pWert, string pFormat)
    {
      return Format(pWert, pFormat, -1, HorizontalAlignment.Left, ' ');
    }

    /// <summary>
    /// Formatiert den String nach dem gegebenen Format
    /// </summary>
    /// <param name="pWert">Wert</param>
    /// <param name="pFormat">Maskenformat</param>
    /// <param name="pLength">bei einem gewissen String-Länge wird der String aufgefüllt</param>
    /// <param name="pAlign">gibt an, an welcher Stelle gefüllt werden soll</param>
    /// <param name="pFiller">mit welchem Zeichen er aufgefüllt werden sol</param>
    public static string Format(string pWert, string pFormat, int pLength, HorizontalAlignment pAlign, char pFiller)
    {

      string wert = pWert;
      if (wert == null)
      {
        wert = "";
      }

      using (MaskedTextBox ResultString = new MaskedTextBox())
      {
        ResultString.Mask = pFormat;

        // Padding only happens when the value is shorter than pLength. The default pLength of -1
        // in the short overload disables it. The MaskedTextBox then fits the padded text into the
        // mask.
        if (wert.Length < pLength)
        {
          if (pAlign == HorizontalAlignment.Right)
          {
            wert = StringHandler.AlignRight(wert, pLength, pFiller);
          }

          if (pAlign == HorizontalAlignment.Center)
          {
            wert = StringHandler.CenterString(wert, pLength, pFiller);
          }

          if (pAlign == HorizontalAlignment.Left)
          {
            wert = StringHandler.SetFiller(wert, pLength, pFiller);
          }
        }

        ResultString.Text = wert;

        return ResultString.Text;
      }
    }


    /// <summary>
    /// Fügt in einem String in bestimmten Abständen ein String ein
    /// </summary>
    /// <param name="pWert">der zu verändernde String</param>
    /// <param name="pInsert">einzufügender String</param>
    /// <param name="pPos">einzufügender String ab dieser Stelle</param>
    /// <param name="pForcePos">Position ab der auch hinter ungültigen Zeichen eingefügt wird</param>
    /// <param name="pOnlyOn">Zeichen-Array. Der einzufügende String wird nur hinter diesen Zeichen eingefügt</param>
    public static string Insert(string pWert, string pInsert, int pPos, int pForcePos, params char[] pOnlyOn)
    {
      if (!IsFilled(pWert))
      {
        return pWert;
      }

      System.Text.StringBuilder returnValue = new System.Text.StringBuilder();

      int counted = 0;
      ArrayList OnlyOn = new ArrayList(pOnlyOn);

      foreach (char ch in pWert.ToCharArray())
      {
        returnValue.Append(ch);
        counted++;

        // Characters are counted since the last insert, not from the start of the string.
        if (counted > pPos)
        {
          // An insert happens after a character listed in pOnlyOn once more than pPos characters
          // have been counted. It also happens when pPos is at most pForcePos and the count has
          // reached pForcePos, whatever the character. The counter restarts after each insert.
          if (((OnlyOn.Count > 0) && OnlyOn.Contains(ch)) || (pPos <= pForcePos && ((counted >= pForcePos))))
          {
            returnValue.Append(pInsert);
            counted = 0;
          }
        }
      }
      return returnValue.ToString();
    }

    /// <summary>
    /// Die Methode prüft die Länge des übergebene Strings und liefert einen neuen String zurück, der auf die Länge pLength begrenzt ist und fängt den String vom Anfang her.
    /// </summary>
    /// <param name="pString">zu prüfender String</param>
    /// <param name="pLength">Länge des zu erstellenden Strings</param>
    public static string Left(string pString, int pLength)
    {
      // A pLength of zero or less returns the string unchanged. A null string throws.
      if (pLength > 0 && pString.Length > pLength)
      {
        return pString.Substring(0, pLength);
      }

      return pString;
    }

    public static string TruncAfter(string pString, string pTruncAfter, bool pLeaveTrunc = false, bool pIgnoreCase = false, bool pFirstOccurence = false)
    {
      string returnValue = pString;
      string tmpCompareString = pString;

      if (IsFilled(pString) && pTruncAfter != null && pTruncAfter.Length > 0)
      {
        try
        {
          if (pIgnoreCase)
          {
            tmpCompareString = tmpCompareString.ToLower();
            pTruncAfter = pTruncAfter.ToLower();
          }

          int pos = -1;

          if (pFirstOccurence)
          {
            pos = tmpCompareString.IndexOf(pTruncAfter);
          }
          else
          {
            pos = tmpCompareString.LastIndexOf(pTruncAfter);
          }

          if (pos >= 0)
          {
            if (pLeaveTrunc)
            {
              pos += pTruncAfter.Length;
            }

            // The search runs on a lower-cased copy, but the cut is made on the original, so the
            // original case is kept. The matched text is included only with pLeaveTrunc.
            returnValue = pString.Substring(0, pos);
          }
        }
        catch
        {
        }
      }
      return returnValue;
    }

    /// <summary> 
    /// Liefert den Rest ab dem ersten Vorkommen des Kriteriums
    /// </summary> 
    /// <param name="pString">zu prüfender String</param>
    /// <param name="pTruncBefore">Abtrennkriterium</param>
    /// <param name="pLeaveTrunc">wenn true, bleibt das Abtrennkriterium im Ergebnis erhalten</param>
    /// <param name="pIgnoreCase">wenn true, wird Groß-/Kleinschreibung ignoriert</param>
    /// <param name="pFirstOccurence">wenn true wird nach dem ersten Vorkommen des pTruncBefore gesucht</param>
    public static string TruncBefore(this string pString, string pTruncBefore, bool pLeaveTrunc = false, bool pIgnoreCase = false, bool pFirstOccurence = false)
    {
      string returnValue = pString;

      string tmpCompareString = pString;

      if (IsFilled(pString) && pTruncBefore != null && pTruncBefore.Length > 0)
      {

        try
        {
          if (pIgnoreCase)
          {
            tmpCompareString = tmpCompareString.ToLower();
            pTruncBefore = pTruncBefore.ToLower();
          }

          int pos = -1;

          if (pFirstOccurence)
          {
            pos = tmpCompareString.IndexOf(pTruncBefore);
          }
          else
          {
            pos = tmpCompareString.LastIndexOf(pTruncBefore);
          }

          if (pos >= 0)
          {
            if (!pLeaveTrunc)
            {
              pos += pTruncBefore.Length;
            }

            // Without pLeaveTrunc the start moves past the match, so the criterion is dropped from
            // the result.
            returnValue = pString.Substring(pos);
          }
        }
        catch
        {
        }
      }

      return returnValue;
    }

    /// <summary>
    /// Ersetzt in einem String "Steuerzeichen","\n","\r","\t" durch nachgewiesene Zeichen.
    /// </summary>
    public static string RemoveEscapeChar(this string pWert, string pBy = " ", params char[] pChars)
    {
      if (!StringHandler.IsFilled(pWert, false))
      {
        return pWert;
      }

      char[] checkChars = pChars;

      // A null or empty pChars means the default set of eight control characters is used.
      if ((pChars == null) || (pChars.Length == 0))
      {
        ArrayList tt = new ArrayList();
        tt.Add('\n');
        tt.Add('\r');
        tt.Add('\t');
        tt.Add('\v');
        tt.Add('\0');
        tt.Add('\a');
        tt.Add('\f');
        tt.Add('\b');
        checkChars = (char[])tt.ToArray(typeof(char));
      }

      foreach (char ch in checkChars)
      {
        string tt = ch.ToString();
        pWert = pWert.Replace(tt, pBy);
      }
      return pWert;

    }

    /// <summary>
    /// Ersetzt in einem String "Steuerzeichen",slashn,slashr,slasht,slashv,slash0,slasha,slashf,slashb 
    /// </summary>
    public static string ReplaceEscapeChars(string pWert)
    {
      if (!StringHandler.IsFilled(pWert, false))
      {
        return pWert;
      }


      Dictionary<char, string> Dict = new Dictionary<char, string>();

      Dict['\n'] = "slashn";
      Dict['\r'] = "slashr";
      Dict['\t'] = "slasht";
      Dict['\v'] = "slashv";
      Dict['\0'] = "slash0";
      Dict['\a'] = "slasha";
      Dict['\f'] = "slashf";
      Dict['\b'] = "slashb";

      foreach (KeyValuePair<char, string> tmp in Dict)
      {
        // Keys missing from the text are skipped. The order of the keys in this dictionary is the
        // order the replacements are applied.
        if (!new ArrayList(pWert.ToCharArray()).Contains(tmp.Key))
        {
          continue;
        }

        System.Text.StringBuilder y = new System.Text.StringBuilder();

        foreach (char ch in pWert.ToCharArray())
        {
          if (ch == tmp.Key)
          {
            y.Append(tmp.Value);
          }
          else
            y.Append(ch);
        }

        pWert = y.ToString();
      }

      return pWert;
    }

    /// <summary>
    /// Ersetzt in einem String  slashn,slashr,slasht,slashv,slash0,slasha,slashf,slashb durch "Steuerzeichen".
    /// </summary>
    public static string RestoreEscapeChars(string pWert)
    {
      if (!StringHandler.IsFilled(pWert, false))
      {
        return pWert;
      }

      Dictionary<char, string> Dict = new Dictionary<char, string>();

      Dict['\n'] = "slashn";
      Dict['\r'] = "slashr";
      Dict['\t'] = "slasht";
      Dict['\v'] = "slashv";
      Dict['\0'] = "slash0";
      Dict['\a'] = "slasha";
      Dict['\f'] = "slashf";
      Dict['\b'] = "slashb";

      foreach (KeyValuePair<char, string> tmp in Dict)
      {
        if (!pWert.Contains(tmp.Value))
        {
          continue;
        }

        string t = pWert;
        // Each pass rebuilds t from the part before the first marker, the control character, and
        // the part after the marker. The loop runs until no marker of this kind is left.
        while (t.Contains(tmp.Value))
        {
          string pos0 = StringHandler.TruncAfter(t, tmp.Value, false, false, true);
          string pos1 = StringHandler.TruncBefore(t, tmp.Value, false, false, true);

          System.Text.StringBuilder y = new System.Text.StringBuilder();

          y.Append(pos0);
          y.Append(tmp.Key);
          y.Append(pos1);

          t = y.ToString();
        }
        pWert = t;
      }

      return pWert;
    }

    /// <summary>
    /// Ersetzt in einem String \n,\r,\t,\v,\0,\a,\f,\b durch interpretierbare Zeichen.
    /// </summary>
    public static string EnableEscapeChar(string pWert)
    {
      if (!IsFilled(pWert) || !pWert.Contains("\\"))
      {
        return pWert;
      }

      // Only these eight two-character sequences are turned back. Any other backslash sequence
      // stays as written, including an escaped backslash before one of these letters.
      pWert = pWert.Replace("\\n", "\n");
      pWert = pWert.Replace("\\r", "\r");
      pWert = pWert.Replace("\\t", "\t");
      pWert = pWert.Replace("\\v", "\v");
      pWert = pWert.Replace("\\0", "\0");
      pWert = pWert.Replace("\\a", "\a");
      pWert = pWert.Replace("\\f", "\f");
      pWert = pWert.Replace("\\b", "\b");

      return pWert;
    }

    /// <summary>
    /// Ersetzt in einem String interpretierbare Zeichen mit \n,\r,\t,\v,\0,\a,\f,\b.
    /// </summary>
    public static string DisableEscapeChar(string pWert)
    {
      if (!IsFilled(pWert))
      {
        return pWert;
      }

      // A backslash already in the text is not doubled. EnableEscapeChar can therefore not always
      // restore the exact input.
      pWert = pWert.Replace("\n", "\\n");
      pWert = pWert.Replace("\r", "\\r");
      pWert = pWert.Replace("\t", "\\t");
      pWert = pWert.Replace("\v", "\\v");
      pWert = pWert.Replace("\0", "\\0");
      pWert = pWert.Replace("\a", "\\a");
      pWert = pWert.Replace("\f", "\\f");
      pWert = pWert.Replace("\b", "\\b");

      return pWert;
    }

    /// <summary>
    /// Wandelt die Übergabe Strings in das interpretierbare  \n,\r,\t,\v,\0,\a,\f,\b um.
    /// </summary>
    public static char ToEscape(string pWert)
    {
      if (!IsFilled(pWert) || !pWert.StartsWith("\\"))
      {
        return ' ';
      }

      // The whole string must be exactly one escape sequence. Anything else, including unknown
      // escapes, returns a space.
      pWert = EnableEscapeChar(pWert);

      switch (pWert)
      {
        case "\n":
          return '\n';
        case "\r":
          return '\r';
        case "\t":
          return '\t';
        case "\v":
          return '\v';
        case "\0":
          return '\0';
        case "\a":
          return '\a';
        case "\f":
          return '\f';
        case "\b":
          return '\b';
      }

      return ' ';
    }

    /// <summary> 
    /// Ergibt dem um End gekürzten String
    /// </summary> 
    public static string CutString(string pWert, int len, string pEnd)
    {
      if (!IsFilled(pWert))
      {
        pWert = "";
      }

      if (!IsFilled(pEnd))
      {
        pEnd = "";
      }

      if (pWert.Length > len)
      {
        // len - 1 characters are kept before pEnd is appended. For example, "abcdef" with len 4
        // and "..." gives "abc...". A len of 0 with a longer value throws.
        return pWert.Substring(0, len - 1) + pEnd;
      }

      return pWert;
    }

    /// <summary>
    /// setzt vor pChar das Mnemonic-Zeichen in pString.
    /// </summary>
    /// <param name="pString">Text in dem die Suche durführt werden soll</param>
    /// <param name="pChar">das Zeichen vor dem das Mnemonic-Zeichen gesetzt werden soll</param>
    /// <param name="pIgnoreCase">wenn True, wird Groß-/Kleinschreibung ignoriert</param>
    /// <returns>pString mit dem eingefügten Mnemonic-Zeichen</returns>
    public static string SetMnemonic(string pString, string pChar, bool pIgnoreCase)
    {
      char c;
      c = ' ';

      if (IsFilled(pChar))
      {
        c = pChar.ToCharArray()[0];
      }

      return SetMnemonic(pString, c, pIgnoreCase);
    }

    /// <summary>
    /// setzt vor pChar das Mnemonic-Zeichen in pString.
    /// </summary>
    /// <param name="pString">Text in dem die Suche durführt werden soll</param>
    /// <param name="pChar">das Zeichen vor dem das Mnemonic-Zeichen gesetzt werden soll</param>
    /// <param name="pIgnoreCase">wenn True, wird Groß-/Kleinschreibung ignoriert</param>
    /// <returns>pString mit dem eingefügten Mnemonic-Zeichen</returns>
    public static string SetMnemonic(string pString, char pChar, bool pIgnoreCase)
    {
      if (!IsFilled(pString))
      {
        return pString;
      }

      int pos = 0;
      string FindString = "";
      string StrToFind = pString;

      // The char is boxed into IsFilled, whose trim step only applies to strings. Any char,
      // including a space, counts as filled here.
      if (IsFilled(pChar))
      {
        FindString = pChar.ToString();
      }

      if (pIgnoreCase)
      {
        StrToFind = StrToFind.ToLower();
        FindString = FindString.ToLower();
      }

      if (IsFilled(FindString))
      {
        pos = StrToFind.IndexOf(FindString);
      }

      return SetMnemonic(pString, pos);
    }

    /// <summary>
    /// setzt an der gegebenen Position das Zeichen
    /// </summary>
    /// <param name="pString">Text in dem das Zeichen gesetzt werden soll</param>
    /// <param name="pPos">Position, an der das Mnemonic-Zeichen eingefügt wird</param>
    /// <returns>pString mit dem eingefügten Mnemonic-Zeichen</returns>
    public static string SetMnemonic(string pString, int pPos)
    {
      if (!IsFilled(pString))
      {
        return pString;
      }

      string result = pString;

      if (pPos < 0)
      {
        pPos = 0;
      }

      // The ampersand goes before the character at pPos, capped at the last character. A search
      // that finds nothing gives pos -1, which becomes 0, so the mark lands at the start of the
      // string.
      result = result.Insert(Math.Min(pPos, pString.Length - 1), "&");

      return result;
    }

    /// <summary>
    /// Bietet eine einfache Stingensuche mit einfachen Wildcards.
    /// </summary>
    /// <param name="pString">der zu durchsuchende String</param>
    /// <param name="pFind">der Suchbegriff</param>
    /// <param name="pWildCard">das Platzhalterzeichen</param>
    /// <param name="pIgnoreCase">wenn True, wird Groß-/Kleinschreibung ignoriert</param>
    /// <returns>true, wenn der Suchbegriff gefunden wurde</returns>
    public static bool Search(string pString, string pFind, char pWildCard, bool pIgnoreCase)
    {
      // The wildcard handling is left entirely to StringSearcher.
      StringSearcher s = new StringSearcher(pFind, pWildCard, pIgnoreCase);

      return s.Search(pString);
    }

    /// <summary>
    /// Zerlegt die pInput-Zeichenfolge in einzelne Zeichenfolgen, welche von gleichen Zeichen in einem String-Array begrenzt werden.
    /// </summary>
    /// <param name="pString">String, welcher geteilt werden soll.</param>
    /// <param name="pSeparator">Trennzeichen</param>
    public static string[] Split(string pString, char pSeparator)
    {
      return Split(pString, pSeparator, false);
    }

    /// <summary>
    /// Zerlegt die pInput-Zeichenfolge in einzelne Zeichenfolgen, welche von gleichen Zeichen in einem String-Array begrenzt werden.
    /// </summary>
    /// <param name="pString">String, welcher geteilt werden soll.</param>
    /// <param name="pSeparator">Trennzeichen</param>
    /// <param name="pIncludeEmptyStrings">wenn True, werden auch leere Zeichenfolgen in das String-Array mitaufgenommen</param>
    public static string[] Split(string pString, char pSeparator, bool pIncludeEmptyStrings)
    {
      string tmp = Convert.ToString(pSeparator);
      return Split(pString, tmp, pIncludeEmptyStrings);
    }

    /// <summary>
    /// Zerlegt die pInput-Zeichenfolge in einzelne Zeichenfolgen, welche von gleichen Zeichen in einem String-Array begrenzt werden.
    /// </summary>
    /// <param name="pString">String, welcher geteilt werden soll.</param>
    /// <param name="pSeparator">Trennstring</param>
    /// <param name="pIncludeEmptyStrings">wenn True, werden auch leere Zeichenfolgen in das String-Array mitaufgenommen</param>
    public static string[] Split(string pString, string pSeparator, bool pIncludeEmptyStrings)
    {
      // Empty or whitespace-only input is split as an empty string, which gives an empty array
      // when empty entries are dropped.
      if (!IsFilled(pString))
      {
        pString = "";
      }

      string[] seps = { pSeparator };
      StringSplitOptions option = StringSplitOptions.None;

      if (!pIncludeEmptyStrings)
      {
        option = StringSplitOptions.RemoveEmptyEntries;
      }

      return pString.Split(seps, option);
    }

    public static string[] Split(string pString, string pSeparator)
    {
      return Split(pString, pSeparator, false);
    }

    /// <summary>
    /// Zerlegt die pInput-Zeichenfolge in einzelne Zeichenfolgen, welche von gleichen Zeichen in einem String-Array begrenzt werden.
    /// </summary>
    /// <param name="pString">String, welcher geteilt werden soll.</param>
    /// <param name="pSeparator">Trennstring</param>
    /// <param name="pIncludeEmptyStrings">wenn True, werden auch leere Zeichenfolgen in das String-Array mitaufgenommen</param>
    /// <param name="pLeaveSeparator">wenn True, Trennzeichen bleiben in den resultierenden Strings erhalten</param>
    public static string[] Split(string pString, string pSeparator, bool pIncludeEmptyStrings, bool pLeaveSeparator)
    {
      return Split(pString, pSeparator, pIncludeEmptyStrings, pLeaveSeparator, false);
    }

    /// <summary>
    /// Zerlegt die pInput-Zeichenfolge in einzelne Zeichenfolgen, welche von gleichen Zeichen in einem String-Array begrenzt werden.
    /// </summary>
    /// <param name="pString">String, welcher geteilt werden soll.</param>
    /// <param name="pSeparator">Trennstring</param>
    /// <param name="pIncludeEmptyStrings">wenn True, werden auch leere Zeichenfolgen in das String-Array mitaufgenommen</param>
    /// <param name="pLeaveSeparator">wenn True, Trennzeichen bleiben in den resultierenden Strings erhalten</param>
    /// <param name="pIgnoreCase">wenn True, wird Groß-/Kleinschreibung beim Trennen ignoriert und Teilstrings mit korrekter Schreibweise ausgegeben</param>
    public static string[] Split(string pString, string pSeparator, bool pIncludeEmptyStrings, bool pLeaveSeparator, bool pIgnoreCase)
    {
      ArrayList tmp = StringToArrayList(pString, pSeparator, pIncludeEmptyStrings, pLeaveSeparator, pIgnoreCase);

      // This conversion relies on every item being a string.
      return (string[])tmp.ToArray(typeof(string));
    }

    /// <summary>
    /// Zerlegt die pString-Zeichenfolge in einzelne Zeichenfolgen der Länge pLength in einem String-Array.
    /// </summary>
    /// <param name="pString">String, welcher geteilt werden soll.</param>
    /// <param name="pLength">Länge der einzelnen Teile</param>
    public static string[] Split(string pString, int pLength)
    {
      ArrayList tmp = new ArrayList();

      if (!(pLength > 0))
      {
        throw new Exception("pLength must be greater than 0");
      }

      string t = pString;
      int pos = 0;

      while (t.Length > pos)
      {
        int length = Math.Min(pLength, t.Length - pos);

        string res = t.Substring(pos, length);

        tmp.Add(res);

        pos += length;
      }

      return (string[])tmp.ToArray(typeof(string));
    }

    /// <summary>
    /// Liefert List<string> als Lower
    /// </summary>
    /// <param name="pList">die umzuwandelnde Liste</param>
    /// <returns>neue Liste mit Kleinbuchstaben</returns>
    public static List<string> ToLower(List<string> pList)
    {
      List<string> token = new List<string>();
      foreach (string item in pList)
      {
        token.Add(item.ToLower());
      }
      return token;
    }

    /// <summary>
    /// Liefert List<string> als Upper
    /// </summary>
    /// <param name="pList">die umzuwandelnde Liste</param>
    /// <returns>neue Liste mit Großbuchstaben</returns>
    public static List<string> ToUpper(List<string> pList)
    {
      List<string> token = new List<string>();
      foreach (string item in pList)
      {
        token.Add(item.ToUpper());
      }
      return token;
    }

    /// <summary>
    /// Fügt die Strings der pStringList mit einem gewissen Trennzeichen pSeparator zu einem einzigen String zusammen.
    /// </summary>
    /// <param name="pStringList">die Liste</param>
    /// <param name="pSeparator">das Trennzeichen zwischen den Strings</param>
    public static string ArrayListToString(ArrayList pStringList, char pSeparator)
    {
      return ListToString<ArrayList>(pStringList, Convert.ToString(pSeparator), "", "", 0);
    }

    public static string ArrayListToString(ArrayList pStringList, string pEnvelope, char pSeparator)
    {
      return ListToString<ArrayList>(pStringList, Convert.ToString(pSeparator), pEnvelope, "", 0);
    }

    /// <summary>
    /// Fügt die Strings der pStringList mit einem gewissen Trennstring pSeparator zu einem einzigen String zusammen.
    /// </summary>
    /// <param name="pStringList">die Liste</param>
    /// <param name="pSeparator">der Trennstring zwischen den Strings</param>
    public static string ArrayListToString(ArrayList pStringList, string pSeparator)
    {
      return ListToString<ArrayList>(pStringList, pSeparator, "", "", 0);
    }

    public static string ArrayListToString(ArrayList pStringList, string pEnvelope, string pSeparator)
    {
      return ListToString<ArrayList>(pStringList, pSeparator, pEnvelope, "", 0);
    }

    /// <summary>
    /// Fügt die Strings der pStringList mit einem gewissen Trennzeichen pSeparator zu einem einzigen String zusammen.
    /// </summary>
    /// <param name="pStringList">Liste</param>
    /// <param name="pSeparator">das Trennzeichen zwischen den Strings</param>
    /// <param name="pSpecialSeparatorAfterLength">ein zusätzliches Sonderzeichen, welches nach einer gewissen Länge angehängt wird</param>
    /// <param name="pLength">die angegebene Länge</param>
    public static string ArrayListToString(ArrayList pStringList, char pSeparator, char pSpecialSeparatorAfterLength, int pLength)
    {
      return ListToString<ArrayList>(pStringList, Convert.ToString(pSeparator), "", Convert.ToString(pSpecialSeparatorAfterLength), pLength);
    }

    public static string ArrayListToString(ArrayList pStringList, string pEnvelope, char pSeparator, char pSpecialSeparatorAfterLength, int pLength)
    {
      return ListToString<ArrayList>(pStringList, Convert.ToString(pSeparator), pEnvelope, Convert.ToString(pSpecialSeparatorAfterLength), pLength);
    }

    /// <summary>
    /// Fügt die Strings der pStringList mit einem gewissen Trennstring  pSeparator zu einem einzigen String zusammen.
    /// </summary>
    /// <param name="pStringList">Liste</param>
    /// <param name="pSeparator">das Trennzeichen zwischen den Strings</param>
    /// <param name="pSpecialSeparatorAfterLength">ein zusätzliches Sonderzeichen, welches nach einer gewissen Länge angehängt wird</param>
    /// <param name="pLength">die angegebene Länge</param>
    public static string ArrayListToString(ArrayList pStringList, string pSeparator, string pSpecialSeparatorAfterLength, int pLength)
    {
      return ListToString<ArrayList>(pStringList, pSeparator, "", pSpecialSeparatorAfterLength, pLength);
    }

    public static string ArrayListToString(ArrayList pStringList, string pEnvelope, string pSeparator, string pSpecialSeparatorAfterLength, int pLength)
    {
      return ListToString<ArrayList>(pStringList, pSeparator, pEnvelope, pSpecialSeparatorAfterLength, pLength);
    }

    public static string ListToString<T>(T pStringList, string pSeparator = ",", string pEnvelope = "", string pSpecialSeparatorAfterLength = "", int pLength = 0)
      where T : IEnumerable
    {
      System.Text.StringBuilder returnValue = new System.Text.StringBuilder();

      int maxLength = pLength;
      int i = 0;

      foreach (object t in pStringList)
      {
        string tmp = t.ToString();
        tmp = pEnvelope + tmp + pEnvelope;

        if (i > 0)
        {
          // Once the text built so far passes maxLength, the special separator replaces the normal
          // one. maxLength then grows by the current length, not by pLength. For example, pLength
          // 10 triggers first after 10 characters, and the next threshold is then about 21 plus
          // 10.
          if (pLength > 0 && returnValue.Length > maxLength)
          {
            returnValue.Append(pSpecialSeparatorAfterLength);
            maxLength += returnValue.Length;
          }
          else
            returnValue.Append(pSeparator);
        }

        returnValue.Append(tmp);
        i++;
      }
      // The final Trim also removes leading and trailing whitespace from the first and last items
      // and from pEnvelope.
      return returnValue.ToString().Trim();
    }

    /// <summary>
    /// Fügt die Strings des pStrings in einzelnen Teile, die mit entsprechenden Trennzeichen vorkommen, und gibt die Teilstrings
    /// in einem Rückgabearrayliste zurück.
    /// </summary>
    /// <param name="pString">der zu teilenden String</param>
    /// <param name="pSeparator">Zeichen, mit dem der String geteilt wird</param>
    public static ArrayList StringToArrayList(string pString, char pSeparator)
    {
      return StringToArrayList(pString, pSeparator, false);
    }

    /// <summary>
    /// Fügt die Strings des pStrings in einzelnen Teile, die mit entsprechenden Trennzeichen vorkommen, und gibt die Teilstrings
    /// in einem Rückgabearrayliste zurück.
    /// </summary>
    /// <param name="pString">der zu teilenden String</param>
    /// <param name="pSeparator">Zeichen, mit dem der String geteilt wird</param>
    /// <param name="pIncludeEmptyStrings">falls vorhanden, auch leeren Strings einfügen</param>
    public static ArrayList StringToArrayList(string pString, char pSeparator, bool pIncludeEmptyStrings)
    {
      string[] Strings = Split(pString, pSeparator, pIncludeEmptyStrings);

      return new ArrayList(Strings);
    }

    /// <summary>
    /// Fügt die Strings des pStrings in einzelnen Teile, die mit entsprechenden Trennstringen vorkommen, und gibt die Teilstrings
    /// in einem Rückgabearrayliste zurück.
    /// </summary>
    /// <param name="pString">der zu teilenden String</param>
    /// <param name="pSeparator">String, mit dem der String geteilt wird</param>
    public static ArrayList StringToArrayList(string pString, string pSeparator)
    {
      return StringToArrayList(pString, pSeparator, false);
    }

    /// <summary>
    /// Fügt die Strings des pStrings in einzelnen Teile, die mit entsprechenden Trennstringen vorkommen, und gibt die Teilstrings
    /// in einem Rückgabearrayliste zurück.
    /// </summary>
    /// <param name="pString">der zu teilenden String</param>
    /// <param name="pSeparator">String, mit dem der String geteilt wird</param>
    /// <param name="pIncludeEmptyStrings">falls vorhanden, auch leeren Strings einfügen</param>
    public static ArrayList StringToArrayList(string pString, string pSeparator, bool pIncludeEmptyStrings)
    {
      string[] Strings = Split(pString, pSeparator, pIncludeEmptyStrings);

      return new ArrayList(Strings);
    }

    /// <summary>
    /// Fügt die Strings des pStrings in einzelnen Teile, die mit entsprechenden Trennstringen vorkommen, und gibt die Teilstrings
    /// in einem Rückgabearrayliste zurück.
    /// </summary>
    /// <param name="pString">der zu teilenden String</param>
    /// <param name="pSeparator">String, mit dem der String geteilt wird</param>
    /// <param name="pIncludeEmptyStrings">falls vorhanden, auch leeren Strings einfügen</param>
    /// <param name="pLeaveSeparator">falls vorhanden, Trennzeichen in den Strings lassen</param>
    public static ArrayList StringToArrayList(string pString, string pSeparator, bool pIncludeEmptyStrings, bool pLeaveSeparator)
    {
      return StringToArrayList(pString, pSeparator, pIncludeEmptyStrings, pLeaveSeparator, false);
    }

    /// <summary>
    /// Fügt die Strings des pStrings in einzelnen Teile, die mit entsprechenden Trennstringen vorkommen, und gibt die Teilstrings
    /// in einem Rückgabearrayliste zurück.
    /// </summary>
    /// <param name="pString">der zu teilenden String</param>
    /// <param name="pSeparator">String, mit dem der String geteilt wird</param>
    /// <param name="pIncludeEmptyStrings">falls vorhanden, auch leeren Strings einfügen</param>
    /// <param name="pLeaveSeparator">falls true, Trennzeichen in den Strings lassen</param>
    /// <param name="pIgnoreCase">falls true, ignoriert Groß-/Kleinschreibung beim Suchen des Trennzeichens</param>
    public static ArrayList StringToArrayList(string pString, string pSeparator, bool pIncludeEmptyStrings, bool pLeaveSeparator, bool pIgnoreCase)
    {
      // Plain splitting, with separators dropped and case respected, is handed to string.Split.
      // Only the other combinations use the manual scan below.
      if (!pLeaveSeparator && !pIgnoreCase)
      {
        return StringToArrayList(pString, pSeparator, pIncludeEmptyStrings);
      }

      string StrToFind = pString;
      string FindString = pSeparator;
      string SepaString = pSeparator;

      if (pIgnoreCase)
      {
        StrToFind = StrToFind.ToLower();
        FindString = SepaString.ToLower();
      }

      ArrayList returnValue = new ArrayList();

      // This check comes after the lower-casing above, so a null pString with pIgnoreCase set
      // fails before reaching it.
      if (!IsFilled(pString))
      {
        return returnValue;
      }

      int pos1 = 0;
      int pos0 = 0;

      while (pString.Length > pos1)
      {
        string CutString = "";
        pos0 = pos1;
        pos0 += +1;
        // The search starts one past the current position. A separator found right at pos1 is
        // therefore skipped, so each piece begins with its leading separator.
        pos0 = StrToFind.IndexOf(FindString, pos0);

        if ((pos0 < 0))
        {
          CutString = pString.Substring(pos1);
          // Pushing pos1 far past the length ends the while loop after this final piece.
          pos1 = pString.Length + 9999;
        }
        else
        {
          // This is only reached when the string starts with the separator at index 0 and no later
          // separator exists before that index. It steps one character forward.
          if (pos1 == pos0)
          {
            pos1 += 1;
            continue;
          }

          int len0 = pos0 - pos1;

          if (len0 > 0)
          {
            CutString = pString.Substring(pos1, len0);
          }

          pos1 = pos0;
        }

        // A piece shorter than the separator, after the first, is taken as a remainder of the
        // separator and replaced by the separator in its original case.
        if (((pos1 > 0)) && ((CutString.Length > 0)) && ((CutString.Length < FindString.Length)))
        {
          CutString = SepaString;
        }

        if (!pLeaveSeparator)
        {
          // When separators are not kept, they are stripped from the piece in the given case. With
          // pIgnoreCase, the lower and upper case forms are also stripped; mixed case forms are
          // not.
          CutString = CutString.Replace(SepaString, "");

          if (pIgnoreCase)
          {
            CutString = CutString.Replace(FindString, "");
            CutString = CutString.Replace(FindString.ToUpper(), "");
          }
        }

        if (!pIncludeEmptyStrings && !IsFilled(CutString))
        {
          continue;
        }

        returnValue.Add(CutString);
      }

      // If every piece was empty and dropped, the whole input is returned as the single element,
      // so the list is never empty for filled input.
      if (returnValue.Count <= 0)
      {
        returnValue.Add(pString);
      }

      return returnValue;
    }

    /// <summary>
    /// Wandelt pHashtable in einen String um. Key und Value sind abwechselnd durch pSeparator getrennt.
    /// </summary>
    /// <param name="pHashtable">die umzuwandelnde Hashtable</param>
    /// <param name="pSeparator">Trennzeichen zwischen Name und Value bzw. zwischen 2 Name-Value-Paaren</param>
    /// <returns>String</returns>
    public static string HashtableToString(Hashtable pHashtable, char pSeparator)
    {
      string tmp = Convert.ToString(pSeparator);
      return HashtableToString(pHashtable, tmp);
    }

    /// <summary>
    /// Wandelt pHashtable in einen String um. Key und Value sind abwechselnd durch pSeparator getrennt.
    /// </summary>
    /// <param name="pHashtable">die umzuwandelnde Hashtable</param>
    /// <param name="pSeparator">Trennstring zwischen Name und Value bzw. zwischen 2 Name-Value-Paaren</param>
    /// <returns>String</returns>
    public static string HashtableToString(Hashtable pHashtable, string pSeparator)
    {
      if (pHashtable == null)
      {
        return "";
      }

      ArrayList tmp = new ArrayList();

      // Keys and values alternate in the output. The order follows the hashtable's enumeration,
      // which is not insertion order.
      foreach (DictionaryEntry k in pHashtable)
      {
        tmp.Add(k.Key);
        tmp.Add(k.Value);
      }

      return ArrayListToString(tmp, pSeparator);
    }

    /// <summary>
    /// Wandelt pString in ein Array of DictionaryEntry um. Key und Value sind abwechselnd durch pSeparator getrennt.
    /// </summary>
    /// <param name="pString"> die zu verarbeitende String</param>
    /// <param name="pSeparator">Trennzeichen zwischen Name und Value bzw. zwischen 2 Name-Value-Paaren</param>
    public static DictionaryEntry[] StringToKeyValue(string pString, char pSeparator)
    {
      // Empty pieces are kept so that an empty value still fills its slot and does not shift the
      // later pairs.
      ArrayList tmp = StringToArrayList(pString, pSeparator, true);
      return ArrayListToKeyValue(tmp);
    }

    /// <summary>
    /// Wandelt pString in ein Array of DictionaryEntry um. Key und Value sind abwechselnd durch pSeparator getrennt.
    /// </summary>
    /// <param name="pString">  die zu verarbeitende String</param>
    /// <param name="pSeparator">Trennstring zwischen Name und Value bzw. zwischen 2 Name-Value-Paaren</param>
    public static DictionaryEntry[] StringToKeyValue(string pString, string pSeparator)
    {
      ArrayList tmp = StringToArrayList(pString, pSeparator, true);
      return ArrayListToKeyValue(tmp);
    }

    /// <summary> 
    /// Wandelt pList in ein Array of DictionaryEntry um. Die Elemente 2 der pList sind abwechselnd Name und Value.
    /// </summary> 
    /// <param name="pList">die umzuwandelnde Arraylist</param>
    public static DictionaryEntry[] ArrayListToKeyValue(ArrayList pList)
    {
      if (pList == null)
      {
        throw new Exception("ArrayList is null");
      }

      if (!CanConvertToKeyValue(pList))
      {
        throw new Exception("ArrayList is has odd numbers of elements. And can not be transformed in 'Key-Value' pairs");
      }

      ArrayList tmp = new ArrayList();
      int count = 0;
      DictionaryEntry temp = new DictionaryEntry();
      foreach (object o in pList)
      {
        // Items alternate between key and value in list order.
        switch (count)
        {
          case 0:
            temp = new DictionaryEntry();
            temp.Key = o;
            count++;
            break;
          case 1:
            temp.Value = o;
            tmp.Add(temp);
            count = 0;
            break;
        }
      }
      return (DictionaryEntry[])tmp.ToArray(typeof(DictionaryEntry));
    }

    /// <summary>
    /// Wandelt pString in eine Hashtable um. Key und Value sind abwechselnd durch pSeparator getrennt.
    /// </summary>
    /// <param name="pString">  die zu verarbeitende String</param>
    /// <param name="pSeparator">Trennzeichen zwischen Name und Value bzw. zwischen 2 Name-Value-Paaren</param>
    /// <returns>Hashtable</returns>
    public static Hashtable StringToHashtable(string pString, char pSeparator)
    {
      string tmp = Convert.ToString(pSeparator);
      return StringToHashtable(pString, tmp);
    }

    /// <summary>
    /// Wandelt pString in eine Hashtable um. Key und Value sind abwechselnd durch pSeparator getrennt.
    /// </summary>
    /// <param name="pString">die zu verarbeitende String</param>
    /// <param name="pSeparator">Trennstring zwischen Name und Value bzw. zwischen 2 Name-Value-Paaren</param>
    /// <returns>Hashtable</returns>
    public static Hashtable StringToHashtable(string pString, string pSeparator)
    {
      Hashtable tmp = new Hashtable();
      DictionaryEntry[] d = StringToKeyValue(pString, pSeparator);
      foreach (DictionaryEntry de in d)
      {
        // Hashtable.Add throws on a repeated key, so a text with the same key twice cannot be
        // converted.
        tmp.Add(de.Key, de.Value);
      }

      return tmp;
    }

    public static bool CanConvertToKeyValue(string pString, char pSeparator)
    {
      ArrayList tmp = StringToArrayList(pString, pSeparator, true);
      return CanConvertToKeyValue(tmp);
    }

    public static bool CanConvertToKeyValue(string pString, string pSeparator)
    {
      ArrayList tmp = StringToArrayList(pString, pSeparator, true, false);
      return CanConvertToKeyValue(tmp);
    }

    /// <summary>
    /// Prüft ob die übergebene pList in ein Array_Of DictionaryEntry transformiert werden kann.
    /// Die Liste muss eine gerade Anzahl von Elementen besitzen und die Elemente 2 der Liste sind abwechselnd Name und Value.
    /// </summary>
    /// <param name="pList">die zu prüfende Liste</param>
    /// <returns>true - pList kann in DictionaryEntry transformiert werden</returns>
    public static bool CanConvertToKeyValue(ArrayList pList)
    {
      if (pList == null)
      {
        return false;
      }

      int m = 0;
      // Only the remainder is used. An even count, including zero, means the items can be paired.
      int all = Math.DivRem(pList.Count, 2, out m);

      if (m == 0)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Fügt Textmarke in Hashtable mit Validität der Schlüsselwertes (max 40 Zeichen).
    /// </summary>
    public static void AddTextmarke(Hashtable pTextmarken, string pName, object pValue)
    {
      AddTextmarke(pTextmarken, "", pName, pValue, false, false);
    }

    /// <summary>
    /// Fügt Textmarke in Hashtable mit Validität der Schlüsselwertes (max 40 Zeichen).
    /// </summary>
    public static void AddTextmarke(Hashtable pTextmarken, string pPrefix, string pName, object pValue)
    {
      AddTextmarke(pTextmarken, pPrefix, pName, pValue, false, false);
    }

    /// <summary>
    /// Fügt Textmarke in Hashtable mit Validität der Schlüsselwertes (max 40 Zeichen) und entstriping des ersten 
    /// Zeichens im Schlüsselwert. 
    /// </summary>
    public static void AddTextmarke(Hashtable pTextmarken, string pName, object pValue, bool pStripFirstLetter)
    {
      AddTextmarke(pTextmarken, "", pName, pValue, false, pStripFirstLetter);
    }


    /// <summary>
    /// Fügt Textmarke in Hashtable mit Validität der Schlüsselwertes (max 40 Zeichen) und entstriping des ersten 
    /// Zeichens im Schlüsselwert. 
    /// </summary>
    public static void AddTextmarke(Hashtable pTextmarken, string pPrefix, string pName, object pValue, bool pStripFirstLetter)
    {
      AddTextmarke(pTextmarken, pPrefix, pName, pValue, false, pStripFirstLetter);
    }

    /// <summary>
    /// Fügt Textmarke in Hashtable mit Validität der Schlüsselwertes (max 40 Zeichen) und entstriping des ersten 
    /// Zeichens im Schlüsselwert. Des weiteren kann angegeben werden, ob bestehender Eintrag 
    /// überschrieben werden soll.
    /// </summary>
    public static void AddTextmarke(Hashtable pTextmarken, string pName, object pValue, bool pOverwrite, bool pStripFirstLetter)
    {
      AddTextmarke(pTextmarken, "", pName, pValue, pOverwrite, pStripFirstLetter);
    }

    /// <summary>
    /// Fügt Textmarke in Hashtable mit Validität der Schlüsselwertes (max 40 Zeichen) und entstriping des ersten 
    /// Zeichens im Schlüsselwert. Des weiteren kann angegeben werden, ob bestehender Eintrag 
    /// überschrieben werden soll.
    /// </summary>
    public static void AddTextmarke(Hashtable pTextmarken, string pPrefix, string pName, object pValue, bool pOverwrite, bool pStripFirstLetter)
    {
      string val = "";
      string valName = pName;

      if (pStripFirstLetter)
      {
        // Im Dialog haben die Kontrollnamen ein k am Anfang. Die Textmarken oder das Programm
        // sind aber ohne k, darum muss es hier abgeschnitten werden
        try
        {
          // A name of length zero stays unchanged, because the exception from Substring is
          // swallowed. A null name stays null and then fails on Replace below.
          valName = pName.Substring(1);
        }
        catch { }
      }

      // Prefix vor Key
      valName = pPrefix + valName;

      //_ für innerfile kommunikation soll herausgelöscht werden
      valName = valName.Replace("_", "");

      // Keys are cut to 40 characters after prefixing and underscore removal. Two long names that
      // share their first 40 characters end up on the same key.
      if (valName.Length > 40)
      {
        valName = valName.Substring(0, 40);
      }

      // A non-short-circuit OR is used, so with pOverwrite set an existing key is replaced.
      // Without it, a duplicate is logged and the old value is kept.
      if (!pTextmarken.ContainsKey(valName) | pOverwrite)
      {
        if (!IsFilled(pValue))
        {
          val = "";
        }
        try
        {
          // Null and DBNull become an empty string through Convert.ToString. Only a conversion
          // error falls back to empty explicitly.
          val = Convert.ToString(pValue);
        }
        catch
        {
          val = "";
        }
        pTextmarken[valName] = val;
      }
      else
      {
        LoggerIG.Error(typeof(StringHandler), "AddTextmarke: Name: '" + valName + "' bereits in HashTable", LoggerIG.Priority.ERROR);
      }
    }

    /// <summary>
    /// Fügt zu einem String einen weiteren hinzu.
    /// Getrennt durch einen separator.
    /// </summary>
    /// <param name="pSource">der Ausgangsstring</param>
    /// <param name="pStringToAdd">der anzufügende String</param>
    /// <param name="pDelimiter">das Trennzeichen</param>
    public static string AddStringWithDelimiter(string pSource, string pStringToAdd, string pDelimiter)
    {
      // A null pSource throws. An empty one returns the added text without a delimiter.
      if (pSource.Length == 0)
      {
        return pSource = pStringToAdd;
      }

      return pSource + pDelimiter + pStringToAdd;
    }

    public static string FakeValue(string pValue)
    {
      return FakeValue(pValue, null);
    }

    public static string FakeValue(string pValue, params string[] pLeave)
    {
      string returnValue = pValue;

      if (IsRtf(pValue))
      {
        using (RichTextBox t = new RichTextBox())
        {
          t.Rtf = returnValue;
          returnValue = t.Text;
        }
      }

      Dictionary<string, string> backup = new Dictionary<string, string>();

      if (pLeave != null)
      {
        int i = 1;
        foreach (string t in pLeave)
        {
          // Each kept text is swapped for a token with a growing run of @ signs. The tokens are
          // restored after the letters and digits are scrambled, so the kept texts come back
          // unchanged, apart from any digits or letters inside the tokens, and there are none.
          string tmp = string.Format("@#{0}#@", RepeatString("@", i));

          returnValue = returnValue.Replace(t, tmp);
          backup[tmp] = t;
          i += 1;
        }
      }

      Dictionary<int, string> Numbers = new Dictionary<int, string>();
      Dictionary<int, string> lowerCase = new Dictionary<int, string>();
      Dictionary<int, string> upperCase = new Dictionary<int, string>();

      for (int u = 0; u <= 9; u++)
      {
        Numbers[u] = u.ToString();
      }

      string[] letters = {"a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m","n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z",
                     "ä", "ö", "ü", "é", "è", "ê", "ô", "â"};

      for (int lC = 0; lC < letters.Length; lC++)
      {
        lowerCase[lC] = letters[lC];
        upperCase[lC] = letters[lC].ToUpper();
      }

      Random r = new Random();

      foreach (KeyValuePair<int, string> kvp0 in Numbers)
      {
        // Next(0, Count - 1) never picks the last entry, so 9 and the last letter in the list are
        // never chosen as replacements.
        int tmp = r.Next(0, Numbers.Count - 1);
        string tmpN = Numbers[tmp];
        // Replacements run one after another on the same string. A character changed in an earlier
        // step can be changed again later, so the mapping is not a simple one-to-one swap.
        returnValue = returnValue.Replace(kvp0.Value, tmpN);
      }

      foreach (KeyValuePair<int, string> kvp0 in lowerCase)
      {
        int tmp = r.Next(0, lowerCase.Count - 1);
        string tmpN = lowerCase[tmp];
        returnValue = returnValue.Replace(kvp0.Value, tmpN);
      }

      foreach (KeyValuePair<int, string> kvp0 in upperCase)
      {
        int tmp = r.Next(0, upperCase.Count - 1);
        string tmpN = upperCase[tmp];
        returnValue = returnValue.Replace(kvp0.Value, tmpN);
      }

      foreach (KeyValuePair<string, string> kvp0 in backup)
      {
        returnValue = returnValue.Replace(kvp0.Key, kvp0.Value);
      }

      // RTF input is flattened to plain text first and rebuilt from the scrambled text here, so
      // the original formatting is lost.
      if (IsRtf(pValue))
      {
        using (RichTextBox t = new RichTextBox())
        {
          t.Text = returnValue;
          returnValue = t.Rtf;
        }
      }

      return returnValue;
    }

    public static bool IsValidEmailAddress(string sEmail)
    {
      if (NotIsFilled(sEmail))
      {
        return false;
      }

      // Only one @ is accepted. Domain endings must be 2 to 4 letters or an IP address in square
      // brackets.
      const string sFilter = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
      return Regex.IsMatch(sEmail, sFilter);
    }

    public static string GeneratePassword(int pLength, int pNumberOfNonAlphanumericCharacters)
    {
      string lowerCase = "abcdefghijkmnopqrstuvwxyz";
      string upperCase = "ABCDEFGHIJKLMNPQRSTUVWXYZ";
      string nonAlphanumericCharacters = "*$-+?&=!%{}/";

      using (RandomNumberGenerator r = RandomNumberGenerator.Create())
      {
        List<string> characters = new List<string>();

        int j = 0;
        int m = 0;

        // The special characters count toward pLength. When pNumberOfNonAlphanumericCharacters is
        // at least pLength, the password holds only special characters and can be longer than
        // pLength.
        while (characters.Count < pLength) //generate length
        {
          // j is declared outside the outer loop and is never reset. The special characters are
          // therefore added once, on the first pass only, even though the length loop repeats.
          for (; j < pNumberOfNonAlphanumericCharacters; j++) //gen sonderzeichen
          {
            characters.Add(nonAlphanumericCharacters[NextSecureInt(r, 0, nonAlphanumericCharacters.Length - 1)].ToString());
          }

          // NextSecureInt(r, 0, 3) can only give 0, 1 or 2, so values 2 and above all pick the
          // digit branch. Lower case, upper case and digits each get about a third of the
          // positions.
          m = NextSecureInt(r, 0, 3);

          if (m == 0)
          {
            characters.Add(lowerCase[NextSecureInt(r, 0, lowerCase.Length - 1)].ToString());
          }
          else if (m == 1)
          {
            characters.Add(upperCase[NextSecureInt(r, 0, upperCase.Length - 1)].ToString());
          }
          else
          {
            // The upper bound is exclusive, so the digits added here lie between 1 and 8.
            characters.Add(NextSecureInt(r, 1, 9).ToString());
          }
        }

        string password = "";

        // Each step takes a random remaining entry and removes it. This mixes the special
        // characters, which were all added first, among the letters and digits.
        while (characters.Count > 0)
        {
          // With one entry left the range [0, 0) is empty, and NextSecureInt returns 0, which
          // picks that last entry.
          m = NextSecureInt(r, 0, characters.Count - 1);
          password = password + characters[m];
          characters.RemoveAt(m);
        }

        return password;
      }
    }

    /// <summary>
    /// Liefert eine kryptografisch sichere Zufallszahl im Bereich [pMin, pMax).
    /// </summary>
    private static int NextSecureInt(RandomNumberGenerator pRng, int pMin, int pMax)
    {
      if (pMax <= pMin)
      {
        return pMin;
      }

      byte[] buffer = new byte[4];
      pRng.GetBytes(buffer);
      uint value = BitConverter.ToUInt32(buffer, 0);

      // The result is pMin plus the random value modulo the width, so it lies in [pMin, pMax), and
      // pMax itself is never returned. For example, pMin 0 and pMax 3 give 0, 1 or 2. When the
      // range is empty or reversed, pMin is returned unchanged.
      return pMin + (int)(value % (uint)(pMax - pMin));
    }

    public static string GetValidString(string pString, string pRegex)
    {
      try
      {
        string pString_bak = pString;

        // The loop walks the untouched copy, so replacements made in pString do not shift the
        // indexes being read.
        for (int i = 0; i < pString_bak.Length; i++)
        {
          char c = pString_bak[i];

          // NBSP ' ' zu Space konvertieren
          pString = pString.Replace((char)160, (char)32);

          // Only characters outside pRegex get here. The character is decomposed into
          // compatibility form and re-encoded in the default code page, with unencodable parts
          // replaced by empty strings. The result is then read as ASCII, to find a plain
          // substitute.
          if (IsRegexMatch(c.ToString(), pRegex))
          {
            string c0 = c.ToString().Normalize(NormalizationForm.FormKD);
            Encoding coder = Encoding.GetEncoding(Encoding.Default.CodePage, new EncoderReplacementFallback(""), new DecoderReplacementFallback(""));
            byte[] UTF8Bytes = coder.GetBytes(c0);
            string c1 = Encoding.ASCII.GetString(UTF8Bytes);
            // If the substitute is still outside the pattern, or is empty, the character is
            // removed from the string entirely.
            if (IsRegexMatch(c1, pRegex))
            {
              pString = pString.Replace(c.ToString(), "");
            }
            else
              pString = pString.Replace(c, c1.ToCharArray().First());
          }
        }

        // Changes are only logged when the network check is true. The log line holds both the old
        // and the new text.
        if ((NorrolixDevCheck.PIsInNorrolixNetwork) && (pString_bak != pString))
        {
          LoggerIG.Info(typeof(StringHandler), "GetValidString: String wurde veraendert:(alt) " + pString_bak + ", (neu) " + pString, LoggerIG.Priority.INFO);
        }

        return pString;
      }
      catch (Exception _ex)
      {
        LoggerIG.FatalEx(typeof(StringHandler), _ex);
        // Any exception during cleaning returns an empty string, not the input.
        return "";
      }
    }

    private static bool IsRegexMatch(string pString, string pRegex)
    {
      // The result is inverted: this returns true when pString does not match pRegex. In
      // GetValidString, "match" therefore means the character is outside the allowed pattern.
      if (!Regex.IsMatch(pString, pRegex))
      {
        return true;
      }
      return false;
    }

    public static bool CheckAlphaNumericFormat(string pString, string pFormat)
    {
      if (pString == null)
      {
        pString = "";
      }

      if (pFormat == null)
      {
        pFormat = "";
      }


      int i = 0;
      bool res = false;

      // Several formats can be given, separated by "|". The string is valid if it fits any one of
      // them. An empty pFormat is one empty format, which matches only an empty string.
      foreach (string tmpFormat in pFormat.Split('|'))
      {
        // A length mismatch marks this format as failed and moves to the next one.
        if (pString.Length != tmpFormat.Length)
        {
          res = true;
          continue;
        }

        i = 0;
        res = false;

        foreach (var t in tmpFormat.ToCharArray())
        {
          // N means a number, A a letter or digit, C a letter, and ? any character. Any other
          // format character must appear literally.
          switch (t)
          {
            case 'N':
              {
                if (!Char.IsNumber(pString[i]))
                {
                  res = true;
                }
                break;
              }
            case 'A':
              {
                if (!Char.IsLetterOrDigit(pString[i]))
                {
                  res = true;
                }
                break;
              }
            case 'C':
              {
                if (!Char.IsLetter(pString[i]))
                {
                  res = true;
                }
                break;
              }
            case '?':
              break;

            default:
              {
                if (t != pString[i])
                {
                  res = true;
                }
                break;
              }
          }
          i += 1;

          if (res)
          {
            break;
          }
        }

        if (!res)
        {
          break;
        }
      }
      return !res;
    }

    public static string GetSeparatedBlocks(string pWert, string pSeparator, int pBlockSize)
    {
      string returnValue = "";
      int k = 0;

      // Blocks are counted from the right. For example, "1234567" with "'" and 3 gives
      // "1'234'567". When the length is a multiple of the block size, the result starts with the
      // separator, as in "123456" giving "'123'456".
      for (int i = (pWert.Length - 1); 0 <= i; i += -1)
      {
        k = k + 1;
        returnValue = pWert.Substring(i, 1) + returnValue;
        if (k == pBlockSize)
        {
          returnValue = pSeparator + returnValue;
          k = 0;
        }
      }

      return returnValue;
    }

  }

}
