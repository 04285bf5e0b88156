using System.Windows.Forms;
using System;
using System.Globalization;


namespace Ch.QuaroRa
{
  /// <summary>
  /// Die IGConvert-Klasse berücksichtigt im Gegensatz zur Convert-Klasse die Region des 
  /// ausgeführten Rechners und versucht die Werte mit den Trennzeichen dieser Region umzuwandeln.
  /// </summary>
  public static class IGConvert
  {


    /// <summary>
    /// Konvertiert das übergebene Objekt in einen Double-Wert.
    /// </summary>
    /// <param name="pValue">Der Wert "10,5" oder 10.5 oder "10.5" etc.</param>
    /// <returns>10.5</returns>
    public static double ToDouble( object pValue )
    {

      // Falls der Wert nicht ausgefüllt ist, so geben wir 0 zurück
      if( StringHandler.NotIsFilled( pValue ) )
      {
        // Values that are not filled give 0 and never throw.
        return 0;
      }

      // Die String-Form
      string sValue = "";

      // In String umwandeln (Von nun an ist das Value nur no noch in String-Form vorhanden)
      if( pValue is string )
      {
        // Umwandeln
        try
        {
          // Casting a string to string changes nothing here.
          pValue = (string)pValue;
        }
        catch
        {
        }
      }
      sValue = Convert.ToString( pValue );

      // nullwert
      if( StringHandler.NotIsFilled( sValue ) )
      {
        return 0.0;
      }

      // Ret-Value
      double dValue = -1;


      // Alles Blanks entfernen
      sValue = sValue.Trim().Replace( " ", "" );

      // Kulture-Info des Systems
      CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
      string sCurrentCultCurrSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;  //,
      string sCurrentCultNumberSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;  //.


      // Erster Versuch - Direkte Umwandlung
      try
      {
        // A value of exactly -1 is treated as a signal that this first attempt failed, so a real
        // -1 is parsed a second time below.
        dValue = Convert.ToDouble( pValue );
      }
      catch
      {
        // The value is only logged and rethrown when it has no digits left after the separators
        // are taken out. Otherwise it falls through to the culture-based tries.
        string tempValue = sValue.Replace( ",", "" ).Replace( ".", "" );
        if( !StringHandler.IsNumeric( tempValue ) )
        {
          try
          {
            Convert.ToDouble( tempValue, ci );
          }
          catch( Exception ex )
          {
            LoggerIG.FatalEx( typeof( IGConvert ), ex );
            LoggerIG.Fatal( typeof( IGConvert ), " Exception-Value: " + sValue );
            throw;
          }
        }
      }

      // Wurde die Low-Processing gestartet ?
      if( dValue == -1 )
      {
        // Wir holen uns die korrekte CultureInfo nach le bonheur du client
        try
        {
          // After this try fails, the currency separator is replaced by the number separator, then
          // swapped back; if the last try also fails, the exception reaches the caller.
          dValue = Convert.ToDouble( sValue, ci );
        }
        catch
        {
          sValue = sValue.Replace( sCurrentCultCurrSep, sCurrentCultNumberSep );
          try
          {
            dValue = Convert.ToDouble( sValue, ci );
          }
          catch
          {
            sValue = sValue.Replace( sCurrentCultNumberSep, sCurrentCultCurrSep );
            dValue = Convert.ToDouble( sValue, ci );
          }
        }
      }
      return dValue;
    }


