namespace Ch.Norrolix.Services
{

	#region IKOKostenKontrolleBase
	/// <summary>
	/// Interface für Klasse KOKostenKontrolleBase (Tabelle KO_KOSTEN_KONTROLLE).
	/// </summary>
	public interface IKOKostenKontrolleBase : IServiceInfo
	{
	
		#region Methods


		
		/// <summary>
        /// Liest Informationen in ein Object der Klassen KOKostenKontrolleBase und KOKostenKontrolleSetBase.<br />
        /// Diese Methode wird durch die abgeleiteten Klassen implementiert.
		/// </summary>
		/// <param name="pPObjNummer">PObjNummer.<br />Tab: KO_KOSTEN_KONTROLLE.OBJ_NUMMER</param>
		/// <param name="pPObjNummerUeb">PObjNummerUeb.<br />Tab: KO_KOSTEN_KONTROLLE.OBJ_NUMMER_UEB</param>
		/// <param name="pPObjTypUeb">PObjTypUeb.<br />Tab: KO_KOSTEN_KONTROLLE.OBJ_TYP_UEB</param>
		/// <param name="pPBez">PBez.<br />Tab: KO_KOSTEN_KONTROLLE.BEZ</param>
		/// <param name="pPBeginn">PBeginn.<br />Tab: KO_KOSTEN_KONTROLLE.BEGINN</param>
		/// <param name="pPEnde">PEnde.<br />Tab: KO_KOSTEN_KONTROLLE.ENDE</param>
		/// <param name="pPSortierNr">PSortierNr.<br />Tab: KO_KOSTEN_KONTROLLE.SORTIER_NR</param>
		/// <param name="pPMandHerk">PMandHerk.<br />Tab: KO_KOSTEN_KONTROLLE.MAND_HERK</param>
		/// <param name="pPKontrollArt">PKontrollArt.<br />Tab: KO_KOSTEN_KONTROLLE.KONTROLL_ART</param>
		/// <param name="pPKontrollStatus">PKontrollStatus.<br />Tab: KO_KOSTEN_KONTROLLE.KONTROLL_STATUS</param>
		/// <param name="pPPaNrDt">PPaNrDt.<br />Tab: KO_KOSTEN_KONTROLLE.PA_NR_DT</param>
		/// <param name="pPBetrifftPa">PBetrifftPa.<br />Tab: KO_KOSTEN_KONTROLLE.BETRIFFT_PA</param>
		/// <param name="pPKtoNrInt">PKtoNrInt.<br />Tab: KO_KOSTEN_KONTROLLE.KTO_NR_INT</param>
		/// <param name="pPBewilligtDatum">PBewilligtDatum.<br />Tab: KO_KOSTEN_KONTROLLE.BEWILLIGT_DATUM</param>
		/// <param name="pPBewilligtDurch">PBewilligtDurch.<br />Tab: KO_KOSTEN_KONTROLLE.BEWILLIGT_DURCH</param>
		void FillFields(int pPObjNummer, int pPObjNummerUeb, int pPObjTypUeb, string pPBez, object pPBeginn, object pPEnde, int pPSortierNr, int pPMandHerk, int pPKontrollArt, int pPKontrollStatus, int pPPaNrDt, int pPBetrifftPa, int pPKtoNrInt, object pPBewilligtDatum, int pPBewilligtDurch);


		
		/// <summary>
        /// Liest Informationen in ein Object der Klassen KOKostenKontrolleBase und KOKostenKontrolleSetBase.<br />
        /// Diese Methode wird durch die abgeleiteten Klassen implementiert.
		/// </summary>
		/// <param name="pPObjZustNrKey">Primärschlüssel PObjZustNrKey.<br />Tab: KO_KOSTEN_KONTROLLE.OBJ_ZUST_NR_KEY</param>
		/// <param name="pPObjTypNrKey">Primärschlüssel PObjTypNrKey.<br />Tab: KO_KOSTEN_KONTROLLE.OBJ_TYP_NR_KEY</param>
		/// <param name="pPModulKey">Primärschlüssel PModulKey.<br />Tab: KO_KOSTEN_KONTROLLE.MODUL_KEY</param>
		/// <param name="pPMandantKey">Primärschlüssel PMandantKey.<br />Tab: KO_KOSTEN_KONTROLLE.MANDANT_KEY</param>
		void FillKey(int pPObjZustNrKey, int pPObjTypNrKey, int pPModulKey, int pPMandantKey);


