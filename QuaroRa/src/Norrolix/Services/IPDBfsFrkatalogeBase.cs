/*
 * Declares the single-record contract for a PDBfsFrkataloge entry. It is keyed by PFrkaNrIntKey,
 * PMandantKey and PModulKey through FillKey, and FillFields sets the other editable ints. Audit
 * dates are get-only objects with formatted string companions, and ReloadFromDB reports its result
 * as a bool.
 */
namespace Ch.Norrolix.Services {
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Dies ist eine um die PDBfsFrkataloge generierte Schnittstelle und sollte nicht geändert werden..
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDBfsFrkatalogeBase : IServiceInfo {
        
        int PFrkaNrIntKey { get; set; }
        
        int PKatalogNr { get; set; }
        
        int PLeistArt { get; set; }
        
        int PDefaultJn { get; set; }
        
        int PTabVerzNr { get; set; }
        
        int PTabEintrNr { get; set; }
        
        int PLeistBezogen { get; set; }
        
        int PMandantKey { get; set; }
        
        /// <summary>
        /// PMutdatetime and PErfDatum cannot be set here, so code that needs them as dates has to
        /// cast them or use PMutdatetimeFormattedStringDate and PErfDatumFormattedStringDate.
        /// </summary>
        object PMutdatetime { get; }
        
        int PMutUsr { get; set; }
        
        int PMandHerk { get; set; }
        
        int PModulKey { get; set; }
        
        object PErfDatum { get; }
        
        int PErfUser { get; set; }
        
        byte[] PRowid { get; set; }
        
        string PMutdatetimeFormattedStringDate { get; }
        
        string PMutUsrNameVorname { get; }
        
        string PErfDatumFormattedStringDate { get; }
        
        string PErfUserNameVorname { get; }

        /// <summary>
        /// FillFields leaves out the key fields, PMutUsr, PErfUser and PRowid. Those need their own
        /// setters or FillKey.
        /// </summary>
        void FillFields(int pPKatalogNr, int pPLeistArt, int pPDefaultJn, int pPTabVerzNr, int pPTabEintrNr, int pPLeistBezogen, int pPMandHerk);
        
        /// <summary>
        /// FillKey takes the key, mandant and module values in that order, and they match the three
        /// Key-suffixed properties above.
        /// </summary>
        void FillKey(int pPFrkaNrIntKey, int pPMandantKey, int pPModulKey);
        
        bool ReloadFromDB();
    }
}
