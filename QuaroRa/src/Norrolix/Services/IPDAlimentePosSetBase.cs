/*
 * Declares the read-only view of a PDAlimentePos set: a count plus one Janus GridEX column object
 * for each field, so code bound to the grid can ask the set for the column that shows a given
 * field. Every member is get-only, so callers can change a column through the GridEXColumn
 * reference it returns but can never swap in another column through this interface. Next to the
 * plain stored fields it offers extra columns whose names end in Bez, NameVorname, GebDat, Name or
 * Vorname. These sit beside, not in place of, the columns with similar names.
 */
namespace Ch.Norrolix.Services {
    /// <summary>
    ///Dies ist eine um die PDAlimentePosSet generierte Schnittstelle und sollte nicht geändert werden.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDAlimentePosSetBase : IServiceInfoSet {
        
        /// <summary>
        /// PCount is get-only, so the number of entries changes only through the set's other
        /// operations and never by assigning to it here.
        /// </summary>
        int PCount { get; }

        /// <summary>
        /// PColPRowid comes first here, while the other set interfaces declare their row-id column
        /// last. Interface members are looked up by name, so this order means nothing at run time.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn PColPRowid { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPObjZustNrKey { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPObjNummer { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPaNrAlEmpf { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPGebDatAlEmpf { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPObjNummerUeb { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPObjZustNrUeb { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPaNrSchuldner { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBeginn { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPEnde { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAlimZahlEnde { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPArtikelNr { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAlimBetrag { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPIndexArtNr { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPIndexStandNr { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBetrAngepasst { get; }
        
        /// <summary>
        /// PColPBetrBevorschJ and PColPBetrBevorschN are two separate columns, and so are
        /// PColPBaVerrAlimBevJ and PColPBaVerrAlimBevN further down. Hiding or formatting one of a
        /// pair does not affect the other, so layout code has to handle both.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn PColPBetrBevorschJ { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBetrBevorschN { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPIdPktNextAnpass { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAnpassArtFix { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAnpassArtProz { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAnpassPeriJahr { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAnpassPeriMonat { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPLetzteAnpassung { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPStatus { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPModulKey { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPMandantKey { get; }
        
        /// <summary>
        /// PColPMutdatetime and PColPMutUser are the raw mutation columns. The name column
        /// PColPMutUserNameVorname is a different member further down, so a grid can show the raw
        /// value, the name, or both.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn PColPMutdatetime { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPMutUser { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPMandHerk { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPIndexStandUrteil { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBetragVereinbahrt { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPRundenAktiv { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPRundungBetr { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPktStandAnp { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBetrAnpFixJn { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBetragAnpFix { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPProzAntAnpJn { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPunktAnpJn { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAnpassPeriMan { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBezPktStandAnp { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBezBetrUrteil { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPZtArtFord { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPZtArtVerp { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBedingung { get; }
        
        /// <summary>
        /// PColPAlCode1 to PColPAlCode3 are three independent columns, and code that sets up one
        /// code column has to repeat the setup for the others.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn PColPAlCode1 { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAlCode2 { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAlCode3 { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPRechtstitel { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPIndexMonatAnp { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPMaxBevDef { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPMaxBetragBev { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPProzAntAnp { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAlurNrInt { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPDossierVerrAlim { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPKontoVerrAlim { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBaVerrAlimBevJ { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBaVerrAlimBevN { get; }
        
        /// <summary>
        /// PColPZtArtVerp2 is a member of its own, not another name for PColPZtArtVerp, so each
        /// returns its own column.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn PColPZtArtVerp2 { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAltAnpassJn { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPErfDatum { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPErfUser { get; }
        
        /// <summary>
        /// The NameVorname columns for the mutating and the recording user exist beside the raw
        /// PColPMutUser and PColPErfUser columns. Showing names instead of raw values means picking
        /// these members.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAdrNwRechAdr { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAdrNwZlgBev { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPAdrNwZlgNichtBev { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPArtikelBez { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPArtikelExtern { get; }
        
        /// <summary>
        /// The budget columns come as pairs with and without the Bev suffix (VerrSH/VerrSHBev,
        /// VP/VPBev), plus a single FoBev column. Each is a separate member.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn PColPBudgetArtikelFoBev { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBudgetArtikelVerrSH { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBudgetArtikelVerrSHBev { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBudgetArtikelVP { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPBudgetArtikelVPBev { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPIndPunkteAktuell { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPIndPunkteUrteil { get; }
        
        /// <summary>
        /// PColPPaAlEmpfGebDat is a different member from PColPGebDatAlEmpf near the top, and
        /// PColPPaAlEmpf is different from PColPPaNrAlEmpf. Code that addresses a birth-date or
        /// person column has to pick the exact name it means.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn PColPPaAlEmpf { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPaAlEmpfGebDat { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPaAlEmpfName { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPaAlEmpfNameVorname { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPaAlEmpfVorname { get; }
        
        /// <summary>
        /// The PPaAlSchuldner group mirrors the PPaAlEmpf group: person, birth date, name, full
        /// name and first name. It is separate from PColPPaNrSchuldner above.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn PColPPaAlSchuldner { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPaAlSchuldnerGebDat { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPaAlSchuldnerName { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPaAlSchuldnerNameVorname { get; }
        
        Janus.Windows.GridEX.GridEXColumn PColPPaAlSchuldnerVorname { get; }
    }
}
