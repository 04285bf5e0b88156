/*
 * Declares the grid-column view of a PDDokumente set: PCount and one get-only GridEXColumn for
 * each entity field. It also has columns for the status checkbox and text, user names, type text,
 * language text and import path. Callers get each column by its property.
 */
namespace Ch.Norrolix.Services {
    using Janus.Windows.GridEX;
    
    
    /// <summary>
    ///Dies ist eine um die PDDokumenteSet generierte Schnittstelle und sollte nicht geändert werden.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDDokumenteSetBase : IServiceInfoSet {
        
        /// <summary>
        /// PCount is get-only and tells how many entries the set holds.
        /// </summary>
        int PCount { get; }
        
        /// <summary>
        /// Each of the four key fields has its own column here, as does every object-reference
        /// field.
        /// </summary>
        GridEXColumn PColPMandantKey { get; }
        
        GridEXColumn PColPObjZustNrKey { get; }
        
        GridEXColumn PColPDokPfad { get; }
        
        GridEXColumn PColPBez { get; }
        
        GridEXColumn PColPObjNummerUeb { get; }
        
        GridEXColumn PColPStatus { get; }
        
        GridEXColumn PColPObjNummer { get; }
        
        GridEXColumn PColPObjTypUeb { get; }
        
        GridEXColumn PColPModulKey { get; }
        
        GridEXColumn PColPDokName { get; }
        
        GridEXColumn PColPDokTypNr { get; }
        
        GridEXColumn PColPSprache { get; }
        
        GridEXColumn PColPMutdatetime { get; }
        
        GridEXColumn PColPObjTypObj { get; }
        
        GridEXColumn PColPObjNummerObj { get; }
        
        GridEXColumn PColPObjZustNrObj { get; }
        
        GridEXColumn PColPObjTypNrKey { get; }
        
        GridEXColumn PColPErfDatum { get; }
        
        /// <summary>
        /// PStatus has three columns: the raw short, PColPStatusCheckBox and
        /// PColPStatusBooleanText.
        /// </summary>
        GridEXColumn PColPStatusCheckBox { get; }
        
        GridEXColumn PColPStatusBooleanText { get; }
        
        GridEXColumn PColPMutUserNameVorname { get; }
        
        GridEXColumn PColPErfUserNameVorname { get; }
        
        GridEXColumn PColPDokTypNrText { get; }
        
        /// <summary>
        /// PColPImportFromFullName gives a column for a value that FillFields does not set on the
        /// entity.
        /// </summary>
        GridEXColumn PColPImportFromFullName { get; }

        GridEXColumn PColPSpracheText { get; }
    }
}
