/*
 * Set counterpart to IKOVwKontoBase, extending IServiceInfoSet with no methods. It declares a
 * get-only row count and one get-only GridEX column accessor per field. Beyond the raw columns it
 * offers a CheckBox column for each flag that has a BooleanValue in the record, plus Text and
 * NameVorname columns for the display strings. There are no columns for the FormattedStringDate
 * strings.
 */
using Ch.Norrolix.DBLayer;

using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
  public interface IKOVwKontoSetBase : IServiceInfoSet
  {
	  #region Properties (59) 

	  /// <summary>
	  /// Number of rows in the set; get-only.
	  /// </summary>
	  int PCount { get; }

	  /// <summary>
	  /// The raw columns come first, from PColPRowid to PColPFibuKtoDeb, in an order that is not
	  /// alphabetical. The derived and extra columns follow after them.
	  /// </summary>
	  Janus.Windows.GridEX.GridEXColumn PColPRowid { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoNrIntKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoNrExt { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoTyp { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoNrFibu { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoBizNr { get; }
      /// <summary>
      /// PColPVwKtoSmAmt is the raw short column. PColPVwKtoSmAmtCheckBox, further down, is a
      /// separate column for the same field, so the set exposes both forms.
      /// </summary>
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoSmAmt { get; }
      Janus.Windows.GridEX.GridEXColumn PColPPcKtoGsLs { get; }
      Janus.Windows.GridEX.GridEXColumn PColPPcKtoTx { get; }
      Janus.Windows.GridEX.GridEXColumn PColPTnnr { get; }
      Janus.Windows.GridEX.GridEXColumn PColPUmsSFovp { get; }
      Janus.Windows.GridEX.GridEXColumn PColPUmsHFovp { get; }
      /// <summary>
      /// PColPVwKtoStat is the int status column. Its companions are PColPVwKtoStatCheckBox and
      /// PColPVwKtoStatBooleanText.
      /// </summary>
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoStat { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoGuebis { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMandantKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoBezNr { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoLiqNr { get; }
      Janus.Windows.GridEX.GridEXColumn PColPBankKtoNrInt { get; }
      Janus.Windows.GridEX.GridEXColumn PColPModulKey { get; }
      Janus.Windows.GridEX.GridEXColumn PColPPrio { get; }
      Janus.Windows.GridEX.GridEXColumn PColPUmsSZeza { get; }
      Janus.Windows.GridEX.GridEXColumn PColPUmsHZeza { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoZusf { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMutdatetime { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMutUser { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMandHerk { get; }
      Janus.Windows.GridEX.GridEXColumn PColPSapBuchKreis { get; }
      Janus.Windows.GridEX.GridEXColumn PColPSapKostenst { get; }
      Janus.Windows.GridEX.GridEXColumn PColPKtoAbstJn { get; }
      Janus.Windows.GridEX.GridEXColumn PColPNichtAnFibu { get; }
      Janus.Windows.GridEX.GridEXColumn PColPSapVmJn { get; }
      Janus.Windows.GridEX.GridEXColumn PColPFibuEffektiv { get; }
      Janus.Windows.GridEX.GridEXColumn PColPAusbNachFibuUeb { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoAusb { get; }
      Janus.Windows.GridEX.GridEXColumn PColPErfDatum { get; }
      Janus.Windows.GridEX.GridEXColumn PColPErfUser { get; }
      Janus.Windows.GridEX.GridEXColumn PColPAbstimmungJab { get; }
      Janus.Windows.GridEX.GridEXColumn PColPSapQaKredDeb { get; }
      Janus.Windows.GridEX.GridEXColumn PColPFibuKtoKred { get; }
      Janus.Windows.GridEX.GridEXColumn PColPFibuKtoDeb { get; }
      /// <summary>
      /// CheckBox columns, one for each field that has a BooleanValue property in IKOVwKontoBase:
      /// seven in all, VwKtoSmAmt, VwKtoStat, KtoAbstJn, NichtAnFibu, SapVmJn, FibuEffektiv and
      /// AusbNachFibuUeb.
      /// </summary>
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoSmAmtCheckBox { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoStatCheckBox { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoStatBooleanText { get; }
      Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname { get; }
      Janus.Windows.GridEX.GridEXColumn PColPKtoAbstJnCheckBox { get; }
      Janus.Windows.GridEX.GridEXColumn PColPNichtAnFibuCheckBox { get; }
      Janus.Windows.GridEX.GridEXColumn PColPSapVmJnCheckBox { get; }
      Janus.Windows.GridEX.GridEXColumn PColPFibuEffektivCheckBox { get; }
      Janus.Windows.GridEX.GridEXColumn PColPAusbNachFibuUebCheckBox { get; }
      Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname { get; }
    /// <summary>
    /// The columns for the record's PCheck, PIban and PTag fields sit among the derived columns
    /// rather than with the raw ones.
    /// </summary>
    Janus.Windows.GridEX.GridEXColumn PColPCheck { get; }
      Janus.Windows.GridEX.GridEXColumn PColPIban { get; }
      Janus.Windows.GridEX.GridEXColumn PColPTag { get; }
      /// <summary>
      /// These Text columns pair with the int code columns PColPVwKtoBezNr, PColPVwKtoBizNr,
      /// PColPVwKtoLiqNr and PColPVwKtoTyp, giving each code both a value column and a text column.
      /// </summary>
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoBezNrText { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoBizNrText { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoExtMitBezeichnung { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoLiqNrText { get; }
      Janus.Windows.GridEX.GridEXColumn PColPVwKtoTypText { get; }


	  #endregion Properties 
  }
}
