
/*
 * Holds the IHCustomControl table name and its property-name string constants, many of them in
 * current-and-Old pairs such as PHidden and PHiddenOld. Length limits are declared beside many of
 * the names.
 */
namespace Ch.Norrolix.Services
{
	#region IIHCustomControlInfoServBase

	public class IIHCustomControlInfoServBase 
	{
		//TableName
		public const string CTableName = "IHCustomControl";
		#region PropertyName Consts
		//Properties
		public const string CPRowID = "PRowID";
		public const string CPControlNameKey = "PControlNameKey";
		/// <summary>
		/// 900 for PControlNameKey is the largest limit in this class, while PControlNameKurz
		/// allows 200.
		/// </summary>
		public const int CPControlNameKeyMaxLength = 900;
		public const string CPControlNameKurz = "PControlNameKurz";
		public const int CPControlNameKurzMaxLength = 200;
		public const string CPControlTyp = "PControlTyp";
		public const int CPControlTypMaxLength = 200;
		public const string CPHidden = "PHidden";
		/// <summary>
		/// Every flag here (PHidden, PHiddenOld, PReadOnly, PReadOnlyOld and PMust) has a
		/// BooleanValue variant directly after it.
		/// </summary>
		public const string CPHiddenBooleanValue = "PHiddenBooleanValue";
		public const string CPHiddenOld = "PHiddenOld";
		public const string CPHiddenOldBooleanValue = "PHiddenOldBooleanValue";
		public const string CPReadOnly = "PReadOnly";
		public const string CPReadOnlyBooleanValue = "PReadOnlyBooleanValue";
		public const string CPReadOnlyOld = "PReadOnlyOld";
		public const string CPReadOnlyOldBooleanValue = "PReadOnlyOldBooleanValue";
		public const string CPBackColorString = "PBackColorString";
		/// <summary>
		/// Each String-suffixed colour or font name shares one limit with its Old twin: 50 for
		/// colours and 100 for fonts. A change to one side should be matched on the other.
		/// </summary>
		public const int CPBackColorStringMaxLength = 50;
		public const string CPForeColorString = "PForeColorString";
		public const int CPForeColorStringMaxLength = 50;
		public const string CPBackColorStringOld = "PBackColorStringOld";
		public const int CPBackColorStringOldMaxLength = 50;
		public const string CPForeColorStringOld = "PForeColorStringOld";
		public const int CPForeColorStringOldMaxLength = 50;
		public const string CPFormat = "PFormat";
		public const int CPFormatMaxLength = 50;
		public const string CPFormatOld = "PFormatOld";
		public const int CPFormatOldMaxLength = 50;
		public const string CPFontString = "PFontString";
		public const int CPFontStringMaxLength = 100;
		public const string CPFontStringOld = "PFontStringOld";
		public const int CPFontStringOldMaxLength = 100;
		public const string CPMust = "PMust";
		public const string CPMustBooleanValue = "PMustBooleanValue";
		public const string CPDataSetXML = "PDataSetXML";
		public const string CPReleaseGuid = "PReleaseGuid";
		/// <summary>
		/// 36 matches the length of a hyphenated GUID string.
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
		/// <summary>
		/// From PAufDB onward, names come without limits. PBackColor, PFont and PForeColor here
		/// stand beside the String-suffixed names above, and each has its own Old variant.
		/// </summary>
		public const string CPAufDB = "PAufDB";
		public const string CPBackColor = "PBackColor";
		public const string CPBackColorOld = "PBackColorOld";
		public const string CPDeleted = "PDeleted";
		public const string CPFont = "PFont";
		public const string CPFontOld = "PFontOld";
		public const string CPForeColor = "PForeColor";
		public const string CPForeColorOld = "PForeColorOld";
		/// <summary>
		/// These two names are separate constants, so renaming one leaves the other unchanged.
		/// </summary>
		public const string CPIsNotRelativeDefaultSearchDate = "PIsNotRelativeDefaultSearchDate";
		public const string CPIsRelativeDefaultSearchDate = "PIsRelativeDefaultSearchDate";
		public const string CPLastValue = "PLastValue";
		#endregion  Beschreibung der Properties

	}
	#endregion // IIHCustomControlInfoServBase

}
