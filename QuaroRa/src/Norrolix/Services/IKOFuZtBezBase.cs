namespace Ch.Norrolix.Services
{

	#region IKOFuZtBezBase
	/// <summary>
	/// Interface für Klasse KOFuZtBezBase (Tabelle KO_FU_ZT_BEZ).
	/// </summary>
	public interface IKOFuZtBezBase : IServiceInfo
	{
	
		#region Methods


		
		/// <summary>
        /// Liest Informationen in ein Object der Klassen KOFuZtBezBase und KOFuZtBezSetBase.<br />
        /// Diese Methode wird durch die abgeleiteten Klassen implementiert.
		/// </summary>
		/// <param name="pPFunkNr">Primärschlüssel PFunkNr.<br />Tab: FU_ZEITBEZUG.FU_ZT_NR</param>
		/// <param name="pPZtArtNr">Primärschlüssel PZtArtNr.<br />Tab: XT_ZEITBEZUG_ART.XT_ZT_ART_NR</param>
		/// <param name="pPBelKreisNr">Primärschlüssel PBelKreisNr.<br />Tab: XT_AK_BEL_KREIS.XT_BST_BKREIS_NR</param>
		/// <param name="pPBelNrZezaJn">Primärschlüssel PBelNrZezaJn.<br />Tab: KO_FU_ZT_BEZ.ZEZAMELDUNG_JN</param>
		/// <param name="pPMandHerk">PMandHerk.<br />Tab: KO_FU_ZT_BEZ.MAND_HERK</param>
		void FillFields(int pPFunkNr, int pPZtArtNr, int pPBelKreisNr, short pPBelNrZezaJn, int pPMandHerk);


		
		/// <summary>
        /// Liest Informationen in ein Object der Klassen KOFuZtBezBase und KOFuZtBezSetBase.<br />
        /// Diese Methode wird durch die abgeleiteten Klassen implementiert.
		/// </summary>
		/// <param name="pPFuZtNrKey">Primärschlüssel PFuZtNrKey.<br />Tab: KO_FU_ZT_BEZ.FU_ZT_NR_KEY</param>
		/// <param name="pPMandantKey">Primärschlüssel PMandantKey.<br />Tab: KO_FU_ZT_BEZ.MANDANT_KEY</param>
		/// <param name="pPModulKey">Primärschlüssel PModulKey.<br />Tab: KO_FU_ZT_BEZ.MODUL_KEY</param>
		void FillKey(int pPFuZtNrKey, int pPMandantKey, int pPModulKey);


		
		/// <summary>
		/// Liest das Objekt mit den entsprechenden Primärschlüsselwerten erneut aus der Datenbank.
		/// </summary>
		/// <returns>true, wenn das Lesen erfolgreich war.</returns>
		bool ReloadFromDB();


		#endregion
	
		#region Properties

        
        /// <summary>
        /// Row identifier held as raw bytes. FillKey does not take it, so it must be set
        /// separately.
        /// </summary>
        byte[] PRowid
        {
            get; set;
        }


        /// <summary>
        /// Part of the three-part key passed to FillKey, together with PMandantKey and PModulKey.
        /// It is separate from PFunkNr, which only FillFields takes.
        /// </summary>
        int PFuZtNrKey
        {
            get; set;
        }


        int PFunkNr
        {
            get; set;
        }


        int PZtArtNr
        {
            get; set;
        }


        int PBelKreisNr
        {
            get; set;
        }


        /// <summary>
        /// Kept as a short, with a writable bool counterpart in PBelNrZezaJnBooleanValue. Both
        /// members describe the same field, so a change through one should show through the other.
        /// </summary>
        short PBelNrZezaJn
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
        /// Read-only and typed as object, so the record can carry a missing date rather than a
        /// default value. Callers cannot assign it through this contract.
        /// </summary>
        object PMutdatetime
        {
            get;
        }


        int PMutUsr
        {
            get; set;
        }


        /// <summary>
        /// FillFields takes this value as its last argument, but it is not part of the FillKey key.
        /// </summary>
        int PMandHerk
        {
            get; set;
        }


        int PErfUser
        {
            get; set;
        }


        /// <summary>
        /// Read-only and typed as object, like PMutdatetime, so an absent creation date can be
        /// represented.
        /// </summary>
        object PErfDatum
        {
            get;
        }


        #endregion
	
		#region Lookup Properties

        
        /// <summary>
        /// Writable bool view of the short PBelNrZezaJn.
        /// </summary>
        bool PBelNrZezaJnBooleanValue
        {
            get; set;
        }


        /// <summary>
        /// Display text derived from PMutdatetime. It is read-only because it follows the stored
        /// value.
        /// </summary>
        string PMutdatetimeFormattedStringDate
        {
            get;
        }


        /// <summary>
        /// Name shown for PMutUsr. It is read-only and follows the user number.
        /// </summary>
        string PMutUsrNameVorname
        {
            get;
        }


        string PErfUserNameVorname
        {
            get;
        }


        /// <summary>
        /// Display text derived from PErfDatum. It has no setter, so it changes only with the
        /// stored date.
        /// </summary>
        string PErfDatumFormattedStringDate
        {
            get;
        }


		#endregion
	}
	#endregion

	#region IKOFuZtBezSetBase
	/// <summary>
	/// Interface für Klasse KOFuZtBezSetBase (Tabelle KO_FU_ZT_BEZ).
	/// </summary>
	public interface IKOFuZtBezSetBase : IServiceInfoSet
        {
	
		#region Properties

		/// <summary>
		/// Gibt die Anzahl der Objekte im BaseSet zurück.
		/// </summary>
        int PCount
        {
            get;
        }

        #endregion
	}
	#endregion
}
