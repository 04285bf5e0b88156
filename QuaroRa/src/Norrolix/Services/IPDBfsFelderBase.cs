/*
 * Declares the single-record contract for a PDBfsFelder entry: settable fields, a few get-only
 * audit values, and display companions. FillKey loads the key trio and FillFields loads the
 * editable fields in one call each. ReloadFromDB then reports through a bool whether the record
 * was refreshed.
 */
namespace Ch.Norrolix.Services {
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Dies ist eine um die PDBfsFelder generierte Schnittstelle und sollte nicht geändert werden..
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDBfsFelderBase : IServiceInfo {
        
        /// <summary>
        /// PBfsFeldNrKey is one of the three values FillKey takes, together with PMandantKey and
        /// PModulKey.
        /// </summary>
        int PBfsFeldNrKey { get; set; }
        
        string PFeldName { get; set; }
        
        int PFeldBezNr { get; set; }
        
        string PFeldTyp { get; set; }
        
        int PMehrfach { get; set; }
        
        int PMandantKey { get; set; }
        
        int PModulKey { get; set; }
        
        /// <summary>
        /// PMutdatetime and PErfDatum are object-typed and get-only. Callers cannot assign them
        /// through this interface, and they must cast or use the FormattedStringDate companions to
        /// show them.
        /// </summary>
        object PMutdatetime { get; }
        
        int PMutUsr { get; set; }
        
        int PMandHerk { get; set; }
        
        int PAusgEinnahm { get; set; }
        
        int PSkos2005 { get; set; }
        
        object PErfDatum { get; }
        
        int PErfUser { get; set; }
        
        string PFeldKurz { get; set; }
        
        int PGruppe { get; set; }
        
        int PFeldZus { get; set; }
        
        byte[] PRowid { get; set; }
        
        /// <summary>
        /// PMehrfachBooleanValue is a settable bool view of the int PMehrfach. PMehrfachBooleanText
        /// is its read-only text form.
        /// </summary>
        bool PMehrfachBooleanValue { get; set; }
        
        string PMehrfachBooleanText { get; }
        
        string PMutdatetimeFormattedStringDate { get; }
        
        string PMutUsrNameVorname { get; }
        
        string PErfDatumFormattedStringDate { get; }
        
        string PErfUserNameVorname { get; }
        
        string PFeldBezNrText { get; set; }

        /// <summary>
        /// FillFields takes one argument for each editable field, named after the property with a
        /// pP prefix. It leaves out the keys, PMutUsr, PErfUser, PRowid and the Boolean and Text
        /// companions, which are set one at a time.
        /// </summary>
        void FillFields(string pPFeldName, int pPFeldBezNr, string pPFeldTyp, int pPMehrfach, int pPMandHerk, int pPAusgEinnahm, int pPSkos2005, string pPFeldKurz, int pPGruppe, int pPFeldZus);
        
        void FillKey(int pPBfsFeldNrKey, int pPMandantKey, int pPModulKey);
        
        /// <summary>
        /// The bool result is the only outcome signal this interface gives for a reload.
        /// </summary>
        bool ReloadFromDB();
    }
}
