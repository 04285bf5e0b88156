/*
 * Set counterpart to IKORueckFordRechBase. It declares a get-only row count and one get-only
 * GridEX column accessor for each field of that record, extending IServiceInfoSet with no methods
 * of its own. The columns cover the raw fields, including the object-typed dates and the
 * NameVorname strings, but none of the FormattedStringDate strings, so a grid built on these
 * columns shows the date values themselves.
 */
using Ch.Norrolix.DBLayer;

using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
  public interface IKORueckFordRechSetBase : IServiceInfoSet
  {
	  #region Properties (52) 

	  /// <summary>
	  /// Count of rows in the set; get-only.
	  /// </summary>
	  int PCount { get; }

	  /// <summary>
	  /// The columns are not strictly in alphabetical order. PColPRowId follows the user columns
	  /// and PColPBemerkung comes last, so find members by name, not by their position in the list.
	  /// </summary>
	  Janus.Windows.GridEX.GridEXColumn PColPBetrifftPartner { get; }
      Janus.Windows.GridEX.GridEXColumn PColPBetrifftPartnerNr { get; }
      Janus.Windows.GridEX.GridEXColumn PColPBezeichnung { get; }
      /// <summary>
      /// Date columns such as PColPBezahltAm, PColPLeistungVon and PColPRechDatum match the
      /// object-typed date fields of the record interface. No column exists for their
      /// FormattedStringDate companions.
      /// </summary>
      Janus.Windows.GridEX.GridEXColumn PColPBezahltAm { get; }
      Janus.Windows.GridEX.GridEXColumn PColPBuchungstext { get; }
      Janus.Windows.GridEX.GridEXColumn PColPCDate { get; }
      Janus.Windows.GridEX.GridEXColumn PColPCUser { get; }
      Janus.Windows.GridEX.GridEXColumn PColPCUserNameVorname { get; }
    Janus.Windows.GridEX.GridEXColumn PColPRowId { get; }

	  Janus.Windows.GridEX.GridEXColumn PColPErledigtAm { get; }
      Janus.Windows.GridEX.GridEXColumn PColPLeistungBis { get; }
      Janus.Windows.GridEX.GridEXColumn PColPLeistungVon { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMitarbeiter { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMitarbeiterNr { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMandantKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMDate { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMUser { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMUserNameVorname { get; }
    Janus.Windows.GridEX.GridEXColumn PColPModulKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPObjNummer { get; }
      Janus.Windows.GridEX.GridEXColumn PColPObjNummerUeb { get; }
      Janus.Windows.GridEX.GridEXColumn PColPObjTypNrKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPObjTypUeb { get; }
      Janus.Windows.GridEX.GridEXColumn PColPObjZustNrKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPPartner { get; }
      Janus.Windows.GridEX.GridEXColumn PColPPartnerGebDatum { get; }
      Janus.Windows.GridEX.GridEXColumn PColPPartnerNr { get; }
      /// <summary>
      /// Both the text column PColPRechArt and the code column PColPTabRechArt are declared. The
      /// same pairing of text and PTab code holds for RechStatus, ZahlungDurch and ZahlungsStatus.
      /// </summary>
      Janus.Windows.GridEX.GridEXColumn PColPRechArt { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRechBetrag { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRechDatum { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRechnungNrExt { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRechnungZusatz { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRechStatus { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRechEsrZeile { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRechEingDatum { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRechStellerNr { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRechFaelligDatum { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRechnungssteller { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRueckerstattungen { get; }
      Janus.Windows.GridEX.GridEXColumn PColPSaldo { get; }
      Janus.Windows.GridEX.GridEXColumn PColPStatus { get; }
      Janus.Windows.GridEX.GridEXColumn PColPTabRechArt { get; }
      Janus.Windows.GridEX.GridEXColumn PColPTabRechStatus { get; }
      Janus.Windows.GridEX.GridEXColumn PColPTabZahlungDurch { get; }
      Janus.Windows.GridEX.GridEXColumn PColPTabZahlungsStatus { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZahlFreigabeDatum { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZahlungDurch { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZahlungsStatus { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZustMAInitialen { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZustMANameVorname { get; }
    /// <summary>
    /// PColPBemerkung matches the record's settable PBemerkung string.
    /// </summary>
    Janus.Windows.GridEX.GridEXColumn PColPBemerkung { get; }

	  #endregion Properties 
  }
}