		/// <summary>
		/// Liest das Objekt mit den entsprechenden Primärschlüsselwerten erneut aus der Datenbank.
		/// </summary>
		/// <returns>true, wenn das Lesen erfolgreich war.</returns>
		bool ReloadFromDB();


		#endregion
	
		#region Properties

        
        /// <summary>
        /// First of the four FillKey key parts. FillKey takes them in the order PObjZustNrKey,
        /// PObjTypNrKey, PModulKey, PMandantKey.
        /// </summary>
        int PObjZustNrKey
        {
            get; set;
        }


        /// <summary>
        /// PObjNummer is passed to FillFields but is not part of the key.
        /// </summary>
        int PObjNummer
        {
            get; set;
        }


        int PObjTypNrKey
        {
            get; set;
        }


        int PObjNummerUeb
        {
            get; set;
        }


        int PObjTypUeb
        {
            get; set;
        }


        /// <summary>
        /// PBez is the only string among the FillFields arguments.
        /// </summary>
        string PBez
        {
            get; set;
        }


        /// <summary>
        /// PBeginn and PEnde are typed as object so either end can be missing. FillFields takes
        /// them as object too.
        /// </summary>
        object PBeginn
        {
            get; set;
        }


        object PEnde
        {
            get; set;
        }


        /// <summary>
        /// Taken by FillFields together with the other non-key fields.
        /// </summary>
        int PSortierNr
        {
            get; set;
        }


        int PModulKey
        {
            get; set;
        }


        int PMandantKey
        {
            get; set;
        }


        /// <summary>
        /// Read-only audit timestamp. FillFields does not take it.
        /// </summary>
        object PMutdatetime
        {
            get;
        }


        int PMutUser
        {
            get; set;
        }


        int PMandHerk
        {
            get; set;
        }


        /// <summary>
        /// Read-only creation timestamp, typed as object.
        /// </summary>
        object PErfDatum
        {
            get;
        }


        int PErfUser
        {
            get; set;
        }


        /// <summary>
        /// PKontrollArt and PKontrollStatus are int codes. Their texts are PKontrollArtText and
        /// PKontrollStatusText.
        /// </summary>
        int PKontrollArt
        {
            get; set;
        }


        int PKontrollStatus
        {
            get; set;
        }


        int PPaNrDt
        {
            get; set;
        }


        /// <summary>
        /// Person number. The name text is PBetrifftPaNameVorname.
        /// </summary>
        int PBetrifftPa
        {
            get; set;
        }


        int PKtoNrInt
        {
            get; set;
        }


        /// <summary>
        /// Object-typed approval date. PBewilligtDurch holds the approving person's number, with
        /// the name in PBewilligtDurchNameVorname.
        /// </summary>
        object PBewilligtDatum
        {
            get; set;
        }


        int PBewilligtDurch
        {
            get; set;
        }


        /// <summary>
        /// Row identifier as raw bytes. It is outside both FillFields and FillKey.
        /// </summary>
        byte[] PRowid
        {
            get; set;
        }


        #endregion
	
		#region Lookup Properties

        
        /// <summary>
        /// Display texts for the object-typed dates. They are read-only and follow their source
        /// fields.
        /// </summary>
        string PBeginnFormattedStringDate
        {
            get;
        }


        string PEndeFormattedStringDate
        {
            get;
        }


        string PMutdatetimeFormattedStringDate
        {
            get;
        }


        string PMutUserNameVorname
        {
            get;
        }


        string PErfDatumFormattedStringDate
        {
            get;
        }


        string PErfUserNameVorname
        {
            get;
        }


        string PBewilligtDatumFormattedStringDate
        {
            get;
        }



		/// <summary>
		/// Lookup vom summarischen Betrag Ausgaben erfasst.
		/// </summary>
		decimal PBetragAusgabeErfasst
		{
            // The summary amounts and balances below are independent settable decimals. The
            // contract does not compute any balance from the amounts, so whoever fills them must
            // keep them consistent.
            get; set;
        }


		/// <summary>
		/// Lookup vom summarischen Betrag Ausgaben verbucht.
		/// </summary>
		decimal PBetragAusgabeVerbucht
		{
            get; set;
        }


		/// <summary>
		/// Lookup vom summarischen Betrag Beteiligung.
		/// </summary>
		decimal PBetragBeteiligung
		{
            get; set;
        }


		/// <summary>
		/// Lookup vom summarischen Betrag Einnahmen erfasst.
		/// </summary>
		decimal PBetragEinnahmeErfasst
		{
            get; set;
        }


		/// <summary>
		/// Lookup vom summarischen Betrag Einnahmen verbucht.
		/// </summary>
		decimal PBetragEinnahmeVerbucht
		{
            get; set;
        }


