/*
 * Declares the contract for one KO_KONTIERUNG record object and for a set of such records. The
 * record side loads by its three integer key parts through FillKey and can reread itself through
 * ReloadFromDB. Otherwise it exposes one property per stored column, and only the two audit
 * timestamps lack a setter. Lookup properties give second views of that data: bool twins of short
 * code columns, read-only date strings beside object-typed dates, and texts or amounts from helper
 * tables. The set side exposes its count and a get-only Janus GridEX column for every stored and
 * helper-table property, plus checkbox and audit-name columns, but none for the formatted dates or
 * bool twins.
 */
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{

	#region IKOKontierungBase
	/// <summary>
	/// Interface für Klasse KOKontierungBase (Tabelle KO_KONTIERUNG).
	/// </summary>
	public interface IKOKontierungBase : IServiceInfo
	{
	
		#region Methods


		
		/// <summary>
        /// Liest Informationen in ein Object der Klassen KOKontierungBase und KOKontierungSetBase.<br />
        /// Diese Methode wird durch die abgeleiteten Klassen implementiert.
		/// </summary>
		/// <param name="pPMandantKey">Primärschlüssel PMandantKey.<br />Tab: KO_KONTIERUNG.MANDANT_KEY</param>
		/// <param name="pPModulKey">Primärschlüssel PModulKey.<br />Tab: KO_KONTIERUNG.MODUL_KEY</param>
		/// <param name="pPKontNrKey">Primärschlüssel PKontNrKey.<br />Tab: KO_KONTIERUNG.KONT_NR_KEY</param>
		void FillKey(int pPMandantKey, int pPModulKey, int pPKontNrKey);


		/// <summary>
		/// Liest das Objekt mit den entsprechenden Primärschlüsselwerten erneut aus der Datenbank.
		/// </summary>
		/// <returns>true, wenn das Lesen erfolgreich war.</returns>
		bool ReloadFromDB();


		#endregion
	
		#region Properties

        
        /// <summary>
        /// Raw row identifier as a byte array, kept apart from the three integer key parts that
        /// FillKey takes; it is not one of FillKey's parameters.
        /// </summary>
        byte[] PRowid
        {
            get; set;
        }


        /// <summary>
        /// First key part. FillKey takes the key parts in the order mandant, modul, Kont-Nr, the
        /// same order as these three properties. All three are int, so passing them shifted
        /// compiles and loads under the wrong key without any type error.
        /// </summary>
        int PMandantKey
        {
            get; set;
        }


        /// <summary>
        /// Second key part. ReloadFromDB rereads by the object's current key values, so changing
        /// any of the three keys before a reload points it at a different record; a false result
        /// means that read did not succeed.
        /// </summary>
        int PModulKey
        {
            get; set;
        }


        /// <summary>
        /// Third key part. IKOKontierung.GetIKOKontierungById takes a single int plus a
        /// DataBaseHandler, so that lookup gets no mandant or modul value through its parameters.
        /// </summary>
        int PKontNrKey
        {
            get; set;
        }


        /// <summary>
        /// The four PVwKtoS1 lookups further down (Ext, ExtMitBezeichnung, Fibu, Text) are
        /// documented as read from KO_KONTO for this column.
        /// </summary>
        int PVwKtoS1
        {
            get; set;
        }


        /// <summary>
        /// Counterpart of PVwKtoS1, with its own four KO_KONTO lookups named PVwKtoH1 Ext,
        /// ExtMitBezeichnung, Fibu and Text.
        /// </summary>
        int PVwKtoH1
        {
            get; set;
        }


        /// <summary>
        /// Stored as int; its display texts live in the separate settable strings
        /// PBuchSch1BezKText, PBuchSch1BezLText and PBuchSch1Ext. Whether changing this value
        /// refreshes them is left to the implementing class.
        /// </summary>
        int PBuchSch1
        {
            get; set;
        }


        int PBuchSch2
        {
            get; set;
        }


        /// <summary>
        /// Number whose name text is exposed through PBetrifftPaNrNameVorname; unlike the
        /// audit-user name lookups, that lookup has a setter.
        /// </summary>
        int PBetrifftPaNr
        {
            get; set;
        }


        int PBetrifftKtoNr
        {
            get; set;
        }


        /// <summary>
        /// String column, so null and empty are both possible at the type level; the interface
        /// fixes no length or format. PFibuBel2 below has the same shape.
        /// </summary>
        string PFibuBel1
        {
            get; set;
        }


        string PFibuBel2
        {
            get; set;
        }


        /// <summary>
        /// First of three KkKto pairs, numbered 1, 2 and 3. All six values are plain int, with no
        /// lookup text in this interface.
        /// </summary>
        int PKkKtoS1
        {
            get; set;
        }


        int PKkKtoH1
        {
            get; set;
        }


        /// <summary>
        /// Short code column with a settable bool twin, PCdEffektivBooleanValue. The interface does
        /// not define which short values count as true, or whether writing one view updates the
        /// other.
        /// </summary>
        short PCdEffektiv
        {
            get; set;
        }


        /// <summary>
        /// Same short-plus-bool-twin shape as PCdEffektiv; PCdVerrechn below follows it too.
        /// </summary>
        short PCdStatistik
        {
            get; set;
        }


        short PCdVerrechn
        {
            get; set;
        }


        /// <summary>
        /// Stored amount as decimal. The lookups PBetragSoll, PBetragHaben and PBetragSaldo are
        /// separate settable decimals, and nothing in this interface derives them from this value.
        /// </summary>
        decimal PBetrag
        {
            get; set;
        }


        /// <summary>
        /// Card number; its texts from XT_KREDITOR_ART come through PKartNrExtText and PKartNrText.
        /// </summary>
        int PKartNr
        {
            get; set;
        }


        int PKtrNr
        {
            get; set;
        }


        int PKstNr
        {
            get; set;
        }


        /// <summary>
        /// Its remark text from XT_ABR_POS is exposed as the lookup PAbrechPosBemerkung.
        /// </summary>
        int PAbrechPosNr
        {
            get; set;
        }


        int PBuchNr1
        {
            get; set;
        }


        int PBuchNr2
        {
            get; set;
        }


        int PVwKtoS2
        {
            get; set;
        }


        int PVwKtoH2
        {
            get; set;
        }


        int PKkKtoS2
        {
            get; set;
        }


        int PKkKtoH2
        {
            get; set;
        }


        int PBuchJjjjmm
        {
            get; set;
        }


        /// <summary>
        /// Article number with three XT_ARTIKEL text lookups: plain text, extended key, and
        /// extended key with text.
        /// </summary>
        int PArtikelNr
        {
            get; set;
        }


        /// <summary>
        /// Date held as object rather than DateTime, so readers must check its runtime type before
        /// casting. Unlike the audit dates it is settable; its read-only string form is
        /// PKontDatumFormattedStringDate.
        /// </summary>
        object PKontDatum
        {
            get; set;
        }


        /// <summary>
        /// Fourth short code with a bool twin; the set also offers both a raw and a checkbox column
        /// for it.
        /// </summary>
        short PCdDirekt
        {
            get; set;
        }


        string PBelegNr
        {
            get; set;
        }


        /// <summary>
        /// Change timestamp with a getter only, so code holding this interface cannot assign it;
        /// like the other dates it is typed object.
        /// </summary>
        object PMutdatetime
        {
            get;
        }


        /// <summary>
        /// Changing user as int. The matching PMutUserNameVorname is read-only, in contrast to the
        /// settable name lookup PBetrifftPaNrNameVorname further down.
        /// </summary>
        int PMutUser
        {
            get; set;
        }


        int PMandHerk
        {
            get; set;
        }


        int PFibuNrInt
        {
            get; set;
        }


        int PFibuStat
        {
            get; set;
        }


        int PBuchSsLogNr
        {
            get; set;
        }


        int PBuchSsNr
        {
            get; set;
        }


        int PBuchNrVerr
        {
            get; set;
        }


        int PPaNummer1
        {
            get; set;
        }


        int PPaNummer2
        {
            get; set;
        }


        /// <summary>
        /// Its text from XT_DOS_ART is the lookup PDossierArtText.
        /// </summary>
        int PDossierArt
        {
            get; set;
        }


        int PAzStatAz
        {
            get; set;
        }


        int PBuchArt
        {
            get; set;
        }


        /// <summary>
        /// Second stored decimal amount besides PBetrag; the interface links the two in no way.
        /// </summary>
        decimal PRestBetrag
        {
            get; set;
        }


        int PFovpPaketNr
        {
            get; set;
        }


        int PFibuSsStat
        {
            get; set;
        }


        /// <summary>
        /// Entry timestamp, get-only like PMutdatetime, while PErfUser beside it stays settable.
        /// </summary>
        object PErfDatum
        {
            get;
        }


        int PErfUser
        {
            get; set;
        }


        string PBuchText
        {
            get; set;
        }


        int PKtoAbschlNr
        {
            get; set;
        }


        int PDossierVer
        {
            get; set;
        }


        int PDossierTyp
        {
            get; set;
        }


        int PBuchNrZuge
        {
            get; set;
        }


        /// <summary>
        /// Object-typed date with a setter; it needs the same type check before casting as
        /// PKontDatum.
        /// </summary>
        object PBuchDatumZuge
        {
            get; set;
        }


        /// <summary>
        /// Short code with bool twin PFibuOpBooleanValue and a checkbox grid column; PFibuKorr
        /// below has the same shape.
        /// </summary>
        short PFibuOp
        {
            get; set;
        }


        short PFibuKorr
        {
            get; set;
        }


        int PFibuNrVorher
        {
            get; set;
        }


        /// <summary>
        /// Rate as decimal; PKstpfSatz further down is a second rate that the interface does not
        /// tie to this one.
        /// </summary>
        decimal PVerrSatz
        {
            get; set;
        }


        int PKstpfPa
        {
            get; set;
        }


        decimal PKstpfSatz
        {
            get; set;
        }


        /// <summary>
        /// Another settable object-typed date with a read-only formatted twin; PAzDatum below is
        /// the same.
        /// </summary>
        object PBuDatZugeBuch
        {
            get; set;
        }


        int PFibuNrZugeBuch
        {
            get; set;
        }


        object PAzDatum
        {
            get; set;
        }


        /// <summary>
        /// PZinsBuch and PAbschlBuch are the last two short codes with bool twins, giving eight
        /// such pairs in all.
        /// </summary>
        short PZinsBuch
        {
            get; set;
        }


        short PAbschlBuch
        {
            get; set;
        }


        int PKkKtoS3
        {
            get; set;
        }


        int PKkKtoH3
        {
            get; set;
        }


        int PBuchNrKstPfl
        {
            get; set;
        }


        /// <summary>
        /// Stored account as a string. It is separate from the PVwKtoS1Fibu lookup, which has its
        /// own setter, so the two values can differ.
        /// </summary>
        string PVwKtoSFibu
        {
            get; set;
        }


        string PVwKtoHFibu
        {
            get; set;
        }


        int PBuchNrLast
        {
            get; set;
        }


        /// <summary>
        /// Start of a period as object, with PBetrifftBis as its end; the interface enforces no
        /// ordering or null rule between them.
        /// </summary>
        object PBetrifftVon
        {
            get; set;
        }


        object PBetrifftBis
        {
            get; set;
        }


        object PWverrDatum
        {
            get; set;
        }


        #endregion
	
		#region Lookup Properties

        
        /// <summary>
        /// Bool view of the short PCdEffektiv. Both are settable, so either can be written, and the
        /// mapping between short values and true or false is left to the implementing class.
        /// </summary>
        bool PCdEffektivBooleanValue
        {
            get; set;
        }


        bool PCdStatistikBooleanValue
        {
            get; set;
        }


        bool PCdVerrechnBooleanValue
        {
            get; set;
        }


        /// <summary>
        /// Read-only string form of PKontDatum; neither the format nor the result for a missing
        /// date is fixed by this interface.
        /// </summary>
        string PKontDatumFormattedStringDate
        {
            get;
        }


        bool PCdDirektBooleanValue
        {
            get; set;
        }


        string PMutdatetimeFormattedStringDate
        {
            get;
        }


        /// <summary>
        /// The audit name lookups for PMutUser and PErfUser have getters only, so they can be read
        /// but never assigned through the interface.
        /// </summary>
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


        /// <summary>
        /// Formatted string for PBuchDatumZuge; like every FormattedStringDate member it has no
        /// matching column in the set interface.
        /// </summary>
        string PBuchDatumZugeFormattedStringDate
        {
            get;
        }


        bool PFibuOpBooleanValue
        {
            get; set;
        }


        bool PFibuKorrBooleanValue
        {
            get; set;
        }


        string PBuDatZugeBuchFormattedStringDate
        {
            get;
        }


        string PAzDatumFormattedStringDate
        {
            get;
        }


        bool PZinsBuchBooleanValue
        {
            get; set;
        }


        bool PAbschlBuchBooleanValue
        {
            get; set;
        }


        /// <summary>
        /// Formatted strings for the period bounds PBetrifftVon and PBetrifftBis.
        /// </summary>
        string PBetrifftVonFormattedStringDate
        {
            get;
        }


        string PBetrifftBisFormattedStringDate
        {
            get;
        }


        string PWverrDatumFormattedStringDate
        {
            get;
        }



		/// <summary>
		/// Lookup Holt Hilfstabelle XT_ABR_POS ein.
		/// </summary>
		string PAbrechPosBemerkung
		{
            // From here on the helper-table lookups carry setters, unlike the formatted dates and
            // audit names above, so their values can be assigned from outside.
            get; set;
        }


		/// <summary>
		/// Lookup Holt Hilfstabelle XT_ALIMENTE ein.
		/// </summary>
		bool PAlimBevJN
		{
            // Bool lookup with no short stored column or BooleanValue pair behind it in this
            // interface.
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Schlüsselwertes exendiert mit Text aus XT_ARTIKEL (ARTIKEL_NR)
		/// </summary>
		string PArtikelNrExtMitBezText
		{
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Schlüsselwertes exendiert aus XT_ARTIKEL (ARTIKEL_NR)
		/// </summary>
		string PArtikelNrExtText
		{
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Textes aus XT_ARTIKEL (ARTIKEL_NR)
		/// </summary>
		string PArtikelNrText
		{
            get; set;
        }


		/// <summary>
		/// Lookup Hilfswert BETRAG_HABEN.
		/// </summary>
		decimal PBetragHaben
		{
            // PBetragHaben, PBetragSaldo and PBetragSoll are three independent settable decimals;
            // no relation among them, such as saldo from soll and haben, is enforced here.
            get; set;
        }


		/// <summary>
		/// Lookup Hilfswert BETRAG_SALDO.
		/// </summary>
		decimal PBetragSaldo
		{
            get; set;
        }


		/// <summary>
		/// Lookup Hilfswert BETRAG_SOLL.
		/// </summary>
		decimal PBetragSoll
		{
            get; set;
        }


        /// <summary>
        /// Gibt den Namen (Vorname Zuname) des Personalstammes zum Primärschlüssel wieder.
        /// </summary>
        string PBetrifftPaNrNameVorname
        {
            get; set;
        }


        /// <summary>
        /// Gibt die Kurzbezeichnung des Personalstammes zum Primärschlüssel wieder.
        /// </summary>
        string PBuchSch1BezKText
        {
            get; set;
        }


        /// <summary>
        /// Gibt die Langbezeichnung des Personalstammes zum Primärschlüssel wieder.
        /// </summary>
        string PBuchSch1BezLText
        {
            get; set;
        }

        /// <summary>
        /// Third BuchSch1 lookup, the only one in this group without a summary; it is a settable
        /// string like its two siblings.
        /// </summary>
        string PBuchSch1Ext
        {
            get; set;
        }


		/// <summary>
		/// Lookup Hilfstabelle XT_DOS_ART Bezeichnung Wert.
		/// </summary>
        string PDossierArtText
        {
            get; set;
        }


        /// <summary>
        /// Gibt den Wert PFordTypNr wieder, der aus der Tabelle WD_FORD_ART extrahiert wird.
        /// </summary>
        int PFordTypNr
        {
            // Int value whose text is PFordTypNrText; the two are separate settable members, so
            // nothing here keeps them in step.
            get; set;
        }


		/// <summary>
		/// Lookup Hilfswert FORD_TYP_NR.
		/// </summary>
        string PFordTypNrText
        {
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Schlüsselwertes exendiert mit der Kurzbezeichnung der Kartenart aus XT_KREDITOR_ART (KARTEN_NR)
		/// </summary>
        string PKartNrExtText
        {
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Textes aus XT_KREDITOR_ART (KARTEN_NR)
		/// </summary>
        string PKartNrText
        {
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen intergewerten Primärschlüssels aus der Tabelle KO_FINANZSTELLE exendiert mit der Bezeichnung aus XT_ORG_FISEINHEIT
		/// </summary>
		int PKkKtoNrInt1
		{
            // Same lookup in two types, int here and object in PKkKtoNrInt1Obj, which can hold a
            // value that is not an int. The set exposes a grid column for each form.
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen intergewerten Primärschlüssels exendiert mit der Bezeichnung aus XT_ORG_FISEINHEIT
		/// </summary>
        object PKkKtoNrInt1Obj
        {
            get; set;
        }


		/// <summary>
		/// Lookup string aus fkt. kostenersatzpflicht.
		/// </summary>
        string PKostenersatzpflicht
        {
            get; set;
        }


        /// <summary>
        /// Lookup string aus kostenpflicht.
        /// </summary>
        string PKostenpflicht
        {
            get; set;
        }

        /// <summary>
        /// Lookup Informationen des Kostenersatz in Verbindung mit KP-Pflicht
        /// </summary>
        string PVerrKepInfo
        {
            get; set;
        }


		/// <summary>
		/// Lookup Informationen der Kostenstelle in Verbindung mit KP-Pflicht
		/// </summary>
		string PVerrKpfInfo
		{
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Schlüsselwertes exendiert aus KO_KONTO (VW_KTO_H1)
		/// </summary>
		string PVwKtoH1Ext
		{
            // Accounts H1 here and S1 below each get four lookups: Ext, ExtMitBezeichnung, Fibu
            // and Text. The S2 and H2 accounts have none.
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Schlüsselwertes exendiert mit der Kontobezeichnung aus KO_KONTO (VW_KTO_H1)
		/// </summary>
		string PVwKtoH1ExtMitBezeichnung
		{
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Schlüsselwertes exendiert aus KO_KONTO (VW_KTO_H1)
		/// </summary>
		string PVwKtoH1Fibu
		{
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Textes aus KO_KONTO (VW_KTO_H1)
		/// </summary>
		string PVwKtoH1Text
		{
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Schlüsselwertes aus KO_KONTO (VW_KTO_S1)
		/// </summary>
		string PVwKtoS1Ext
		{
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Schlüsselwertes exendiert mit der Kontobezeichnung aus KO_KONTO (VW_KTO_S1)
		/// </summary>
		string PVwKtoS1ExtMitBezeichnung
		{
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Schlüsselwertes aus KO_KONTO (VW_KTO_S1)
		/// </summary>
		string PVwKtoS1Fibu
		{
            get; set;
        }


		/// <summary>
		/// Lookup des zugehörigen Textes aus KO_KONTO (VW_KTO_S1)
		/// </summary>
		string PVwKtoS1Text
		{
            get; set;
        }



		#endregion
	}
	#endregion

	#region IKOKontierungSetBase
	/// <summary>
	/// Interface für Klasse KOKontierungSetBase (Tabelle KO_KONTIERUNG).
	/// </summary>
	public interface IKOKontierungSetBase : IServiceInfoSet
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
        /// Every stored property of the record has a get-only GridEXColumn here, in the same order
        /// as the record interface.
        /// </summary>
        GridEXColumn PColPRowid
        {
            get;
        }


        GridEXColumn PColPMandantKey
        {
            get;
        }


        GridEXColumn PColPModulKey
        {
            get;
        }


        GridEXColumn PColPKontNrKey
        {
            get;
        }


        GridEXColumn PColPVwKtoS1
        {
            get;
        }


        GridEXColumn PColPVwKtoH1
        {
            get;
        }


        GridEXColumn PColPBuchSch1
        {
            get;
        }


        GridEXColumn PColPBuchSch2
        {
            get;
        }


        GridEXColumn PColPBetrifftPaNr
        {
            get;
        }


        GridEXColumn PColPBetrifftKtoNr
        {
            get;
        }


        GridEXColumn PColPFibuBel1
        {
            get;
        }


        GridEXColumn PColPFibuBel2
        {
            get;
        }


        GridEXColumn PColPKkKtoS1
        {
            get;
        }


        GridEXColumn PColPKkKtoH1
        {
            get;
        }


        /// <summary>
        /// This column carries the raw short value; PColPCdEffektivCheckBox is a second column for
        /// the same field.
        /// </summary>
        GridEXColumn PColPCdEffektiv
        {
            get;
        }


        GridEXColumn PColPCdStatistik
        {
            get;
        }


        GridEXColumn PColPCdVerrechn
        {
            get;
        }


        GridEXColumn PColPBetrag
        {
            get;
        }


        GridEXColumn PColPKartNr
        {
            get;
        }


        GridEXColumn PColPKtrNr
        {
            get;
        }


        GridEXColumn PColPKstNr
        {
            get;
        }


        GridEXColumn PColPAbrechPosNr
        {
            get;
        }


        GridEXColumn PColPBuchNr1
        {
            get;
        }


        GridEXColumn PColPBuchNr2
        {
            get;
        }


        GridEXColumn PColPVwKtoS2
        {
            get;
        }


        GridEXColumn PColPVwKtoH2
        {
            get;
        }


        GridEXColumn PColPKkKtoS2
        {
            get;
        }


        GridEXColumn PColPKkKtoH2
        {
            get;
        }


        GridEXColumn PColPBuchJjjjmm
        {
            get;
        }


        GridEXColumn PColPArtikelNr
        {
            get;
        }


        GridEXColumn PColPKontDatum
        {
            get;
        }


        GridEXColumn PColPCdDirekt
        {
            get;
        }


        GridEXColumn PColPBelegNr
        {
            get;
        }


        /// <summary>
        /// Columns exist for the audit timestamps even though the record properties behind them
        /// have no setter.
        /// </summary>
        GridEXColumn PColPMutdatetime
        {
            get;
        }


        GridEXColumn PColPMutUser
        {
            get;
        }


        GridEXColumn PColPMandHerk
        {
            get;
        }


        GridEXColumn PColPFibuNrInt
        {
            get;
        }


        GridEXColumn PColPFibuStat
        {
            get;
        }


        GridEXColumn PColPBuchSsLogNr
        {
            get;
        }


        GridEXColumn PColPBuchSsNr
        {
            get;
        }


        GridEXColumn PColPBuchNrVerr
        {
            get;
        }


        GridEXColumn PColPPaNummer1
        {
            get;
        }


        GridEXColumn PColPPaNummer2
        {
            get;
        }


        GridEXColumn PColPDossierArt
        {
            get;
        }


        GridEXColumn PColPAzStatAz
        {
            get;
        }


        GridEXColumn PColPBuchArt
        {
            get;
        }


        GridEXColumn PColPRestBetrag
        {
            get;
        }


        GridEXColumn PColPFovpPaketNr
        {
            get;
        }


        GridEXColumn PColPFibuSsStat
        {
            get;
        }


        GridEXColumn PColPErfDatum
        {
            get;
        }


        GridEXColumn PColPErfUser
        {
            get;
        }


        GridEXColumn PColPBuchText
        {
            get;
        }


        GridEXColumn PColPKtoAbschlNr
        {
            get;
        }


        GridEXColumn PColPDossierVer
        {
            get;
        }


        GridEXColumn PColPDossierTyp
        {
            get;
        }


        GridEXColumn PColPBuchNrZuge
        {
            get;
        }


        GridEXColumn PColPBuchDatumZuge
        {
            get;
        }


        GridEXColumn PColPFibuOp
        {
            get;
        }


        GridEXColumn PColPFibuKorr
        {
            get;
        }


        GridEXColumn PColPFibuNrVorher
        {
            get;
        }


        GridEXColumn PColPVerrSatz
        {
            get;
        }


        GridEXColumn PColPKstpfPa
        {
            get;
        }


        GridEXColumn PColPKstpfSatz
        {
            get;
        }


        GridEXColumn PColPBuDatZugeBuch
        {
            get;
        }


        GridEXColumn PColPFibuNrZugeBuch
        {
            get;
        }


        GridEXColumn PColPAzDatum
        {
            get;
        }


        GridEXColumn PColPZinsBuch
        {
            get;
        }


        GridEXColumn PColPAbschlBuch
        {
            get;
        }


        GridEXColumn PColPKkKtoS3
        {
            get;
        }


        GridEXColumn PColPKkKtoH3
        {
            get;
        }


        GridEXColumn PColPBuchNrKstPfl
        {
            get;
        }


        GridEXColumn PColPVwKtoSFibu
        {
            get;
        }


        GridEXColumn PColPVwKtoHFibu
        {
            get;
        }


        GridEXColumn PColPBuchNrLast
        {
            get;
        }


        GridEXColumn PColPBetrifftVon
        {
            get;
        }


        GridEXColumn PColPBetrifftBis
        {
            get;
        }


        GridEXColumn PColPWverrDatum
        {
            get;
        }


        /// <summary>
        /// Checkbox columns for the eight short code fields. The BooleanValue twins themselves get
        /// no columns.
        /// </summary>
        GridEXColumn PColPCdEffektivCheckBox
        {
            get;
        }


        GridEXColumn PColPCdStatistikCheckBox
        {
            get;
        }


        GridEXColumn PColPCdVerrechnCheckBox
        {
            get;
        }


        GridEXColumn PColPCdDirektCheckBox
        {
            get;
        }


        /// <summary>
        /// Name columns for the two audit users; the FormattedStringDate members get no column at
        /// all.
        /// </summary>
        GridEXColumn PColPMutUserNameVorname
        {
            get;
        }


        GridEXColumn PColPErfUserNameVorname
        {
            get;
        }


        GridEXColumn PColPFibuOpCheckBox
        {
            get;
        }


        GridEXColumn PColPFibuKorrCheckBox
        {
            get;
        }


        GridEXColumn PColPZinsBuchCheckBox
        {
            get;
        }


        GridEXColumn PColPAbschlBuchCheckBox
        {
            get;
        }


		/// <summary>
		/// Columns for the helper-table lookups follow, one per lookup property, in the order of
		/// the record interface.
		/// </summary>
		GridEXColumn PColPAbrechPosBemerkung
		{
			get;
		}


		GridEXColumn PColPAlimBevJN
		{
			get;
		}


		GridEXColumn PColPArtikelNrExtMitBezText
		{
			get;
		}


		GridEXColumn PColPArtikelNrExtText
		{
			get;
		}


		GridEXColumn PColPArtikelNrText
		{
			get;
		}


		/// <summary>
		/// Grid columns for the three independent amount lookups Haben, Saldo and Soll.
		/// </summary>
		GridEXColumn PColPBetragHaben
		{
			get;
		}


		GridEXColumn PColPBetragSaldo
		{
			get;
		}


		GridEXColumn PColPBetragSoll
		{
			get;
		}


        GridEXColumn PColPBetrifftPaNrNameVorname
        {
            get;
        }


        GridEXColumn PColPBuchSch1BezKText
        {
            get;
        }


        GridEXColumn PColPBuchSch1BezLText
        {
            get;
        }


        GridEXColumn PColPBuchSch1Ext
        {
            get;
        }


		GridEXColumn PColPDossierArtText
        {
            get;
        }


		GridEXColumn PColPFordTypNr
        {
            get;
        }


		GridEXColumn PColPFordTypNrText
        {
            get;
        }


		GridEXColumn PColPKartNrExtText
        {
            get;
        }


		GridEXColumn PColPKartNrText
        {
            get;
        }


		/// <summary>
		/// Two columns for the same lookup: one for the int form and one for the object form.
		/// </summary>
		GridEXColumn PColPKkKtoNrInt1
        {
            get;
        }


		GridEXColumn PColPKkKtoNrInt1Obj
        {
            get;
        }


		GridEXColumn PColPKostenersatzpflicht
        {
            get;
        }


        GridEXColumn PColPKostenpflicht
        {
            get;
        }


		GridEXColumn PColPVerrKepInfo
        {
            get;
        }


		GridEXColumn PColPVerrKpfInfo
		{
			get;
		}


		/// <summary>
		/// Columns for the four H1 account lookups, followed by the four for S1.
		/// </summary>
		GridEXColumn PColPVwKtoH1Ext
		{
			get;
		}


		GridEXColumn PColPVwKtoH1ExtMitBezeichnung
		{
			get;
		}


		GridEXColumn PColPVwKtoH1Fibu
		{
			get;
		}


		GridEXColumn PColPVwKtoH1Text
		{
			get;
		}


		GridEXColumn PColPVwKtoS1Ext
		{
			get;
		}


		GridEXColumn PColPVwKtoS1ExtMitBezeichnung
		{
			get;
		}


		GridEXColumn PColPVwKtoS1Fibu
		{
			get;
		}


		GridEXColumn PColPVwKtoS1Text
		{
			get;
		}


        #endregion
	}
	#endregion
}
