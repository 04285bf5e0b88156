/*
 * Declares the single-record contract for a PDDokumente entry. It has four key values, set through
 * FillKey, and object-reference fields for the parent and linked object, set through FillFields.
 * It also offers status, type and language display companions and an import source path. Audit
 * dates are get-only objects, and ReloadFromDB returns a bool.
 */
namespace Ch.Norrolix.Services {
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Dies ist eine um die PDDokumente generierte Schnittstelle und sollte nicht geändert werden..
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDDokumenteBase : IServiceInfo {
        
        /// <summary>
        /// PMandantKey is declared first, but FillKey takes it together with PObjZustNrKey,
        /// PModulKey and PObjTypNrKey, in that order.
        /// </summary>
        int PMandantKey { get; set; }
        
        int PObjZustNrKey { get; set; }
        
        string PDokPfad { get; set; }
        
        string PBez { get; set; }
        
        int PObjNummerUeb { get; set; }
        
        /// <summary>
        /// PStatus is a short with a settable bool view, PStatusBooleanValue, and a read-only text
        /// form, PStatusBooleanText.
        /// </summary>
        short PStatus { get; set; }
        
        int PObjNummer { get; set; }
        
        int PObjTypUeb { get; set; }
        
        int PModulKey { get; set; }
        
        string PDokName { get; set; }
        
        int PDokTypNr { get; set; }
        
        int PSprache { get; set; }
        
        /// <summary>
        /// There is no raw mutating or recording user property here. Only the NameVorname display
        /// strings are offered beside the get-only dates.
        /// </summary>
        object PMutdatetime { get; }
        
        int PObjTypObj { get; set; }
        
        int PObjNummerObj { get; set; }
        
        int PObjZustNrObj { get; set; }
        
        int PObjTypNrKey { get; set; }
        
        object PErfDatum { get; }
        
        bool PStatusBooleanValue { get; set; }
        
        string PStatusBooleanText { get; }
        
        string PMutdatetimeFormattedStringDate { get; }
        
        string PMutUserNameVorname { get; }
        
        string PErfDatumFormattedStringDate { get; }
        
        string PErfUserNameVorname { get; }
        
        string PDokTypNrText { get; set; }
        
        /// <summary>
        /// PImportFromFullName is settable but not a FillFields argument, so it has to be assigned
        /// on its own.
        /// </summary>
        string PImportFromFullName { get; set; }

        string PSpracheText { get; set; }

        /// <summary>
        /// This leaves out the key values, the Boolean and Text companions and PImportFromFullName.
        /// </summary>
        void FillFields(string pPDokPfad, string pPBez, int pPObjNummerUeb, short pPStatus, int pPObjNummer, int pPObjTypUeb, string pPDokName, int pPDokTypNr, int pPSprache, int pPObjTypObj, int pPObjNummerObj, int pPObjZustNrObj);

        /// <summary>
        /// The argument order differs from the order the properties are declared in, so callers
        /// have to follow this signature: mandant, ObjZustNr, module, then ObjTypNr.
        /// </summary>
        void FillKey(int pPMandantKey, int pPObjZustNrKey, int pPModulKey, int pPObjTypNrKey);
        
        bool ReloadFromDB();
    }
}
