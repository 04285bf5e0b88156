
/*
 * Holds string constants for the ICCaptionGroup table and its property names. Each constant is C
 * followed by the exact string it holds, and some of them have an integer length limit declared
 * beside them.
 */
namespace Ch.Norrolix.Services
{
	#region IICCaptionGroupInfoServBase

	public class IICCaptionGroupInfoServBase 
	{
		//TableName
		public const string CTableName = "ICCaptionGroup";
		#region PropertyName Consts
		//Properties
		public const string CPRowID = "PRowID";
		public const string CPIdKey = "PIdKey";
		public const string CPAppPrefix = "PAppPrefix";
		/// <summary>
		/// Each length limit follows the name it belongs to, so CPAppPrefixMaxLength is 3 for
		/// PAppPrefix.
		/// </summary>
		public const int CPAppPrefixMaxLength = 3;
		public const string CPName = "PName";
		public const int CPNameMaxLength = 50;
		public const string CPReleaseGuid = "PReleaseGuid";
		/// <summary>
		/// 36 is the length of a GUID written as 32 hex digits plus four hyphens.
		/// </summary>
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
		public const string CPDeleted = "PDeleted";
		public const string CPPrefixName = "PPrefixName";
		#endregion  Beschreibung der Properties

	}
	#endregion // IICCaptionGroupInfoServBase

}
