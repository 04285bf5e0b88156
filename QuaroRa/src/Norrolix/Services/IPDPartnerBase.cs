/*
 * Declares the contract for one wide record: read-write and read-only properties plus two methods,
 * on top of everything required by IServiceInfo. Many values come in groups of one stored value
 * and one or more views of it. Object-typed date-like values have a read-only FormattedStringDate
 * string. Flag-like Int16 or Int32 values have a settable Boolean view and a read-only text. Coded
 * Int32 values have a separate settable String Text property. The interface fixes only types and
 * access, so implementers decide how the views stay in step and what FillKey and ReloadFromDB do.
 */
using System;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// No default member bodies are given, so every implementer supplies all members listed here in
    /// addition to those of IServiceInfo. Code written against this interface can reach both sets
    /// of members.
    /// </summary>
    public interface IPDPartnerBase : IServiceInfo 
    {
        /// <summary>
        /// Int32 key value whose name and type match the first parameter of FillKey, and which is
        /// writable as well.
        /// </summary>
        Int32 PPaNummerKey { get; set; }
        Int32 PPaTyp { get; set; }

        Int32 PPaAnredeCd { get; set; }
        String PPaName { get; set; }
        String PPaVorname { get; set; }
        String PPaStrasse { get; set; }
        String PPaZusatz { get; set; }
        Int32 PPaSexCd { get; set; }
        String PPaPlz { get; set; }
        String PPaPlzzus { get; set; }
        String PPaPlzOrtAusland { get; set; }
        Int32 PPaStaat { get; set; }
        Int32 PPaMuSprCd { get; set; }
        String PPaEmail { get; set; }
        /// <summary>
        /// Typed as Object, so it can hold null or any boxed value. The string view below has no
        /// setter, so callers cannot write the value in its formatted form.
        /// </summary>
        Object PPaGuebis { get; set; }
        String PPaGuebisFormattedStringDate { get; }
        Int32 PPaStatus { get; set; }
        /// <summary>
        /// Both this Boolean and PPaStatus have setters, and nothing in the interface ties them
        /// together. Which one holds the value, and how a write to one shows in the other, depends
        /// on the implementer.
        /// </summary>
        Boolean PPaStatusBooleanValue { get; set; }
        String PPaStatusBooleanText { get; }
        Int32 PPaDatenQual { get; set; }
        Int32 PMandantKey { get; set; }
        Int32 PPaKorSprache { get; set; }
        int PPaNummerAdr {
            get;
            set;
        }
        Int32 PPaZivilstand { get; set; }
        /// <summary>
        /// This date has an extra typed DateTime view on the next line besides the Object and
        /// formatted-string views. DateTime is a value type and cannot be null, so only the Object
        /// form can express a missing value.
        /// </summary>
        Object PPaGebDatum { get; set; }
        DateTime PPaGebDatumValue { get; set; }
        String PPaGebDatumFormattedStringDate { get; }
        String PPaTitel { get; set; }
        Int32 PPaNational { get; set; }
        Int32 PPaBerufTextNr { get; set; }
        String PPaPostfach { get; set; }
        String PPaBeruf { get; set; }
        String PPaMuSprache { get; set; }
        /// <summary>
        /// Flag-like values use Int16 here and Int32 elsewhere, for example PPaStatus and
        /// PInChGeburt. Code converting between a flag and its BooleanValue must respect each
        /// property's own width.
        /// </summary>
        Int16 PPaDosTraeger { get; set; }
        Boolean PPaDosTraegerBooleanValue { get; set; }
        String PPaDosTraegerBooleanText { get; }
        Int16 PPaFamOberhaupt { get; set; }
        /// <summary>
        /// Read-only through this interface, like PErfDatum and the user name properties. Callers
        /// can display these values but cannot assign them.
        /// </summary>
        Object PMutdatetime { get; }
        String PMutdatetimeFormattedStringDate { get; }
        Int32 PMutUser { get; set; }
        String PMutUserNameVorname { get; }
        Int32 PMandHerk { get; set; }
        String PPaKurzBez { get; set; }
        /// <summary>
        /// Nine numbered String slots, each with a settable Formatiert counterpart further down.
        /// Both forms are writable, and the interface does not derive one from the other.
        /// </summary>
        String PFremdNr1 { get; set; }
        String PFremdNr2 { get; set; }
        String PFremdNr3 { get; set; }
        String PFremdNr4 { get; set; }
        String PFremdNr5 { get; set; }
        String PFremdNr6 { get; set; }
        String PFremdNr7 { get; set; }
        String PFremdNr8 { get; set; }
        String PFremdNr9 { get; set; }
        Decimal PPensum { get; set; }
        String PInitialien { get; set; }
        String PPaArbeitgeber { get; set; }
        Decimal PPaEinkommen { get; set; }
        Int16 PPaAuslAdrJn { get; set; }
        Boolean PPaAuslAdrJnBooleanValue { get; set; }
        String PPaAuslAdrJnBooleanText { get; }
        String PKlientNrExt { get; set; }
        Int32 PPaEthnie { get; set; }
        Int32 PPaAuslAufenth { get; set; }
        Object PPaDat1 { get; set; }
        String PPaDat1FormattedStringDate { get; }
        Int32 PPaSprKenn1 { get; set; }
        Int32 PPaBewSprK1 { get; set; }
        Int32 PPaSprKenn2 { get; set; }
        Int32 PPaBewSprK2 { get; set; }
        Int32 PPaSprKenn3 { get; set; }
        Int32 PPaBewSprK3 { get; set; }
        Object PPaDat2 { get; set; }
        String PPaDat2FormattedStringDate { get; }
        String PPaDoTraegCd { get; set; }
        Int32 PPaFahrausweis { get; set; }
        Int32 PPaKontaktCd1 { get; set; }
        Int32 PPaKontaktCd2 { get; set; }
        Int32 PPaKontaktCd3 { get; set; }
        /// <summary>
        /// Decimal-typed although named like the Int16 flag properties that end in Jn. It has no
        /// BooleanValue or BooleanText companion.
        /// </summary>
        Decimal PLaGemKtJn { get; set; }
        Decimal PEinwohner { get; set; }
        String PPaTelP { get; set; }
        String PPaTelG { get; set; }
        String PPaFaxP { get; set; }
        String PPaFaxG { get; set; }
        String PPaTelPVw { get; set; }
        String PPaTelGVw { get; set; }
        String PPaFaxPVw { get; set; }
        String PPaFaxGVw { get; set; }
        String PInstitution { get; set; }
        Int32 PPlatzierungVh { get; set; }
        Int32 PErfUser { get; set; }
        /// <summary>
        /// Read-only text beside the settable PErfUser number, the same pairing as PMutUser and
        /// PMutUserNameVorname.
        /// </summary>
        String PErfUserNameVorname { get; }
        Object PErfDatum { get; }
        String PErfDatumFormattedStringDate { get; }
        String PPaText1 { get; set; }
        String PPaText2 { get; set; }
        String PPaText3 { get; set; }
        String PPaTelMobil { get; set; }
        String PPaInternet { get; set; }
        String PPaTelZentrale { get; set; }
        String PPaAbteilung { get; set; }
        String PPaFunktion { get; set; }
        Int32 PPaNummerInstitution { get; set; }
        Int32 PPaMitarbCd1 { get; set; }
        Int32 PPaMitarbCd2 { get; set; }
        Int32 PPaMitarbCd3 { get; set; }
        Int16 PInstitutionJn { get; set; }
        Boolean PInstitutionJnBooleanValue { get; set; }
        String PInstitutionJnBooleanText { get; }
        String PPaBishName { get; set; }
        String PPaDoAbgdtCd { get; set; }
        Int32 PInChGeburt { get; set; }
        Boolean PInChGeburtBooleanValue { get; set; }
        String PInChGeburtBooleanText { get; }
        Object PInChSeit { get; set; }
        String PInChSeitFormattedStringDate { get; }
        Int32 PArbWoche { get; set; }
        Int32 PKregArbeit { get; set; }
        Boolean PKregArbeitBooleanValue { get; set; }
        String PKregArbeitBooleanText { get; }
        Int32 PErlBeruf { get; set; }
        Int32 PLetzterBeruf { get; set; }
        Int32 PBranche { get; set; }
        Int32 PAbgAusbildung { get; set; }
        Int32 PGrundTeilzeit { get; set; }
        Object PStempelBeginn { get; set; }
        String PStempelBeginnFormattedStringDate { get; }
        Int32 PAusgesteuert { get; set; }
        Object PAusgestSeit { get; set; }
        String PAusgestSeitFormattedStringDate { get; }
        Int32 PHilflEntsch { get; set; }
        Int32 PIvRente { get; set; }
        Int32 PErwerbssitu1 { get; set; }
        Int32 PErwerbssitu2 { get; set; }
        Int32 PErwerbssitu3 { get; set; }
        Int32 PErwerbssitu4 { get; set; }
        Int32 PBeschaeftGrad { get; set; }
        Int32 PArbeitslos3j { get; set; }
        Int32 PGrundMiz { get; set; }
        Int32 PGrundIzu { get; set; }
        Int32 PErwerbssituAi { get; set; }
        Int32 PErwerbssituKkb { get; set; }
        Int32 PBeschaeftAi { get; set; }
        Int32 PBeschaeftKkb { get; set; }
        Int32 PAusbildAbg { get; set; }
        Boolean PAusbildAbgBooleanValue { get; set; }
        String PAusbildAbgBooleanText { get; }
        Int32 PLetztabgAusb { get; set; }
        Int32 PFruehereUnt { get; set; }
        Boolean PFruehereUntBooleanValue { get; set; }
        String PFruehereUntBooleanText { get; }
        Int32 PUntDauer { get; set; }
        String PAhvNrAlt { get; set; }
        Int16 PHelsanaMelden { get; set; }
        Boolean PHelsanaMeldenBooleanValue { get; set; }
        String PHelsanaMeldenBooleanText { get; }
        Int16 PAuskunftsperre { get; set; }
        Boolean PAuskunftsperreBooleanValue { get; set; }
        String PAuskunftsperreBooleanText { get; }
        Int32 PGemeindeId { get; set; }
        Int16 PCode1Pa { get; set; }
        Boolean PCode1PaBooleanValue { get; set; }
        String PCode1PaBooleanText { get; }
        Int16 PCode2Pa { get; set; }
        Boolean PCode2PaBooleanValue { get; set; }
        String PCode2PaBooleanText { get; }
        Int16 PCode3Pa { get; set; }
        Boolean PCode3PaBooleanValue { get; set; }
        String PCode3PaBooleanText { get; }
        /// <summary>
        /// Settable byte array, a reference type, so it may be null unless an implementer prevents
        /// that.
        /// </summary>
        Byte[] PRowid { get; set; }
        Int32 PFaiExportStatus { get; set; }
        /// <summary>
        /// Unlike the read-only BooleanText properties, the Text companions of coded values from
        /// here on all have setters. Callers may assign them directly.
        /// </summary>
        String PAbgAusbildungText { get; set; }
        String PAdresseAnzeigen { get; set; }
        /// <summary>
        /// Settable Int32 kept separately from the birth-date properties. The interface does not
        /// compute it from them.
        /// </summary>
        Int32 PAlter { get; set; }
        String PArbeitslos3jText { get; set; }
        String PAusgesteuertText { get; set; }
        String PAusweisKat { get; set; }
        String PBemerkung { get; set; }
        String PBeschaeftAiText { get; set; }
        String PBeschaeftGradText { get; set; }
        String PBeschaeftKkbText { get; set; }
        String PBrancheText { get; set; }
        String PErlBerufText { get; set; }
        String PErwerbssitu1Text { get; set; }
        String PErwerbssitu2Text { get; set; }
        String PErwerbssitu3Text { get; set; }
        String PErwerbssitu4Text { get; set; }
        String PErwerbssituAiText { get; set; }
        String PErwerbssituKkbText { get; set; }
        String PEwkKey { get; set; }
        String PFremdNr1Formatiert { get; set; }
        String PFremdNr2Formatiert { get; set; }
        String PFremdNr3Formatiert { get; set; }
        String PFremdNr4Formatiert { get; set; }
        String PFremdNr5Formatiert { get; set; }
        String PFremdNr6Formatiert { get; set; }
        String PFremdNr7Formatiert { get; set; }
        String PFremdNr8Formatiert { get; set; }
        String PFremdNr9Formatiert { get; set; }
        String PGemeindeName { get; set; }
        String PGemeindeStatusText { get; set; }
        String PGrundIzuText { get; set; }
        String PGrundMizText { get; set; }
        String PGrundTeilzeitText { get; set; }
        String PHilflEntschText { get; set; }
        Object PIcon { get; set; }
        String PIvRenteText { get; set; }
        String PKesUUID { get; set; }
        String PLetztabgAusbText { get; set; }
        String PLetzterBerufText { get; set; }
        String PMandantName { get; set; }
        String PMeldung { get; set; }
        Int32 PModul { get; set; }
        Int32 PObjTypNr { get; set; }
        String PPaAnredeCdText { get; set; }
        Int32 PPaBankClrNr { get; set; }
        String PPaBerufTextNrText { get; set; }
        String PPaBewSprK1Text { get; set; }
        String PPaBewSprK2Text { get; set; }
        String PPaBewSprK3Text { get; set; }
        /// <summary>
        /// Settable Boolean with no stored numeric counterpart in this interface.
        /// </summary>
        Boolean PPaChecked { get; set; }
        String PPaEthnieText { get; set; }
        String PPaFahrausweisText { get; set; }
        String PPaKanton { get; set; }
        String PPaKontaktCd1Text { get; set; }
        String PPaKontaktCd2Text { get; set; }
        String PPaKontaktCd3Text { get; set; }
        String PPaKorSpracheText { get; set; }
        String PPaMitarbCd1Text { get; set; }
        String PPaMitarbCd2Text { get; set; }
        String PPaMitarbCd3Text { get; set; }
        String PPaMuSprCdText { get; set; }
        String PPaNameVorname { get; set; }
        String PPaNationalText { get; set; }
        String PPaOrt { get; set; }
        String PPaPlzFK { get; set; }
        String PPaSexCdText { get; set; }
        String PPaSprKenn1Text { get; set; }
        String PPaSprKenn2Text { get; set; }
        String PPaSprKenn3Text { get; set; }
        String PPaStaatText { get; set; }
        String PPaStatusText { get; set; }
        /// <summary>
        /// A second Boolean beside PPaStatusBooleanValue, both settable. The interface defines no
        /// relation between the two or to PPaStatus.
        /// </summary>
        Boolean PPaStatusTrueFalse { get; set; }
        String PPaTypText { get; set; }
        String PPaZivilstandText { get; set; }
        /// <summary>
        /// Object-typed and settable, so it can carry any value or null.
        /// </summary>
        Object PTag { get; set; }

        /// <summary>
        /// Takes two Int32 values whose names parallel PPaNummerKey and PMandantKey. It returns
        /// nothing, so any effect is visible only through the properties or other state of the
        /// implementer.
        /// </summary>
        void FillKey(int pPPaNummerKey, int pPMandantKey);
        /// <summary>
        /// Returns a Boolean. What true and false mean, and whether the properties change on a
        /// false result, is left to the implementer.
        /// </summary>
        Boolean ReloadFromDB();



    }
}
