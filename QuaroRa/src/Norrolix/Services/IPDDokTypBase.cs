/*
 * Declares the single-record contract for a PDDokTyp entry. It holds path, extension and file-name
 * strings, several short flags, each with a settable bool view, and a text form of PDokTypBezNr.
 * FillKey and FillFields fill the stored fields, and ReloadFromDB reports a bool.
 */
namespace Ch.Norrolix.Services {
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Dies ist eine um die PDDokTyp generierte Schnittstelle und sollte nicht geändert werden..
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDDokTypBase : IServiceInfo {
        
        int PDokTypNrKey { get; set; }
        
        string PPrefix { get; set; }
        
        int PDokTypBezNr { get; set; }
        
        string PDokTypPfad { get; set; }
        
        string PDokTypExt { get; set; }
        
        int PMandantKey { get; set; }
        
        int PModulKey { get; set; }
        
        string PExtension { get; set; }
        
        string PLayoutPath { get; set; }
        
        /// <summary>
        /// PDokSchutz, PDokNachweis, PDokDrucken and PDokExtern are short. Each has a settable
        /// BooleanValue companion further down, so a flag can be set either way.
        /// </summary>
        short PDokSchutz { get; set; }
        
        short PDokNachweis { get; set; }
        
        string PDateiname { get; set; }
        
        short PDokDrucken { get; set; }
        
        short PDokExtern { get; set; }
        
        int PObjTypNr { get; set; }
        
        bool PDokSchutzBooleanValue { get; set; }
        
        bool PDokNachweisBooleanValue { get; set; }
        
        bool PDokDruckenBooleanValue { get; set; }
        
        bool PDokExternBooleanValue { get; set; }
        
        /// <summary>
        /// PCopyFileOnImport has no numeric counterpart and is not a FillFields argument, so it has
        /// to be set directly.
        /// </summary>
        bool PCopyFileOnImport { get; set; }
        
        string PDokTypBezNrText { get; set; }

        /// <summary>
        /// The arguments include both PDokTypExt and PExtension as separate strings. The
        /// BooleanValue companions, PCopyFileOnImport and PDokTypBezNrText are left out.
        /// </summary>
        void FillFields(string pPPrefix, int pPDokTypBezNr, string pPDokTypPfad, string pPDokTypExt, string pPExtension, string pPLayoutPath, short pPDokSchutz, short pPDokNachweis, string pPDateiname, short pPDokDrucken, short pPDokExtern, int pPObjTypNr);
        
        void FillKey(int pPDokTypNrKey, int pPMandantKey, int pPModulKey);
        
        bool ReloadFromDB();
    }
}
