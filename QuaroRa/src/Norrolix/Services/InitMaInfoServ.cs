using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
	#region Base..

	/// <summary>
	/// Base Service for table 'INIT_MA'
	/// </summary>
	public class IALInitMaInfoServBase
	{
		/// <summary>Table name</summary>		
		public const string CTableName = "INIT_MA";
		/// <summary>PPaNummerKey (PPaNummerKey) - Not Null</summary>
		public const string CPPaNummerKey = "PPaNummerKey";
		/// <summary>PSchluesselKey (PSchluesselKey) - Not Null</summary>
		public const string CPSchluesselKey = "PSchluesselKey";
		/// <summary>
		/// Longest key the column accepts; input should be checked against this before saving, or
		/// the database will reject or cut the value.
		/// </summary>
		public const int CPSchluesselKeyMaxLength = 100;
		/// <summary>PWert (PWert)</summary>
		public const string CPWert = "PWert";
		/// <summary>
		/// PWert holds at most 254 characters; PWertlong is the column to use when a setting needs
		/// more.
		/// </summary>
		public const int CPWertMaxLength = 254;
		/// <summary>PWertlong (PWertlong)</summary>
		public const string CPWertlong = "PWertlong";
		/// <summary>PBemerkung (PBemerkung)</summary>
		public const string CPBemerkung = "PBemerkung";
		/// <summary>PMandantKey (PMandantKey) - Not Null</summary>
		public const string CPMandantKey = "PMandantKey";
		/// <summary>PModulKey (PModulKey) - Not Null</summary>
		public const string CPModulKey = "PModulKey";
		/// <summary>PMutdatetime (PMutdatetime)</summary>
		public const string CPMutdatetime = "PMutdatetime";
		/// <summary>
		/// Display-only companion of PMutdatetime, holding the date as formatted text; it is not a
		/// table column, so it must never be written back.
		/// </summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>PMutUser (PMutUser) - Not Null</summary>
		public const string CPMutUser = "PMutUser";
		/// <summary>
		/// Display-only companion of PMutUser carrying the user's name and first name for grids;
		/// the stored value stays in PMutUser.
		/// </summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		/// <summary>PErfDatum (PErfDatum) - Not Null</summary>
		public const string CPErfDatum = "PErfDatum";
		/// <summary>
		/// Formatted-text twin of PErfDatum for display; editing it has no effect on the stored
		/// creation date.
		/// </summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		/// <summary>PErfUser (PErfUser) - Not Null</summary>
		public const string CPErfUser = "PErfUser";
		/// <summary>
		/// Name and first name resolved from PErfUser, for display only.
		/// </summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		/// <summary>PRowid (PRowid) - Not Null</summary>
		public const string CPRowid = "PRowid";
	}
	#endregion


	// *** ADDITIONAL CODE: ***

	/// <summary>
	/// Service for table 'INIT_MA'
	/// </summary>
	public class IALInitMaInfoServ : IALInitMaInfoServBase
	{
	}
}
