/*
 * Supplies database table and column names as string fields and builds column lists for SQL-style
 * select text. IGColNameBase keeps a per-instance list of column entries. The AddCol overloads
 * append bare names, prefix-qualified names or aliased expressions, and GetString hands the list
 * and a separator to StringHandler.ArrayListToString. Each table is a nested class deriving from
 * IGColNameBase whose instance fields hold the table name in _TableName and one field per column.
 * A caller creates an instance, reads names from its fields, passes them to the Add methods and
 * then calls GetString, with Clear emptying the list so the same instance can build another one.
 */
using System;

namespace Ch.QuaroRa
{
	//##############################################################################################
	///
	/// <summary>
	/// Zentrale Klasse für die FeldNamen zugriffe
	/// </summary>
	//##############################################################################################
	public class IGColNameBase
	{
		/// <summary>
		/// Marker strings that every table class inherits. As public instance fields they can be
		/// reassigned per instance, so code comparing against them sees whatever value that
		/// instance holds.
		/// </summary>
		public string _Only    = "ExclusiveCols";
		public string _NoPKs   = "NoPKCols";
		public string _NoFKs   = "NoFKCols";
		public string _NoAuto  = "NoAutoCols";

		//## Fields (field) ##  
		private System.Collections.ArrayList colNames = new System.Collections.ArrayList();

		/// <summary>
		/// Empties the accumulated column list so the same instance can build a fresh one; without
		/// it, later Add calls append to the earlier entries.
		/// </summary>
		public void Clear()
		{
			colNames.Clear();
		}
		/// <summary>
		/// Stores the name exactly as given, with no prefix and no check, so null or duplicate
		/// names are kept as separate entries in the ArrayList.
		/// </summary>
		public void AddCol(string pColName)
		{
			colNames.Add(pColName);
		}
		/// <summary>
		/// Qualifies the column with a prefix: all trailing underscores and dots are stripped from
		/// the prefix before a single dot is inserted, so "T_" and "T.." both give "T.Name" for
		/// column "Name". A null prefix throws from TrimEnd before anything is added.
		/// </summary>
		public void AddCol(string pPrefix, string pColName)
		{
			colNames.Add(pPrefix.TrimEnd('_', '.') + "." + pColName);
		}
		/// <summary>
		/// Builds an aliased entry: the prefix is trimmed as in the two-argument overload and
		/// joined with a dot, the alias prefix is trimmed the same way and joined with an
		/// underscore. Example: ("K.", "A_", "Ort") gives "K.Ort AS A_Ort".
		/// </summary>
		public void AddCol(string pPrefix, string pAliasPrefix, string pColName)
		{
			colNames.Add(pPrefix.TrimEnd('_','.') + "." + pColName + " AS " + pAliasPrefix.TrimEnd('_','.') + "_" + pColName);
		}
		/// <summary>
		/// Adds each name in argument order through the single-argument AddCol; a call with no
		/// names adds nothing, while an explicit null array makes the foreach throw.
		/// </summary>
		public void AddCols(params string[] pColNames)
		{
			foreach (string lColName in pColNames)
			{
				AddCol(lColName);
			}
		}
		/// <summary>
		/// Applies one prefix to several columns. With pMakeAlias the prefix also serves as alias
		/// prefix, so ("Kunde", true, "Name") adds "Kunde.Name AS Kunde_Name"; with false the entry
		/// is "Kunde.Name".
		/// </summary>
		public void AddColsPrefix(string pPrefix, bool pMakeAlias, params string[] pColNames)
		{
			foreach (string lColName in pColNames)
			{
				if (pMakeAlias)
					AddCol(pPrefix, pPrefix, lColName);
				else
					AddCol(pPrefix, lColName);
			}
		}

		/// <summary>
		/// Shortcut for GetString with a comma as separator.
		/// </summary>
		public string GetString()
		{
			return GetString(',');
		}
		/// <summary>
		/// Passes the accumulated list and the separator to StringHandler.ArrayListToString and
		/// returns its result, which covers every entry added since construction or the last Clear.
		/// </summary>
		public string GetString(char pSeparator)
		{
			return StringHandler.ArrayListToString(colNames, pSeparator);
		}

		#region CURRENTVERSION

		#region Ver_Upd_Log
		/// <summary>
		/// Column names of Ver_Upd_Log. Because it is nested in and derived from IGColNameBase,
		/// each instance carries its own column list besides the name fields. The row id value here
		/// is "rowid", unlike "RowID" in the IH and IJ classes.
		/// </summary>
		public class Ver_Upd_Log : IGColNameBase
		{
			public string _TableName = "Ver_Upd_Log";
			public string RowID = "rowid";
			public string BEZ = "BEZ";
			public string MUTDATETIME = "MUTDATETIME";
			public string MANDANT = "MANDANT";
			public string ERF_DATUM = "ERF_DATUM";
			public string ERF_USER = "ERF_USER";
			public string BESCHREIBUNG = "BESCHREIBUNG";
		}
		#endregion

