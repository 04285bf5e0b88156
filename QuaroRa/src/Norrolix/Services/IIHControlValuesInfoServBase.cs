
/*
 * Holds the IHControlValues table name and its property-name string constants. Only PControlPath
 * and PBezeichnung have a length limit beside them, and the empty IIHControlValuesInfoServ
 * subclass exposes the same constants.
 */
namespace Ch.Norrolix.Services
{
	#region IIHControlValuesInfoServBase

	public class IIHControlValuesInfoServBase 
	{
		//TableName
		public const string CTableName = "IHControlValues";
		#region PropertyName Consts
		//Properties
		public const string CPRowID = "PRowID";
		public const string CPIdKey = "PIdKey";
		/// <summary>
		/// PUserID, PMandantID and PModulID carry no limit.
		/// </summary>
		public const string CPUserID = "PUserID";
		public const string CPMandantID = "PMandantID";
		public const string CPModulID = "PModulID";
		public const string CPControlPath = "PControlPath";
		/// <summary>
		/// 846 is the largest limit in this class; PXml further down has none.
		/// </summary>
		public const int CPControlPathMaxLength = 846;
		public const string CPBezeichnung = "PBezeichnung";
		public const int CPBezeichnungMaxLength = 50;
		public const string CPDefaultSearch = "PDefaultSearch";
		/// <summary>
		/// Each flag name is followed by a BooleanValue variant, as PAutoSearch is followed by
		/// PAutoSearchBooleanValue.
		/// </summary>
		public const string CPDefaultSearchBooleanValue = "PDefaultSearchBooleanValue";
		public const string CPAutoSearch = "PAutoSearch";
		public const string CPAutoSearchBooleanValue = "PAutoSearchBooleanValue";
		public const string CPXml = "PXml";
		public const string CPCUser = "PCUser";
		public const string CPCUserNameVorname = "PCUserNameVorname";
		/// <summary>
		/// PCDate and PMDate each come with a FormattedStringDate variant.
		/// </summary>
		public const string CPCDate = "PCDate";
		public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
		public const string CPMUser = "PMUser";
		public const string CPMUserNameVorname = "PMUserNameVorname";
		public const string CPMDate = "PMDate";
		public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
		public const string CPIsAktTemplate = "PIsAktTemplate";
		public const string CPTakeDefaultValues = "PTakeDefaultValues";
		public const string CPUserNameVorname = "PUserNameVorname";
		#endregion  Beschreibung der Properties

	}
	#endregion // IIHControlValuesInfoServBase

}
