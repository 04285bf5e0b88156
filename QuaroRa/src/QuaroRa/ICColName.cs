/*
 * Names the two caption tables and their columns as strings, each nested class carrying _TableName
 * and one field per column whose value equals its name. Both repeat AppPrefix, LastImportDate and
 * the audit columns, but ICCaption uses GroupID where ICCaptionGroup names its own column plain
 * ID.
 */
using Ch.QuaroRa;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Its constructor sets nothing; the nested classes are created without an ICColName instance.
    /// </summary>
    public class ICColName
	{
		public ICColName()
		{    }

		#region public class ICCaption : IGColNameBase

		public class ICCaption : IGColNameBase
		{
            public string _TableName = "ICCaption";

            public string RowID = "RowID";
            public string AppPrefix = "AppPrefix";
            public string CaptionKey = "CaptionKey";
            public string Sprache = "Sprache";
            public string CaptionText = "CaptionText";
            public string CustomerText = "CustomerText";
            public string AllowCustomEdit = "AllowCustomEdit";
            public string GroupID = "GroupID";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string LastImportDate = "LastImportDate";
		}
		#endregion
		#region public class ICCaptionGroup : IGColNameBase

		/// <summary>
		/// Its identifying column is named ID, not GroupID, so the two classes use different
		/// strings for it. Only this class has ReleaseGuid.
		/// </summary>
		public class ICCaptionGroup : IGColNameBase
		{
            public string _TableName = "ICCaptionGroup";

            public string RowID = "RowID";
            public string ID = "ID";
            public string AppPrefix = "AppPrefix";
            public string Name = "Name";
            public string ReleaseGuid = "ReleaseGuid";
            public string CUser = "CUser";
            public string CDate = "CDate";
            public string MUser = "MUser";
            public string MDate = "MDate";
            public string LastImportDate = "LastImportDate";

		}
		#endregion
	}
}
