/*
 * Only constants for the table named TAB_VERZEICHNIS: parameter names as strings and length limits
 * as ints, with no methods and no state. Each string constant's value is its own identifier
 * without the leading C; for example, CPTabVerzBez holds "PTabVerzBez". Suffixed names such as
 * FormattedStringDate or BooleanValue are separate constants beside their base name.
 */
using System.Data.SqlClient;
using Ch.QuaroRa;


namespace Ch.Norrolix.Services
{
	public class IALTabVerzeichnisInfoServBase
	{
		public const string CTableName = "TAB_VERZEICHNIS"; 
		public const string CPTabEintrLen = "PTabEintrLen";
		public const string CPTabVerzBez = "PTabVerzBez";
		/// <summary>
		/// 30 bounds PTabVerzBez only; PTabVerzBezFranz and PTabVerzBezItal at the end have no
		/// length constant of their own here.
		/// </summary>
		public const int CPTabVerzBezMaxLength = 30;
		public const string CPTabVerzNrKey = "PTabVerzNrKey";
		public const string CPTabVerzSprCdKey = "PTabVerzSprCdKey";
		public const string CPMandantKey = "PMandantKey";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPModulKey = "PModulKey";
		public const string CPModulUnabh = "PModulUnabh";
		public const string CPModulUnabhBooleanValue = "PModulUnabhBooleanValue";
		public const string CPImportFeld = "PImportFeld";
		public const string CPImportFeldBooleanValue = "PImportFeldBooleanValue";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPRowid = "PRowid";
		public const string CPAnzEintr = "PAnzEintr";
		public const string CPImage = "PImage";
		public const string CPTabVerzBezFranz = "PTabVerzBezFranz";
		public const string CPTabVerzBezItal = "PTabVerzBezItal";
	    
		/// <summary>
		/// The empty public constructor allows instances and subclasses, though every member is a
		/// const reached through the type name.
		/// </summary>
		public IALTabVerzeichnisInfoServBase() { }
	}
}
