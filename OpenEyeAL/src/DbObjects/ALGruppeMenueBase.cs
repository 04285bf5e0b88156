/*
 * Maps one row of the GRUPPE_MENUE table, keyed by group-menu number together with mandant and
 * modul, onto an entity whose twelve column values live in numbered slots of the base Entity.
 * Reads go through GetById, which checks a per-type cache under a "nr_mandant_modul" key before
 * calling a stored procedure. Writes go through Save, which hands off to Delete, Insert or
 * SaveChanges according to the entity's flags. After a successful insert or update,
 * RefreshTimeStamp reloads the server-set audit columns and rowid, so later updates and
 * HasNewerVersion work against the current row version. Column metadata is built lazily once in
 * GetTableInfo and shared by the cache and the column lookup helpers.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Janus.Data;

using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Every type reference in this class, including the cache, the table info, the clone and
	/// PEntityType, names ALGruppeMenue, so instances are created through that derived type and the
	/// constructors here are protected.
	/// </summary>
	public class ALGruppeMenueBase : Entity, IConcurrentEntity, IEntity
	{
		// Constants ######################################################################################
		public const string	CTableName         = "GRUPPE_MENUE";
		public const string	CPRowIndex         = "PRowIndex";
		/// <summary>
		/// Property names that the ColumnInfo entries in GetTableInfo register, so
		/// GetColumnInfoForProperty can resolve them back to a column and slot.
		/// </summary>
		public const string	CPGruppeMenueNrKey = "PGruppeMenueNrKey";
		public const string	CPGruppeBez        = "PGruppeBez";
		/// <summary>
		/// Passed to the GRUPPE_BEZ ColumnInfo both as its size and as its display length.
		/// </summary>
		public const int	CPGruppeBezMaxLength = 254;
		public const string	CPErfassUser       = "PErfassUser";
		public const string	CPMandantKey       = "PMandantKey";
		public const string	CPModulKey         = "PModulKey";
		public const string	CPMutdatetime      = "PMutdatetime";
		/// <summary>
		/// Derived, read-only properties; in GetTableInfo they reuse the slot index of their source
		/// column (5, 6, 9 and 10) and own no slot of their own.
		/// </summary>
		public const string	CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string	CPMutUser          = "PMutUser";
		public const string	CPMutUserNameVorname = "PMutUserNameVorname";
		public const string	CPMandHerk         = "PMandHerk";
		public const string	CPPrio             = "PPrio";
		public const string	CPErfDatum         = "PErfDatum";
		public const string	CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string	CPErfUser          = "PErfUser";
		public const string	CPErfUserNameVorname = "PErfUserNameVorname";
		public const string	CPRowid            = "PRowid";

		/// <summary>
		/// Number of stored value slots, 0 to 11. The constructor hands it to ObjectData, and Save
		/// sizes its snapshot array with it.
		/// </summary>
		public const int CColumnCount = 12;

		public const string txtMarkenPrefix = "";

		// Statics ########################################################################################
		private static Entity.TableInfo		sTableInfo = null;


		/// <summary>
		/// Static, so the PMutdatetimeDateFormat setter changes the format for every ALGruppeMenue
		/// instance at once, not only the one it is called on.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

		// Fields #########################################################################################

		private JournalKeyInterface	journalKeyInterface = null;

		// igKeyBase
		// ---------
		private IGKeyBase	igKeyBase = null;


		// ----------------------------------------------------------------------------------
		protected ALGruppeMenueBase() : base()
		{
			// The deserialization constructor below does not make this assignment and leaves slot
			// setup to the base class.
			ObjectData = CColumnCount;
		}


		// ----------------------------------------------------------------------------------
		protected ALGruppeMenueBase(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : base(pInfo, pContext)
		{
		}

		public static Type PEntityType
		{
			get { return typeof(ALGruppeMenue); }
		}

		public override IGCache PIGCache
		{
			get { return ALGruppeMenueBase.GetIGCache(); }
		}


		public override Entity.TableInfo PTableInfo
		{
			get { return ALGruppeMenueBase.GetTableInfo(); }
		}


		public override string PTextmarkenPrefix
		{
			get { return "";  }
		}

		/// <summary>
		/// Created lazily on the first read. Because the null check runs on every get, the getter
		/// returns a new object even after null has been assigned through the setter.
		/// </summary>
		public override Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface 
		{
			get 
			{ 
				if (this.journalKeyInterface == null)
				{
					this.journalKeyInterface = new Ch.Norrolix.Services.JournalKeyInterface();
				}
				return this.journalKeyInterface; 
			}
			set { this.journalKeyInterface = value; }
		}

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
		public string PMutdatetimeDateFormat
		{ get { return ALGruppeMenueBase.pmutdatetimeDateFormat; } set { ALGruppeMenueBase.pmutdatetimeDateFormat = value; } }

		public string PErfDatumDateFormat
		{ get { return ALGruppeMenueBase.perfdatumDateFormat; } set { ALGruppeMenueBase.perfdatumDateFormat = value; } }

		/// <summary>
		/// The plain-column getters write a default into a null slot through the setter before
		/// casting, so the cast cannot fail on a null value. Reading such a property therefore also
		/// writes its slot.
		/// </summary>
		public int PGruppeMenueNrKey
		{
			get { if (IsNull(0)) { PGruppeMenueNrKey = 0; }
					return (int) this[0]; }
			set { SetValue(0, value); }
		}

		public string PGruppeBez
		{
			get { if (IsNull(1)) { PGruppeBez = ""; }
					return (string) this[1]; }
			set { SetValue(1, value); }
		}

		public int PErfassUser
		{
			get { if (IsNull(2)) { PErfassUser = 0; }
					return (int) this[2]; }
			set { SetValue(2, value); }
		}

		/// <summary>
		/// An unfilled slot takes the logged-in user's mandant, so a new entity belongs to the
		/// current mandant unless a caller sets one. PModulKey and PMandHerk follow the same
		/// pattern.
		/// </summary>
		public int PMandantKey
		{
			get { if (IsFilled(3) == false) { PMandantKey = LoginUser.PUserInfo.PMandant; }
					return (int) this[3]; }
			set { SetValue(3, value); }
		}

		public int PModulKey
		{
			get { if (IsFilled(4) == false) { PModulKey = LoginUser.PUserInfo.PModul; }
					return (int) this[4]; }
			set { SetValue(4, value); }
		}

		/// <summary>
		/// Has no setter and returns DBNull.Value instead of a DateTime when no date is stored,
		/// which is why its type is object. In this class only RefreshTimeStamp writes slot 5.
		/// </summary>
		public object PMutdatetime
		{ get { if (IsNullDate(5)) { return DBNull.Value; } else return (DateTime) this[5]; } }

		/// <summary>
		/// An empty string stands for a missing date. Otherwise the date is formatted with the
		/// shared pattern using invariant culture, so the dd.MM.yyyy HH:mm:ss default always gives
		/// dot separators and 24-hour time, whatever the thread culture.
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{ get { if (IsNull(PMutdatetime)) { return ""; } else { return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } } }

		/// <summary>
		/// Defaults to -1 when unfilled. Like PErfUser and PRowid, whose values come back from the
		/// server, its setter passes false as the third SetValue argument.
		/// </summary>
		public int PMutUser
		{
			get { if (IsFilled(6) == false) { PMutUser = -1; }
					return (int) this[6]; }
			set { SetValue(6, value, false); }
		}

		/// <summary>
		/// Runs the user lookup on every read, with nothing cached here; when no user is found the
		/// result is an empty string. An unset slot makes the lookup run with -1.
		/// </summary>
		public string PMutUserNameVorname
		{ get { UserInfo tmpUserInfo = Ch.Norrolix.Services.ISServices.GetUserInfoTryMiaPartner(this.PMutUser); if (tmpUserInfo == null) { return ""; } else { return tmpUserInfo.PBenutzerNameVorname;} }}

		public int PMandHerk
		{
			get { if (IsFilled(7) == false) { PMandHerk = LoginUser.PUserInfo.PMandant; }
					return (int) this[7]; }
			set { SetValue(7, value); }
		}

		public int PPrio
		{
			get { if (IsFilled(8) == false) { PPrio = 0; }
					return (int) this[8]; }
			set { SetValue(8, value); }
		}

		public object PErfDatum
		{ get { if (IsNullDate(9)) { return DBNull.Value; } else return (DateTime) this[9]; } }

		public string PErfDatumFormattedStringDate
		{ get { if (IsNull(PErfDatum)) { return ""; } else { return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } } }

		public int PErfUser
		{
			get { if (IsFilled(10) == false) { PErfUser = -1; }
					return (int) this[10]; }
			set { SetValue(10, value, false); }
		}

		public string PErfUserNameVorname
		{ get { UserInfo tmpUserInfo = Ch.Norrolix.Services.ISServices.GetUserInfoTryMiaPartner(this.PErfUser); if (tmpUserInfo == null) { return ""; } else { return tmpUserInfo.PBenutzerNameVorname;} }}

		/// <summary>
		/// Defaults to an empty array, so an entity that was never loaded or refreshed compares an
		/// empty array in HasNewerVersion and sends one to the update and delete procedures.
		/// </summary>
		public byte[] PRowid
		{
			get { if (IsNull(11)) { PRowid = new byte[0]; }
					return (byte[]) this[11]; }
			set { SetValue(11, value, false); }
		}


		// ----------------------------------------------------------------------------------
		// For serialization
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
		{
			// Adds nothing of its own: neither journalKeyInterface nor igKeyBase is written here,
			// only what the base class serializes.
			base.GetObjectData(pInfo, pContext);
		}


		// Static Methods #################################################################################
		// clearCache
		// ----------

		public static void ClearCache()
		{
			// Empties the cache shared by all instances, so the next GetById with PAllDone false
			// goes back to the database.
			GetIGCache().Clear(false);
		}

		public static ALGruppeMenue GetById(DataBaseHandler pHandler, int pGruppeMenueNr, params string[] pSelectColumns)
		{
			// Convenience overload that fills in the logged-in user's mandant and modul.
			return GetById(pHandler, pGruppeMenueNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
		}
		public static ALGruppeMenue GetById(DataBaseHandler pHandler, int pGruppeMenueNr, int pMandant, int pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALGruppeMenueBase), "GetById ");

			ALGruppeMenue tmpEntity = null;

			// Same format as GetIGCacheKey, so an entity stored by one path is found by the other.
			string tmpKey = Entity.GetString(pGruppeMenueNr) + "_" + Entity.GetString(pMandant) + "_" + Entity.GetString(pModul);

			tmpEntity = (ALGruppeMenue) GetIGCache().GetEntity(tmpKey);
			// A null from GetEntity alone is not a miss. If the key is present, null was cached
			// earlier for a row that was not found, and the else branch returns that null without
			// a database call.
			if (tmpEntity == null && GetIGCache().ContainsEntityKey(tmpKey) == false)
			{
				// When the cache reports PAllDone, an absent key is taken to mean the row does not
				// exist, so no query runs and tmpEntity stays null.
				if (GetIGCache().PAllDone == false)
				{
					LoggerIG.Perform(typeof(ALGruppeMenueBase), "(uncached) GetById pGruppeMenueNr: {0},pMandant: {1},pModul: {2}", pGruppeMenueNr, pMandant, pModul);
					ALGruppeMenueSet tmpEntitySet = new ALGruppeMenueSet();
					// Builds an empty table with the GRUPPE_MENUE schema for the stored procedure
					// to fill.
					tmpEntitySet.Tables.Add(ALGruppeMenueBase.CTableName);
					ALDataSetHelper.FillSchemaForTableGruppeMenue(tmpEntitySet.PTable, "");

					tmpEntitySet = (ALGruppeMenueSet) ALStoredProcCallBase.ALe0097GetById(pHandler, tmpEntitySet.PTable, pGruppeMenueNr, pMandant, pModul, pSelectColumns);
					tmpEntity = tmpEntitySet.GetEntity(0);
				}

				// Only loads of all columns are cached; a load limited by pSelectColumns is
				// returned but not stored, so a partial entity never answers later calls. A null
				// from a full load is stored as well, which is what the ContainsEntityKey check
				// above relies on. The caller receives whatever AddEntity returns.
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns) == false)
				{
					tmpEntity = (ALGruppeMenue) GetIGCache().AddEntity(tmpKey, tmpEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALGruppeMenueBase), "(cached) GetById: pGruppeMenueNr: {0},pMandant: {1},pModul: {2}", pGruppeMenueNr, pMandant, pModul);
			}

			LoggerIG.EndPerformance(typeof(ALGruppeMenueBase), "GetById ");
			return tmpEntity;
		}

		// Methods ########################################################################################

		// hasNewerVersion
		// ---------------
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			// Compares the rowid held in memory with the one currently in the database. If the row
			// is gone, tmpValueNew stays empty, so the result is true unless the local rowid is
			// empty too. For example, an entity never refreshed whose row is missing yields false.
			byte[] tmpValueOld = new byte[0];
			byte[] tmpValueNew = new byte[0];
			
			tmpValueOld = this.PRowid;
			
			string tmpCheckForNewerSQL = "Select rowid From GRUPPE_MENUE where GRUPPE_MENUE_NR=" + this.PGruppeMenueNrKey + " and MANDANT=" + this.PMandantKey + " and MODUL=" + this.PModulKey;
			DataTable	tmpDataTable = new DataTable();
			// The column is declared before filling so the value comes back typed as a byte array
			// for the cast below.
			DataHelper.AddNewColumn(tmpDataTable, "rowid", typeof(System.Byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, tmpCheckForNewerSQL, tmpDataTable);
			if (tmpDataTable.Rows.Count > 0)
			{
				tmpValueNew = (byte[])tmpDataTable.Rows[0][0];
			}
			
			if (IGCompare.AssertEqual(tmpValueOld, tmpValueNew) == false)
			{
				return true;
			}
			else
			{
				return false;
			}


	}


		// setCDate
		// --------
		public override void SetCDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			// Goes straight through UpdateField, bypassing Save, so slot 9, the cache and the
			// in-memory rowid are left unchanged. SetMDate does the same for MUTDATETIME.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		// setMDate
		// --------
		public override void SetMDate(DataBaseHandler pHandler, System.DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}


		// updateField
		// -----------
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			// With no handler passed, opens its own handler and transaction. Commit only runs if
			// ExecuteSqlCommand returns normally.
			DataBaseHandler	tmpHandler = pHandler;

			// Open own database connection if no one was passed by as parameter
			if (tmpHandler == null)
			{
				tmpHandler = new ALDataBaseHandler();
				tmpHandler.BeginTransaction();
			}

			string	tmpUpdateSQL = "";
			// pFieldName is used as both the column name and the parameter name, so it must be a
			// bare column identifier. For example, MUTDATETIME gives "Update <dbo>GRUPPE_MENUE SET
			// MUTDATETIME=@MUTDATETIME WHERE GRUPPE_MENUE_NR=@GRUPPE_MENUE_NR AND MANDANT=@MANDANT
			// AND MODUL=@MODUL", with the key values passed as parameters.
			tmpUpdateSQL = "Update " + DataBaseFactory.GetDBO(tmpHandler) + CTableName + " SET " + pFieldName + "=@" + pFieldName + " WHERE " + "GRUPPE_MENUE_NR=@GRUPPE_MENUE_NR AND MANDANT=@MANDANT AND MODUL=@MODUL";

			IDbCommand	tmpCommand = DataBaseFactory.CreateTextCommand(tmpHandler, tmpUpdateSQL);
			DataBaseFactory.AddParameter(tmpCommand, tmpHandler, "GRUPPE_MENUE_NR", PGruppeMenueNrKey, false);
			DataBaseFactory.AddParameter(tmpCommand, tmpHandler, "MANDANT", PMandantKey, false);
			DataBaseFactory.AddParameter(tmpCommand, tmpHandler, "MODUL", PModulKey, false);
			DataBaseFactory.AddParameter(tmpCommand, tmpHandler, pFieldName, pValue, false);
			// Unlike Insert and SaveChanges, this does not call RefreshTimeStamp or notify the
			// cache.
			ALCommandExecutorBase.ExecuteSqlCommand(tmpHandler, tmpCommand);

			// Commit & close own connection if one was opened
			if (pHandler == null)
			{
				tmpHandler.Commit();
			}
		}


		// getWhereClause
		// --------------
		public override string GetWhereClause()
		{
			// Starts with a space so it can be appended directly after a table name. It uses the
			// same three key columns as HasNewerVersion and UpdateField.
			return " where GRUPPE_MENUE_NR=" + this.PGruppeMenueNrKey + " and MANDANT=" + this.PMandantKey + " and MODUL=" + this.PModulKey;
		}


		// getPKs
		// ------
		public object[] GetPKs()
		{
			ArrayList	tmpPKs = new ArrayList();
			// Key order is number, mandant, modul, the same order as in the cache key.
			tmpPKs.Add(this.PGruppeMenueNrKey);
			tmpPKs.Add(this.PMandantKey);
			tmpPKs.Add(this.PModulKey);
			return (object[]) tmpPKs.ToArray(typeof(object));
		}

		public int Save(DataBaseHandler pHandler)
		{
			// Check against null values
			if (CheckBeforeSave() == false)
			{
				return 0;
			}

			// Delete
			if (this.PIsToDelete == true)
			{
				return Delete(pHandler);
			}

			// New object ?
			if (this.PIsNew == true)
			{
				return Insert(pHandler);
			}

			// Set previous values before changing and logging
			object[]	tmpPreviousObjectLog = new object[CColumnCount];
			tmpPreviousObjectLog[0] = this.PGruppeMenueNrKey;
			tmpPreviousObjectLog[1] = this.PGruppeBez;
			tmpPreviousObjectLog[2] = this.PErfassUser;
			tmpPreviousObjectLog[3] = this.PMandantKey;
			tmpPreviousObjectLog[4] = this.PModulKey;
			tmpPreviousObjectLog[5] = this.PMutdatetime;
			tmpPreviousObjectLog[6] = this.PMutUser;
			tmpPreviousObjectLog[7] = this.PMandHerk;
			tmpPreviousObjectLog[8] = this.PPrio;
			tmpPreviousObjectLog[9] = this.PErfDatum;
			tmpPreviousObjectLog[10] = this.PErfUser;
			tmpPreviousObjectLog[11] = this.PRowid;

			// When the entity has no changes it only logs and returns 0; no database call is made.
			if (this.PIsDirty == true)
			{
				return SaveChanges(pHandler);
			}

			LoggerIG.Debug(typeof(ALGruppeMenueBase), "Save ignored object is not dirty ", LoggerIG.Priority.NOTICE);

			return 0;
		}

		// insert
		// ------
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALGruppeMenueBase), "Insert ");

			// Set new Key
			if (disableNumerator == false)
			{
				this.PGruppeMenueNrKey = ALNummerator.GetNextNr(pHandler, ALGruppeMenueBase.CTableName);
			}

			// Save new entity in database
			int	tmpReturn = ALStoredProcCallBase.ALe0097Create(pHandler, this.PGruppeMenueNrKey, this.PGruppeBez, this.PErfassUser, this.PMandantKey, this.PModulKey, base.PUserInfo.PBenutzerID, this.PMandHerk, this.PPrio, base.PUserInfo.PBenutzerID);
			// A result of 0 or less reports the entity to the cache as an error and throws with a
			// localized message. The flags stay unchanged, so a retry is again an insert.
			if (tmpReturn <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALGruppeMenueBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// Runs before the flags are cleared, so an exception during the refresh leaves the
			// entity marked new and dirty.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityInserted(this);
			PIsNew = false;
			PIsDirty = false;

			this.FillJournalKeyInterface(ProcessTyp.Insert);

			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALGruppeMenueBase), "Insert ");
			return tmpReturn;
		}

		// saveChanges
		// -----------
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALGruppeMenueBase), "SaveChanges ");

			// Save changes in database
			int	tmpReturn = ALStoredProcCallBase.ALe0097Update(pHandler, this.PGruppeMenueNrKey, this.PGruppeBez, this.PErfassUser, this.PMandantKey, this.PModulKey, base.PUserInfo.PBenutzerID, this.PMandHerk, this.PPrio, this.PRowid);
			if (tmpReturn <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALGruppeMenueBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			RefreshTimeStamp(pHandler);

			GetIGCache().EntityUpdated(this);
			PIsDirty = false;

			this.FillJournalKeyInterface(ProcessTyp.Update);

			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALGruppeMenueBase), "SaveChanges ");
			return tmpReturn;
		}

		// delete
		// ------
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALGruppeMenueBase), "Delete ");

			// Delete in database
			int	tmpReturn = ALStoredProcCallBase.ALe0097Delete(pHandler, this.PGruppeMenueNrKey, this.PMandantKey, this.PModulKey, this.PRowid);
			if (tmpReturn <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALGruppeMenueBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			GetIGCache().EntityDeleted(this);

			// After deletion the entity counts as new again and is save-protected with reason
			// Deleted.
			PIsNew          = true;
			PIsDirty        = false;
			PIsToDelete     = false;
			SetSaveProtected(Entity.ProtectReason.Deleted);

			this.FillJournalKeyInterface(ProcessTyp.Delete);

			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALGruppeMenueBase), "Delete ");
			return tmpReturn;
		}

		// refreshTimeStamp
		// ----------------
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALGruppeMenueBase), "RefreshTimeStamp ");
			try
			{
				// Reads the server-set values back in one call. An empty result makes Rows[0]
				// throw, and the finally block still ends the performance log.
				DataSet tmpRefTimeSet = new DataSet();
				tmpRefTimeSet.Tables.Add("RefreshTimeStampGruppeMenue");
				ALDataSetHelper.FillSchemaForALe0097RefTime(tmpRefTimeSet.Tables[0], "");

				tmpRefTimeSet = ALStoredProcCallBase.ALe0097RefTime(pHandler, tmpRefTimeSet.Tables[0], this.PGruppeMenueNrKey, this.PMandantKey, this.PModulKey);

				// Update timestamps
				this[5] = tmpRefTimeSet.Tables[0].Rows[0][0];
				this[6] = tmpRefTimeSet.Tables[0].Rows[0][1];
				this[9] = tmpRefTimeSet.Tables[0].Rows[0][2];
				this[10] = tmpRefTimeSet.Tables[0].Rows[0][3];
				this[11] = tmpRefTimeSet.Tables[0].Rows[0][4];

			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALGruppeMenueBase), "RefreshTimeStamp ");
			}
		}

		public ALGruppeMenue CloneEntity(bool pIncludeVirtual)
		{
			ALGruppeMenue tmpClone = new ALGruppeMenue();
			// The base class copies the values into the new ALGruppeMenue; pIncludeVirtual is
			// passed through unchanged.
			base.CloneEntityBase(tmpClone, pIncludeVirtual);
			return tmpClone;
		}

		public static IGCache GetIGCache()
		{
			// Looks first at the cache held by the table info, then at the shared collection for
			// this type, and creates one there only if both are missing. A cache created this way
			// is not stored back on the table info.
			IGCache tmpIGCache = GetTableInfo().PIGCache;
			if (tmpIGCache == null)
			{
				tmpIGCache = IGCacheCollection.PInstance.GetCache(typeof(ALGruppeMenue));
				if (tmpIGCache == null)
				{
					tmpIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALGruppeMenue), typeof(ALGruppeMenueSet), IGCache.IGCacheTyp.AbsoluteExpiration, 500, false);
				}
			}
			return tmpIGCache;
		}

		public override string GetIGCacheKey()
		{
			// Must stay in the same format as the key built in GetById, or cached entities would
			// not be found.
			return Entity.GetString(this.PGruppeMenueNrKey) + "_" + Entity.GetString(this.PMandantKey) + "_" + Entity.GetString(this.PModulKey);
		}

		public static Entity.TableInfo GetTableInfo()
		{
			// Builds the metadata on first use and returns the same static instance afterwards.
			if (ALGruppeMenueBase.sTableInfo != null)
			{
				return ALGruppeMenueBase.sTableInfo;
			}

			Entity.TableInfo				tmpTableInfo = new Entity.TableInfo(CTableName, typeof(ALGruppeMenue), typeof(ALGruppeMenueSet), "AL_", true, false, false);
			Entity.ColumnInfoCollection		tmpColumnInfos = new Entity.ColumnInfoCollection();
			Entity.FKInfoCollection			tmpFKInfos = new Entity.FKInfoCollection();

			// The first ColumnInfo argument is the slot index used by the properties' indexer. The
			// first flag after the two property-column names is true only for GRUPPE_MENUE_NR,
			// MANDANT and MODUL, the three key columns.
			tmpColumnInfos.Add(new Entity.ColumnInfo(0, "GRUPPE_MENUE_NR", CPGruppeMenueNrKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCGruppeMenueNr", "PColPGruppeMenueNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(1, "GRUPPE_BEZ", CPGruppeBez, typeof(string), typeof(string), SqlDbType.VarChar, CPGruppeBezMaxLength, -1, "", CPGruppeBezMaxLength, "PColCGruppeBez", "PColPGruppeBez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(2, "ERFASS_USER", CPErfassUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfassUser", "PColPErfassUser", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(3, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(4, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(5, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(5, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(6, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(6, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(7, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(8, "PRIO", CPPrio, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCPrio", "PColPPrio", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(9, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(9, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(10, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));
			tmpColumnInfos.Add(new Entity.ColumnInfo(10, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, tmpTableInfo));
			// rowid is declared as SqlDbType.Timestamp; it is the value HasNewerVersion compares
			// and the update and delete calls send.
			tmpColumnInfos.Add(new Entity.ColumnInfo(11, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tmpTableInfo));

			tmpTableInfo.PColumnInfos = tmpColumnInfos;
			tmpTableInfo.PFKInfos = tmpFKInfos;
			// Records the handler type for this table next to its column and foreign-key
			// collections, the latter left empty.
			tmpTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

			ALGruppeMenueBase.sTableInfo = tmpTableInfo;
			return ALGruppeMenueBase.sTableInfo;
		}

		// getColumnInfoForProperty
		// ------------------------
		public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			Entity.ColumnInfo	tmpColumnInfo;
			try
			{
				// Any exception from the lookup is turned into null, so callers must check for
				// null rather than catch. GetColumnInfoForColumn does the same.
				tmpColumnInfo = ALGruppeMenueBase.GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{	
				tmpColumnInfo = null;
			}
			return tmpColumnInfo;
		}

		// getColumnInfoForColumn
		// ----------------------
		public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			Entity.ColumnInfo	tmpColumnInfo;
			try
			{
				tmpColumnInfo = ALGruppeMenueBase.GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
				tmpColumnInfo = null;
			}
			return tmpColumnInfo;
		}

		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable tmpTable = null;
			// The table is added and its schema filled only when absent; an existing table is
			// returned as is, and pPrefix is then ignored.
			if (pDataSet.Tables.Contains(CTableName) == false)
			{
				tmpTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableGruppeMenue(tmpTable, pPrefix);
			}
			tmpTable = pDataSet.Tables[CTableName];
			return tmpTable;
		}
	}
}
