using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
	#region Base..

	/// <summary>
	/// Base Service for table 'ORGA_STRUKTUR'
	/// </summary>
	public class IALOrgaStrukturInfoServBase
	{
		/// <summary>Table name</summary>		
		public const string CTableName = "ORGA_STRUKTUR";
		/// <summary>PRowid (PRowid) - Not Null</summary>
		public const string CPRowid = "PRowid";
		/// <summary>POsNrKey (POsNrKey) - Not Null</summary>
		public const string CPOsNrKey = "POsNrKey";
		/// <summary>POsPaNr (POsPaNr) - Not Null</summary>
		public const string CPOsPaNr = "POsPaNr";
		/// <summary>POsBezCode (POsBezCode) - Not Null</summary>
		public const string CPOsBezCode = "POsBezCode";
		/// <summary>POsUebgNr (POsUebgNr) - Not Null</summary>
		public const string CPOsUebgNr = "POsUebgNr";
		/// <summary>PPrio (PPrio) - Not Null</summary>
		public const string CPPrio = "PPrio";
		/// <summary>PIsPoolImportRechnung (PIsPoolImportRechnung) - Not Null - Values:J,N</summary>
		public const string CPIsPoolImportRechnung = "PIsPoolImportRechnung";
		/// <summary>
		/// Bool view of the J/N flag, not a table column.
		/// </summary>
		public const string CPIsPoolImportRechnungBooleanValue = "PIsPoolImportRechnungBooleanValue"; //not in DB
		/// <summary>PDokumentPoolNr (PDokumentPoolNr)</summary>
		public const string CPDokumentPoolNr = "PDokumentPoolNr";
		/// <summary>PDokumentPoolName (PDokumentPoolName)</summary>
		public const string CPDokumentPoolName = "PDokumentPoolName";
		/// <summary>
		/// Document pool names are limited to 200 characters.
		/// </summary>
		public const int CPDokumentPoolNameMaxLength = 200;
		/// <summary>PPfadImportRech (PPfadImportRech)</summary>
		public const string CPPfadImportRech = "PPfadImportRech";
		/// <summary>PPfadImportXml (PPfadImportXml)</summary>
		public const string CPPfadImportXml = "PPfadImportXml";
		/// <summary>PZtArt (PZtArt)</summary>
		public const string CPZtArt = "PZtArt";
		/// <summary>PMandantKey (PMandantKey) - Not Null</summary>
		public const string CPMandantKey = "PMandantKey";
		/// <summary>PMutdatetime (PMutdatetime) - Not Null</summary>
		public const string CPMutdatetime = "PMutdatetime";
		/// <summary>
		/// Display text for PMutdatetime.
		/// </summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>PMutUser (PMutUser) - Not Null</summary>
		public const string CPMutUser = "PMutUser";
		/// <summary>
		/// Display name for PMutUser.
		/// </summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		/// <summary>PMandHerk (PMandHerk) - Not Null</summary>
		public const string CPMandHerk = "PMandHerk";
		/// <summary>PErfDatum (PErfDatum) - Not Null</summary>
		public const string CPErfDatum = "PErfDatum";
		/// <summary>
		/// Display text for PErfDatum.
		/// </summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		/// <summary>PErfUser (PErfUser) - Not Null</summary>
		public const string CPErfUser = "PErfUser";
		/// <summary>
		/// Display name for PErfUser.
		/// </summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		/// <summary>synthetic: /// not in DB: /// not in DB: /// not in DB: /// not in DB: /// not in DB: /// not in DB: /// not in DB: 
		/// PCheck,PIcon,POsBezCodeText,PPaNameVorname,PTag,PZtArtBez</summary>
		public const string CPCheck = "PCheck";
		/// <summary>
		/// The names from PCheck through PZtArtBez are not ORGA_STRUKTUR columns, so they must be
		/// excluded from writes.
		/// </summary>
		public const string CPIcon = "PIcon";
		/// <summary>
		/// Text resolved from the code in POsBezCode.
		/// </summary>
		public const string CPOsBezCodeText = "POsBezCodeText";
		/// <summary>
		/// Name resolved from POsPaNr.
		/// </summary>
		public const string CPPaNameVorname = "PPaNameVorname";
		/// <summary>
		/// Free slot for attaching data to a row; it is not persisted.
		/// </summary>
		public const string CPTag = "PTag";
		/// <summary>
		/// Description resolved from PZtArt.
		/// </summary>
		public const string CPZtArtBez = "PZtArtBez";
		/// <summary>FK NorrolixLib.DBFunction.DBServ.TableTvMandBezInh Not Null as PFkOrgaStrukturTvMandBez_PTextInh (ColumnName as PTextInh)</summary>
		public const string CPFkOrgaStrukturTvMandBez_PTextInh = "PFkOrgaStrukturTvMandBez_PTextInh";
		/// <summary>
		/// Foreign-key text length limit, the same 254 characters as in MA_GRUPPE.
		/// </summary>
		public const int CPFkOrgaStrukturTvMandBez_PTextInhMaxLength = 254;
		/// <summary>FK NorrolixLib.DBFunction.DBServ.TableSprache  as PFkSprache (ColumnName as KKzSpr)</summary>
		public const string CPFkSprache = "PFkSprache"; 
		/// <summary>FK NorrolixLib.DBFunction.DBServ.TableModul  as PFkModul (ColumnName as PModuleCode)</summary>
		public const string CPFkModul = "PFkModul"; 
	}
	#endregion
}