		#region Ver_Upd_Info
		/// <summary>
		/// Column names of Ver_Upd_Info; like Ver_Upd_Log it uses the lower-case "rowid" value and
		/// inherits the list-building members of the base class.
		/// </summary>
		public class Ver_Upd_Info : IGColNameBase
		{
			public string _TableName = "Ver_Upd_Info";
			public string RowID = "rowid";
			public string LockDB = "LockDB";
			public string Version = "Version";
			public string LastImportDate_XML = "LastImportDate_XML";
			public string MDate = "MDate";
			public string MUser = "MUser";
			public string CDate = "CDate";
			public string CUser = "CUser";
		}
		#endregion

		#endregion
	}

	/// <summary>
	/// Container for table classes; it does not derive from IGColNameBase itself, so only its
	/// nested classes offer AddCol and GetString. Callers create a nested class, for example new
	/// IHColName.IHHelp(), to read its fields.
	/// </summary>
	public class IHColName
	{
		#region STANDARD
		#region IHHelp
		public class IHHelp : IGColNameBase
		{
			/// <summary>
			/// The table name is held in _TableName; each other string field in this class holds a
			/// column name equal to its field name.
			/// </summary>
			public string _TableName = "IHHelp";
			public string RowID = "RowID";
			public string HelpID = "HelpID";
			public string HelpName = "HelpName";
			public string ReleaseGuid = "ReleaseGuid";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string LastImportDate = "LastImportDate";
		}
		#endregion

		#region IHHelpMapping
		public class IHHelpMapping : IGColNameBase
		{
			public string _TableName = "IHHelpMapping";
			public string RowID = "RowID";
			public string HelpMappingID = "HelpMappingID";
			public string HelpID = "HelpID";
			public string HelpTopic = "HelpTopic";
			public string HtmlFile = "HtmlFile";
			public string ReleaseGuid = "ReleaseGuid";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string LastImportDate = "LastImportDate";
		}
		#endregion

		#region IHHelpProject
		public class IHHelpProject : IGColNameBase
		{
			public string _TableName = "IHHelpProject";
			public string RowID = "RowID";
			public string HelpID = "HelpID";
			public string SpracheID = "SpracheID";
			public string IsDefault = "IsDefault";
			public string StartPage = "StartPage";
			public string RoboHelpProject = "RoboHelpProject";
			public string Window = "Window";
			public string ReleaseGuid = "ReleaseGuid";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string LastImportDate = "LastImportDate";
		}
		#endregion

		#region IHHelpControl
		public class IHHelpControl : IGColNameBase
		{
			public string _TableName = "IHHelpControl";
			public string RowID = "RowID";
			public string HelpControlID = "HelpControlID";
			public string HelpID = "HelpID";
			public string ControlName = "ControlName";
			public string HelpMappingID = "HelpMappingID";
			public string ReleaseGuid = "ReleaseGuid";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string LastImportDate = "LastImportDate";
		}
		#endregion

		#region IHNummerator
		public class IHNummerator : IGColNameBase
		{
			/// <summary>
			/// The TableName field below is a column named "TableName", not this table's name,
			/// which is in _TableName.
			/// </summary>
			public string _TableName = "IHNummerator";
			public string RowID = "RowID";
			public string TableName = "TableName";
			public string NextNr = "NextNr";
		}
		#endregion

		#region IHCustomControl
		public class IHCustomControl : IGColNameBase
		{
			public string _TableName = "IHCustomControl";
			/// <summary>
			/// Another marker string, declared only on some table classes; every class that
			/// declares it uses the same value.
			/// </summary>
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string ControlName = "ControlName";
			public string ControlNameKurz = "ControlNameKurz";
			public string ControlTyp = "ControlTyp";
			public string Hidden = "Hidden";
			/// <summary>
			/// Paired fields such as Hidden and HiddenOld name two separate columns, each with a
			/// value equal to its field name.
			/// </summary>
			public string HiddenOld = "HiddenOld";
			public string ReadOnly = "ReadOnly";
			public string ReadOnlyOld = "ReadOnlyOld";
			public string BackColorString = "BackColorString";
			public string ForeColorString = "ForeColorString";
			public string BackColorStringOld = "BackColorStringOld";
			public string ForeColorStringOld = "ForeColorStringOld";
			public string Format = "Format";
			public string FormatOld = "FormatOld";
			public string FontString = "FontString";
			public string FontStringOld = "FontStringOld";
			public string Must = "Must";
			public string DataSetXML = "DataSetXML";
			public string ReleaseGuid = "ReleaseGuid";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string LastImportDate = "LastImportDate";
		}
		#endregion

