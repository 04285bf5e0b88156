/*
 * Declares the single-record contract for a record keyed by PMandantKey, PModulKey and
 * PZtArtNrKey, extending IServiceInfo with FillKey and ReloadFromDB. FillKey takes the record's
 * own key last, while the FillKey of IKOVwKontoBase and IKORueckFordRechBase takes it first, so
 * check the argument order when calling these side by side.
 */
using Ch.Norrolix.DBLayer;

using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
  public interface IKOZtArtBase : IServiceInfo
  {
	  #region Properties (36) 
    /// <summary>
    /// Bool companion of the int PStatus; both are settable.
    /// </summary>
    bool PStatusBooleanValue { get; set; }
    string PMutdatetimeFormattedStringDate { get; }
    string PMutUserNameVorname { get; }

    string PErfUserNameVorname { get; }    

    string PErfDatumFormattedStringDate { get; }

	  string PAblagePath { get; set; }

      int PBuchSchGb { get; set; }

      /// <summary>
      /// PBelegDruck, PPcBankKto, PZahlAdrAusw and PZahlAdrKli are decimal, while every other
      /// numeric field here is int.
      /// </summary>
      decimal PBelegDruck { get; set; }

      int PCheckNrJn { get; set; }

      string PDateiPrefix { get; set; }

      int POpJn { get; set; }

      decimal PPcBankKto { get; set; }

      int PMandantKey { get; set; }

      int PMandHerk { get; set; }

      decimal PZahlAdrAusw { get; set; }

      decimal PZahlAdrKli { get; set; }

      int PModulKey { get; set; }

      int PMutUser { get; set; }

      int PPrio { get; set; }

      int PStatus { get; set; }

      int PTeilnNrInt { get; set; }

      int PZtArtBezNr { get; set; }

      int PZtArtGrp { get; set; }

      int PZtArtNrKey { get; set; }

      int PZtVerarb { get; set; }

      /// <summary>
      /// PMutdatetime and PErfDatum are get-only. Their formatted strings are declared at the top
      /// of the interface.
      /// </summary>
      object PMutdatetime { get; }

      string PFovpQrp { get; set; }

      string PZazeQrp { get; set; }

      int PErfUser { get; set; }

      object PErfDatum { get; }

      int PZtArtExt { get; set; }

      byte[] PRowid { get; set; }

      int PZtArtCdNr { get; set; }

      string PZtArtBezNrText { get; set; }

      string PZtArtCdBezNrText { get; set; }

      string PZtArtCdNrText { get; set; }

		#endregion Properties 

	  #region Methods (2) 

	  // Public Methods (2) 

	  void FillKey(int pPMandantKey, int pPModulKey, int pPZtArtNrKey);

	  /// <summary>
	  /// Takes no arguments and returns a bool.
	  /// </summary>
	  bool ReloadFromDB();

	  #endregion Methods 

	}
}
