/*
 * Declares what a grid needs from a set of partner rows. On top of IServiceInfoSet, it exposes a
 * count and one Janus GridEXColumn per field, so code showing the set in a GridEX grid can reach
 * each field's column through a typed property. The columns sit in two regions: the stored data
 * fields first, then virtual columns, most of which pair by name with a data field, such as a
 * CheckBox and BooleanText column for a flag or a Text column for a code. Every member is
 * get-only, and any member added here must be implemented by each class that implements the
 * interface.
 */
using System.Collections;
using System.Xml.Serialization;

#region Using Directives

using Ch.QuaroRa;
using Janus.Windows.GridEX;
#endregion

#pragma warning disable 108, 1591

namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Interface für PDPartnerSet (BaseType).
  /// </summary>
  public interface IPDPartnerSetBase : IServiceInfoSet
  {
    #region Properties

    /// <summary>
    /// Get-only, so a caller holding only this interface can read the count but cannot set it; the
    /// value comes from the implementing set.
    /// </summary>
    int PCount { get; }

    #endregion

    #region IList Containing only data columns

    /// <summary>
    /// Start of the data columns. The order below is only this interface's declaration order, and
    /// nothing here fixes the order of columns in a grid. A new stored field needs a member here
    /// and, if it should have a derived view, a matching member in the virtual region.
    /// </summary>
    GridEXColumn PColPPaNummerKey { get; }
    GridEXColumn PColPPaTyp { get; }
    GridEXColumn PColPPaAnredeCd { get; }
    GridEXColumn PColPPaName { get; }
    GridEXColumn PColPPaVorname { get; }
    GridEXColumn PColPPaStrasse { get; }
    GridEXColumn PColPPaZusatz { get; }
    GridEXColumn PColPPaSexCd { get; }
    GridEXColumn PColPPaPlz { get; }
    GridEXColumn PColPPaPlzzus { get; }
    GridEXColumn PColPPaPlzOrtAusland { get; }
    GridEXColumn PColPPaStaat { get; }
    GridEXColumn PColPPaMuSprCd { get; }
    GridEXColumn PColPPaEmail { get; }
    GridEXColumn PColPPaGuebis { get; }
    /// <summary>
    /// PColPPaStatus is one of the flag fields that get a CheckBox and a BooleanText column among
    /// the virtual columns. PPaDosTraeger, PPaAuslAdrJn, PInstitutionJn, PInChGeburt, PKregArbeit,
    /// PAusbildAbg, PFruehereUnt, PAuskunftsperre and PCode1Pa to PCode3Pa below are handled the
    /// same way.
    /// </summary>
    GridEXColumn PColPPaStatus { get; }
    GridEXColumn PColPPaDatenQual { get; }
    GridEXColumn PColPMandantKey { get; }
    GridEXColumn PColPPaKorSprache { get; }
    GridEXColumn PColPPaNummerAdr { get; }
    GridEXColumn PColPPaZivilstand { get; }
    GridEXColumn PColPPaGebDatum { get; }
    GridEXColumn PColPPaTitel { get; }
    GridEXColumn PColPPaNational { get; }
    GridEXColumn PColPPaBerufTextNr { get; }
    GridEXColumn PColPPaPostfach { get; }
    GridEXColumn PColPPaBeruf { get; }
    GridEXColumn PColPPaMuSprache { get; }
    GridEXColumn PColPPaDosTraeger { get; }
    GridEXColumn PColPPaFamOberhaupt { get; }
    /// <summary>
    /// PColPMutUser here and PColPErfUser further down each have a NameVorname counterpart among
    /// the virtual columns: PColPMutUserNameVorname and PColPErfUserNameVorname.
    /// </summary>
    GridEXColumn PColPMutdatetime { get; }
    GridEXColumn PColPMutUser { get; }
    GridEXColumn PColPMandHerk { get; }
    GridEXColumn PColPPaKurzBez { get; }
    /// <summary>
    /// The nine PFremdNr columns are numbered 1 to 9, and each has a matching Formatiert column
    /// among the virtual columns. A tenth number would need both a data member and a virtual
    /// member.
    /// </summary>
    GridEXColumn PColPFremdNr1 { get; }
    GridEXColumn PColPFremdNr2 { get; }
    GridEXColumn PColPFremdNr3 { get; }
    GridEXColumn PColPFremdNr4 { get; }
    GridEXColumn PColPFremdNr5 { get; }
    GridEXColumn PColPFremdNr6 { get; }
    GridEXColumn PColPFremdNr7 { get; }
    GridEXColumn PColPFremdNr8 { get; }
    GridEXColumn PColPFremdNr9 { get; }
    GridEXColumn PColPPensum { get; }
    GridEXColumn PColPInitialien { get; }
    GridEXColumn PColPPaArbeitgeber { get; }
    GridEXColumn PColPPaEinkommen { get; }
    GridEXColumn PColPPaAuslAdrJn { get; }
    GridEXColumn PColPKlientNrExt { get; }
    GridEXColumn PColPPaEthnie { get; }
    GridEXColumn PColPPaAuslAufenth { get; }
    GridEXColumn PColPPaDat1 { get; }
    /// <summary>
    /// PPaSprKenn1 to 3 and PPaBewSprK1 to 3 come in numbered pairs, and each of these six has its
    /// own Text column among the virtual columns.
    /// </summary>
    GridEXColumn PColPPaSprKenn1 { get; }
    GridEXColumn PColPPaBewSprK1 { get; }
    GridEXColumn PColPPaSprKenn2 { get; }
    GridEXColumn PColPPaBewSprK2 { get; }
    GridEXColumn PColPPaSprKenn3 { get; }
    GridEXColumn PColPPaBewSprK3 { get; }
    GridEXColumn PColPPaDat2 { get; }
    GridEXColumn PColPPaDoTraegCd { get; }
    GridEXColumn PColPPaFahrausweis { get; }
    GridEXColumn PColPPaKontaktCd1 { get; }
    GridEXColumn PColPPaKontaktCd2 { get; }
    GridEXColumn PColPPaKontaktCd3 { get; }
    GridEXColumn PColPLaGemKtJn { get; }
    GridEXColumn PColPEinwohner { get; }
    GridEXColumn PColPPaTelP { get; }
    GridEXColumn PColPPaTelG { get; }
    GridEXColumn PColPPaFaxP { get; }
    GridEXColumn PColPPaFaxG { get; }
    /// <summary>
    /// The four Vw columns are separate members beside PPaTelP, PPaTelG, PPaFaxP and PPaFaxG above;
    /// this interface declares no link between them.
    /// </summary>
    GridEXColumn PColPPaTelPVw { get; }
    GridEXColumn PColPPaTelGVw { get; }
    GridEXColumn PColPPaFaxPVw { get; }
    GridEXColumn PColPPaFaxGVw { get; }
    GridEXColumn PColPInstitution { get; }
    GridEXColumn PColPPlatzierungVh { get; }
    GridEXColumn PColPErfUser { get; }
    GridEXColumn PColPErfDatum { get; }
    GridEXColumn PColPPaText1 { get; }
    GridEXColumn PColPPaText2 { get; }
    GridEXColumn PColPPaText3 { get; }
    GridEXColumn PColPPaTelMobil { get; }
    GridEXColumn PColPPaInternet { get; }
    GridEXColumn PColPPaTelZentrale { get; }
    GridEXColumn PColPPaAbteilung { get; }
    GridEXColumn PColPPaFunktion { get; }
    GridEXColumn PColPPaNummerInstitution { get; }
    GridEXColumn PColPPaMitarbCd1 { get; }
    GridEXColumn PColPPaMitarbCd2 { get; }
    GridEXColumn PColPPaMitarbCd3 { get; }
    GridEXColumn PColPInstitutionJn { get; }
    GridEXColumn PColPPaBishName { get; }
    GridEXColumn PColPPaDoAbgdtCd { get; }
    GridEXColumn PColPInChGeburt { get; }
    GridEXColumn PColPInChSeit { get; }
    GridEXColumn PColPArbWoche { get; }
    GridEXColumn PColPKregArbeit { get; }
    GridEXColumn PColPErlBeruf { get; }
    GridEXColumn PColPLetzterBeruf { get; }
    GridEXColumn PColPBranche { get; }
    GridEXColumn PColPAbgAusbildung { get; }
    GridEXColumn PColPGrundTeilzeit { get; }
    GridEXColumn PColPStempelBeginn { get; }
    GridEXColumn PColPAusgesteuert { get; }
    GridEXColumn PColPAusgestSeit { get; }
    GridEXColumn PColPHilflEntsch { get; }
    GridEXColumn PColPIvRente { get; }
    /// <summary>
    /// PErwerbssitu1 to 4, PErwerbssituAi and PErwerbssituKkb each have a Text counterpart among
    /// the virtual columns. So do the PBeschaeft and PGrund columns that follow.
    /// </summary>
    GridEXColumn PColPErwerbssitu1 { get; }
    GridEXColumn PColPErwerbssitu2 { get; }
    GridEXColumn PColPErwerbssitu3 { get; }
    GridEXColumn PColPErwerbssitu4 { get; }
    GridEXColumn PColPBeschaeftGrad { get; }
    GridEXColumn PColPArbeitslos3j { get; }
    GridEXColumn PColPGrundMiz { get; }
    GridEXColumn PColPGrundIzu { get; }
    GridEXColumn PColPErwerbssituAi { get; }
    GridEXColumn PColPErwerbssituKkb { get; }
    GridEXColumn PColPBeschaeftAi { get; }
    GridEXColumn PColPBeschaeftKkb { get; }
    GridEXColumn PColPAusbildAbg { get; }
    GridEXColumn PColPLetztabgAusb { get; }
    GridEXColumn PColPFruehereUnt { get; }
    GridEXColumn PColPUntDauer { get; }
    GridEXColumn PColPAhvNrAlt { get; }
    GridEXColumn PColPHelsanaMelden { get; }
    GridEXColumn PColPAuskunftsperre { get; }
    GridEXColumn PColPGemeindeId { get; }
    GridEXColumn PColPCode1Pa { get; }
    GridEXColumn PColPCode2Pa { get; }
    GridEXColumn PColPCode3Pa { get; }
    /// <summary>
    /// This is spelt PColPRowid with a lower-case id, while IRPReportObjTypSetBase declares
    /// PColPRowID; use each name exactly as declared.
    /// </summary>
    GridEXColumn PColPRowid { get; }
    GridEXColumn PColPFaiExportStatus { get; }
    #endregion
    #region IList containing virtual columns

    /// <summary>
    /// Virtual columns start here. The first block gives, for each flag field above, a CheckBox
    /// column followed by a BooleanText column. There are thirteen such pairs, with the two
    /// NameVorname columns set between them.
    /// </summary>
    GridEXColumn PColPPaStatusCheckBox { get; }
    GridEXColumn PColPPaStatusBooleanText { get; }
    GridEXColumn PColPPaDosTraegerCheckBox { get; }
    GridEXColumn PColPPaDosTraegerBooleanText { get; }
    GridEXColumn PColPMutUserNameVorname { get; }
    GridEXColumn PColPPaAuslAdrJnCheckBox { get; }
    GridEXColumn PColPPaAuslAdrJnBooleanText { get; }
    GridEXColumn PColPErfUserNameVorname { get; }
    GridEXColumn PColPInstitutionJnCheckBox { get; }
    GridEXColumn PColPInstitutionJnBooleanText { get; }
    GridEXColumn PColPInChGeburtCheckBox { get; }
    GridEXColumn PColPInChGeburtBooleanText { get; }
    GridEXColumn PColPKregArbeitCheckBox { get; }
    GridEXColumn PColPKregArbeitBooleanText { get; }
    GridEXColumn PColPAusbildAbgCheckBox { get; }
    GridEXColumn PColPAusbildAbgBooleanText { get; }
    GridEXColumn PColPFruehereUntCheckBox { get; }
    GridEXColumn PColPFruehereUntBooleanText { get; }
    GridEXColumn PColPHelsanaMeldenCheckBox { get; }
    GridEXColumn PColPHelsanaMeldenBooleanText { get; }
    GridEXColumn PColPAuskunftsperreCheckBox { get; }
    GridEXColumn PColPAuskunftsperreBooleanText { get; }
    GridEXColumn PColPCode1PaCheckBox { get; }
    GridEXColumn PColPCode1PaBooleanText { get; }
    GridEXColumn PColPCode2PaCheckBox { get; }
    GridEXColumn PColPCode2PaBooleanText { get; }
    GridEXColumn PColPCode3PaCheckBox { get; }
    GridEXColumn PColPCode3PaBooleanText { get; }
    /// <summary>
    /// From here the virtual columns run in alphabetical order by name. Most are a data column name
    /// with Text or Formatiert appended, so a new one is easiest to find if it keeps that order.
    /// </summary>
    GridEXColumn PColPAbgAusbildungText { get; }
    GridEXColumn PColPAdresseAnzeigen { get; }
    GridEXColumn PColPAlter { get; }
    GridEXColumn PColPArbeitslos3jText { get; }
    GridEXColumn PColPAusgesteuertText { get; }
    GridEXColumn PColPAusweisKat { get; }
    GridEXColumn PColPBemerkung { get; }
    GridEXColumn PColPBeschaeftAiText { get; }
    GridEXColumn PColPBeschaeftGradText { get; }
    GridEXColumn PColPBeschaeftKkbText { get; }
    GridEXColumn PColPBrancheText { get; }
    GridEXColumn PColPErlBerufText { get; }
    GridEXColumn PColPErwerbssitu1Text { get; }
    GridEXColumn PColPErwerbssitu2Text { get; }
    GridEXColumn PColPErwerbssitu3Text { get; }
    GridEXColumn PColPErwerbssitu4Text { get; }
    GridEXColumn PColPErwerbssituAiText { get; }
    GridEXColumn PColPErwerbssituKkbText { get; }
    GridEXColumn PColPEwkKey { get; }
    GridEXColumn PColPFremdNr1Formatiert { get; }
    GridEXColumn PColPFremdNr2Formatiert { get; }
    GridEXColumn PColPFremdNr3Formatiert { get; }
    GridEXColumn PColPFremdNr4Formatiert { get; }
    GridEXColumn PColPFremdNr5Formatiert { get; }
    GridEXColumn PColPFremdNr6Formatiert { get; }
    GridEXColumn PColPFremdNr7Formatiert { get; }
    GridEXColumn PColPFremdNr8Formatiert { get; }
    GridEXColumn PColPFremdNr9Formatiert { get; }
    GridEXColumn PColPGemeindeName { get; }
    GridEXColumn PColPGemeindeStatusText { get; }
    GridEXColumn PColPGrundIzuText { get; }
    GridEXColumn PColPGrundMizText { get; }
    GridEXColumn PColPGrundTeilzeitText { get; }
    GridEXColumn PColPHilflEntschText { get; }
    GridEXColumn PColPIcon { get; }
    GridEXColumn PColPIvRenteText { get; }
    GridEXColumn PColPKesUUID { get; }
    GridEXColumn PColPLetztabgAusbText { get; }
    GridEXColumn PColPLetzterBerufText { get; }
    GridEXColumn PColPMandantName { get; }
    GridEXColumn PColPMeldung { get; }
    GridEXColumn PColPModul { get; }
    GridEXColumn PColPObjTypNr { get; }
    GridEXColumn PColPPaAnredeCdText { get; }
    GridEXColumn PColPPaBankClrNr { get; }
    GridEXColumn PColPPaBerufTextNrText { get; }
    GridEXColumn PColPPaBewSprK1Text { get; }
    GridEXColumn PColPPaBewSprK2Text { get; }
    GridEXColumn PColPPaBewSprK3Text { get; }
    GridEXColumn PColPPaChecked { get; }
    GridEXColumn PColPPaEthnieText { get; }
    GridEXColumn PColPPaFahrausweisText { get; }
    GridEXColumn PColPPaKanton { get; }
    GridEXColumn PColPPaKontaktCd1Text { get; }
    GridEXColumn PColPPaKontaktCd2Text { get; }
    GridEXColumn PColPPaKontaktCd3Text { get; }
    GridEXColumn PColPPaKorSpracheText { get; }
    GridEXColumn PColPPaMitarbCd1Text { get; }
    GridEXColumn PColPPaMitarbCd2Text { get; }
    GridEXColumn PColPPaMitarbCd3Text { get; }
    GridEXColumn PColPPaMuSprCdText { get; }
    GridEXColumn PColPPaNameVorname { get; }
    GridEXColumn PColPPaNationalText { get; }
    GridEXColumn PColPPaOrt { get; }
    GridEXColumn PColPPaPlzFK { get; }
    GridEXColumn PColPPaSexCdText { get; }
    GridEXColumn PColPPaSprKenn1Text { get; }
    GridEXColumn PColPPaSprKenn2Text { get; }
    GridEXColumn PColPPaSprKenn3Text { get; }
    GridEXColumn PColPPaStaatText { get; }
    /// <summary>
    /// Besides the data column PColPPaStatus, the status is exposed four ways among the virtual
    /// columns: CheckBox, BooleanText, Text and TrueFalse.
    /// </summary>
    GridEXColumn PColPPaStatusText { get; }
    GridEXColumn PColPPaStatusTrueFalse { get; }
    GridEXColumn PColPPaTypText { get; }
    GridEXColumn PColPPaZivilstandText { get; }
    GridEXColumn PColPTag { get; }
    #endregion
  }
}
