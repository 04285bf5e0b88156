/*
 * Describes the grid columns for a set of staff accounts, matched to the fields of
 * IPDMitarbeiterBase. Raw key, account, audit and flag columns come first, then checkbox and text
 * columns for the int flags, then columns for display fields that FillFields does not set. PCount
 * gives the number of accounts the columns describe.
 */
namespace Ch.Norrolix.Services {
    using Janus.Windows.GridEX;
    
    
    /// <summary>
    ///Dies ist eine um die PDMitarbeiterSet generierte Schnittstelle und sollte nicht geändert werden.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Norrolix PD2 Sprachdateiübersetzer für C#", "11.0.0")]
public interface IPDMitarbeiterSetBase : IServiceInfoSet {
        
        /// <summary>
        /// Number of accounts in the set.
        /// </summary>
        int PCount { get; }

        GridEXColumn PColPRowid { get; }
        
        /// <summary>
        /// This key column and PColPMandantKey match the two parts that FillKey takes; there is no
        /// module key column here.
        /// </summary>
        GridEXColumn PColPMiPaNrKey { get; }
        
        GridEXColumn PColPMiUser { get; }
        
        /// <summary>
        /// Password column that shows the stored value.
        /// </summary>
        GridEXColumn PColPMiPasswort { get; }
        
        GridEXColumn PColPMandantKey { get; }
        
        GridEXColumn PColPAppSprache { get; }
        
        GridEXColumn PColPInitialien { get; }
        
        /// <summary>
        /// Raw timestamp column; the formatted date strings of the base record have no columns of
        /// their own in this set.
        /// </summary>
        GridEXColumn PColPMutdatetime { get; }
        
        GridEXColumn PColPMutUser { get; }
        
        GridEXColumn PColPMandHerk { get; }
        
        /// <summary>
        /// Password change date column, the one timestamp here whose value FillFields passes in.
        /// </summary>
        GridEXColumn PColPLetzteMutPw { get; }

        GridEXColumn PColPErfDatum { get; }
        
        GridEXColumn PColPErfUser { get; }
        
        /// <summary>
        /// Raw int flag column; the checkbox and text pair further down shows the same value.
        /// </summary>
        GridEXColumn PColPMiStatus { get; }
        
        GridEXColumn PColPMiZentrum { get; }
        
        GridEXColumn PColPMiZustPlatzstellen { get; }
        
        GridEXColumn PColPMiZustAlleZentren { get; }
        
        GridEXColumn PColPMiZustAlleLiegenschaften { get; }
        
        /// <summary>
        /// Name columns resolved from the PMutUser and PErfUser numbers, shown next to the raw
        /// number columns.
        /// </summary>
        GridEXColumn PColPMutUserNameVorname{ get; }
        
        GridEXColumn PColPErfUserNameVorname { get; }
        
        /// <summary>
        /// Checkbox and text column pairs for the three int flags.
        /// </summary>
        GridEXColumn PColPMiStatusCheckBox { get; }
        
        GridEXColumn PColPMiStatusBooleanText { get; }
        
        GridEXColumn PColPMiZustAlleZentrenCheckBox { get; }
        
        GridEXColumn PColPMiZustAlleZentrenBooleanText { get; }
        
        GridEXColumn PColPMiZustAlleLiegenschaftenCheckBox { get; }
        
        GridEXColumn PColPMiZustAlleLiegenschaftenBooleanText { get; }
        
        /// <summary>
        /// Columns for the separately filled display fields, including icon, check mark and tag.
        /// </summary>
        GridEXColumn PColPBemerkung { get; }
        
        GridEXColumn PColPCheck { get; }
        
        GridEXColumn PColPIcon { get; }
        
        /// <summary>
        /// Client name column, filled for display apart from FillFields, like the person detail
        /// columns after it.
        /// </summary>
        GridEXColumn PColPMandantName{ get; }
        
        GridEXColumn PColPNameVorname{ get; }
        
        GridEXColumn PColPPaAnrede { get; }
        
        GridEXColumn PColPPaEmail { get; }
        
        GridEXColumn PColPPaName { get; }
        
        GridEXColumn PColPPaOrt { get; }
        
        GridEXColumn PColPPaPlz { get; }
        
        GridEXColumn PColPPaStatus { get; }
        
        GridEXColumn PColPPaStrasse { get; }
        
        GridEXColumn PColPPaText1 { get; }
        
        GridEXColumn PColPPaText2 { get; }
        
        GridEXColumn PColPPaText3 { get; }
        
        GridEXColumn PColPPaVorname { get; }
        
        GridEXColumn PColPTag { get; }
    }
}
