using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Base class for entity FUNKTIONSINHABER <br/>
	/// use ALFunktionsinhaber for instance creation
	/// </summary>
	public class ALFunktionsinhaberBase : Entity, IConcurrentEntity, IEntity
	{
	/// <summary>
	/// Prefix for textmarken for entity FUNKTIONSINHABER
	/// </summary>
	public const string txtMarkenPrefix = "";
		/// <summary>
		/// Name of the database table/view which is connected to the entity 
		/// </summary>
		public const string CTableName = "FUNKTIONSINHABER";

		/// <summary>
		/// Name of the PRowIndex property <br/>
		/// Row index (Virtuell)
		/// </summary>
		public const string CPRowIndex = "PRowIndex";
		/// <summary>
		/// Name of the PRowid property
		/// </summary>
		public const string CPRowid = "PRowid";
		/// <summary>
		/// Name of the PFiNrKey property <br/>
		/// Eindeutige unterfunktionsspezifische Identifikation.
		/// </summary>
		public const string CPFiNrKey = "PFiNrKey";
		/// <summary>
		/// Name of the PFiPaNr property <br/>
		/// ID des Partners (Personennummer).
		/// </summary>
		public const string CPFiPaNr = "PFiPaNr";
		/// <summary>
		/// Name of the PFiFunkNr property <br/>
		/// Referenz auf Funktion.
		/// </summary>
		public const string CPFiFunkNr = "PFiFunkNr";
		/// <summary>
		/// Name of the PFiOsNr property <br/>
		/// Referenz auf Organisation
		/// </summary>
		public const string CPFiOsNr = "PFiOsNr";
		/// <summary>
		/// Name of the PMandantKey property <br/>
		/// Mandant
		/// </summary>
		public const string CPMandantKey = "PMandantKey";
		/// <summary>
		/// Name of the PPrio property
		/// </summary>
		public const string CPPrio = "PPrio";
		/// <summary>
		/// Name of the PMutdatetime property <br/>
		/// Zeitstempel Mutationszeitpunkt.
		/// </summary>
		public const string CPMutdatetime = "PMutdatetime";
		/// <summary>
		/// Name of the PMutdatetimeFormattedStringDate property <br/>
		/// Formatted Mutdatetime (Virtuell)
		/// </summary>
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>
		/// Name of the PMutUser property <br/>
		/// User-ID der Sachbearbeiters, der den Eintrag geändert hat (Kürzel).
		/// </summary>
		public const string CPMutUser = "PMutUser";
		/// <summary>
		/// Name of the PMutUserNameVorname property <br/>
		/// Formatiert Mutuser (Virtuell)
		/// </summary>
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		/// <summary>
		/// Name of the PMandHerk property
		/// </summary>
		public const string CPMandHerk = "PMandHerk";
		/// <summary>
		/// Name of the PModulKey property <br/>
		/// Produkt-Nummer (Versicherung, Konto, Risiko, ...).
		/// </summary>
		public const string CPModulKey = "PModulKey";
		/// <summary>
		/// Name of the PErfDatum property
		/// </summary>
		public const string CPErfDatum = "PErfDatum";
		/// <summary>
		/// Name of the PErfDatumFormattedStringDate property <br/>
		/// Erfassungsdatum: Formatiert (Virtuell)
		/// </summary>
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		/// <summary>
		/// Name of the PErfUser property <br/>
		/// User-ID der Sachbearbeiters, der den Eintrag erfasst hat (Kürzel).
		/// </summary>
		public const string CPErfUser = "PErfUser";
		/// <summary>
		/// Name of the PErfUserNameVorname property <br/>
		/// Formatiert Erfuser (Virtuell)
		/// </summary>
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		/// <summary>
		/// Name of the PDefaultJn property <br/>
		/// DefaultJn
		/// </summary>
		public const string CPDefaultJn = "PDefaultJn";
		/// <summary>
		/// Name of the PFiFunkNrText property <br/>
		/// Text (Virtuell)
		/// </summary>
		public const string CPFiFunkNrText = "PFiFunkNrText";
		/// <summary>
		/// Name of the PFiOsNrText property <br/>
		/// Text (Virtuell)
		/// </summary>
		public const string CPFiOsNrText = "PFiOsNrText";
		/// <summary>
		/// Name of the PFiPaNrNameVorname property <br/>
		/// Name Vorname (Virtuell)
		/// </summary>
		public const string CPFiPaNrNameVorname = "PFiPaNrNameVorname";

		/// <summary>
		/// Column count
		/// </summary>
		public const int CColumnCount = 14;

		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;

		/// <summary>
		/// Constructor
		/// </summary>
		protected ALFunktionsinhaberBase()
		{
			// Sizes the value store for the 14 stored columns, slots 0 to 13.
			base.ObjectData = CColumnCount;
		}

		/// <summary>
		/// Constructor for deserialization
		/// </summary>
		/// <param name="pInfo">Serialization info</param>
		/// <param name="pContext">Streaming context</param>
		protected ALFunktionsinhaberBase(SerializationInfo pInfo, StreamingContext pContext)
		: base(pInfo,pContext)
		{
		}

		/// <summary>
		/// Type of entity (ALFunktionsinhaber or derived class)
		/// </summary>
		public static Type PEntityType
		{
			get
			{
				return typeof(ALFunktionsinhaber);
			}
		}
		/// <summary>
		/// Get the cache for the entity
		/// </summary>
		public override IGCache PIGCache
		{
			get
			{
				return GetIGCache();
			}
		}
		/// <summary>
		/// Get the table info structure for the entity
		/// </summary>
		public override Entity.TableInfo PTableInfo
		{
			get
			{
				return GetTableInfo();
			}
		}
		/// <summary>
		/// Prefix for textmarken
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get
			{
				return txtMarkenPrefix;
			}
		}
		/// <summary>
		/// Journal key interface info structure
		/// </summary>
		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				if (journalKeyInterface == null)
				{
					journalKeyInterface = new JournalKeyInterface();
				}
				return journalKeyInterface;
			}
			set
			{
				journalKeyInterface = value;
			}
		}
		/// <summary>
		/// igKeyBase info structure
		/// </summary>
		public override IGKeyBase PIGKeyBase
		{
			get
			{
				return igKeyBase;
			}
			set
			{
				igKeyBase = value;
			}
		}

		/// <summary>
		/// Static, so setting the format on any instance changes it for all instances.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary>
		/// Date format to use for the DATETIME 1(deprecated)
		/// </summary>
		public string PMutdatetimeDateFormat
		{
			get
			{
				return pmutdatetimeDateFormat;
			}
			set
			{
				pmutdatetimeDateFormat = value;
			}
		}

		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary>
		/// Date format to use for the DATETIME 2(deprecated)
		/// </summary>
		public string PErfDatumDateFormat
		{
			get
			{
				return perfdatumDateFormat;
			}
			set
			{
				perfdatumDateFormat = value;
			}
		}

		/// <summary>
		/// PRowid 
		/// Internal timestamp used for optimistic concurrency
		/// </summary>
		public byte[] PRowid
		{
			get
			{
				// A null rowid becomes an empty array, so concurrency comparisons never see null.
				if (IsNull(0)) PRowid = new byte[0];
				return (byte[])this[0];
			}
			set
			{
				SetValue(0, value, false);
			}
		}

		/// <summary>
		/// PFiNrKey
		/// Property for database column 'FI_NR' type int(10)
		/// Comments FI_NR: Eindeutige unterfunktionsspezifische Identifikation.
		/// </summary>
		public int PFiNrKey
		{
			get
			{
				if (IsNull(1)) PFiNrKey = 0;
				return (int)this[1];
			}
			set
			{
				SetValue(1, value);
			}
		}

		/// <summary>
		/// PFiPaNr
		/// Property for database column 'FI_PA_NR' type int(10)
		/// Comments FI_PA_NR: ID des Partners (Personennummer).
		/// </summary>
		public int PFiPaNr
		{
			get
			{
				if (IsNull(2)) PFiPaNr = 0;
				return (int)this[2];
			}
			set
			{
				SetValue(2, value);
			}
		}

		/// <summary>
		/// PFiFunkNr
		/// Property for database column 'FI_FUNK_NR' type int(10)
		/// Comments FI_FUNK_NR: Referenz auf Funktion.
		/// </summary>
		public int PFiFunkNr
		{
			get
			{
				if (IsNull(3)) PFiFunkNr = 0;
				return (int)this[3];
			}
			set
			{
				SetValue(3, value);
			}
		}

		/// <summary>
		/// PFiOsNr
		/// Property for database column 'FI_OS_NR' type int(10)
		/// Comments FI_OS_NR: Referenz auf Organisation
		/// </summary>
		public int PFiOsNr
		{
			get
			{
				if (IsNull(4)) PFiOsNr = 0;
				return (int)this[4];
			}
			set
			{
				SetValue(4, value);
			}
		}

		/// <summary>
		/// PMandantKey
		/// Property for database column 'MANDANT' type int(10)
		/// Comments MANDANT: Mandant
		/// </summary>
		public int PMandantKey
		{
			get
			{
				// An unset mandant defaults to the logged-in user's mandant; this happens on first
				// read, so reading the property stores the value.
				if (!IsFilled(5)) PMandantKey = LoginUser.PUserInfo.PMandant;
				return (int)this[5];
			}
			set
			{
				SetValue(5, value);
			}
		}

		/// <summary>
		/// PPrio
		/// Property for database column 'PRIO' type int(10)
		/// 
		/// </summary>
		public int PPrio
		{
			get
			{
				if (!IsFilled(6)) PPrio = 0;
				return (int)this[6];
			}
			set
			{
				SetValue(6, value);
			}
		}

		/// <summary>
		/// PMutdatetime
		/// Property for database column 'MUTDATETIME' type datetime(3)
		/// Comments MUTDATETIME: Zeitstempel Mutationszeitpunkt.
		/// </summary>
		public object PMutdatetime
		{
			get
			{
				// A null date is returned as DBNull, not as DateTime.MinValue; the formatted
				// property then gives "".
				if (IsNullDate(7)) return DBNull.Value;
				return (DateTime)this[7];
			}
		}

		/// <summary>
		/// PMutdatetimeFormattedStringDate (Virtuell)
		/// Mutdatetime(FormattedStringDate)
		/// Comments: Zeitstempel Mutationszeitpunkt.
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				if (IsNull(PMutdatetime)) return "";
				// Invariant culture keeps the separators of the format fixed, e.g. "03.07.2021
				// 14:05:09".
				return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// PMutUser
		/// Property for database column 'MUT_USER' type int(10)
		/// Comments MUT_USER: User-ID der Sachbearbeiters, der den Eintrag geändert hat (Kürzel).
		/// </summary>
		public int PMutUser
		{
			get
			{
				// An unset user ID reads as -1 and is stored as such.
				if (!IsFilled(8)) PMutUser = -1;
				return (int)this[8];
			}
			set
			{
				SetValue(8, value, false);
			}
		}

		/// <summary>
		/// PMutUserNameVorname (Virtuell)
		/// Mutuser
		/// Komm: User-ID der Sachbearbeiters, der den Eintrag geändert hat (Kürzel).
		/// </summary>
		public string PMutUserNameVorname
		{
			get
			{
				UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if (aUserInfo != null)
				{
					return aUserInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}

		/// <summary>
		/// PMandHerk
		/// Property for database column 'MAND_HERK' type int(10)
		/// Comments MAND_HERK: Einfügung im Mandanten
		/// </summary>
		public int PMandHerk
		{
			get
			{
				if (!IsFilled(9)) PMandHerk = LoginUser.PUserInfo.PMandant;
				return (int)this[9];
			}
			set
			{
				SetValue(9, value);
			}
		}

		/// <summary>
		/// PModulKey
		/// Property for database column 'MODUL' type int(10)
		/// Comments MODUL: Produkt-Nummer (Versicherung, Konto, Risiko, ...).
		/// </summary>
		public int PModulKey
		{
			get
			{
				// An unset modul defaults to the logged-in user's modul on first read.
				if (!IsFilled(10)) PModulKey = LoginUser.PUserInfo.PModul;
				return (int)this[10];
			}
			set
			{
				SetValue(10, value);
			}
		}

		/// <summary>
		/// PErfDatum
		/// Property for database column 'ERF_DATUM' type datetime(3)
		/// Comments ERF_DATUM: Erfassungsdatum der Produktunterlage.
		/// </summary>
		public object PErfDatum
		{
			get
			{
				if (IsNullDate(11)) return DBNull.Value;
				return (DateTime)this[11];
			}
		}

		/// <summary>
		/// PErfDatumFormattedStringDate (Virtuell)
		/// ErfDatum(FormattedStringDate)
		/// Comments: Erfassungsdatum der Produktunterlage.
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get
			{
				if (IsNull(PErfDatum)) return "";
				return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// PErfUser
		/// Property for database column 'ERF_USER' type int(10)
		/// Comments ERF_USER: User-ID der Sachbearbeiters, der den Eintrag erfasst hat (Kürzel).
		/// </summary>
		public int PErfUser
		{
			get
			{
				if (!IsFilled(12)) PErfUser = -1;
				return (int)this[12];
			}
			set
			{
				SetValue(12, value, false);
			}
		}

		/// <summary>
		/// PErfUserNameVorname (Virtuell)
		/// Erfuser
		/// Komm: User-ID der Sachbearbeiters, der den Eintrag erfasst hat (Kürzel).
		/// </summary>
		public string PErfUserNameVorname
		{
			get
			{
				UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (aUserInfo != null)
				{
					return aUserInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}

		/// <summary>
		/// PDefaultJn
		/// Property for database column 'DEFAULT_JN' type int(10)
		/// 
		/// </summary>
		public int PDefaultJn
		{
			get
			{
				if (IsNull(13)) PDefaultJn = 0;
				return (int)this[13];
			}
			set
			{
				SetValue(13, value);
			}
		}

		/// <summary>
		/// PFiFunkNrText 
		/// Property for virtual column 'FiFunkNrText' type string
		/// </summary>
		public virtual string PFiFunkNrText
		{
			set
			{
			}

			get
			{
				// Reading this always throws here; a derived class has to override it to supply
				// the text.
				throw new Exception("Property: ALFunktionsinhaber:PFiFunkNrText not implemented!");
			}
		}

		/// <summary>
		/// PFiOsNrText 
		/// Property for virtual column 'FiOsNrText' type string
		/// </summary>
		public virtual string PFiOsNrText
		{
			set
			{
			}

			get
			{
				throw new Exception("Property: ALFunktionsinhaber:PFiOsNrText not implemented!");
			}
		}

		/// <summary>
		/// PFiPaNrNameVorname 
		/// Property for virtual column 'FiPaNrNameVorname' type string
		/// </summary>
		public virtual string PFiPaNrNameVorname
		{
			set
			{
			}

			get
			{
				throw new Exception("Property: ALFunktionsinhaber:PFiPaNrNameVorname not implemented!");
			}
		}

		/// <summary>
		/// Get FKALFunktion for PFkFunktionInhFunktion
		/// Return member of the root navigation
		/// </summary>
		public ALFunktion PFkFunktionInhFunktion
		{
			get
			{
				return GetFkFunktionInhFunktion(null);
			}
		}

		/// <summary>
		/// Get FKALOrgaStruktur for PFkFunktionsinhaberOrgaStruktur
		/// Return member of the root navigation
		/// </summary>
		public ALOrgaStruktur PFkFunktionsinhaberOrgaStruktur
		{
			get
			{
				return GetFkFunktionsinhaberOrgaStruktur(null);
			}
		}

		/// <summary>
		/// Serialization method
		/// </summary>
		/// <param name="pInfo">Serialization info</param>
		/// <param name="pContext">Streaming context</param>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo,pContext);
		}

		/// <summary>
		/// Clear the cache for all entities of that type
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}

		/// <summary>
		/// Query GetAll
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public static ALFunktionsinhaberSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "GetAll ");
			string cachekey = "GetAll";
			ALFunktionsinhaberSet aSet = (ALFunktionsinhaberSet) GetIGCache().GetSet(cachekey);

			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(uncached) GetAll ",LoggerIG.Priority.Info);
				aSet = new ALFunktionsinhaberSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aSet.PTable,"");
				aSet = (ALFunktionsinhaberSet)ALStoredProcCallBase.ALe0024GetAll(pHandler,aSet.PTable,pSelectColumns);
				// Only full-column results go into the cache; a partial select would otherwise be
				// returned later to callers that expect every column.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALFunktionsinhaberSet) GetIGCache().AddSet(cachekey, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) get GetAll ",LoggerIG.Priority.Info);
			}
			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "GetAll aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Query GetById
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pFiNr">Session parameter</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public static ALFunktionsinhaber GetById(DataBaseHandler pHandler, int pFiNr, params string[] pSelectColumns)
		{
			return GetById(pHandler, pFiNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
		}

		/// <summary>
		/// Query GetById
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pFiNr">Session parameter</param>
		/// <param name="pMandant">Session parameter</param>
		/// <param name="pModul">Session parameter</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public static ALFunktionsinhaber GetById(DataBaseHandler pHandler, int pFiNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "GetById ");
			// With load-on-GetById enabled, the whole table is loaded into the cache once, so
			// later lookups are served from it instead of one stored-procedure call per key.
			if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
			{
				GetAll(pHandler);
			}
			// Cache key is FI_NR, mandant and modul joined by underscores, e.g. 17, 2 and 5 give
			// "17_2_5"; it must match GetIGCacheKey so single lookups and cached entities agree.
			string cachekey = Entity.GetString(pFiNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			ALFunktionsinhaber aEntity = (ALFunktionsinhaber) GetIGCache().GetEntity(cachekey);

			// A key known to the cache with a null value records a row that does not exist, so
			// repeated misses do not hit the database again.
			if (aEntity == null && !GetIGCache().ContainsEntityKey(cachekey))
			{
				// Once the whole table is loaded a missing key means the row does not exist; the
				// null is stored under the key without a database call.
				if (!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(uncached) GetById pFiNr: {0},pMandant: {1},pModul: {2}",pFiNr,pMandant,pModul);
					ALFunktionsinhaberSet aSet = new ALFunktionsinhaberSet();
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aSet.PTable,"");
					aSet = (ALFunktionsinhaberSet)ALStoredProcCallBase.ALe0024GetById(pHandler,aSet.PTable,pFiNr,pMandant,pModul,pSelectColumns);
					// When the procedure returns no row the entity here is null, and that null is
					// what gets cached and returned.
					aEntity = aSet.GetEntity(0);
				}
				// Results of a partial column select are never cached, because a cached entity
				// with missing columns would be handed to callers that expect all columns.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aEntity = (ALFunktionsinhaber) GetIGCache().AddEntity(cachekey, aEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) GetById: pFiNr: {0},pMandant: {1},pModul: {2}",pFiNr,pMandant,pModul);
			}
			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "GetById ");
			return aEntity;
		}

		/// <summary>
		/// Check if a newer version of the object is in the database.<br>
		/// return true if newer version present otherwise false
		/// </summary>
		/// <param name="pHandler">Explicit database handler/transaction</param>
		/// <returns></returns>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			byte[] aNewRowid = new byte[0];
			byte[] rowid = new byte[0];
			rowid = this.PRowid;
			// The key values are ints, so concatenating them into the SQL adds only digits and a
			// minus sign.
			string aSqlStatement = "Select rowid From FUNKTIONSINHABER where FI_NR="+this.PFiNrKey+" and MANDANT="+this.PMandantKey+" and MODUL="+this.PModulKey;
			DataTable newSet = new DataTable();
			DataHelper.AddNewColumn(newSet, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, aSqlStatement, newSet);
			// With no row found the new rowid stays empty, so a deleted row always differs from a
			// loaded nonempty rowid and counts as a newer version.
			if (newSet.Rows.Count > 0)
			{
				aNewRowid = (byte[])newSet.Rows[0][0];
			}

			if (! IGCompare.AssertEqual(rowid, aNewRowid))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Set the base creation date
		/// </summary>
		/// <param name="pHandler">Explicit database handler/transaction</param>
		/// <param name="pValue">Date</param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		/// <summary>
		/// Set the base modification date
		/// </summary>
		/// <param name="pHandler">Explicit database handler/transaction</param>
		/// <param name="pValue">Date</param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		/// <summary>
		/// Update of field
		/// </summary>
		/// <param name="pHandler">Explicit database handler/transaction</param>
		/// <param name="pFieldName">Fieldname</param>
		/// <param name="pValue">Value</param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			// Without a caller handler a new handler and transaction are opened here and committed
			// at the end; with a caller handler commit is left to the caller.
			DataBaseHandler aHandler = pHandler;
			if (aHandler == null)
			{
				aHandler = new ALDataBaseHandler();
				aHandler.BeginTransaction();
			}
			
			// The field name is put straight into the SQL text and also used as the parameter
			// name, so it must be a real column name of this table.
			string aCommandString = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",DataBaseFactory.GetDBO(aHandler),CTableName,pFieldName ,"FI_NR=@FI_NR AND MANDANT=@MANDANT AND MODUL=@MODUL");
			IDbCommand aCommand = DataBaseFactory.CreateTextCommand(aHandler, aCommandString);
			DataBaseFactory.AddParameter(aCommand, aHandler, "FI_NR", this.PFiNrKey);
			DataBaseFactory.AddParameter(aCommand, aHandler, "MANDANT", this.PMandantKey);
			DataBaseFactory.AddParameter(aCommand, aHandler, "MODUL", this.PModulKey);
			DataBaseFactory.AddParameter(aCommand, aHandler, pFieldName, pValue);

			ALCommandExecutorBase.ExecuteSqlCommand(aHandler, aCommand);
			
            // Commit only the transaction this method opened; a caller's transaction stays open
            // for the caller to finish.
            if (pHandler == null)
            {
                aHandler.Commit();
            }
		}

		/// <summary>
		/// WhereClause for Getlist
		/// From search panel
		/// </summary>
		public override string GetWhereClause()
		{
			// The text starts with " where", so callers append it right after the table name.
			return " where FI_NR="+this.PFiNrKey+" and MANDANT="+this.PMandantKey+" and MODUL="+this.PModulKey;
		}

		/// <summary>
		/// Query ByPartnerMaMo
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pFiPaNr">Session parameter</param>
		/// <param name="pMandant">Session parameter</param>
		/// <param name="pModul">Session parameter</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public static ALFunktionsinhaberSet QueryByPartnerMaMo(DataBaseHandler pHandler, int pFiPaNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "QueryByPartnerMaMo ");
			string cachekey = null;
			try{
				// A failure while building the key is swallowed and leaves the key null, and the
				// null key is still passed to the cache.
				cachekey = "ALe0024ByPartnerMaMo_"+Entity.GetString(pFiPaNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			}catch{}		
			ALFunktionsinhaberSet aSet = (ALFunktionsinhaberSet) GetIGCache().GetSet(cachekey, false);

			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(uncached) QueryByPartnerMaMo pFiPaNr: {0},pMandant: {1},pModul: {2}",pFiPaNr,pMandant,pModul);
				aSet = new ALFunktionsinhaberSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aSet.PTable,"");
				aSet = (ALFunktionsinhaberSet)ALStoredProcCallBase.ALe0024ByPartnerMaMo(pHandler,aSet.PTable,pFiPaNr,pMandant,pModul,pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALFunktionsinhaberSet) GetIGCache().AddSet(cachekey, aSet,false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) QueryByPartnerMaMo pFiPaNr: {0},pMandant: {1},pModul: {2}",pFiPaNr,pMandant,pModul);
			}
			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "QueryByPartnerMaMo aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Query FunkMandMod
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pFiFunkNr">Session parameter</param>
		/// <param name="pMandant">Session parameter</param>
		/// <param name="pModul">Session parameter</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public static ALFunktionsinhaberSet QueryFunkMandMod(DataBaseHandler pHandler, int pFiFunkNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "QueryFunkMandMod ");
			string cachekey = null;
			try{
				cachekey = "ALe0024FunkMandMod_"+Entity.GetString(pFiFunkNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			}catch{}		
			ALFunktionsinhaberSet aSet = (ALFunktionsinhaberSet) GetIGCache().GetSet(cachekey, false);

			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(uncached) QueryFunkMandMod pFiFunkNr: {0},pMandant: {1},pModul: {2}",pFiFunkNr,pMandant,pModul);
				aSet = new ALFunktionsinhaberSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aSet.PTable,"");
				aSet = (ALFunktionsinhaberSet)ALStoredProcCallBase.ALe0024FunkMandMod(pHandler,aSet.PTable,pFiFunkNr,pMandant,pModul,pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALFunktionsinhaberSet) GetIGCache().AddSet(cachekey, aSet,false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) QueryFunkMandMod pFiFunkNr: {0},pMandant: {1},pModul: {2}",pFiFunkNr,pMandant,pModul);
			}
			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "QueryFunkMandMod aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Query GetAllForPartner
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pFiPaNr">Session parameter</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public static ALFunktionsinhaberSet QueryGetAllForPartner(DataBaseHandler pHandler, int pFiPaNr, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "QueryGetAllForPartner ");
			string cachekey = null;
			try{
				cachekey = "ALe0024GetAllForPartner_"+Entity.GetString(pFiPaNr);
			}catch{}		
			ALFunktionsinhaberSet aSet = (ALFunktionsinhaberSet) GetIGCache().GetSet(cachekey, false);

			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(uncached) QueryGetAllForPartner pFiPaNr: {0}",pFiPaNr);
				aSet = new ALFunktionsinhaberSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aSet.PTable,"");
				aSet = (ALFunktionsinhaberSet)ALStoredProcCallBase.ALe0024GetAllForPartner(pHandler,aSet.PTable,pFiPaNr,pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALFunktionsinhaberSet) GetIGCache().AddSet(cachekey, aSet,false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) QueryGetAllForPartner pFiPaNr: {0}",pFiPaNr);
			}
			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "QueryGetAllForPartner aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Query GetForPartner
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pFiPaNr">Session parameter</param>
		/// <param name="pMandant">Session parameter</param>
		/// <param name="pModul">Session parameter</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public static ALFunktionsinhaberSet QueryGetForPartner(DataBaseHandler pHandler, int pFiPaNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "QueryGetForPartner ");
			string cachekey = null;
			try{
				cachekey = "ALe0024GetForPartner_"+Entity.GetString(pFiPaNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			}catch{}		
			ALFunktionsinhaberSet aSet = (ALFunktionsinhaberSet) GetIGCache().GetSet(cachekey, false);

			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(uncached) QueryGetForPartner pFiPaNr: {0},pMandant: {1},pModul: {2}",pFiPaNr,pMandant,pModul);
				aSet = new ALFunktionsinhaberSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aSet.PTable,"");
				aSet = (ALFunktionsinhaberSet)ALStoredProcCallBase.ALe0024GetForPartner(pHandler,aSet.PTable,pFiPaNr,pMandant,pModul,pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALFunktionsinhaberSet) GetIGCache().AddSet(cachekey, aSet,false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) QueryGetForPartner pFiPaNr: {0},pMandant: {1},pModul: {2}",pFiPaNr,pMandant,pModul);
			}
			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "QueryGetForPartner aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Query GetForPartnerMand
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pFiPaNr">Session parameter</param>
		/// <param name="pMandant">Session parameter</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public static ALFunktionsinhaberSet QueryGetForPartnerMand(DataBaseHandler pHandler, int pFiPaNr, int pMandant, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "QueryGetForPartnerMand ");
			string cachekey = null;
			try{
				cachekey = "ALe0024GetForPartnerMand_"+Entity.GetString(pFiPaNr)+"_"+Entity.GetString(pMandant);
			}catch{}		
			ALFunktionsinhaberSet aSet = (ALFunktionsinhaberSet) GetIGCache().GetSet(cachekey, false);

			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(uncached) QueryGetForPartnerMand pFiPaNr: {0},pMandant: {1}",pFiPaNr,pMandant);
				aSet = new ALFunktionsinhaberSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aSet.PTable,"");
				aSet = (ALFunktionsinhaberSet)ALStoredProcCallBase.ALe0024GetForPartnerMand(pHandler,aSet.PTable,pFiPaNr,pMandant,pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALFunktionsinhaberSet) GetIGCache().AddSet(cachekey, aSet,false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) QueryGetForPartnerMand pFiPaNr: {0},pMandant: {1}",pFiPaNr,pMandant);
			}
			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "QueryGetForPartnerMand aSet.PCount: {0}",aSet.PCount);
			return aSet;
		}

		/// <summary>
		/// Query ForFunkNrMandMod
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pFiFunkNr">Session parameter</param>
		/// <param name="pMandant">Session parameter</param>
		/// <param name="pModul">Session parameter</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public static ALFunktionsinhaber ALu0024ForFunkNrMandMod(DataBaseHandler pHandler, int pFiFunkNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "ALu0024ForFunkNrMandMod ");
			string cachekey = null;
			try{
				cachekey = "ALu0024ForFunkNrMandMod_"+Entity.GetString(pFiFunkNr)+"_"+Entity.GetString(pMandant)+"_"+Entity.GetString(pModul);
			}catch{}		
			// Unlike the other query methods this one reads and stores the set with the flag set
			// to true.
			ALFunktionsinhaberSet aSet = (ALFunktionsinhaberSet) GetIGCache().GetSet(cachekey, true);

			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(uncached) ALu0024ForFunkNrMandMod pFiFunkNr: {0},pMandant: {1},pModul: {2}",pFiFunkNr,pMandant,pModul);
				aSet = new ALFunktionsinhaberSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aSet.PTable,"");
				aSet = (ALFunktionsinhaberSet)ALStoredProcCallBase.ALu0024ForFunkNrMandMod(pHandler,aSet.PTable,pFiFunkNr,pMandant,pModul,pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALFunktionsinhaberSet) GetIGCache().AddSet(cachekey, aSet, true);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) ALu0024ForFunkNrMandMod pFiFunkNr: {0},pMandant: {1},pModul: {2}",pFiFunkNr,pMandant,pModul);
			}
			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "ALu0024ForFunkNrMandMod aSet.PCount: {0}",aSet.PCount);

			// This lookup must return at most one row; more than one is logged as fatal and
			// thrown, so a duplicate row for a function, mandant and modul breaks every caller.
			if (aSet.PCount > 1)
			{
				LoggerIG.Fatal(typeof(ALFunktionsinhaberBase), "Query: ALu0024ForFunkNrMandMod should return 0-1 but returns  aSet.PCount: {0},pFiFunkNr: {1},pMandant: {2},pModul: {3}",aSet.PCount,pFiFunkNr,pMandant,pModul);
				string aMessageString = LoggerIG.GetRawMessageString("Query: ALu0024ForFunkNrMandMod should return 0-1 but returns  aSet.PCount: {0},pFiFunkNr: {1},pMandant: {2},pModul: {3}",aSet.PCount,pFiFunkNr,pMandant,pModul);
				throw new Exception(aMessageString);
			}
			
			// Zero rows give null, not an empty entity.
			if (aSet.PCount == 1)
			{
				return aSet.GetEntity(0);
			}
			else
			{
				return null;
			}			
		}




	/// <summary>
	/// GetForFKALFunktion_FkFunktionInhFunktion
	/// </summary>
	/// <param name="pHandler">DataBaseHandler (optionally null)</param>
	/// <param name="pFiFunkNr">Session parameter</param>
	/// <param name="pModul">Session parameter</param>
	/// <param name="pMandant">Session parameter</param>
	/// <param name="pSelectColumns">Fields to select (empty for all)</param>
	public static ALFunktionsinhaberSet GetForFKALFunktion_FkFunktionInhFunktion(DataBaseHandler pHandler, int pFiFunkNr, int pModul, int pMandant, params string[] pSelectColumns)
	{
LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "GetForFKALFunktion_FkFunktionInhFunktion ");
		// This key and the one in the matching Count method must stay identical, because the count
		// method looks up the row count under the same key.
		string cachekey = "FKFkFunktionInhFunktion_"+Entity.GetString(pFiFunkNr)+"_"+Entity.GetString(pModul)+"_"+Entity.GetString(pMandant);
		ALFunktionsinhaberSet aSet = (ALFunktionsinhaberSet) GetIGCache().GetSet(cachekey);
		if (aSet == null)
		{
			LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(uncached) GetForFKALFunktion_FkFunktionInhFunktion pFiFunkNr: {0},pModul: {1},pMandant: {2}",pFiFunkNr,pModul,pMandant);
			aSet = new ALFunktionsinhaberSet();
			aSet.Tables.Add(CTableName);
			// A partial select gets a schema with just the requested columns; the full-table
			// schema is used otherwise.
			if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{
				new ALFunktionsinhaber().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
			}
			else
			{
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aSet.PTable,"");
			}
			aSet = (ALFunktionsinhaberSet)ALStoredProcCallBase.ALe0024gf0023_1(pHandler,aSet.PTable,pFiFunkNr,pModul,pMandant,pSelectColumns);
			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{
				aSet = (ALFunktionsinhaberSet) GetIGCache().AddSet(cachekey, aSet);
			}
		}
		else
		{
			LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) get GetForFKALFunktion_FkFunktionInhFunktion pFiFunkNr: {0},pModul: {1},pMandant: {2}",pFiFunkNr,pModul,pMandant);
		}
		LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "GetForFKALFunktion_FkFunktionInhFunktion aSet.PCount: {0}",aSet.PCount);
		return aSet;
	}

	/// <summary>
	/// GetForFKALFunktion_FkFunktionInhFunktionCount
	/// </summary>
	/// <param name="pHandler">DataBaseHandler (optionally null)</param>
	/// <param name="pFiFunkNr">Session parameter</param>
	/// <param name="pModul">Session parameter</param>
	/// <param name="pMandant">Session parameter</param>
	public static int GetForFKALFunktion_FkFunktionInhFunktionCount(DataBaseHandler pHandler, int pFiFunkNr, int pModul, int pMandant)
	{
		int aCount = 0;
		string cachekey = "FKFkFunktionInhFunktion_"+Entity.GetString(pFiFunkNr)+"_"+Entity.GetString(pModul)+"_"+Entity.GetString(pMandant);
		// A negative count from the cache means no cached count; zero is a valid cached value and
		// counts as a hit.
		aCount = GetIGCache().GetRowCount(cachekey);
		if (aCount >= 0)
		{
			LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) get GetForFKALFunktion_FkFunktionInhFunktionCount pFiFunkNr: {0},pModul: {1},pMandant: {2}",pFiFunkNr,pModul,pMandant);
		}
		else
		{
			LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "get GetForFKALFunktion_FkFunktionInhFunktionCount pFiFunkNr: {0},pModul: {1},pMandant: {2}",pFiFunkNr,pModul,pMandant);
			// The key values are int parameters, so concatenating them into the SQL cannot add
			// anything other than digits and a minus sign.
			string aSqlStatement = "Select Count(*) From FUNKTIONSINHABER where FI_FUNK_NR="+pFiFunkNr+" and MODUL="+pModul+" and MANDANT="+pMandant+"";
			DataSet aSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, aSqlStatement);
			aCount = Convert.ToInt32(aSet.Tables[0].Rows[0][0]);
			GetIGCache().AddRowCount(cachekey, aCount);
		}
		return aCount;
	}
	/// <summary>
	/// GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStruktur
	/// </summary>
	/// <param name="pHandler">DataBaseHandler (optionally null)</param>
	/// <param name="pFiOsNr">Session parameter</param>
	/// <param name="pMandant">Session parameter</param>
	/// <param name="pSelectColumns">Fields to select (empty for all)</param>
	public static ALFunktionsinhaberSet GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStruktur(DataBaseHandler pHandler, int pFiOsNr, int pMandant, params string[] pSelectColumns)
	{
LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStruktur ");
		// Must stay identical to the key in
		// GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStrukturCount so both read the same cache
		// entry.
		string cachekey = "FKFkFunktionsinhaberOrgaStruktur_"+Entity.GetString(pFiOsNr)+"_"+Entity.GetString(pMandant);
		ALFunktionsinhaberSet aSet = (ALFunktionsinhaberSet) GetIGCache().GetSet(cachekey);
		if (aSet == null)
		{
			LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(uncached) GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStruktur pFiOsNr: {0},pMandant: {1}",pFiOsNr,pMandant);
			aSet = new ALFunktionsinhaberSet();
			aSet.Tables.Add(CTableName);
			if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{
				new ALFunktionsinhaber().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
			}
			else
			{
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aSet.PTable,"");
			}
			aSet = (ALFunktionsinhaberSet)ALStoredProcCallBase.ALe0024gf0037_1(pHandler,aSet.PTable,pFiOsNr,pMandant,pSelectColumns);
			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
			{
				aSet = (ALFunktionsinhaberSet) GetIGCache().AddSet(cachekey, aSet);
			}
		}
		else
		{
			LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) get GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStruktur pFiOsNr: {0},pMandant: {1}",pFiOsNr,pMandant);
		}
		LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStruktur aSet.PCount: {0}",aSet.PCount);
		return aSet;
	}

	/// <summary>
	/// GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStrukturCount
	/// </summary>
	/// <param name="pHandler">DataBaseHandler (optionally null)</param>
	/// <param name="pFiOsNr">Session parameter</param>
	/// <param name="pMandant">Session parameter</param>
	public static int GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStrukturCount(DataBaseHandler pHandler, int pFiOsNr, int pMandant)
	{
		int aCount = 0;
		string cachekey = "FKFkFunktionsinhaberOrgaStruktur_"+Entity.GetString(pFiOsNr)+"_"+Entity.GetString(pMandant);
		aCount = GetIGCache().GetRowCount(cachekey);
		if (aCount >= 0)
		{
			LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "(cached) get GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStrukturCount pFiOsNr: {0},pMandant: {1}",pFiOsNr,pMandant);
		}
		else
		{
			LoggerIG.Perform(typeof(ALFunktionsinhaberBase), "get GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStrukturCount pFiOsNr: {0},pMandant: {1}",pFiOsNr,pMandant);
			// Unlike the function relation, this count filters only on organisation unit and
			// mandant, not on modul.
			string aSqlStatement = "Select Count(*) From FUNKTIONSINHABER where FI_OS_NR="+pFiOsNr+" and MANDANT="+pMandant+"";
			DataSet aSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, aSqlStatement);
			aCount = Convert.ToInt32(aSet.Tables[0].Rows[0][0]);
			GetIGCache().AddRowCount(cachekey, aCount);
		}
		return aCount;
	}




		/// <summary>
		/// Get member of the root navigation FkFunktionInhFunktion
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public ALFunktion GetFkFunktionInhFunktion(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Funktion is looked up by function number, mandant and modul of this row.
			ALFunktion aEntity = ALFunktionBase.GetById(pHandler, this.PFiFunkNr, this.PMandantKey, this.PModulKey, pSelectColumns);
			// A missing related row yields an empty new object instead of null, so navigation
			// properties never return null.
			if (aEntity == null)
			{
				aEntity = new ALFunktion();//dummy
			}
			return aEntity;
		}

		/// <summary>
		/// Get member of the root navigation FkFunktionsinhaberOrgaStruktur
		/// </summary>
		/// <param name="pHandler">DataBaseHandler/Connection for explicit transactions</param>
		/// <param name="pSelectColumns">Columns to include in the Select cause, none to select all</param>
		public ALOrgaStruktur GetFkFunktionsinhaberOrgaStruktur(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// The organisation unit is looked up by number and mandant only, with no modul.
			ALOrgaStruktur aEntity = ALOrgaStrukturBase.GetById(pHandler, this.PFiOsNr, this.PMandantKey, pSelectColumns);
			if (aEntity == null)
			{
				aEntity = new ALOrgaStruktur();//dummy
			}
			return aEntity;
		}

		/// <summary>
		/// Fill members in the creation method
		/// </summary>
		/// <param name="pFiPaNr">pFiPaNr</param>
		/// <param name="pFiFunkNr">pFiFunkNr</param>
		/// <param name="pFiOsNr">pFiOsNr</param>
		public void Fill(int pFiPaNr, int pFiFunkNr, int pFiOsNr)
		{
			this.PFiPaNr = pFiPaNr;
this.PFiFunkNr = pFiFunkNr;
this.PFiOsNr = pFiOsNr;
		}

		/// <summary>
		/// get array with PK values
		/// </summary>
		public object[] GetPKs()
		{
			// Key order is FI_NR, modul, mandant, which differs from the FI_NR, mandant, modul
			// order of the cache keys.
			ArrayList pks = new ArrayList();
			pks.Add(this.PFiNrKey);
			pks.Add(this.PModulKey);
			pks.Add(this.PMandantKey);
			return (object[])pks.ToArray(typeof(object));
		}

		/// <summary>
		/// save
		/// </summary>
		/// <param name="pHandler">optional connection</param>
		public int Save(DataBaseHandler pHandler)
		{
			// Save returns 0 and writes nothing when the pre-save check fails; the order after it
			// is delete first, then insert, then update, so a new object flagged for deletion goes
			// to Delete, not Insert.
			if (!CheckBeforeSave())
			{
				return 0;
			}

			if (PIsToDelete)
			{
				return Delete(pHandler);
			}
			else if (PIsNew)
			{
				return Insert(pHandler);
			}
			else
			{
				// The array is built and then not used; reading every property here runs the
				// getters, which fill defaults for unset fields as described on each property.
				object[] tmp = new object[]{this.PRowid, this.PFiNrKey, this.PFiPaNr, this.PFiFunkNr, this.PFiOsNr, this.PMandantKey, this.PPrio, this.PMutdatetime, this.PMutUser, this.PMandHerk, this.PModulKey, this.PErfDatum, this.PErfUser, this.PDefaultJn};
				// Unchanged objects are not written; 0 is returned just as for a failed pre-save
				// check.
				if (PIsDirty)
				{
					return SaveChanges(pHandler);
				}
				else
				{
					LoggerIG.Debug(typeof(ALFunktionsinhaberBase),"Save ignored object is not dirty ",LoggerIG.Priority.Middle);
					return 0;
				}
			}
		}

		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "Insert ");

			// When the numerator is enabled the key is always overwritten with the next number for
			// this table, so any FI_NR set by the caller is ignored on insert.
			if (!disableNumerator)
			{	
				this.PFiNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}
			// The current user's ID is passed both as mutation user and as creation user; the
			// timestamps and user fields are then taken from the database by RefreshTimeStamp.
			int result = ALStoredProcCallBase.ALe0024Create(pHandler, this.PFiNrKey, this.PFiPaNr, this.PFiFunkNr, this.PFiOsNr, this.PMandantKey, this.PPrio, this.PUserInfo.PBenutzerID, this.PMandHerk, this.PModulKey, this.PUserInfo.PBenutzerID, this.PDefaultJn);
			// A non-positive result means nothing was inserted; the cache is told about the error
			// before the exception so it does not keep this entity as valid.
			if (result <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// The new rowid must be read back before the object counts as saved; without it the
			// next update or delete would send the old rowid and fail the concurrency check.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityInserted(this);
			this.PIsNew = false;
			this.PIsDirty = false;
			
			this.FillJournalKeyInterface(ProcessTyp.AddNewCreate);
			
			IGDBEvents.EntityInserted(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "Insert ");
			return result;
		}

		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "SaveChanges ");

			// The rowid carries the optimistic concurrency check; if another writer changed the
			// row since it was loaded the call affects no row, returns zero or less and the method
			// throws.
			int result = ALStoredProcCallBase.ALe0024Update(pHandler, this.PRowid, this.PFiNrKey, this.PFiPaNr, this.PFiFunkNr, this.PFiOsNr, this.PMandantKey, this.PPrio, this.PUserInfo.PBenutzerID, this.PMandHerk, this.PModulKey, this.PDefaultJn);
			if (result <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			RefreshTimeStamp(pHandler);

			GetIGCache().EntityUpdated(this);
			this.PIsDirty = false;
			
			this.FillJournalKeyInterface(ProcessTyp.Update);
			
			IGDBEvents.EntityChanged(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "SaveChanges ");
			return result;
		}

		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "Delete ");
			
			// The current rowid is passed so the delete only succeeds against the version that was
			// loaded; a result of zero or less is treated as failure and throws.
			int result = ALStoredProcCallBase.ALe0024Delete(pHandler, this.PRowid, this.PFiNrKey, this.PMandantKey, this.PModulKey);
			if (result <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			GetIGCache().EntityDeleted(this);
			// After a successful delete the object is marked new again and save-protected, so a
			// later Save cannot quietly re-insert or update a row that no longer exists.
			this.PIsNew = true;
			this.PIsDirty = false;
			this.PIsToDelete = false;
			this.SetSaveProtected(ProtectReason.AfterDelete);
			
			this.FillJournalKeyInterface(ProcessTyp.Delete);
			
			IGDBEvents.EntityDeleted(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "Delete ");
			return result;
		}

		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "RefreshTimeStamp ");
			try
			{
				DataSet set = new DataSet();
				set.Tables.Add("RefreshTimeStampFunktionsinhaber");
				ALDataSetHelper.FillSchemaForALe0024RefTime(set.Tables[0],"");
				set = ALStoredProcCallBase.ALe0024RefTime(pHandler,set.Tables[0],this.PFiNrKey, this.PMandantKey, this.PModulKey);
				// Column order of the refresh result is fixed: 0 rowid, 1 mutation time, 2
				// mutation user, 3 creation date, 4 creation user; they land in slots 0, 7, 8, 11
				// and 12, which are the fields the insert and update calls do not set from this
				// object.
				this[0] = set.Tables[0].Rows[0][0];
				this[7] = set.Tables[0].Rows[0][1];
				this[8] = set.Tables[0].Rows[0][2];
				this[11] = set.Tables[0].Rows[0][3];
				this[12] = set.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), "RefreshTimeStamp ");
			}
		}

		/// <summary>
		/// Clone this entity
		/// </summary>
		/// <param name="pIncludeVirtual">include virtual columns</param>
		public ALFunktionsinhaber CloneEntity(bool pIncludeVirtual)
		{
			ALFunktionsinhaber aEntity = new ALFunktionsinhaber();
			CloneEntityBase(aEntity, pIncludeVirtual);	 //Copy Base		
			return aEntity;
		}

		/// <summary>
		/// Get the cache, create it if not present
		/// </summary>
		public static IGCache GetIGCache()
		{
			// The cache is created on first use for the whole type: Level1And2, size 500,
			// depending on ALFunktion and ALOrgaStruktur so changes there affect this cache.
			IGCache cache = GetTableInfo().PIGCache;
			if (cache == null)
			{
				cache = IGCacheCollection.PInstance.GetCache(typeof(ALFunktionsinhaber));
				if(cache == null)
				{
					cache = IGCacheCollection.PInstance.CreateCache(typeof(ALFunktionsinhaber), typeof(ALFunktionsinhaberSet), IGCache.IGCacheTyp.Level1And2, 500, true);
			cache.AddDependCache(typeof(ALFunktion));
			cache.AddDependCache(typeof(ALOrgaStruktur));				}
			}
			return cache;
		}
		/// <summary>
		/// Create the cache key
		/// </summary>
		public override string GetIGCacheKey()
		{
			// Same FI_NR_mandant_modul format as the GetById key, e.g. "17_2_5"; both must change
			// together.
			return Entity.GetString(PFiNrKey)+"_"+Entity.GetString(PMandantKey)+"_"+Entity.GetString(PModulKey);
		}

		private static Entity.TableInfo sTableInfo = null;
		/// <summary>
		/// Returns the TableInfo structure
		/// </summary>
		public static Entity.TableInfo GetTableInfo()
		{
			// Table info is built once and kept in a static; concurrent first calls may each build
			// one and the last assignment wins.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}
			
			Entity.TableInfo aTableInfo = new Entity.TableInfo(CTableName, typeof(ALFunktionsinhaber), typeof(ALFunktionsinhaberSet), "AL_", true, false, false);

			Entity.ColumnInfoCollection aColumnInfoCollection = new Entity.ColumnInfoCollection();
			aColumnInfoCollection.Add(new Entity.ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(1, "FI_NR", CPFiNrKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCFiNr", "PColPFiNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(2, "FI_PA_NR", CPFiPaNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCFiPaNr", "PColPFiPaNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(3, "FI_FUNK_NR", CPFiFunkNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCFiFunkNr", "PColPFiFunkNr", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(4, "FI_OS_NR", CPFiOsNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCFiOsNr", "PColPFiOsNr", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(5, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(6, "PRIO", CPPrio, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCPrio", "PColPPrio", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(7, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			// Formatted and name columns reuse the ordinal of their source column, 7, 8, 11 or 12,
			// so they read the same stored value.
			aColumnInfoCollection.Add(new Entity.ColumnInfo(7, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(8, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(8, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(9, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(10, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(11, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(11, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(12, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(12, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false,false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(13, "DEFAULT_JN", CPDefaultJn, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCDefaultJn", "PColPDefaultJn", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false,false, false, false, aTableInfo));
			// Ordinal -1 marks columns that have no stored slot and are only computed.
			aColumnInfoCollection.Add(new Entity.ColumnInfo(-1, "FiFunkNrText",CPFiFunkNrText , typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCFiFunkNrText", "PColPFiFunkNrText", false, false, false, false, false, false, false, false ,false, false , false, false, false, false, false, false, false, true , false , false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(-1, "FiOsNrText",CPFiOsNrText , typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCFiOsNrText", "PColPFiOsNrText", false, false, false, false, false, false, false, false ,false, false , false, false, false, false, false, false, false, true , false , false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new Entity.ColumnInfo(-1, "FiPaNrNameVorname",CPFiPaNrNameVorname , typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCFiPaNrNameVorname", "PColPFiPaNrNameVorname", false, false, false, false, false, false, false, false ,false, false , false, false, false, false, false, false, false, true , false , false, false, false, false, aTableInfo));

			Entity.FKInfoCollection aFKInfoCollection = new Entity.FKInfoCollection();
			aFKInfoCollection.Add(new Entity.FKInfo("PFkFunktionInhFunktion", "FUNKTION", aTableInfo));
			aFKInfoCollection.Add(new Entity.FKInfo("PFkFunktionsinhaberOrgaStruktur", "ORGA_STRUKTUR", aTableInfo));
			aTableInfo.PColumnInfos = aColumnInfoCollection;
			aTableInfo.PFKInfos     = aFKInfoCollection;
			aTableInfo.PDataBaseHandlerType = typeof (ALDataBaseHandler);
			sTableInfo = aTableInfo;
			return sTableInfo;
		}

		/// <summary>
		/// Returns the column info structure defined by the propertyname
		/// </summary>
		/// <param name="pPropertyName">Name of property eg. CPFiNrKey = "PFiNrKey"</param>
		/// <returns>Entity.ColumnInfo structure</returns>
		public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			Entity.ColumnInfo aColumnInfo;
			try
			{
				aColumnInfo = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
				aColumnInfo = null;
			}
			return aColumnInfo;
		}

		/// <summary>
		/// Returns the column info structure defined by the columnname
		/// </summary>
		/// <param name="pColumnName">Name of column FI_NR</param>
		/// <returns>Entity.ColumnInfo structure</returns>
		public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			Entity.ColumnInfo aColumnInfo;
			try
			{
				aColumnInfo = GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
				aColumnInfo = null;
			}
			return aColumnInfo;
		}

		/// <summary>
		/// Save the data in the dataBaseExport structure
		/// </summary>
		/// <param name="pDBExport">DataBaseExportImport structure</param>
		public override void EntityExport(DataBaseExportImport pDBExport)
		{
			// New objects are never exported since they have no database row yet.
			if (this.PIsNew)
			{
				// new objects will not be exported
				return;
			}

			if (pDBExport.IsExcludedFromExport(CTableName))
				return;

			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "EntityExport ");
			
			DataTable aTable = FillSchema(pDBExport.PDataSet, "");
			bool export = false;
	// Already exported keys are skipped, so each row is written once even when it is reached from
	// several related objects.
	String keyString = "FUNKTIONSINHABER_"+PFiNrKey.ToString()+"_"+PMandantKey.ToString()+"_"+PModulKey.ToString();
			if (pDBExport.PKeyList.ContainsKey(keyString))
			{
				export = true;
			}
			
			if (!export)
			{
				// The key is recorded before the related Funktion is exported, so a path that
				// leads back to this row stops instead of recursing.
				pDBExport.PKeyList.Add(keyString, ""); 
	
	//Unbound FK
	pDBExport.suppressRelatedLevel ++;
	this.PFkFunktionInhFunktion.EntityExport(pDBExport);
	pDBExport.suppressRelatedLevel --;
	
				DataRow aNewRow = aTable.NewRow();
				aTable.Rows.Add(aNewRow);
				if (pDBExport.PExportWithVirtual)
				{
					this.UpdateDataRow(aNewRow, "", true);
				}
				else
				{
					this.UpdateDataRow(aNewRow, "", false);
				}
			}			
			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), " ");
		}
		/// <summary>
		/// Merge the data from the dataset and pAllList
		/// </summary>
		/// <param name="pDBImport">DataBaseExportImport structure</param>
		/// <param name="pAllList">ArrayList with objects of this type created out of the dataset</param>
		public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
		{
			if (!pDBImport.PDataSet.Tables.Contains(CTableName))
				return;

			LoggerIG.StartPerformance(typeof(ALFunktionsinhaberBase), "EntityImport ");

			DataTable aTable = pDBImport.PDataSet.Tables[CTableName];
			// With no matching table in the equal set, an empty table is used, so the equal list
			// ends up empty instead of failing.
			DataTable aTableEqual = new DataTable();
			if (pDBImport.PDataSetEqual.Tables.Contains(CTableName))
			{
				aTableEqual = pDBImport.PDataSetEqual.Tables[CTableName];
			}
			
            ArrayList list = new ArrayList();
			foreach (DataRow row in aTable.Rows)
			{
				ALFunktionsinhaber aEntity = new ALFunktionsinhaber();
				aEntity.UpdateFromDataRow(row, "");
				// Import keys use "_#_" separators and are lowercased when stored in the lookup
				// structures; e.g. 17, 2, 5 give "17_#_2_#_5".
				string primarykey = aEntity.PFiNrKey.ToString()+"_#_"+aEntity.PMandantKey.ToString()+"_#_"+aEntity.PModulKey.ToString();
				list.Add(new EntityImportObject(pDBImport, aEntity, row, primarykey));
			}
			
			ArrayList aEqualList = new ArrayList();
			foreach (DataRow row in aTableEqual.Rows)
			{
				ALFunktionsinhaber aEntityEqual = new ALFunktionsinhaber();
				aEntityEqual.UpdateFromDataRow(row, "");
				string primarykeyEqual = aEntityEqual.PFiNrKey.ToString()+"_#_"+aEntityEqual.PMandantKey.ToString()+"_#_"+aEntityEqual.PModulKey.ToString();
				aEqualList.Add(primarykeyEqual.ToLower());
			}

			Hashtable aHashtable = new Hashtable();
			// The list is copied before it is iterated, so changes to pAllList during the loop do
			// not disturb the enumeration.
			foreach (ALFunktionsinhaber aEntity in new ArrayList(pAllList))
			{			
				string primarykey = aEntity.PFiNrKey.ToString()+"_#_"+aEntity.PMandantKey.ToString()+"_#_"+aEntity.PModulKey.ToString();
				EntityImportObject eIO = new EntityImportObject(pDBImport, aEntity, primarykey);
				// A later entity with the same key replaces an earlier one in the table.
				aHashtable[primarykey.ToLower()] = eIO;
			}

			pDBImport.MergeEntity(CTableName, list, aEqualList, aHashtable);

			LoggerIG.EndPerformance(typeof(ALFunktionsinhaberBase), " ");
		}

		/// <summary>
		/// Creates a DataTable schema for this table
		/// </summary>
		/// <param name="pDataSet">DataSet to use</param>
		/// <param name="pPrefix">Prefix</param>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable aTable = null;
			// An existing table is reused as it is; the schema is only filled when the table is
			// first added.
			if(!pDataSet.Tables.Contains(CTableName))
			{
				aTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableFunktionsinhaber(aTable, pPrefix);
			}
			aTable = pDataSet.Tables[CTableName];
			return aTable;
		}
}
}
