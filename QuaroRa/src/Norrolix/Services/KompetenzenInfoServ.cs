using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
	#region Base..

	/// <summary>
	/// Base Service for table 'Kompetenzen'
	/// </summary>
	public class IALKompetenzenInfoServBase
	{
		/// <summary>Table name</summary>		
		public const string CTableName = "Kompetenzen";
		/// <summary>PKompetenzIDKey (PKompetenzIDKey) - Not Null</summary>
		public const string CPKompetenzIDKey = "PKompetenzIDKey";
		/// <summary>POrgaStrukturNr (POrgaStrukturNr) - Not Null</summary>
		public const string CPOrgaStrukturNr = "POrgaStrukturNr";
		/// <summary>PPartnerNr (PPartnerNr) - Not Null</summary>
		public const string CPPartnerNr = "PPartnerNr";
		/// <summary>PStellenBez (PStellenBez) - Not Null</summary>
		public const string CPStellenBez = "PStellenBez";
		/// <summary>
		/// Job title limit; longer input must be rejected before saving.
		/// </summary>
		public const int CPStellenBezMaxLength = 100;
		/// <summary>PVervollstaendigen (PVervollstaendigen) - Not Null - Values:Y,N</summary>
		public const string CPVervollstaendigen = "PVervollstaendigen";
		/// <summary>
		/// Boolean view of the Y/N column, so check boxes can bind to it; the stored value remains
		/// "Y" or "N".
		/// </summary>
		public const string CPVervollstaendigenBooleanValue = "PVervollstaendigenBooleanValue"; //not in DB
		/// <summary>PSachlichesVisum (PSachlichesVisum) - Not Null - Values:Y,N</summary>
		public const string CPSachlichesVisum = "PSachlichesVisum";
		/// <summary>
		/// Same Y/N-to-bool mapping as above, for the content approval flag.
		/// </summary>
		public const string CPSachlichesVisumBooleanValue = "PSachlichesVisumBooleanValue"; //not in DB
		/// <summary>PFinanzellesVisum (PFinanzellesVisum) - Not Null - Values:Y,N</summary>
		public const string CPFinanzellesVisum = "PFinanzellesVisum";
		/// <summary>
		/// Same Y/N-to-bool mapping as above, for the financial approval flag.
		/// </summary>
		public const string CPFinanzellesVisumBooleanValue = "PFinanzellesVisumBooleanValue"; //not in DB
		/// <summary>PVonCHF (PVonCHF) - Not Null</summary>
		public const string CPVonCHF = "PVonCHF";
		/// <summary>
		/// Amount column with 11 digits and scale 0, so only whole francs fit, up to
		/// 99,999,999,999.
		/// </summary>
		public const int CPVonCHFMaxLength = 11;
		/// <summary>
		/// Scale 0 means any fractional part is dropped or rejected on save; round before writing.
		/// </summary>
		public const int CPVonCHFNumericScale = 0;
		/// <summary>PBisCHF (PBisCHF) - Not Null</summary>
		public const string CPBisCHF = "PBisCHF";
		/// <summary>
		/// Upper bound of the amount range, using the same 11-digit, whole-franc format as PVonCHF.
		/// </summary>
		public const int CPBisCHFMaxLength = 11;
		/// <summary>
		/// Scale 0 for the upper bound as well, so both ends of the range compare as whole numbers.
		/// </summary>
		public const int CPBisCHFNumericScale = 0;
		/// <summary>PIsUnbeschraenkt (PIsUnbeschraenkt) - Not Null - Values:Y,N</summary>
		public const string CPIsUnbeschraenkt = "PIsUnbeschraenkt";
		/// <summary>
		/// Bool form of the Y/N "unlimited" flag, for binding only.
		/// </summary>
		public const string CPIsUnbeschraenktBooleanValue = "PIsUnbeschraenktBooleanValue"; //not in DB
		/// <summary>PIsAktiv (PIsAktiv) - Not Null - Values:Y,N</summary>
		public const string CPIsAktiv = "PIsAktiv";
		/// <summary>
		/// Bool form of the Y/N active flag, for binding only.
		/// </summary>
		public const string CPIsAktivBooleanValue = "PIsAktivBooleanValue"; //not in DB
		/// <summary>PPartnerNrStv (PPartnerNrStv) - Not Null</summary>
		public const string CPPartnerNrStv = "PPartnerNrStv";
		/// <summary>PVon (PVon)</summary>
		public const string CPVon = "PVon";
		/// <summary>
		/// Formatted date text for PVon; PVon itself may be null, so this may be empty.
		/// </summary>
		public const string CPVonFormattedStringDate = "PVonFormattedStringDate";
		/// <summary>PBis (PBis)</summary>
		public const string CPBis = "PBis";
		/// <summary>
		/// Formatted date text for PBis, which may also be null.
		/// </summary>
		public const string CPBisFormattedStringDate = "PBisFormattedStringDate";
		/// <summary>PMandantKey (PMandantKey) - Not Null</summary>
		public const string CPMandantKey = "PMandantKey";
		/// <summary>PModulKey (PModulKey) - Not Null</summary>
		public const string CPModulKey = "PModulKey";
		/// <summary>PCDate (PCDate) - Not Null</summary>
		public const string CPCDate = "PCDate";
		/// <summary>
		/// Display form of the creation date.
		/// </summary>
		public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
		/// <summary>PCUser (PCUser) - Not Null</summary>
		public const string CPCUser = "PCUser";
		/// <summary>
		/// Display name resolved from PCUser.
		/// </summary>
		public const string CPCUserNameVorname = "PCUserNameVorname";
		/// <summary>PMDate (PMDate)</summary>
		public const string CPMDate = "PMDate";
		/// <summary>
		/// Display form of PMDate; empty while the row has never been modified, because PMDate may
		/// be null.
		/// </summary>
		public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
		/// <summary>PMUser (PMUser)</summary>
		public const string CPMUser = "PMUser";
		/// <summary>
		/// Display name resolved from PMUser, which may be null.
		/// </summary>
		public const string CPMUserNameVorname = "PMUserNameVorname";
		/// <summary>PRowID (PRowID) - Not Null</summary>
		public const string CPRowID = "PRowID";
		/// <summary>synthetic: /// not in DB: /// not in DB: /// not in DB: /// not in DB: /// not in DB: /// not in DB: /// not in DB: /// not in DB: 
		/// PCheck,PDokumentPoolName,PDokumentPoolNr,PEMail,POrgaBezeichnung,PPaNameVorname,PPaNameVornameStv,PPfadImportRech,PTelefon,PTutorisUser</summary>
		public const string CPCheck = "PCheck";
		/// <summary>
		/// The names from here on are extra columns that exist only in loaded data, not in the
		/// Kompetenzen table, so they must be left out of insert and update statements.
		/// </summary>
		public const string CPDokumentPoolName = "PDokumentPoolName";
		public const string CPDokumentPoolNr = "PDokumentPoolNr";
		public const string CPEMail = "PEMail";
		public const string CPOrgaBezeichnung = "POrgaBezeichnung";
		/// <summary>
		/// Resolved name of PPartnerNr; PPaNameVornameStv below is the same for PPartnerNrStv.
		/// </summary>
		public const string CPPaNameVorname = "PPaNameVorname";
		public const string CPPaNameVornameStv = "PPaNameVornameStv";
		public const string CPPfadImportRech = "PPfadImportRech";
		public const string CPTelefon = "PTelefon";
		public const string CPTutorisUser = "PTutorisUser";
	}
	#endregion


	// *** ADDITIONAL CODE: ***

	/// <summary>
	/// Service for table 'Kompetenzen'
	/// </summary>
	public class IALKompetenzenInfoServ : IALKompetenzenInfoServBase
	{
	}
}
