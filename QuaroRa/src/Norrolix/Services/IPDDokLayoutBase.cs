/*
 * Declares the single-record contract for a PDDokLayout entry. FillKey sets the three key
 * properties and FillFields sets the other four, so together the two calls fill every property
 * declared here. ReloadFromDB returns a bool.
 */
namespace Ch.Norrolix.Services {
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Dies ist eine um die PDDokLayout generierte Schnittstelle und sollte nicht geändert werden..
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDDokLayoutBase : IServiceInfo {
        
        int PDokLayoutNrKey { get; set; }
        
        int PDokTypNr { get; set; }
        
        int PSprache { get; set; }
        
        string PLayoutFile { get; set; }
        
        string PLayoutPath { get; set; }
        
        int PMandantKey { get; set; }
        
        int PModulKey { get; set; }

        /// <summary>
        /// Every non-key property of this interface appears here in declaration order: type number,
        /// language, layout file and layout path.
        /// </summary>
        void FillFields(int pPDokTypNr, int pPSprache, string pPLayoutFile, string pPLayoutPath);
        
        void FillKey(int pPDokLayoutNrKey, int pPMandantKey, int pPModulKey);
        
        bool ReloadFromDB();
    }
}
