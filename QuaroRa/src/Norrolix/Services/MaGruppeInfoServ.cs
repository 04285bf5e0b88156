using System.Windows.Forms;
using System.Data;

namespace Ch.Norrolix.Services
{
	#region Base..

	/// <summary>
	/// Base Service for table 'MA_GRUPPE'
	/// </summary>
	public class IALMaGruppeInfoServBase
	{
		/// <summary>Table name</summary>		
		public const string CTableName = "MA_GRUPPE";
		/// <summary>PRowid (PRowid) - Not Null</summary>
		public const string CPRowid = "PRowid";
		/// <summary>PMaGrpNrKey (PMaGrpNrKey) - Not Null</summary>
		public const string CPMaGrpNrKey = "PMaGrpNrKey";
		/// <summary>PPrio (PPrio)</summary>
		public const string CPPrio = "PPrio";
		/// <summary>PMaGrpBez (PMaGrpBez) - Not Null</summary>
		public const string CPMaGrpBez = "PMaGrpBez";
		/// <summary>PMandantKey (PMandantKey) - Not Null</summary>
		public const string CPMandantKey = "PMandantKey";
		/// <summary>PModulKey (PModulKey) - Not Null</summary>
		public const string CPModulKey = "PModulKey";
		/// <summary>PMutdatetime (PMutdatetime) - Not Null</summary>
		public const string CPMutdatetime = "PMutdatetime";
		/// <summary>
		/// Display text for PMutdatetime; not a table column.
		/// </summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>PMutUsr (PMutUsr)</summary>
		public const string CPMutUsr = "PMutUsr";
		/// <summary>
		/// Display name for PMutUsr.
		/// </summary>
		public const string CPMutUsrNameVorname = "PMutUsrNameVorname";
		/// <summary>PMandHerk (PMandHerk) - Not Null</summary>
		public const string CPMandHerk = "PMandHerk";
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
		/// <summary>PGrpLeiter (PGrpLeiter)</summary>
		public const string CPGrpLeiter = "PGrpLeiter";
		/// <summary>
		/// Resolved text for the group leader, only present in loaded data.
		/// </summary>
		public const string CPGrpLeiterText = "PGrpLeiterText"; //not in DB
		/// <summary>PIsDefault (PIsDefault)</summary>
		public const string CPIsDefault = "PIsDefault";
		/// <summary>MaGrpBezText - NORROLIX 10.0: Could be a Source for a DataColumn</summary>
		public const string CPMaGrpBezText = "PMaGrpBezText";
		/// <summary>FK NorrolixLib.DBFunction.DBServ.TableTvMandBezInh Not Null as PFkMaGruppeTvMandBez_PTextInh (ColumnName as PTextInh)</summary>
		public const string CPFkMaGruppeTvMandBez_PTextInh = "PFkMaGruppeTvMandBez_PTextInh";
		/// <summary>
		/// Length limit for the text pulled in through the foreign key; longer texts must be
		/// shortened or rejected.
		/// </summary>
		public const int CPFkMaGruppeTvMandBez_PTextInhMaxLength = 254;
		/// <summary>FK NorrolixLib.DBFunction.DBServ.TableSprache  as PFkSprache (ColumnName as KKzSpr)</summary>
		public const string CPFkSprache = "PFkSprache"; 
		/// <summary>FK NorrolixLib.DBFunction.DBServ.TableModul  as PFkModul (ColumnName as PModuleCode)</summary>
		public const string CPFkModul = "PFkModul"; 
	}
	#endregion


	// *** ADDITIONAL CODE: ***

	/// <summary>
	/// Service for table 'MA_GRUPPE'
	/// </summary>
	public class IALMaGruppeInfoServ : IALMaGruppeInfoServBase
	{
		/// <summary>
		/// Helper class to work with 'MA_GRUPPE' texts
		/// </summary>
		public class Text
		{
			/// <summary>
			/// Set when the text is marked for deletion; it defaults to false, so a new text is
			/// kept unless it is flagged.
			/// </summary>
			private bool isToDelete = false;
			/// <summary>
			/// -1 means no language is set; the constructor always overwrites it.
			/// </summary>
			private int spracheID = -1;
			/// <summary>
			/// Starts empty; the constructor replaces it with pText, which may be null.
			/// </summary>
			private string text = "";

			/// <summary>
			/// Creates a new instance and sets language and text properties
			/// </summary>
			public Text(int pSpracheID, string pText)
			{
				// Language and text are fixed here, because both properties are read-only; to
				// change either one, create a new Text.
				spracheID = pSpracheID;
				text = pText;
			}

			/// <summary>
			/// Property tells if text has to be deleted from database
			/// </summary>
			public bool PIsToDelete
			{
				// This flag is the only field that can change after construction.
				get { return isToDelete; }
				set { isToDelete = value; }
			}

			/// <summary>
			/// Language
			/// </summary>
			public int PSpracheID
			{
				// Read-only after construction.
				get { return spracheID; }
			}

			/// <summary>
			/// Text
			/// </summary>
			public string PText
			{
				// Returns whatever the constructor received, including null.
				get { return text; }
			}			
		}
	}
}