		/// <summary>
		/// Lookup vom summarischen Betrag Vergleich.
		/// </summary>
		decimal PBetragVergleich
		{
            get; set;
        }


        /// <summary>
        /// Gibt den Namen (Vorname Zuname) des Personalstammes zum Primärschlüssel wieder.
        /// </summary>
        string PBetrifftPaNameVorname
        {
            // Settable name text, unlike the read-only PMutUserNameVorname and
            // PErfUserNameVorname.
            get; set;
        }


        /// <summary>
        /// Gibt den Namen (Vorname Zuname) des Personalstammes zum Primärschlüssel wieder.
        /// </summary>
        string PBewilligtDurchNameVorname
        {
            get; set;
        }


		/// <summary>
		/// Lookup KONTROLL_NR.
		/// </summary>
        string PKontrollArtText
        {
            get; set;
        }


		/// <summary>
		/// Lookup KONTROLL_STATUS.
		/// </summary>
        string PKontrollStatusText
        {
            get; set;
        }


		/// <summary>
		/// Lookup vom summarischen Saldo Anzeigen.
		/// </summary>
		decimal PSaldoAnzeigen
		{
            // PSaldoAnzeigen stands apart from the other balances. Nothing here ties it to
            // PSaldoErfasst or PSaldoVerbucht.
            get; set;
        }


		/// <summary>
		/// Lookup vom summarischen Saldo Beteiligung.
		/// </summary>
		decimal PSaldoBeteiligung
		{
            get; set;
        }


		/// <summary>
		/// Lookup vom summarischen Saldo Erfasst.
		/// </summary>
		decimal PSaldoErfasst
		{
            get; set;
        }


		/// <summary>
		/// Lookup vom summarischen Saldo Erfasst Verbucht.
		/// </summary>
		decimal PSaldoErfasstVerbucht
		{
            get; set;
        }


		/// <summary>
		/// Lookup vom summarischen Saldo Verbucht.
		/// </summary>
		decimal PSaldoVerbucht
		{
            get; set;
        }



		#endregion
	}
	#endregion

	#region IKOKostenKontrolleSetBase
	/// <summary>
	/// Interface für Klasse KOKostenKontrolleSetBase (Tabelle KO_KOSTEN_KONTROLLE).
	/// </summary>
	public interface IKOKostenKontrolleSetBase : IServiceInfoSet
        {
	
		#region Properties

		/// <summary>
		/// Gibt die Anzahl der Objekte im BaseSet zurück.
		/// </summary>
        int PCount
        {
            get;
        }


        /// <summary>
        /// Each property exposes the grid column for the member of the same name after PColP. The
        /// columns are read-only.
        /// </summary>
        Janus.Windows.GridEX.GridEXColumn PColPObjZustNrKey
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPObjNummer
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPObjTypNrKey
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPObjNummerUeb
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPObjTypUeb
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPBez
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPBeginn
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPEnde
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPSortierNr
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPModulKey
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPMandantKey
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPMutdatetime
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPMutUser
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPMandHerk
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPErfDatum
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPErfUser
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPKontrollArt
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPKontrollStatus
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPPaNrDt
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPBetrifftPa
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPKtoNrInt
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPBewilligtDatum
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPBewilligtDurch
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPRowid
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPMutUserNameVorname
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPErfUserNameVorname
        {
            get;
        }


		/// <summary>
		/// Columns for the summary amount and balance lookups.
		/// </summary>
		Janus.Windows.GridEX.GridEXColumn PColPBetragAusgabeErfasst
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPBetragAusgabeVerbucht
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPBetragBeteiligung
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPBetragEinnahmeErfasst
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPBetragEinnahmeVerbucht
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPBetragVergleich
		{
			get;
		}


        Janus.Windows.GridEX.GridEXColumn PColPBetrifftPaNameVorname
        {
            get;
        }


        Janus.Windows.GridEX.GridEXColumn PColPBewilligtDurchNameVorname
        {
            get;
        }


		/// <summary>
		/// Columns for the text lookups of the int codes PKontrollArt and PKontrollStatus.
		/// </summary>
		Janus.Windows.GridEX.GridEXColumn PColPKontrollArtText
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPKontrollStatusText
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPSaldoAnzeigen
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPSaldoBeteiligung
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPSaldoErfasst
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPSaldoErfasstVerbucht
		{
			get;
		}


		Janus.Windows.GridEX.GridEXColumn PColPSaldoVerbucht
		{
			get;
		}


        #endregion
	}
	#endregion
}
