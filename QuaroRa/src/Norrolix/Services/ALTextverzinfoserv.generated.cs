/*
 * String constants naming the parameters for the TEXTVERZ table, plus one length limit, in a base
 * class with no state. IALTextverzInfoServ derives from it and adds nothing, so the constants are
 * reachable through either class name.
 */
using System.Data.SqlClient;
using Ch.QuaroRa;


namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Has no members of its own; any constant read through this type comes from
	/// IALTextverzInfoServBase.
	/// </summary>
	public class IALTextverzInfoServ : IALTextverzInfoServBase
	{
		public IALTextverzInfoServ() { }
	}
	
	public class IALTextverzInfoServBase
	{
		public const string CTableName = "TEXTVERZ"; 
		public const string CPMandantKey = "PMandantKey";
		public const string CPTextNrKey = "PTextNrKey";
		public const string CPSpracheKey = "PSpracheKey";
		public const string CPTextInh = "PTextInh";
		/// <summary>
		/// 254 bounds PTextInh only; PTextFranz and PTextItal have no length constant here.
		/// </summary>
		public const int CPTextInhMaxLength = 254;
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPModulKey = "PModulKey";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPRowid = "PRowid";
		public const string CPSpracheText = "PSpracheText";
		public const string CPTextFranz = "PTextFranz";
		public const string CPTextItal = "PTextItal";
	    
		public IALTextverzInfoServBase() { }
	}
}