    /// <summary>
    /// Konvertiert das übergebene Objekt in einen Decimal-Wert.
    /// </summary>
    /// <param name="pValue">Der Wert "10,5" oder 10.5 oder "10.5" etc.</param>
    /// <returns>10.5</returns>
    public static decimal ToDecimal( object pValue )
    {

      // Falls der Wert nicht ausgefüllt ist, so geben wir 0 zurück
      if( StringHandler.NotIsFilled( pValue ) )
      {
        return decimal.Zero;
      }

      // Die String-Form
      string sValue = "";

      // In String umwandeln (Von nun an ist das Value nur noch in String-Form vorhanden)
      if( pValue is string )
      {
        // Umwandeln
        try
        {
          pValue = (string)pValue;
        }
        catch
        {
        }
      }
      sValue = Convert.ToString( pValue );

      // nullwert
      if( StringHandler.NotIsFilled( sValue ) )
      {
        return decimal.Zero;
      }

      // Alles Blanks entfernen
      sValue = sValue.Trim().Replace( " ", "" );

      // Invariante CultureInfo
      CultureInfo ci = CultureInfo.InvariantCulture;

      // RetVal
      decimal dValue = decimal.MinusOne;
      bool bFirstFailed = false;
      

      // Infos vom Clientrechner
      // Kulture-Info des Systems
      string sCurrentCultCurrSep = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;  //,
      string sCurrentCultNumberSep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;  //.

      // Erster Versuch - Direkte Umwandlung
      try
      {
        dValue = Convert.ToDecimal( pValue );
      }
      catch
      {
        bFirstFailed = true;
        string tempValue = sValue.Replace( ",", "" ).Replace( ".", "" );
        if( !StringHandler.IsNumeric( tempValue ) )
        {
          try
          {
            Convert.ToDecimal( tempValue, ci );
          }
          catch(Exception ex)
          {
            LoggerIG.FatalEx( typeof( IGConvert ), ex );
            LoggerIG.Fatal( typeof( IGConvert ), " Exception-Value: " + sValue );
            throw;
          }
        }
      }

      // Wurde die Low-Processing gestartet ?
      if( bFirstFailed )
      {

        // Wir holen uns die korrekte CultureInfo nach le bonheur du client
        try
        {
          dValue = Convert.ToDecimal( sValue, ci );
        }
        catch
        {
          sValue = sValue.Replace( sCurrentCultCurrSep, sCurrentCultNumberSep );
          try
          {
            dValue = Convert.ToDecimal( sValue, ci );
          }
          catch
          {
            sValue = sValue.Replace( sCurrentCultNumberSep, sCurrentCultCurrSep );
            dValue = Convert.ToDecimal( sValue, ci );
          }
        }
      }
      return dValue;
    }

    /// <summary>
    /// Konvertiert das übergebene Objekt in einen Float-Wert.
    /// </summary>
    /// <param name="pValue">Der Wert "10,5" oder 10.5 oder "10.5" etc.</param>
    /// <returns>10.5</returns>
    public static float ToFloat( object pValue )
    {

      // Falls der Wert nicht ausgefüllt ist, so geben wir 0 zurück
      if( StringHandler.NotIsFilled( pValue ) )
      {
        return 0;
      }

      // Die String-Form
      string sValue = "";

      // In String umwandeln (Von nun an ist das Value nur no noch in String-Form vorhanden)
      if( pValue is string )
      {
        // Umwandeln
        try
        {
          pValue = (string)pValue;
        }
        catch
        {
        }
      }
      sValue = Convert.ToString( pValue );

      // nullwert
      if( StringHandler.NotIsFilled( sValue ) )
      {
        return 0;
      }

      // Ret-Value
      float fValue = -1;


      // Alles Blanks entfernen
      sValue = sValue.Trim().Replace( " ", "" );

      // Kulture-Info des Systems
      CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
      string sCurrentCultCurrSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;  //,
      string sCurrentCultNumberSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;  //.

      // Erster Versuch - Direkte Umwandlung
      try
      {
        fValue = Convert.ToSingle( pValue );
      }
      catch
      {
        string tempValue = sValue.Replace( ",", "" ).Replace( ".", "" );
        if( !StringHandler.IsNumeric( tempValue ) )
        {
          try
          {
            Convert.ToSingle( tempValue, ci );
          }
          catch( Exception ex )
          {
            LoggerIG.FatalEx( typeof( IGConvert ), ex );
            LoggerIG.Fatal( typeof( IGConvert ), " Exception-Value: " + sValue );
            throw;
          }
        }
      }

      // Wurde die Low-Processing gestartet ?
      if( fValue == -1 )
      {
        // Wir holen uns die korrekte CultureInfo nach le bonheur du client
        try
        {
          fValue = Convert.ToSingle( sValue, ci );
        }
        catch
        {
          sValue = sValue.Replace( sCurrentCultCurrSep, sCurrentCultNumberSep );
          try
          {
            fValue = Convert.ToSingle( sValue, ci );
          }
          catch
          {
            sValue = sValue.Replace( sCurrentCultNumberSep, sCurrentCultCurrSep );
            fValue = Convert.ToSingle( sValue, ci );
          }
        }
      }
      return fValue;
    }
  }
}
