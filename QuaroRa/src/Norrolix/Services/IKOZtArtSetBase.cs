/*
 * Set counterpart to IKOZtArtBase, extending IServiceInfoSet: a get-only row count plus one
 * get-only GridEX column per field, with no methods. Alongside the raw columns it declares
 * PColPStatusCheckBox and columns for the NameVorname and Text display strings. It has no columns
 * for the FormattedStringDate strings.
 */
using Ch.Norrolix.DBLayer;

using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
  public interface IKOZtArtSetBase : IServiceInfoSet
  {
	  #region Properties (35) 

	  /// <summary>
	  /// Number of rows in the set; get-only.
	  /// </summary>
	  int PCount { get; }

	  /// <summary>
	  /// The raw field columns run down to PColPZtArtCdNr, and the derived display columns follow
	  /// from PColPStatusCheckBox on.
	  /// </summary>
	  Janus.Windows.GridEX.GridEXColumn PColPAblagePath { get; }
      Janus.Windows.GridEX.GridEXColumn PColPBuchSchGb { get; }
      Janus.Windows.GridEX.GridEXColumn PColPBelegDruck { get; }
      Janus.Windows.GridEX.GridEXColumn PColPCheckNrJn { get; }
      Janus.Windows.GridEX.GridEXColumn PColPDateiPrefix { get; }
      Janus.Windows.GridEX.GridEXColumn PColPOpJn { get; }
      Janus.Windows.GridEX.GridEXColumn PColPPcBankKto { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMandantKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMandHerk { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZahlAdrAusw { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZahlAdrKli { get; }
      Janus.Windows.GridEX.GridEXColumn PColPModulKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMutUser { get; }
      Janus.Windows.GridEX.GridEXColumn PColPPrio { get; }
      /// <summary>
      /// PColPStatus is the column for the int PStatus. PColPStatusCheckBox, declared further down,
      /// is a separate column.
      /// </summary>
      Janus.Windows.GridEX.GridEXColumn PColPStatus { get; }
      Janus.Windows.GridEX.GridEXColumn PColPTeilnNrInt { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZtArtBezNr { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZtArtGrp { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZtArtNrKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZtVerarb { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMutdatetime { get; }
      Janus.Windows.GridEX.GridEXColumn PColPFovpQrp { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZazeQrp { get; }
      Janus.Windows.GridEX.GridEXColumn PColPErfUser { get; }
      Janus.Windows.GridEX.GridEXColumn PColPErfDatum { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZtArtExt { get; }
      Janus.Windows.GridEX.GridEXColumn PColPRowid { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZtArtCdNr { get; }
      Janus.Windows.GridEX.GridEXColumn PColPStatusCheckBox { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname { get; }
      Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname { get; }
      /// <summary>
      /// Text columns for the record's ZtArtBezNr, ZtArtCdBezNr and ZtArtCdNr texts. The record has
      /// no raw PZtArtCdBezNr field, so PColPZtArtCdBezNrText has no code column beside it.
      /// </summary>
      Janus.Windows.GridEX.GridEXColumn PColPZtArtBezNrText { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZtArtCdBezNrText { get; }
      Janus.Windows.GridEX.GridEXColumn PColPZtArtCdNrText { get; }

	  #endregion Properties 
  }
}
