namespace Ch.Norrolix.Services
{

	#region IKORueckFordBemuehBase
	/// <summary>
	/// Interface für Klasse KORueckFordBemuehBase (Tabelle KO_RUECK_FORD_BEMUEH).
	/// </summary>
	public interface IKORueckFordBemuehBase : IServiceInfo
	{
	
		#region Methods


		
		/// <summary>
        /// Liest Informationen in ein Object der Klassen KORueckFordBemuehBase und KORueckFordBemuehSetBase.<br />
        /// Diese Methode wird durch die abgeleiteten Klassen implementiert.
		/// </summary>
		/// <param name="pPObjZustNrUeb">PObjZustNrUeb.<br />Tab: KO_RUECK_FORD_BEMUEH.OBJ_ZUST_NR_UEB</param>
		/// <param name="pPObjTypNrUeb">PObjTypNrUeb.<br />Tab: KO_RUECK_FORD_BEMUEH.OBJ_TYP_NR_UEB</param>
		/// <param name="pPObjZustNrObj">PObjZustNrObj.<br />Tab: KO_RUECK_FORD_BEMUEH.OBJ_ZUST_NR_OBJ</param>
		/// <param name="pPObjNummerObj">PObjNummerObj.<br />Tab: KO_RUECK_FORD_BEMUEH.OBJ_NUMMER_OBJ</param>
		/// <param name="pPObjTypObj">PObjTypObj.<br />Tab: KO_RUECK_FORD_BEMUEH.OBJ_TYP_OBJ</param>
		/// <param name="pPTabRueckStatus">PTabRueckStatus.<br />Tab: KO_RUECK_FORD_BEMUEH.TAB_RUECK_STATUS</param>
		/// <param name="pPLeistungserbringerNr">PLeistungserbringerNr.<br />Tab: KO_RUECK_FORD_BEMUEH.LEISTUNGSERBRINGER_NR</param>
		/// <param name="pPRueckErstattBetrag">PRueckErstattBetrag.<br />Tab: KO_RUECK_FORD_BEMUEH.RUECK_ERSTATT_BETRAG</param>
		/// <param name="pPFranchise">PFranchise.<br />Tab: KO_RUECK_FORD_BEMUEH.FRANCHISE</param>
		/// <param name="pPSelbstbehalt">PSelbstbehalt.<br />Tab: KO_RUECK_FORD_BEMUEH.SELBSTBEHALT</param>
		/// <param name="pPNichtPflichtLeistung">PNichtPflichtLeistung.<br />Tab: KO_RUECK_FORD_BEMUEH.NICHT_PFLICHT_LEISTUNG</param>
		/// <param name="pPNichtDurchKKBezahlt">PNichtDurchKKBezahlt.<br />Tab: KO_RUECK_FORD_BEMUEH.NICHT_DURCH_KK_BEZAHLT</param>
		/// <param name="pPAnderes">PAnderes.<br />Tab: KO_RUECK_FORD_BEMUEH.ANDERES</param>
		void FillFields(int pPObjZustNrUeb, int pPObjTypNrUeb, int pPObjZustNrObj, int pPObjNummerObj, int pPObjTypObj, int pPTabRueckStatus, int pPLeistungserbringerNr, decimal pPRueckErstattBetrag, decimal pPFranchise, decimal pPSelbstbehalt, decimal pPNichtPflichtLeistung, decimal pPNichtDurchKKBezahlt, decimal pPAnderes);


		
		/// <summary>
        /// Liest Informationen in ein Object der Klassen KORueckFordBemuehBase und KORueckFordBemuehSetBase.<br />
        /// Diese Methode wird durch die abgeleiteten Klassen implementiert.
		/// </summary>
		/// <param name="pPRueckFordBemuehNrKey">Primärschlüssel PRueckFordBemuehNrKey.<br />Tab: KO_RUECK_FORD_BEMUEH.RUECK_FORD_BEMUEH_NR_KEY</param>
		/// <param name="pPMandantKey">Primärschlüssel PMandantKey.<br />Tab: KO_RUECK_FORD_BEMUEH.MANDANT_KEY</param>
		/// <param name="pPModulKey">Primärschlüssel PModulKey.<br />Tab: KO_RUECK_FORD_BEMUEH.MODUL_KEY</param>
		void FillKey(int pPRueckFordBemuehNrKey, int pPMandantKey, int pPModulKey);


