/*
 * Declares the single-record contract for a record keyed by three integers, extending IServiceInfo
 * with FillKey and ReloadFromDB. Six flags appear twice, once as a raw short and once as a bool
 * BooleanValue property: PKtoAbstJn, PNichtAnFibu, PSapVmJn, PFibuEffektiv, PAusbNachFibuUeb and
 * PVwKtoSmAmt. PVwKtoStat is an int with a bool companion. Coded int fields come with a Text
 * string, and date fields with a get-only FormattedStringDate string.
 */
using System;

using Ch.Norrolix.DBLayer;

using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
  public interface IKOVwKontoBase : IServiceInfo
  {
	  #region Properties (61) 
    /// <summary>
    /// Both PVwKtoSmAmtBooleanValue and the raw PVwKtoSmAmt are settable, so the interface lets a
    /// caller write either form.
    /// </summary>
    bool PVwKtoSmAmtBooleanValue { get; set; }

    bool PVwKtoStatBooleanValue { get; set; }

    /// <summary>
    /// Get-only text companion of PVwKtoStat.
    /// </summary>
    string PVwKtoStatBooleanText { get; }

    string PIban { get; set; }

    string PMutdatetimeFormattedStringDate { get; }
    string PErfDatumFormattedStringDate { get; }

    string PVwKtoGuebisFormattedStringDate { get; }        

    /// <summary>
    /// PTag is an untyped, settable slot, and nothing in this contract constrains what it holds.
    /// </summary>
    Object PTag { get; set; }
    bool PKtoAbstJnBooleanValue { get; set; }
    bool PNichtAnFibuBooleanValue { get; set; }
    bool PSapVmJnBooleanValue { get; set; }
    bool PFibuEffektivBooleanValue { get; set; }
    bool PAusbNachFibuUebBooleanValue { get; set; }

	  int PBankKtoNrInt { get; set; }
      /// <summary>
      /// PCheck is a settable bool with no raw short counterpart.
      /// </summary>
      bool PCheck { get; set; }
      /// <summary>
      /// PErfDatum and PMutdatetime are get-only, while PErfUser and PMutUser are settable.
      /// </summary>
      object PErfDatum { get; }
      int PErfUser { get; set; }
      string PErfUserNameVorname { get; }
      string PFibuKtoDeb { get; set; }
      string PFibuKtoKred { get; set; }
      /// <summary>
      /// Row identifier held as bytes. It is spelled PRowid here, unlike PRowId in
      /// IKORueckFordRechBase.
      /// </summary>
      byte[] PRowid { get; set; }
      short PKtoAbstJn { get; set; }
      int PMandantKey { get; set; }
      int PModulKey { get; set; }
      int PMutUser { get; set; }
      string PMutUserNameVorname { get; }
      int PMandHerk { get; set; }
      short PNichtAnFibu { get; set; }
      short PFibuEffektiv { get; set; }
      string PPcKtoGsLs { get; set; }
      string PPcKtoTx { get; set; }
      short PPrio { get; set; }
      short PSapVmJn { get; set; }
      short PSapQaKredDeb { get; set; }
      string PSapBuchKreis { get; set; }
      string PSapKostenst { get; set; }
      string PTnnr { get; set; }
      int PVwKtoTyp { get; set; }
      string PVwKtoTypText { get; set; }
      int PVwKtoBezNr { get; set; }
      string PVwKtoBezNrText { get; set; }
      int PVwKtoBizNr { get; set; }
      string PVwKtoBizNrText { get; set; }
      short PVwKtoSmAmt { get; set; }
      string PVwKtoNrExt { get; set; }
      string PVwKtoNrFibu { get; set; }
      int PVwKtoLiqNr { get; set; }
      string PVwKtoLiqNrText { get; set; }
      int PVwKtoStat { get; set; }
      object PVwKtoGuebis { get; set; }
      int PVwKtoAusb { get; set; }
      int PVwKtoNrIntKey { get; set; }
      /// <summary>
      /// The amount and turnover fields are decimal.
      /// </summary>
      decimal PVwKtoZusf { get; set; }
      decimal PUmsHFovp { get; set; }

      decimal PUmsHZeza { get; set; }

      decimal PUmsSFovp { get; set; }

      string PVwKtoExtMitBezeichnung { get; set; }

      decimal PUmsSZeza { get; set; }

      short PAbstimmungJab { get; set; }

      object PMutdatetime { get; }

      short PAusbNachFibuUeb { get; set; }


		#endregion Properties 

	  #region Methods (2) 

	  // Public Methods (2) 

	  void FillKey(int pPVwKtoNrIntKey, int pPMandantKey, int pPModulKey);

	  /// <summary>
	  /// Takes no arguments and returns a bool. FillKey, just above, takes the three key parts in
	  /// the order PVwKtoNrIntKey, PMandantKey, PModulKey.
	  /// </summary>
	  bool ReloadFromDB();

	  #endregion Methods 
  }
}
