using System;

namespace Ch.QuaroRa
{
  /// <summary>
  /// Ein Modulo10-Rechner
  /// </summary>
  public class ModuloHandler
  {
    /// <summary>
    /// Berechnet den ModuloValue 10 
    /// </summary>
    /// <param name="pNummer"></param>
    public static int GetModulo10(string pNummer)
    {
      // This table is the carry row of the recursive modulo-10 scheme. Each digit updates the
      // carry through it, and the check digit is (10 - carry) % 10.
      int[] zeile = new int[]{ 0, 9, 4, 6, 8, 2, 7, 1, 3, 5}; 
      int carry = 0;
      string number = pNummer;

      // The input must contain only the digits 0 to 9; any other character gives an index out of
      // range or a negative index. An empty string gives a check digit of 0.
      for (int i = 0; i < number.Length; i++)
      {
        // Den n-ten Wert --> number[i]
        char akt = number[i];
        // Neuberechnung der Zeile ...
        carry = zeile[(carry + akt - '0') % 10];
      }
      return( (10 - carry) % 10 );
    }

  }

  /// <summary>
  /// A Class to create ESR-Numbers with the help of ModuloHandler
  /// </summary>
  public class ESRHandler
  {


    /// <summary>
    /// Liefert eine eingezahlungsscheinpflichtige ESR-Zeile zurück.
    /// Der Betrag hat den Aufbau z.B.: 0000456789 (10 Stellen)
    /// Die Referenz wird auf 26 Stellen aufgefüllt (+ 1 Prüfziffer)
    /// Der Tn wird auf 8 Stellen aufgefüllt (+ 1 Prüfziffer)
    /// </summary>
    /// <param name="pBetrag">Rechnungsbetrag</param>
    /// <param name="pRefNr">Referenznummer, siehe auch "CreateReferenzNr"</param>
    /// <param name="pTeilnehmer">Teilnehmernummer</param>
    /// <returns>ESR + Code-Line</returns>
    //--------------------------------------------------------------------------------------
    public static string CreateESR_9_27( decimal pBetrag, string pRefNr, string pTeilnehmer )
    //--------------------------------------------------------------------------------------
    {
      // The format gives at least eight whole digits and two decimals. Example: 4567.89 with '.'
      // gives "00004567.89", which becomes "0000456789" after the separators are removed.
      string betrag = pBetrag.ToString( "00000000.00" );

      // Punktzeichen entfernen (von decimal.ToString())
      betrag = betrag.Replace( ",", "" ).Replace( ".", "" ).Replace( "'", "" ).Replace( " ", "" );
      // Amounts of 100,000,000 or more give more than 10 digits; PadLeft does not cut the string,
      // so the line gets longer.
      betrag = betrag.PadLeft( 10, '0' );

      // A longer reference is not shortened; the check digit is always computed over the full
      // string.
      string referenz = pRefNr.PadLeft( 26, '0' );
      string tn = pTeilnehmer.PadLeft( 8, '0' );


      // ESR RES 5
      string esr_Code = "   ";
      
      // ESR RES 1
      betrag = "01" + betrag;

      // The check digit covers the "01" prefix together with the amount, because betrag was
      // changed above.
      esr_Code += betrag;
      esr_Code += ModuloHandler.GetModulo10( betrag );
      esr_Code += ">";
      esr_Code += referenz;
      esr_Code += ModuloHandler.GetModulo10( referenz );
      esr_Code += "+ ";
      esr_Code += tn;
      esr_Code += ModuloHandler.GetModulo10( tn );
      esr_Code += ">";

      return esr_Code;
    }


    /// <summary>
    /// Zerlegt die Referenz-Nr
    /// </summary>
    /// <param name="pReferenzNr"></param>
    public static string GetReferenzZeileInBlocks(string pReferenzNr)
    {
      // The reference is split into groups of five separated by spaces.
      return StringHandler.GetSeparatedBlocks(pReferenzNr, " ", 5);
    }


    /// <summary>
    /// "Holt" die Referenz-Nummer...setzt diese zusammen...fürht 0-en auf und fügt diese hinzu...
    /// </summary>
    /// <param name="pLength">Gesamtlänge der Referenz-Nummer</param>
    /// <param name="pPart1">eigene Nummer (z.B. 123456)</param>
    /// <param name="pPart2">Referenz-Nr (z.B. Rechnungsnummer), wird mit 0 aufgefüllt</param>
    public static string CreateReferenzNr( int pLength, string pPart1, string pPart2 )
    {
      // Wieviele Stellen bleiben für Part2
      int restLength = pLength - pPart1.Length;

      // Dementsprechend Länge der PART2-Ref-Nr setzen
      pPart2 = pPart2.PadLeft( restLength, '0' );

      // OK, die verschiedenen Teile zusammensetzen.
      string refNr = pPart1 + pPart2;

      // If Part1 is longer than pLength, restLength is negative and PadLeft throws
      // ArgumentOutOfRangeException.
      return refNr;

    }





  }
}
