using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
	#region Base..

	/// <summary>
	/// Base Service for table 'REPORT_DEF'
	/// </summary>
	public class IALReportDefInfoServBase
	{
		/// <summary>Table name</summary>		
		public const string CTableName = "REPORT_DEF";
		/// <summary>PReportDefNrKey (PReportDefNrKey) - Not Null</summary>
		public const string CPReportDefNrKey = "PReportDefNrKey";
		/// <summary>PReportNorrolix (PReportNorrolix) - Not Null</summary>
		public const string CPReportNorrolix = "PReportNorrolix";
		/// <summary>
		/// Report file names are limited to 254 characters.
		/// </summary>
		public const int CPReportNorrolixMaxLength = 254;
		/// <summary>PReportKunde (PReportKunde) - Not Null</summary>
		public const string CPReportKunde = "PReportKunde";
		/// <summary>
		/// The customer-specific report name has the same 254-character limit.
		/// </summary>
		public const int CPReportKundeMaxLength = 254;
		/// <summary>PBeschreibung (PBeschreibung) - Not Null</summary>
		public const string CPBeschreibung = "PBeschreibung";
		/// <summary>
		/// Description limit of 254 characters; PBeschreibungFranz has the same limit.
		/// </summary>
		public const int CPBeschreibungMaxLength = 254;
		/// <summary>PBeschreibungFranz (PBeschreibungFranz) - Not Null</summary>
		public const string CPBeschreibungFranz = "PBeschreibungFranz";
		/// <summary>
		/// French description, also required and limited to 254 characters.
		/// </summary>
		public const int CPBeschreibungFranzMaxLength = 254;
		/// <summary>PMandantKey (PMandantKey) - Not Null</summary>
		public const string CPMandantKey = "PMandantKey";
		/// <summary>PModulKey (PModulKey) - Not Null</summary>
		public const string CPModulKey = "PModulKey";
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
		/// <summary>POhneVorschau (POhneVorschau) - Not Null - Values:J,N</summary>
		public const string CPOhneVorschau = "POhneVorschau";
		/// <summary>
		/// Bool view of the J/N flag, not Y/N.
		/// </summary>
		public const string CPOhneVorschauBooleanValue = "POhneVorschauBooleanValue"; //not in DB
		/// <summary>PXmlString (PXmlString) - Not Null</summary>
		public const string CPXmlString = "PXmlString";
		/// <summary>PPrinterDevice (PPrinterDevice)</summary>
		public const string CPPrinterDevice = "PPrinterDevice";
		/// <summary>
		/// Printer device names are limited to 254 characters and may be null.
		/// </summary>
		public const int CPPrinterDeviceMaxLength = 254;
		/// <summary>PPrinterDriver (PPrinterDriver)</summary>
		public const string CPPrinterDriver = "PPrinterDriver";
		/// <summary>
		/// Driver name limit of 254 characters.
		/// </summary>
		public const int CPPrinterDriverMaxLength = 254;
		/// <summary>PPrinterPort (PPrinterPort)</summary>
		public const string CPPrinterPort = "PPrinterPort";
		/// <summary>
		/// Port name limit of 254 characters.
		/// </summary>
		public const int CPPrinterPortMaxLength = 254;
		/// <summary>PRowid (PRowid) - Not Null</summary>
		public const string CPRowid = "PRowid";
		/// <summary>synthetic: /// not in DB
		/// PReportDrucken</summary>
		public const string CPReportDrucken = "PReportDrucken";
	}
	#endregion


	// *** ADDITIONAL CODE: ***

	/// <summary>
	/// Service for table 'REPORT_DEF'
	/// </summary>
	public class IALReportDefInfoServ : IALReportDefInfoServBase
	{
	}
}
