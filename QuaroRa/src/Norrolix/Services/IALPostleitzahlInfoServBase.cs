using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
	#region Base..

	/// <summary>
	/// Base Service for table 'POSTLEITZAHL'
	/// </summary>
	public class IALPostleitzahlInfoServBase
	{
		/// <summary>Table name</summary>		
		public const string CTableName = "POSTLEITZAHL";
		/// <summary>PPlzKey (PPlzKey) - Not Null</summary>
		public const string CPPlzKey = "PPlzKey";
		/// <summary>
		/// Longest postal code that can be stored: 10 characters.
		/// </summary>
		public const int CPPlzKeyMaxLength = 10;
		/// <summary>PPlzzusKey (PPlzzusKey)</summary>
		public const string CPPlzzusKey = "PPlzzusKey";
		/// <summary>
		/// Suffix field of two characters, which may be null.
		/// </summary>
		public const int CPPlzzusKeyMaxLength = 2;
		/// <summary>PPlzOrt (PPlzOrt) - Not Null</summary>
		public const string CPPlzOrt = "PPlzOrt";
		/// <summary>
		/// Place names are cut off at 30 characters.
		/// </summary>
		public const int CPPlzOrtMaxLength = 30;
		/// <summary>PPlzKanton (PPlzKanton) - Not Null</summary>
		public const string CPPlzKanton = "PPlzKanton";
		/// <summary>
		/// Two-character canton abbreviation.
		/// </summary>
		public const int CPPlzKantonMaxLength = 2;
		/// <summary>PAuslAdrJn (PAuslAdrJn) - Not Null - Values:Y,N</summary>
		public const string CPAuslAdrJn = "PAuslAdrJn";
		/// <summary>
		/// Bool view of the Y/N foreign-address flag.
		/// </summary>
		public const string CPAuslAdrJnBooleanValue = "PAuslAdrJnBooleanValue"; //not in DB
		/// <summary>PBfsnr (PBfsnr) - Not Null</summary>
		public const string CPBfsnr = "PBfsnr";
		/// <summary>POnrpErsatz (POnrpErsatz)</summary>
		public const string CPOnrpErsatz = "POnrpErsatz";
		/// <summary>
		/// Replacement for POnrp, using the same 10-character limit.
		/// </summary>
		public const int CPOnrpErsatzMaxLength = 10;
		/// <summary>POnrp (POnrp)</summary>
		public const string CPOnrp = "POnrp";
		/// <summary>
		/// 10-character limit.
		/// </summary>
		public const int CPOnrpMaxLength = 10;
		/// <summary>PPostleitzahlKey (PPostleitzahlKey)</summary>
		public const string CPPostleitzahlKey = "PPostleitzahlKey";
		/// <summary>
		/// 13 characters of combined key text.
		/// </summary>
		public const int CPPostleitzahlKeyMaxLength = 13;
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
		/// <summary>PRowid (PRowid) - Not Null</summary>
		public const string CPRowid = "PRowid";
		/// <summary>PKeinHeimatOrt (PKeinHeimatOrt) - Not Null - Values:Y,N</summary>
		public const string CPKeinHeimatOrt = "PKeinHeimatOrt";
		/// <summary>
		/// Bool view of the Y/N flag.
		/// </summary>
		public const string CPKeinHeimatOrtBooleanValue = "PKeinHeimatOrtBooleanValue"; //not in DB
		/// <summary>synthetic: /// not in DB: /// not in DB
		/// PCheck,PPostleitzahlKey1</summary>
		public const string CPCheck = "PCheck";
		/// <summary>
		/// Not a table column; it is an alias copy of PPostleitzahlKey, available only in loaded
		/// data.
		/// </summary>
		public const string CPPostleitzahlKey1 = "PPostleitzahlKey1";
	}
	#endregion
}