		#region IHControlValues
		public class IHControlValues : IGColNameBase
		{
			public string _TableName = "IHControlValues";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string ID = "ID";
			public string UserID = "UserID";
			public string MandantID = "MandantID";
			public string ModulID = "ModulID";
			public string ControlPath = "ControlPath";
			public string Bezeichnung = "Bezeichnung";
			public string DefaultSearch = "DefaultSearch";
			public string AutoSearch = "AutoSearch";
			public string XML = "XML";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
		}
		#endregion

		#region IHGridExLayout
		public class IHGridExLayout : IGColNameBase
		{
			public string _TableName = "IHGridExLayout";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string ID = "ID";
			public string SpracheID = "SpracheID";
			public string ControlName = "ControlName";
			public string XML = "XML";
			public string MandantID = "MandantID";
			public string ModulID = "ModulID";
			public string BenutzerID = "BenutzerID";
			public string IsAktiv = "IsAktiv";
			public string ReleaseGuid = "ReleaseGuid";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string LastImportDate = "LastImportDate";
		}
		#endregion

		#region IHHelpFile
		public class IHHelpFile : IGColNameBase
		{
			public string _TableName = "IHHelpFile";
			public string RowID = "RowID";
			public string HelpID = "HelpID";
			public string FileName = "FileName";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string LastImportDate = "LastImportDate";
		}
		#endregion

		#region IHHelpText
		public class IHHelpText : IGColNameBase
		{
			public string _TableName = "IHHelpText";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string HelpID = "HelpID";
			public string SpracheID = "SpracheID";
			public string HelpText = "HelpText";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
			public string LastImportDate = "LastImportDate";
		}
		#endregion

		#endregion

		#region USER
		#region IHUpdaterTest
		/// <summary>
		/// Column names of IHUpdaterTest, including ten numbered columns Feld1 to Feld10 that can
		/// be passed together to AddCols or AddColsPrefix.
		/// </summary>
		public class IHUpdaterTest : IGColNameBase
		{
			public string _TableName = "IHUpdaterTest";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string TestId = "TestId";
			public string Mandant = "Mandant";
			public string Modul = "Modul";
			public string Feld1 = "Feld1";
			public string Feld2 = "Feld2";
			public string Feld3 = "Feld3";
			public string Feld4 = "Feld4";
			public string Feld5 = "Feld5";
			public string Feld6 = "Feld6";
			public string Feld7 = "Feld7";
			public string Feld8 = "Feld8";
			public string Feld9 = "Feld9";
			public string Feld10 = "Feld10";
		}
		#endregion

		#region IHUsageFunction
		/// <summary>
		/// Has no audit fields such as CUser or CDate, so a reference like usage.CUser does not
		/// compile for this class.
		/// </summary>
		public class IHUsageFunction : IGColNameBase
		{
			public string _TableName = "IHUsageFunction";
			public string RowID = "RowID";
			public string UsageId = "UsageId";
			public string BenutzerId = "BenutzerId";
			public string LoginName = "LoginName";
			public string FunktionName = "FunktionName";
			public string ControlName = "ControlName";
			public string Aktion = "Aktion";
			public string Bemerkung = "Bemerkung";
			public string CallDatetime = "CallDatetime";
			/// <summary>
			/// UsageLogId is declared only here, while UsageId, BenutzerId and LoginName also
			/// appear in IHUsageLogin with the same values.
			/// </summary>
			public string UsageLogId = "UsageLogId";
		}
		#endregion

		#region IHUsageLogin
		/// <summary>
		/// Login and client environment columns; like IHUsageFunction it has no CUser, CDate, MUser
		/// or MDate fields.
		/// </summary>
		public class IHUsageLogin : IGColNameBase
		{
			public string _TableName = "IHUsageLogin";
			public string RowID = "RowID";
			public string UsageId = "UsageId";
			public string BenutzerId = "BenutzerId";
			public string LoginName = "LoginName";
			public string BenutzerName = "BenutzerName";
			public string BenutzerVorname = "BenutzerVorname";
			public string WindowsBenutzer = "WindowsBenutzer";
			public string IPAdresse = "IPAdresse";
			public string MacAdresse = "MacAdresse";
			public string LogInDatetime = "LogInDatetime";
			public string LogOutDatetime = "LogOutDatetime";
			public string Mandant = "Mandant";
			public string Modul = "Modul";
			public string Sprache = "Sprache";
			public string FunktionId = "FunktionId";
			public string ProgrammName = "ProgrammName";
			public string StartupFolder = "StartupFolder";
			public string LocalTempFolder = "LocalTempFolder";
			public string RoamingTempFolder = "RoamingTempFolder";
			public string OsPlatform = "OsPlatform";
			public string OsVersion = "OsVersion";
			public string OsServicePack = "OsServicePack";
			public string MachineName = "MachineName";
			public string UserDomainName = "UserDomainName";
			public string ProgrammVersion = "ProgrammVersion";
		}
		#endregion

