/*
 * Declares one record contract with a byte-array PRowid, ints for keys, persons and accounts,
 * decimals for amounts and index points, short-typed flags and periods, and object-typed dates. A
 * Derived region pairs each raw date, plus PMutdatetime and PErfDatum, with a get-only
 * FormattedStringDate string, and adds settable display values. FillKey takes three key values and
 * ReloadFromDB reports its outcome as a bool.
 */
namespace Ch.Norrolix.Services
{
    public interface IPDAlimentePosBase : IServiceInfo
    {
        byte[] PRowid { get; set; }
        int PObjZustNrKey { get; set; }
        int PObjNummer { get; set; }
        int PPaNrAlEmpf { get; set; }
        /// <summary>
        /// Typed object, so the runtime type must be checked before converting; the same holds for
        /// PBeginn, PEnde, PAlimZahlEnde and PLetzteAnpassung.
        /// </summary>
        object PGebDatAlEmpf { get; set; }
        int PObjNummerUeb { get; set; }
        int PObjZustNrUeb { get; set; }
        int PPaNrSchuldner { get; set; }
        object PBeginn { get; set; }
        object PEnde { get; set; }
        object PAlimZahlEnde { get; set; }
        int PArtikelNr { get; set; }
        decimal PAlimBetrag { get; set; }
        int PIndexArtNr { get; set; }
        int PIndexStandNr { get; set; }
        decimal PBetrAngepasst { get; set; }
        decimal PBetrBevorschJ { get; set; }
        decimal PBetrBevorschN { get; set; }
        decimal PIdPktNextAnpass { get; set; }
        short PAnpassArtFix { get; set; }
        short PAnpassArtProz { get; set; }
        short PAnpassPeriJahr { get; set; }
        short PAnpassPeriMonat { get; set; }
        object PLetzteAnpassung { get; set; }
        short PStatus { get; set; }
        int PModulKey { get; set; }
        int PMandantKey { get; set; }
        /// <summary>
        /// Get-only, as is PErfDatum, while PMutUser and PErfUser stay settable.
        /// </summary>
        object PMutdatetime { get; }
        int PMutUser { get; set; }
        int PMandHerk { get; set; }
        int PIndexStandUrteil { get; set; }
        decimal PBetragVereinbahrt { get; set; }
        short PRundenAktiv { get; set; }
        int PRundungBetr { get; set; }
        decimal PPktStandAnp { get; set; }
        short PBetrAnpFixJn { get; set; }
        decimal PBetragAnpFix { get; set; }
        short PProzAntAnpJn { get; set; }
        short PPunktAnpJn { get; set; }
        short PAnpassPeriMan { get; set; }
        short PBezPktStandAnp { get; set; }
        short PBezBetrUrteil { get; set; }
        int PZtArtFord { get; set; }
        int PZtArtVerp { get; set; }
        decimal PBedingung { get; set; }
        int PAlCode1 { get; set; }
        int PAlCode2 { get; set; }
        int PAlCode3 { get; set; }
        string PRechtstitel { get; set; }
        int PIndexMonatAnp { get; set; }
        int PMaxBevDef { get; set; }
        decimal PMaxBetragBev { get; set; }
        decimal PProzAntAnp { get; set; }
        int PAlurNrInt { get; set; }
        int PDossierVerrAlim { get; set; }
        int PKontoVerrAlim { get; set; }
        int PBaVerrAlimBevJ { get; set; }
        int PBaVerrAlimBevN { get; set; }
        int PZtArtVerp2 { get; set; }
        /// <summary>
        /// PAltAnpassJn is int, while the other members ending in Jn (PBetrAnpFixJn, PProzAntAnpJn,
        /// PPunktAnpJn) are short, so shared code reading these flags has to handle both types.
        /// </summary>
        int PAltAnpassJn { get; set; }
        object PErfDatum { get; }
        int PErfUser { get; set; }
        
        #region Derived
        string PGebDatAlEmpfFormattedStringDate { get; }
        string PBeginnFormattedStringDate { get; }
        string PEndeFormattedStringDate { get; }
        string PAlimZahlEndeFormattedStringDate { get; }
        string PLetzteAnpassungFormattedStringDate { get; }
        string PMutdatetimeFormattedStringDate { get; }
        string PMutUserNameVorname { get; }
        string PErfDatumFormattedStringDate { get; }
        string PErfUserNameVorname { get; }
        /// <summary>
        /// Display values from here on are settable, unlike the formatted dates and NameVorname
        /// strings above them.
        /// </summary>
        object PAdrNwRechAdr { get; set; }
        object PAdrNwZlgBev { get; set; }
        object PAdrNwZlgNichtBev { get; set; }
        string PArtikelBez { get; set; }
        string PArtikelExtern { get; set; }
        object PBudgetArtikelFoBev { get; set; }
        object PBudgetArtikelVerrSH { get; set; }
        object PBudgetArtikelVerrSHBev { get; set; }
        object PBudgetArtikelVP { get; set; }
        object PBudgetArtikelVPBev { get; set; }
        decimal PIndPunkteAktuell { get; set; }
        decimal PIndPunkteUrteil { get; set; }
        object PPaAlEmpf { get; set; }
        /// <summary>
        /// Object-typed like PGebDatAlEmpf, yet with no FormattedStringDate counterpart; the
        /// interface states no link between the two.
        /// </summary>
        object PPaAlEmpfGebDat { get; set; }
        string PPaAlEmpfName { get; set; }
        string PPaAlEmpfNameVorname { get; set; }
        string PPaAlEmpfVorname { get; set; }
        object PPaAlSchuldner { get; set; }
        object PPaAlSchuldnerGebDat { get; set; }
        string PPaAlSchuldnerName { get; set; }
        string PPaAlSchuldnerNameVorname { get; set; }
        string PPaAlSchuldnerVorname { get; set; }
        #endregion

        /// <summary>
        /// Three int keys in the order ObjZustNr, Modul, Mandant; because all are int, a call with
        /// swapped arguments compiles without error.
        /// </summary>
        void FillKey(int pPObjZustNrKey, int pPModulKey, int pPMandantKey);
        bool ReloadFromDB();
    }
}