		/// <summary>
		/// Liest das Objekt mit den entsprechenden Primärschlüsselwerten erneut aus der Datenbank.
		/// </summary>
		/// <returns>true, wenn das Lesen erfolgreich war.</returns>
		bool ReloadFromDB();


		#endregion
	
		#region Properties

        
        /// <summary>
        /// First of the FillKey key parts, which come in the order PRueckFordBemuehNrKey,
        /// PMandantKey, PModulKey.
        /// </summary>
        int PRueckFordBemuehNrKey
        {
            get; set;
        }


        int PMandantKey
        {
            get; set;
        }


        int PModulKey
        {
            get; set;
        }


        /// <summary>
        /// FillFields takes the fields from here through PAnderes, in declaration order.
        /// </summary>
        int PObjZustNrUeb
        {
            get; set;
        }


        int PObjTypNrUeb
        {
            get; set;
        }


        int PObjZustNrObj
        {
            get; set;
        }


        int PObjNummerObj
        {
            get; set;
        }


        int PObjTypObj
        {
            get; set;
        }


        /// <summary>
        /// Int code. Its text lookup is PStatus.
        /// </summary>
        int PTabRueckStatus
        {
            get; set;
        }


        /// <summary>
        /// Int number. Its text lookup is PLeistungserbringer.
        /// </summary>
        int PLeistungserbringerNr
        {
            get; set;
        }


        /// <summary>
        /// The amounts from here through PAnderes are separate decimals. The contract does not
        /// derive any of them from the others.
        /// </summary>
        decimal PRueckErstattBetrag
        {
            get; set;
        }


        decimal PFranchise
        {
            get; set;
        }


        decimal PSelbstbehalt
        {
            get; set;
        }


        decimal PNichtPflichtLeistung
        {
            get; set;
        }


        decimal PNichtDurchKKBezahlt
        {
            get; set;
        }


        decimal PAnderes
        {
            get; set;
        }


        /// <summary>
        /// This contract uses the names PMUser, PMDate, PCUser and PCDate for the audit fields,
        /// where the others use PMutUser, PMutdatetime, PErfUser and PErfDatum. Code shared across
        /// the contracts must map them by hand.
        /// </summary>
        int PMUser
        {
            get; set;
        }


        /// <summary>
        /// Read-only and typed as object, so a missing date can be held.
        /// </summary>
        object PMDate
        {
            get;
        }


        int PCUser
        {
            get; set;
        }


        /// <summary>
        /// Read-only creation timestamp, typed as object.
        /// </summary>
        object PCDate
        {
            get;
        }


        /// <summary>
        /// Spelled PRowId here, while the other contracts use PRowid. Reflection or name-based
        /// binding must use the exact spelling.
        /// </summary>
        byte[] PRowId
        {
            get; set;
        }


        #endregion
	
		#region Lookup Properties

        
        /// <summary>
        /// Read-only display texts derived from the audit fields.
        /// </summary>
        string PMUserNameVorname
        {
            get;
        }


        string PMDateFormattedStringDate
        {
            get;
        }


        string PCUserNameVorname
        {
            get;
        }


        string PCDateFormattedStringDate
        {
            get;
        }



		/// <summary>
		/// Lookup des zugehörigen Textes aus KO_ADRESSE (LEISTUNGSERBRINGER_NR)
		/// </summary>
        string PLeistungserbringer
        {
            // Settable lookup texts that the loader fills in. They are not computed on read.
            get; set;
        }



		/// <summary>
		/// Lookup des zugehörigen Textes aus KO_RUECK_FORD_STATUS (TAB_RUECK_STATUS)
		/// </summary>
        string PStatus
        {
            get; set;
        }



		/// <summary>
		/// Lookup des zugehörigen Textes aus KO_ADRESSE (TAB_RUECK_STATUS)
		/// </summary>
        string PVersicherung
        {
            get; set;
        }


		#endregion
	}
	#endregion
}
