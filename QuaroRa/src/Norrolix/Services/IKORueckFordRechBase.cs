/*
 * Declares the single-record contract for a record keyed by four integers, extending IServiceInfo.
 * FillKey takes all four key parts in one call: object-state number, PMandantKey, PModulKey and
 * object-type number. ReloadFromDB takes no arguments and returns a bool. Date-like fields are
 * typed object rather than DateTime, and each one has a get-only FormattedStringDate string next
 * to it, so callers can read either the raw value or text.
 */
using Ch.Norrolix.DBLayer;

using Janus.Data;


namespace Ch.Norrolix.Services
{
  public interface IKORueckFordRechBase : IServiceInfo
  {
		#region Properties (61) 

	  /// <summary>
	  /// Several references come as a number and text pair: PBetrifftPartnerNr/PBetrifftPartner,
	  /// PMitarbeiterNr/PMitarbeiter and PPartnerNr/PPartner. Both halves of each pair are settable
	  /// on their own, and nothing in this contract ties the text to the number.
	  /// </summary>
	  int PBetrifftPartnerNr { get; set; }
      string PBetrifftPartner { get; set; }

	  string PBezeichnung { get; set; }

	  object PBezahltAm { get; set; }

      string PBezahltAmFormattedStringDate { get; }

      string PBuchungstext { get; set; }

	  /// <summary>
	  /// The creation and modification stamps PCDate and PMDate are get-only, while the user
	  /// numbers PCUser and PMUser are settable. The matching NameVorname strings are get-only.
	  /// </summary>
	  object PCDate { get; }

	  int PCUser { get; set; }

	  string PCUserNameVorname { get; }

      string PBemerkung { get; set; }      
      
      string PCDateFormattedStringDate { get; }
      /// <summary>
      /// Row identifier held as a settable byte array.
      /// </summary>
      byte[] PRowId { get; set; }

      object PErledigtAm { get; set; }

      string PErledigtAmFormattedStringDate { get; }

      object PLeistungBis { get; set; }

      string PLeistungBisFormattedStringDate { get; }

      object PLeistungVon { get; set; }

      string PLeistungVonFormattedStringDate { get; }

      int PMitarbeiterNr { get; set; }

      string PMitarbeiter { get; set; }

      int PMandantKey { get; set; }

      object PMDate { get; }

      int PMUser { get; set; }

      string PMUserNameVorname { get; }

      string PMDateFormattedStringDate { get; }

      int PModulKey { get; set; }

      int PObjNummer { get; set; }

      int PObjNummerUeb { get; set; }

      int PObjTypNrKey { get; set; }

      int PObjTypUeb { get; set; }

      int PObjZustNrKey { get; set; }

      string PPartner { get; set; }

      string PPartnerGebDatum { get; set; }

      int PPartnerNr { get; set; }

      string PRechArt { get; set; }

      /// <summary>
      /// The amounts are decimal. PRechBetrag, PRueckerstattungen and PSaldo are each settable, and
      /// nothing in this contract derives PSaldo from the other two.
      /// </summary>
      decimal PRechBetrag { get; set; }

      object PRechDatum { get; set; }

      string PRechnungNrExt { get; set; }

      string PRechnungZusatz { get; set; }

      string PRechStatus { get; set; }

      string PRechEsrZeile { get; set; }

      string PRechDatumFormattedStringDate
      {
          get;
      }

      object PRechEingDatum { get; set; }

      string PRechEingDatumFormattedStringDate
      {
          get;
      }

      int PRechStellerNr { get; set; }

      object PRechFaelligDatum { get; set; }

      string PRechFaelligDatumFormattedStringDate
      {
          get;
      }

      string PRechnungssteller { get; set; }

      decimal PRueckerstattungen { get; set; }

      decimal PSaldo { get; set; }

      int PStatus { get; set; }

      /// <summary>
      /// Each field with a PTab prefix is an int code and sits beside a string field of similar
      /// name, for example PTabRechArt and PRechArt. Both the code and the string are settable.
      /// </summary>
      int PTabRechArt { get; set; }

      int PTabRechStatus { get; set; }

      int PTabZahlungDurch { get; set; }

      int PTabZahlungsStatus { get; set; }


      object PZahlFreigabeDatum { get; set; }

      string PZahlFreigabeDatumFormattedStringDate
      {
          get;
      }

      string PZahlungDurch { get; set; }

      string PZahlungsStatus { get; set; }

      string PZustMAInitialen { get; set; }

      string PZustMANameVorname { get; set; }

		#endregion Properties 


	  #region Methods (2) 

	  // Public Methods (2) 

	  void FillKey(int pPObjZustNrKey, int pPMandantKey, int pPModulKey, int pPObjTypNrKey);

	  /// <summary>
	  /// FillKey, declared just above, is the only member here that takes the full key.
	  /// ReloadFromDB takes no arguments, and its bool is the only result this contract declares
	  /// for it.
	  /// </summary>
	  bool ReloadFromDB();

	  #endregion Methods 
  }
}
