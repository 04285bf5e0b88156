using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
	#region Base..

	/// <summary>
	/// Base Service for table 'MA_GRP_BEZ'
	/// </summary>
	public class IALMaGrpBezInfoServBase
	{
		/// <summary>Table name</summary>		
		public const string CTableName = "MA_GRP_BEZ";
		/// <summary>PRowid (PRowid) - Not Null</summary>
		public const string CPRowid = "PRowid";
		/// <summary>PMaGrpBezNrKey (PMaGrpBezNrKey) - Not Null</summary>
		public const string CPMaGrpBezNrKey = "PMaGrpBezNrKey";
		/// <summary>PPaNummer (PPaNummer) - Not Null</summary>
		public const string CPPaNummer = "PPaNummer";
		/// <summary>PMaGrpNr (PMaGrpNr) - Not Null</summary>
		public const string CPMaGrpNr = "PMaGrpNr";
		/// <summary>PMandantKey (PMandantKey) - Not Null</summary>
		public const string CPMandantKey = "PMandantKey";
		/// <summary>PModulKey (PModulKey) - Not Null</summary>
		public const string CPModulKey = "PModulKey";
		/// <summary>PMutdatetime (PMutdatetime) - Not Null</summary>
		public const string CPMutdatetime = "PMutdatetime";
		/// <summary>
		/// Display text for the modification time; not a table column.
		/// </summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>PMutUsr (PMutUsr)</summary>
		public const string CPMutUsr = "PMutUsr";
		/// <summary>
		/// Display name for PMutUsr; note this table spells it Usr, not User.
		/// </summary>
		public const string CPMutUsrNameVorname = "PMutUsrNameVorname";
		/// <summary>PMandHerk (PMandHerk) - Not Null</summary>
		public const string CPMandHerk = "PMandHerk";
		/// <summary>PErfDatum (PErfDatum) - Not Null</summary>
		public const string CPErfDatum = "PErfDatum";
		/// <summary>
		/// Display text for the creation date.
		/// </summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		/// <summary>PErfUser (PErfUser) - Not Null</summary>
		public const string CPErfUser = "PErfUser";
		/// <summary>
		/// Display name resolved from PErfUser.
		/// </summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		/// <summary>PDefDoGrp (PDefDoGrp) - Values:J,N</summary>
		public const string CPDefDoGrp = "PDefDoGrp";
		/// <summary>
		/// Bool view of PDefDoGrp, which uses J/N rather than Y/N, so the mapping differs from the
		/// Y/N tables; the column may also be null.
		/// </summary>
		public const string CPDefDoGrpBooleanValue = "PDefDoGrpBooleanValue"; //not in DB
		/// <summary>synthetic: /// not in DB
		/// PMaGrpNrText</summary>
		public const string CPMaGrpNrText = "PMaGrpNrText";
	}
	#endregion
	
	// *** ADDITIONAL CODE: ***

	/// <summary>
	/// Service for table 'MA_GRP_BEZ'
	/// </summary>
	public class IALMaGrpBezInfoServ : IALMaGrpBezInfoServBase
	{
	}
}
