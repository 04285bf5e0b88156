namespace Ch.Norrolix.Services {
    using Janus.Windows.GridEX;
    
    
    /// <summary>
    ///Dies ist eine um die PDDokLayoutSet generierte Schnittstelle und sollte nicht geändert werden.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDDokLayoutSetBase : IServiceInfoSet {
        
        /// <summary>
        /// Number of layout records; there is one column per base field.
        /// </summary>
        int PCount { get; }

        /// <summary>
        /// Key, type, language, file and path columns that mirror the base fields.
        /// </summary>
        GridEXColumn PColPDokLayoutNrKey { get; }
        
        GridEXColumn PColPDokTypNr { get; }
        
        GridEXColumn PColPSprache { get; }
        
        GridEXColumn PColPLayoutFile { get; }
        
        GridEXColumn PColPLayoutPath { get; }
        
        GridEXColumn PColPMandantKey { get; }
        
        GridEXColumn PColPModulKey { get; }
    }
}