		#region IHControlRestoreInfo
		public class IHControlRestoreInfo : IGColNameBase
		{
			public string _TableName = "IHControlRestoreInfo";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string ID = "ID";
			public string UserID = "UserID";
			public string ControlType = "ControlType";
			public string ControlPath = "ControlPath";
			public string RestoreInfo = "RestoreInfo";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
		}
		#endregion

		#region IHConfiguration
		/// <summary>
		/// Column names of IHConfiguration, which also carries the _ExcludeLargeObjectCols marker
		/// alongside the inherited ones.
		/// </summary>
		public class IHConfiguration : IGColNameBase
		{
			public string _TableName = "IHConfiguration";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string ConfigKey = "ConfigKey";
			public string ConfigTyp = "ConfigTyp";
			public string Mandant = "Mandant";
			public string Modul = "Modul";
			public string ConfigXml = "ConfigXml";
			public string CUser = "CUser";
			public string CDate = "CDate";
			public string MUser = "MUser";
			public string MDate = "MDate";
		}
		#endregion

		#region IHErrorLog
		public class IHErrorLog : IGColNameBase
		{
			/// <summary>
			/// Keeps only the creation fields CUser and CDate, without MUser or MDate.
			/// </summary>
			public string _TableName = "IHErrorLog";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string ErrorLogID = "ErrorLogID";
			public string SenderTypeName = "SenderTypeName";
			public string SenderTypeFullName = "SenderTypeFullName";
			public string ExMsg = "ExMsg";
			public string ExStack = "ExStack";
			public string RuntimeInfo = "RuntimeInfo";
			public string CUser = "CUser";
			public string CDate = "CDate";
		}
		#endregion

		#endregion
	}

	/// <summary>
	/// Second container following the IHColName pattern: it is not derived from IGColNameBase, but
	/// its nested journal table classes are.
	/// </summary>
	public class IJColName
	{
		#region USER
		#region IJJournalKey
		public class IJJournalKey : IGColNameBase
		{
			/// <summary>
			/// JournalStepID also appears in IJJournalStep, and JournalUseCaseID in IJJournalStep
			/// and IJJournalUseCase, each with the same value, so either class yields the same
			/// column text.
			/// </summary>
			public string _TableName = "IJJournalKey";
			public string _ExcludeLargeObjectCols = "ExcludeLargeObjectCols";
			public string RowID = "RowID";
			public string JournalKeyID = "JournalKeyID";
			public string JournalStepID = "JournalStepID";
			public string ObjectTyp = "ObjectTyp";
			public string ObjectKey = "ObjectKey";
			public string KeyDataType = "KeyDataType";
			public string DatasetXml = "DatasetXml";
			public string IGKeyBaseXml = "IGKeyBaseXml";
			public string Text = "Text";
			public string ProcessTyp = "ProcessTyp";
			public string CUser = "CUser";
			public string CDate = "CDate";
		}
		#endregion

		#region IJJournalStep
		public class IJJournalStep : IGColNameBase
		{
			/// <summary>
			/// Besides the shared audit fields CUser and CDate, this class and the other two
			/// journal classes all declare ProcessTyp or Text columns with values equal to their
			/// field names.
			/// </summary>
			public string _TableName = "IJJournalStep";
			public string RowID = "RowID";
			public string JournalStepID = "JournalStepID";
			public string JournalUseCaseID = "JournalUseCaseID";
			public string UseCaseStepName = "UseCaseStepName";
			public string ProcessTyp = "ProcessTyp";
			public string StepBeginn = "StepBeginn";
			public string StepEnde = "StepEnde";
			public string Text = "Text";
			public string Klasse = "Klasse";
			public string CUser = "CUser";
			public string CDate = "CDate";
		}
		#endregion

		#region IJJournalUseCase
		public class IJJournalUseCase : IGColNameBase
		{
			public string _TableName = "IJJournalUseCase";
			public string RowID = "RowID";
			public string JournalUseCaseID = "JournalUseCaseID";
			public string MandantID = "MandantID";
			public string ModulID = "ModulID";
			public string AppObjID = "AppObjID";
			public string UseCaseID = "UseCaseID";
			public string UseCaseBeginn = "UseCaseBeginn";
			public string UseCaseEnde = "UseCaseEnde";
			public string Text = "Text";
			public string Status = "Status";
			public string CUser = "CUser";
			public string CDate = "CDate";
		}
		#endregion

		#endregion
	}
}
