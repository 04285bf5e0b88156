/*
 * Declares the grid-column view of a PDBfsFelder set: PCount plus one get-only GridEXColumn for
 * each entity field. It also has extra columns for the checkbox, boolean text, user name and Bez
 * text views, which the single-record interface exposes as properties.
 */
namespace Ch.Norrolix.Services {
    using Janus.Windows.GridEX;
    
    
    /// <summary>
    ///Dies ist eine um die PDBfsFelderSet generierte Schnittstelle und sollte nicht geändert werden.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDBfsFelderSetBase : IServiceInfoSet {
        
        /// <summary>
        /// PCount is get-only and tells how many entries the set holds.
        /// </summary>
        int PCount { get; }

        GridEXColumn PColPBfsFeldNrKey { get; }
        
        GridEXColumn PColPFeldName { get; }
        
        GridEXColumn PColPFeldBezNr { get; }
        
        GridEXColumn PColPFeldTyp { get; }
        
        GridEXColumn PColPMehrfach { get; }
        
        GridEXColumn PColPMandantKey { get; }
        
        GridEXColumn PColPModulKey { get; }
        
        GridEXColumn PColPMutdatetime { get; }
        
        GridEXColumn PColPMutUsr { get; }
        
        GridEXColumn PColPMandHerk { get; }
        
        GridEXColumn PColPAusgEinnahm { get; }
        
        GridEXColumn PColPSkos2005 { get; }
        
        GridEXColumn PColPErfDatum { get; }
        
        GridEXColumn PColPErfUser { get; }
        
        GridEXColumn PColPFeldKurz { get; }
        
        GridEXColumn PColPGruppe { get; }
        
        GridEXColumn PColPFeldZus { get; }

        /// <summary>
        /// PColPRowid gives a grid column for the byte-array row id, separate from the key column
        /// PColPBfsFeldNrKey.
        /// </summary>
        GridEXColumn PColPRowid { get; }
        
        /// <summary>
        /// PMehrfach has three columns: the raw int in PColPMehrfach, PColPMehrfachCheckBox, and
        /// PColPMehrfachBooleanText. A grid shows whichever of them are made visible.
        /// </summary>
        GridEXColumn PColPMehrfachCheckBox { get; }
        
        GridEXColumn PColPMehrfachBooleanText { get; }
        
        GridEXColumn PColPMutUsrNameVorname { get; }
        
        GridEXColumn PColPErfUserNameVorname { get; }
        
        /// <summary>
        /// PColPFeldBezNrText is the text column that matches the numeric PColPFeldBezNr.
        /// </summary>
        GridEXColumn PColPFeldBezNrText { get; }
    }
}
