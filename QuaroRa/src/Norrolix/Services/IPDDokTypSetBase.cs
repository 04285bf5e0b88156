/*
 * Declares the grid-column view of a PDDokTyp set: PCount and one get-only GridEXColumn for each
 * stored field. It also has checkbox columns for the short flags, and columns for
 * PCopyFileOnImport and the Bez text.
 */
namespace Ch.Norrolix.Services {
    using Janus.Windows.GridEX;
    
    
    /// <summary>
    ///Dies ist eine um die PDDokTypSet generierte Schnittstelle und sollte nicht geändert werden.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDDokTypSetBase : IServiceInfoSet {
        
        /// <summary>
        /// PCount is get-only and tells how many entries the set holds.
        /// </summary>
        int PCount { get; }

        GridEXColumn PColPDokTypNrKey { get; }
        
        GridEXColumn PColPPrefix { get; }
        
        GridEXColumn PColPDokTypBezNr { get; }
        
        GridEXColumn PColPDokTypPfad { get; }
        
        GridEXColumn PColPDokTypExt { get; }
        
        GridEXColumn PColPMandantKey { get; }
        
        GridEXColumn PColPModulKey { get; }
        
        GridEXColumn PColPExtension { get; }
        
        GridEXColumn PColPLayoutPath { get; }
        
        GridEXColumn PColPDokSchutz { get; }
        
        GridEXColumn PColPDokNachweis { get; }
        
        GridEXColumn PColPDateiname { get; }
        
        GridEXColumn PColPDokDrucken { get; }
        
        GridEXColumn PColPDokExtern { get; }
        
        GridEXColumn PColPObjTypNr { get; }
        
        /// <summary>
        /// Each of the four short flags has both a raw column and a CheckBox column here. A grid
        /// normally shows only one of each pair.
        /// </summary>
        GridEXColumn PColPDokSchutzCheckBox { get; }
        
        GridEXColumn PColPDokNachweisCheckBox { get; }
        
        GridEXColumn PColPDokDruckenCheckBox { get; }
        
        GridEXColumn PColPDokExternCheckBox { get; }
        
        /// <summary>
        /// PColPCopyFileOnImport is a column for the bool that the entity exposes without a stored
        /// numeric counterpart.
        /// </summary>
        GridEXColumn PColPCopyFileOnImport { get; }
        
        GridEXColumn PColPDokTypBezNrText { get; }
    }
}
