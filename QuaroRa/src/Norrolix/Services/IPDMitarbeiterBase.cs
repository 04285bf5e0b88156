/*
 * Declares the single-record contract for a PDMitarbeiter entry. It has two keys, PMiPaNrKey and
 * PMandantKey, which FillKey fills without a module key. FillFields loads the account fields. A
 * large group of settable person, address and display properties, plus PIcon and PTag, lie outside
 * both fill calls. Audit dates are get-only objects with formatted string companions, and
 * ReloadFromDB reports a bool.
 */
namespace Ch.Norrolix.Services {
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Dies ist eine um die PDMitarbeiter generierte Schnittstelle und sollte nicht geändert werden..
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDMitarbeiterBase : IServiceInfo {
        
        /// <summary>
        /// PRowid is a settable byte array and is not part of FillKey or FillFields.
        /// </summary>
        byte[] PRowid { get; set; }
        
        int PMiPaNrKey { get; set; }
        
        string PMiUser { get; set; }
        
        string PMiPasswort { get; set; }
        
        int PMandantKey { get; set; }
        
        int PAppSprache { get; set; }
        
        string PInitialien { get; set; }
        
        object PMutdatetime { get; }
        
        int PMutUser { get; set; }
        
        int PMandHerk { get; set; }
        
        /// <summary>
        /// PLetzteMutPw is object-typed like the audit dates but settable, and it is passed into
        /// FillFields. PLetzteMutPwFormattedStringDate is its string form.
        /// </summary>
        object PLetzteMutPw { get; set; }
        
        object PErfDatum { get; }
        
        int PErfUser { get; set; }
        
        /// <summary>
        /// PMiStatus, PMiZustAlleZentren and PMiZustAlleLiegenschaften are ints, each with a
        /// settable BooleanValue and a read-only BooleanText companion declared below.
        /// </summary>
        int PMiStatus { get; set; }
        
        int PMiZentrum { get; set; }
        
        string PMiZustPlatzstellen { get; set; }
        
        int PMiZustAlleZentren { get; set; }
        
        int PMiZustAlleLiegenschaften { get; set; }
        
        string PMutdatetimeFormattedStringDate { get; }
        
        string PMutUserNameVorname { get; }
        
        string PLetzteMutPwFormattedStringDate { get; }
        
        string PErfDatumFormattedStringDate { get; }
        
        string PErfUserNameVorname { get; }

        bool PMiStatusBooleanValue { get; set; }
        
        string PMiStatusBooleanText { get; }
        
        bool PMiZustAlleZentrenBooleanValue { get; set; }
        
        string PMiZustAlleZentrenBooleanText { get; }
        
        bool PMiZustAlleLiegenschaftenBooleanValue { get; set; }
        
        string PMiZustAlleLiegenschaftenBooleanText { get; }
        
        /// <summary>
        /// PBemerkung and every property below it up to PTag are absent from FillFields and
        /// FillKey, so each one has to be set on its own.
        /// </summary>
        string PBemerkung { get; set; }
        
        bool PCheck { get; set; }
        
        /// <summary>
        /// PIcon holds a System.Drawing.Image reference.
        /// </summary>
        System.Drawing.Image PIcon { get; set; }

        string PMandantName { get; set; }
        
        string PNameVorname { get; set; }
        
        string PPaAnrede { get; set; }
        
        string PPaEmail { get; set; }
        
        string PPaName { get; set; }
        
        string PPaOrt { get; set; }
        
        string PPaPlz { get; set; }

        string PPaStatus { get; set; }
        
        string PPaStrasse { get; set; }
        
        string PPaText1 { get; set; }
        
        string PPaText2 { get; set; }
        
        string PPaText3 { get; set; }
        
        string PPaVorname { get; set; }
        
        /// <summary>
        /// PTag is a settable object slot.
        /// </summary>
        object PTag { get; set; }

        /// <summary>
        /// The arguments are the login, password, language, initials and status fields in the order
        /// listed. The keys, PRowid and all person and display properties are left out.
        /// </summary>
        void FillFields(string pPMiUser, string pPMiPasswort, int pPAppSprache, string pPInitialien, int pPMandHerk, object pPLetzteMutPw, int pPMiStatus, int pPMiZentrum, string pPMiZustPlatzstellen, int pPMiZustAlleZentren, int pPMiZustAlleLiegenschaften);
        
        /// <summary>
        /// FillKey here takes only two values, and unlike the other entity interfaces in this
        /// namespace it has no module key.
        /// </summary>
        void FillKey(int pPMiPaNrKey, int pPMandantKey);
        
        bool ReloadFromDB();
    }
}
