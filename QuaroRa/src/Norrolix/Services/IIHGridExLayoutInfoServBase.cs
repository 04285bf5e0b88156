
/*
 * Holds the IHGridExLayout table name and its property-name string constants. Only PControlName
 * and PReleaseGuid have length limits beside them.
 */
namespace Ch.Norrolix.Services
{
	#region IIHGridExLayoutInfoServBase

	public class IIHGridExLayoutInfoServBase 
	{
		//TableName
		public const string CTableName = "IHGridExLayout";
		#region PropertyName Consts
		//Properties
		public const string CPRowID = "PRowID";
		public const string CPIdKey = "PIdKey";
		/// <summary>
		/// PSpracheID, PMandantID, PModulID and PBenutzerID carry no limit.
		/// </summary>
		public const string CPSpracheID = "PSpracheID";
		public const string CPControlName = "PControlName";
		/// <summary>
		/// 800 is below the 900 of PControlNameKey and the 846 of PControlPath in the other
		/// classes, so a value that fits those may still exceed this one.
		/// </summary>
		public const int CPControlNameMaxLength = 800;
		public const string CPXml = "PXml";
		public const string CPMandantID = "PMandantID";
		public const string CPModulID = "PModulID";
		public const string CPBenutzerID = "PBenutzerID";
		public const string CPIsAktiv = "PIsAktiv";
		/// <summary>
		/// PIsAktiv is the only flag here and, like the flags elsewhere, has a BooleanValue
		/// variant.
		/// </summary>
		public const string CPIsAktivBooleanValue = "PIsAktivBooleanValue";
		public const string CPReleaseGuid = "PReleaseGuid";
		public const int CPReleaseGuidMaxLength = 36;
		public const string CPCUser = "PCUser";
		public const string CPCUserNameVorname = "PCUserNameVorname";
		public const string CPCDate = "PCDate";
		public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
		public const string CPMUser = "PMUser";
		public const string CPMUserNameVorname = "PMUserNameVorname";
		public const string CPMDate = "PMDate";
		public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
		public const string CPLastImportDate = "PLastImportDate";
		public const string CPLastImportDateFormattedStringDate = "PLastImportDateFormattedStringDate";
		/// <summary>
		/// The names from here to the end have no length limits.
		/// </summary>
		public const string CPBenutzerNameVorname = "PBenutzerNameVorname";
		public const string CPCheck = "PCheck";
		public const string CPFormname = "PFormname";
		public const string CPSpracheBezKurz = "PSpracheBezKurz";
		public const string CPSpracheBezLang = "PSpracheBezLang";
		public const string CPTabellenname = "PTabellenname";
		#endregion  Beschreibung der Properties

	}
	#endregion // IIHGridExLayoutInfoServBase

}
