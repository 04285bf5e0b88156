using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[Serializable]

	public class ALSchrittStatuBase : Entity, IConcurrentEntity, IEntity
	{
		#region defines
		
		public const string txtMarkenPrefix 							= "";
		
		public const string CTableName 									= "SCHRITT_STATUS";
		public const string CPRowIndex 									= "PRowIndex";
		public const string CPSchrStatNrKey 							= "PSchrStatNrKey";
		public const string CPSchrDefNr 								= "PSchrDefNr";
		public const string CPPrio 										= "PPrio";
		public const string CPStatusTextNr 								= "PStatusTextNr";
		public const string CPErfDatum 									= "PErfDatum";
		public const string CPErfDatumFormattedStringDate 				= "PErfDatumFormattedStringDate";
		public const string CPErfUser 									= "PErfUser";
		public const string CPErfUserNameVorname 						= "PErfUserNameVorname";
		public const string CPMandantKey 								= "PMandantKey";
		public const string CPModulKey 									= "PModulKey";
		public const string CPMutdatetime 								= "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate 			= "PMutdatetimeFormattedStringDate";
		public const string CPMutUser 									= "PMutUser";
		public const string CPMutUserNameVorname 						= "PMutUserNameVorname";
		public const string CPMandHerk 									= "PMandHerk";
		public const string CPRowid 									= "PRowid";
		public const string CPStatusTextNrText 							= "PStatusTextNrText";
		public const string CPFkSchrittStatusTvMandBez_PTextInh 		= "PFkSchrittStatusTvMandBez_PTextInh";
		
		public const int CPFkSchrittStatusTvMandBez_PTextInhMaxLength 	= 254;
		public const string CPFkSprache 								= "PFkSprache";
		public const string CPFkModul 									= "PFkModul";

		/// <summary>
		/// Number of stored column slots, 0 to 11. Every base[n] index and ColumnInfo position
		/// below must stay inside this range.
		/// </summary>
		public const int CColumnCount 							= 12;
		#endregion

		int fksprache = 0;
		int fkmodul = 0;
		
		JournalKeyInterface journalKeyInterface = null;
		
		IGKeyBase igKeyBase = null;
		
		protected ALSchrittStatuBase()
			: base()
		{
			base.ObjectData = CColumnCount;
		}

		protected ALSchrittStatuBase(SerializationInfo pInfo, StreamingContext pContext)
			: base(pInfo, pContext)
		{
		}
#region class properties
		
		public static Type PEntityType { get { return typeof(ALSchrittStatu); } }
		
		public override IGCache PIGCache { get { return GetIGCache(); } }
		
		public override TableInfo PTableInfo { get { return GetTableInfo(); } }
		
		public override string PTextmarkenPrefix { get { return txtMarkenPrefix; } }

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
		
		public override IGKeyBase PIGKeyBase { get { return igKeyBase; } set { igKeyBase = value; } }
		
		static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary>
		/// The format is held in a static field, so setting it on one instance changes the output
		/// of every instance.
		/// </summary>
		public string PErfDatumDateFormat { get { return perfdatumDateFormat; } set { perfdatumDateFormat = value; } }
		
		static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		public string PMutdatetimeDateFormat { get { return pmutdatetimeDateFormat; } set { pmutdatetimeDateFormat = value; } }
		
		/// <summary>
		/// Getters like this one write a default into the slot when it is empty, so reading a
		/// property can itself set a value. For example, an unset key reads as 0 from then on.
		/// </summary>
		public int PSchrStatNrKey { get { if (IsNull(0)) PSchrStatNrKey = 0; return (int)base[0]; } set { SetValue(0, value); } }
		
		public int PSchrDefNr { get { if (IsNull(1)) PSchrDefNr = 0; return (int)base[1]; } set { SetValue(1, value); } }
		
		public int PPrio { get { if (!IsFilled(2)) PPrio = 0; return (int)base[2]; } set { SetValue(2, value); } }
		
		public int PStatusTextNr { get { if (IsNull(3)) PStatusTextNr = 0; return (int)base[3]; } set { SetValue(3, value); } }
		
		/// <summary>
		/// A missing date is returned as DBNull.Value rather than a DateTime. Callers must check
		/// for it before casting.
		/// </summary>
		public object PErfDatum { get { if (IsNullDate(4)) return DBNull.Value; else return (DateTime)base[4]; } }

		public string PErfDatumFormattedStringDate { get { if (IsNull(PErfDatum)) return ""; else return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } }
		
		public int PErfUser { get { if (!IsFilled(5)) PErfUser = -1; return (int)base[5]; } set { SetValue(5, value, false); } }
		
		public string PErfUserNameVorname { get { UserInfo lInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser); return (lInfo != null) ? lInfo.PBenutzerNameVorname : "";}} 
		
		/// <summary>
		/// An unset tenant is taken from the logged-in user on first read. The record then belongs
		/// to the current tenant unless it is set explicitly before that.
		/// </summary>
		public int PMandantKey { get { if (!IsFilled(6)) PMandantKey = LoginUser.PUserInfo.PMandant; return (int)base[6]; } set { SetValue(6, value); } }
		
		public int PModulKey { get { if (!IsFilled(7)) PModulKey = LoginUser.PUserInfo.PModul; return (int)base[7]; } set { SetValue(7, value); } }
		
		public object PMutdatetime { get { if (IsNullDate(8)) return DBNull.Value; else return (DateTime)base[8]; } }

		public string PMutdatetimeFormattedStringDate { get { if (IsNull(PMutdatetime)) return ""; else return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); } }
		
		public int PMutUser { get { if (!IsFilled(9)) PMutUser = -1; return (int)base[9]; } set { SetValue(9, value, false); } }
		
		public string PMutUserNameVorname { get { UserInfo lInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser); return (lInfo != null) ? lInfo.PBenutzerNameVorname : "";}} 
		
		public int PMandHerk { get { if (!IsFilled(10)) PMandHerk = LoginUser.PUserInfo.PMandant; return (int)base[10]; } set { SetValue(10, value); } }
		
		/// <summary>
		/// An empty rowid becomes a zero-length array. That array is what HasNewerVersion compares
		/// against the server value.
		/// </summary>
		public byte[] PRowid { get { if (IsNull(11)) PRowid = new byte[]{}; return (byte[])base[11]; } set { SetValue(11, value, false); } }
		
		public virtual string PStatusTextNrText { get { throw new Exception("Property: ALSchrittStatu:PStatusTextNrText not implemented!"); } set { } }
		/// <summary>
		/// A value of 0 or below falls back to the logged-in user's language. The same rule applies
		/// to PFkModul and the user's module.
		/// </summary>
		public int PFkSprache { get { if (!(this.fksprache > 0)) return LoginUser.PUserInfo.PSprache; else return this.fksprache; } set { this.fksprache = value; } }
		public int PFkModul { get { if (!(this.fkmodul > 0)) return LoginUser.PUserInfo.PModul; else return this.fkmodul; } set { this.fkmodul = value; } }

		/// <summary>
		/// When no text record matches, this returns a fresh ALTextverz that is not stored. A value
		/// set through PFkSchrittStatusTvMandBez_PTextInh then goes to that unsaved object.
		/// </summary>
		public ALTextverz PFkSchrittStatusTvMandBez { get { return GetFkSchrittStatusTvMandBez(null); } }

		public string PFkSchrittStatusTvMandBez_PTextInh { get { return PFkSchrittStatusTvMandBez.PTextInh; } set { PFkSchrittStatusTvMandBez.PTextInh = value; } }

		public ALTextverzSet PRelatedALTextverz_FkSchrittStatusTvMandBez { get { return GetRelatedALTextverz_FkSchrittStatusTvMandBez(null); } }

		public int PRelatedALTextverz_FkSchrittStatusTvMandBezCount { get { return GetRelatedALTextverz_FkSchrittStatusTvMandBezCount(null); } }

	
		#endregion
#region overrides


		///<summary>
		///  Methode, aufgerufen bei der Serialization
		///</summary>
		///<param name="pInfo">Übermittlung</param>
		///<param name="pContext">übermittlung</param>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		#endregion
#region GetSet

		///<summary>
		///  Löscht für diese Tabelle den Cache
		///</summary>
		public static void ClearCache()
		{
			GetIGCache().Clear();
		}

		///<summary>
		///  Ermittelt alle Sätze einer DB-Tabelle
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<param name="pSelectColumns">Angabe der herangezogenen Spalten(einzeln SelectCol.. oder alle auf einmal SelectCol...CPAll)</param>
		///<returns>Gefülltes Set mit ALSchrittStatu</returns>
		public static ALSchrittStatuSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALSchrittStatuBase),"GetAll ");
			string lKey = "GetAll";
			// The whole-table set is cached under the fixed key "GetAll". Only full-column reads
			// ever fill it.
			ALSchrittStatuSet lSet = (ALSchrittStatuSet)GetIGCache().GetSet(lKey);
			if(lSet == null)
			{
				LoggerIG.Perform(typeof(ALSchrittStatuBase), "(uncached) GetAll ");
				lSet = new ALSchrittStatuSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableSchrittStatus(lSet.PTable,"");
				lSet = (ALSchrittStatuSet)ALStoredProcCallBase.ALe0060GetAll(pHandler,lSet.PTable,pSelectColumns);
				//wenn SelectColumns gesetzt ist ja wir nur ein Teil eines Vollsatzes im Set
				//wir brauchen dann nicht net den Cache zu setzen
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					lSet = (ALSchrittStatuSet)GetIGCache().AddSet(lKey, lSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALSchrittStatuBase), "(cached) get GetAll ");
			}
			LoggerIG.EndPerformance(typeof(ALSchrittStatuBase), "GetAll aSet.PCount: {0}", lSet.PCount);
			return lSet;
		}

		///<summary>
		///  Ermittelt einen Satz einer DB-Tabelle identifiziert durch Parameter
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<param name="pSchrStatNr">zu ermittelnde ALSchrittStatu anhand des Primärkeys SCHRStatNr</param>
		///<param name="pSelectColumns">Angabe der herangezogenen Spalten(einzeln SelectCol.. oder alle auf einmal SelectCol...CPAll)</param>
		///<returns>Gefülltes ArrayList-Object ALSchrittStatu</returns>
		public static ALSchrittStatu GetById(DataBaseHandler pHandler, int pSchrStatNr, params string[] pSelectColumns)
		{
			return GetById(pHandler, pSchrStatNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
		}

		///<summary>
		///  Ermittelt einen Satz einer DB-Tabelle identifiziert durch Parameter
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<param name="pSchrStatNr">zu ermittelnde ALSchrittStatu anhand des Primärkeys SCHRStatNr</param>
		///<param name="pMandant">zu ermittelnde ALSchrittStatu anhand des Primärkeys Mandant</param>
		///<param name="pModul">zu ermittelnde ALSchrittStatu anhand des Primärkeys Modul</param>
		///<param name="pSelectColumns">Angabe der herangezogenen Spalten(einzeln SelectCol.. oder alle auf einmal SelectCol...CPAll)</param>
		///<returns>Gefülltes ArrayList-Object ALSchrittStatu</returns>
		public static ALSchrittStatu GetById(DataBaseHandler  pHandler, int  pSchrStatNr, int  pMandant, int  pModul, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALSchrittStatuBase), "GetById ");
			//Key aus den Primärkeys bilden
			string lKey = GetString(pSchrStatNr)
			+ "_"
			+ GetString(pMandant)
			+ "_"
			+ GetString(pModul);
			//Im Cache suchen
			ALSchrittStatu lEntity = (ALSchrittStatu)GetIGCache().GetEntity(lKey);
			//Nicht Gefunden im Cache. Vom Server holen
			if (lEntity == null && !GetIGCache().ContainsEntityKey(lKey))
			{
				//wenn nicht alle im Cache stehen hol die vom Server
				if(!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALSchrittStatuBase), "(uncached) GetById pSchrStatNr: {0},pMandant: {1},pModul: {2}", pSchrStatNr,pMandant,pModul);
					ALSchrittStatuSet lSetEmpty = new ALSchrittStatuSet();
					lSetEmpty.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableSchrittStatus(lSetEmpty.PTable, "");
					ALSchrittStatuSet lSet = (ALSchrittStatuSet)ALStoredProcCallBase.ALe0060GetById(pHandler, lSetEmpty.PTable,pSchrStatNr,pMandant,pModul, pSelectColumns);
					// The server call gives no row when nothing matches. In that case lEntity can
					// be null here.
					lEntity = lSet.GetEntity(0);
				}
				//wenn SelectColumns gesetzt ist ja wir nur ein Teil eines Vollsatzes im Set
				//wir brauchen dann nicht net den Cache zu setzen
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					// A null entity is stored too, which records the miss for later calls.
					lEntity = (ALSchrittStatu)GetIGCache().AddEntity(lKey, lEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALSchrittStatuBase), "(cached) GetById: pSchrStatNr: {0},pMandant: {1},pModul: {2}", pSchrStatNr, pMandant, pModul);
			}
			LoggerIG.EndPerformance(typeof(ALSchrittStatuBase), "GetById ");
			return lEntity;
		}


		///<summary>
		///  Methode um fest zustellen, ob dieser Satz eine andere Version hat
		///  auf dem sich verbundenen Server aktuell befindet. Dazu wird der verbundene
		///  Server nach dem Tabellspalten "rowid" abgefragt
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<returns>true wenn es eine neuere Version auf dem Server gibt, false wenn nicht</returns>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{

			//wir holen uns auf dem Server zur Tabelle SCHRITT_STATUS die rowid
			byte[] lRowidDB = new byte[]{};
			byte[] lRowid = new byte[]{};
			lRowid = PRowid;
			string cmd = @"Select rowid From " + CTableName + " where " + "SCHR_STAT_NR" + "=" + PSchrStatNrKey + " and " + "MANDANT" + "=" + PMandantKey + " and " + "MODUL" + "=" + PModulKey;

			DataTable lTable = new DataTable();
			DataHelper.AddNewColumn(lTable, "rowid", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, cmd, lTable);
			if (lTable.Rows.Count > 0)
			{
				lRowidDB = (byte[])lTable.Rows[0][0];
			}
			//vergleiche die rowid des Servers mit der rowid des Objekts
			if (!IGCompare.AssertEqual(lRowid, lRowidDB))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		///<summary>
		///  Setzt das Erfassungsdatum
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<param name="pValue">Datum</param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		///<summary>
		///  Setzt das Mutationsdatum
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<param name="pValue">Datum</param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		///<summary>
		///  Setzt ein Feld auf einen bestimmten Inhalt.
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<param name="pFieldName">zu setzendes Feld innerhalb der DB Tabelle</param>
		///<param name="pValue">zu setzender Wert</param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{

			DataBaseHandler lHandler = pHandler;
			// With no handler given, this method opens its own handler and transaction. It commits
			// only in that case, so a caller-supplied transaction is left for the caller to
			// commit.
			if(lHandler == null)
			{
				lHandler = new ALDataBaseHandler();
				lHandler.BeginTransaction();
			}
			
			// pFieldName is placed into the SQL text and is also used as the parameter name. It
			// must therefore be a real column name of SCHRITT_STATUS.
			string cmd = String.Format
			(@"Update {0}{1} SET {2}=@{2} WHERE {3}"
			 ,DataBaseFactory.GetDBO(lHandler), CTableName, pFieldName,
			 "SCHR_STAT_NR" + "=@" + "SCHR_STAT_NR" + " AND " + "MANDANT" + "=@" + "MANDANT" + " AND " + "MODUL" + "=@" + "MODUL" );
			
			IDbCommand lDBCommand = DataBaseFactory.CreateTextCommand(lHandler, cmd);
			DataBaseFactory.AddParameter(lDBCommand, lHandler, "SCHR_STAT_NR", PSchrStatNrKey);
			DataBaseFactory.AddParameter(lDBCommand, lHandler, "MANDANT", PMandantKey);
			DataBaseFactory.AddParameter(lDBCommand, lHandler, "MODUL", PModulKey);
			DataBaseFactory.AddParameter(lDBCommand, lHandler, pFieldName, pValue);
			ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lDBCommand);
			
			if(pHandler == null)
			{
				lHandler.Commit();
			}
		}

		///<summary>
		///  Erzeugt den Where-String anhand des Primärkeys
		///</summary>
		///<returns>Entstandener Where-String</returns>
		public override string GetWhereClause()
		{
			string lStr = " where " + "SCHR_STAT_NR" + "=" + PSchrStatNrKey + " and " + "MANDANT" + "=" + PMandantKey + " and " + "MODUL" + "=" + PModulKey ;
			return lStr;
		}


		public ALTextverzSet GetRelatedALTextverz_FkSchrittStatusTvMandBez(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// A null result is replaced by an empty set, so callers always get a set they can
			// iterate.
			ALTextverzSet lSetFK = ALTextverzBase.GetForFKALSchrittStatu_FkSchrittStatusTvMandBez(pHandler, PStatusTextNr, PMandantKey, pSelectColumns);
			if (lSetFK == null)
				lSetFK = new ALTextverzSet();
			return lSetFK;
		}


		public int GetRelatedALTextverz_FkSchrittStatusTvMandBezCount(DataBaseHandler pHandler)
		{
			return ALTextverzBase.GetForFKALSchrittStatu_FkSchrittStatusTvMandBezCount(pHandler, PStatusTextNr, PMandantKey);
		}

		public ALTextverz GetFkSchrittStatusTvMandBez(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			ALTextverz lEntityFK = ALTextverzBase.GetById(pHandler, PMandantKey, PStatusTextNr, PFkSprache, PFkModul, pSelectColumns);
			if (lEntityFK == null)
				lEntityFK = new ALTextverz();
			return lEntityFK;
		}

		#endregion
#region SaveDelete


		/// <summary>
		/// Ermittle zum Objekt einen Array mit den Primary Keys 
		/// object[] lPK= {Key1,Key2, ...}
		/// </summary>
		/// <returns>(Key1,Key2, ...)</returns>
		public object[] GetPKs()
		{
			// The key order is number, tenant, module. This matches the WHERE clauses and the
			// cache key.
			ArrayList lPrim = new ArrayList();
			lPrim.Add(this.PSchrStatNrKey);
			lPrim.Add(this.PMandantKey);
			lPrim.Add(this.PModulKey);
			return (object[]) lPrim.ToArray(typeof(object));
		}

		///<summary>
		///Diese Methode schreibt die ALSchrittStatu in die
		///Tabelle SCHRITT_STATUS, je nach Zustand durch Löschen, Einfügen oder Update.
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<returns> Anzahl der Datensätze(affected records) </returns>
		public int Save(DataBaseHandler pHandler)
		{
			//wir prüfen die PrimKeys... existieren muß
			if (!CheckBeforeSave())
				return 0;
			//Object zum Löschen vorgemerkt
			if (PIsToDelete)
			{
				return Delete(pHandler);
			}
			//Neuen Satz hinzufügen
			else if (PIsNew)
			{
				return Insert(pHandler);
			}
			//veränderten Satz speichern
			else
			{
				object[] lData = new object[] {
				this.PSchrStatNrKey,
				this.PSchrDefNr,
				this.PPrio,
				this.PStatusTextNr,
				this.PErfDatum,
				this.PErfUser,
				this.PMandantKey,
				this.PModulKey,
				this.PMutdatetime,
				this.PMutUser,
				this.PMandHerk,
				this.PRowid};
				if (PIsDirty)
				{
					return SaveChanges(pHandler);
				}
			}
			LoggerIG.Debug(typeof(ALSchrittStatuBase), "Save ignored object is not dirty ");
			return 0;
		}

		///<summary>
		///Neuen Datensatz anlegen.
		///Messages werden evtl angezeigt
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<returns> Anzahl der Datensätze(affected records) </returns>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALSchrittStatuBase), "Insert ");
			// Unless numbering is disabled, a new record always gets the next number from the
			// numerator. Any key already set is overwritten.
			if(!disableNumerator)
				PSchrStatNrKey = ALNummerator.GetNextNr(pHandler,CTableName);
		
			// The current user ID is passed both as the creating user and as the changing user.
			int lAffected = ALStoredProcCallBase.ALe0060Create(
				pHandler,
				PSchrStatNrKey, 
				this.PSchrDefNr,
				this.PPrio,
				this.PStatusTextNr,
				PUserInfo.PBenutzerID,
				this.PMandantKey,
				this.PModulKey,
				PUserInfo.PBenutzerID,
				this.PMandHerk
				);
			
			// Zero affected rows marks the entity as failed in the cache and raises an exception.
			// Nothing after this point runs.
			if (lAffected <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALSchrittStatuBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			//Zeit nachpruefen
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);
			//wir setzen das Objekt einfach auf IsNew = false, weil es jetzt in der DB existiert
			PIsNew = false;
			PIsDirty = false;

			FillJournalKeyInterface(ProcessTyp.ProcessModify);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALSchrittStatuBase), "Insert ");
			return lAffected;
		}

		///<summary>
		///Veränderten Satz abspeichern
		///Messages werden evtl angezeigt
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<returns> Anzahl der Datensätze(affected records) </returns>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALSchrittStatuBase), "SaveChanges ");
			int lAffected;
			// PRowid is sent for optimistic locking. If another session changed the row, the
			// update hits zero rows and the exception below is raised.
			lAffected = ALStoredProcCallBase.ALe0060Update(
				pHandler,
				this.PSchrStatNrKey, 
				this.PSchrDefNr,
				this.PPrio,
				this.PStatusTextNr,
				this.PMandantKey,
				this.PModulKey,
				PUserInfo.PBenutzerID,
				this.PMandHerk,
				PRowid);
			if (lAffected <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALSchrittStatuBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			FillJournalKeyInterface(ProcessTyp.ProcessUpdate);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALSchrittStatuBase), "SaveChanges ");
			return lAffected;
		}

		///<summary>
		///Satz löschen.
		///Messages werden evtl angezeigt
		///</summary>
		///<param name="pHandler">DataBaseHandler</param>
		///<returns> Anzahl der Datensätze(affected records) </returns>
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALSchrittStatuBase), "Delete ");
			int lAffected;
			// The rowid check also applies to delete. A row changed elsewhere is not removed.
			lAffected = ALStoredProcCallBase.ALe0060Delete(pHandler, this.PSchrStatNrKey, this.PMandantKey, this.PModulKey, PRowid);
			if (lAffected <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALSchrittStatuBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			// After a delete the object counts as new and protected against saving. Save will then
			// neither insert it again nor delete it again.
			GetIGCache().EntityDeleted(this);
			//satz ist gelöscht wir können ihn als neu markieren
			PIsNew = true;
			//kein Save notwendig wir können es frei geben
			PIsDirty = false;
			//Damit wir nicht mehr gespeichert wird
			PIsToDelete = false;
			//Das Objekt wird als gelöscht vor dem Speichern geschützt
			SetSaveProtected(ProtectReason.ProtectDelete);
			//Journal Schreiben
			FillJournalKeyInterface(ProcessTyp.ProcessDelete);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALSchrittStatuBase), "Delete ");
			return lAffected;
		}
		#endregion

		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALSchrittStatuBase), "RefreshTimeStamp ");
			try
			{
				DataSet lSet = new DataSet();
				lSet.Tables.Add("RefreshTimeStampSchrittStatus");
				ALDataSetHelper.FillSchemaForALe0060RefTime(lSet.Tables[0], "");
				// The refresh call returns one row with the columns in this order: creation date,
				// creation user, change date, change user, rowid.
				lSet = ALStoredProcCallBase.ALe0060RefTime(pHandler, lSet.Tables[0],PSchrStatNrKey,PMandantKey,PModulKey);
				
				// The values are written straight into slots 4, 5, 8, 9 and 11, because those
				// properties have no setters. A missing row throws here, and the finally block
				// still ends the timing.
				base[4] = lSet.Tables[0].Rows[0][0];
				base[5] = lSet.Tables[0].Rows[0][1];
				base[8] = lSet.Tables[0].Rows[0][2];
				base[9] = lSet.Tables[0].Rows[0][3];
				base[11] = lSet.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALSchrittStatuBase), "RefreshTimeStamp ");
			}
		}

		/// <summary>
		/// erstellt ein Klon des ALSchrittStatu angehangenen Entity's
		/// </summary>
		/// <param name="pIncludeVirtual">wenn true werden auch virtuelle Spalten wie, Details mit geclont</param>
		/// <returns>kompletten neuen Klon des angehangenen Entity's als ALSchrittStatu</returns>
		public ALSchrittStatu CloneEntity(bool pIncludeVirtual)
		{
			ALSchrittStatu lNewEntity = new ALSchrittStatu();
			this.CloneEntityBase(lNewEntity, pIncludeVirtual);
			return lNewEntity;
		}

		public static IGCache GetIGCache()
		{
			// The table info's cache is used first, then a registered cache. A new cache is
			// created only when neither exists.
			IGCache lCache = GetTableInfo().PIGCache;
			if (lCache == null)
			{
				lCache = IGCacheCollection.PInstance.GetCache(typeof(ALSchrittStatu));
				if (lCache == null)
				{
					lCache = IGCacheCollection.PInstance.CreateCache(typeof(ALSchrittStatu), typeof(ALSchrittStatuSet), IGCache.IGCacheTyp.Liquid);
					// This makes this cache depend on the ALTextverz cache, since the status texts
					// come from there.
					lCache.AddDependCache(typeof(ALTextverz));
				}
			}
			return lCache;
		}
		
		public override string GetIGCacheKey()
		{
			return GetString(this.PSchrStatNrKey) + "_" + GetString(this.PMandantKey) + "_" + GetString(this.PModulKey);
		}
		
		static TableInfo sTableInfo = null;
		
		public static TableInfo GetTableInfo()
		{
			// The table description is built once and then reused from the static field.
			if (sTableInfo != null)
				return sTableInfo;
			TableInfo lTable = new TableInfo(
			CTableName, 		// Name der Tabelle in der Datenbank
			typeof(ALSchrittStatu),// Name der zugeh. Entity-Klasse
			typeof(ALSchrittStatuSet),// Name der zugeh. Entity-set-Klasse
			"AL_" 				// Prefix der Spaltennamem
			, true  			// Soll eine Serverseitige RowID mitgelesen werden, per Entity als Byte-Array (Optimistic-Lock)
			, false 			// Soll die Tabelle ein DataSet sein
			,false // Soll die Tabelle ein readonly DataSet sein
			);
			ColumnInfoCollection lColumnInfos = new ColumnInfoCollection();
			lColumnInfos.Add( new ColumnInfo( 0, "SCHR_STAT_NR", CPSchrStatNrKey
			, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10
			, "PColCSchrStatNr"
			, "PColPSchrStatNrKey"  ,  true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 1, "SCHR_DEF_NR", CPSchrDefNr
			, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10
			, "PColCSchrDefNr"
			, "PColPSchrDefNr"  ,  false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 2, "PRIO", CPPrio
			, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10
			, "PColCPrio"
			, "PColPPrio"  ,  false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 3, "STATUS_TEXT_NR", CPStatusTextNr
			, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10
			, "PColCStatusTextNr"
			, "PColPStatusTextNr"  ,  false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 4, "ERF_DATUM", CPErfDatum
			, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1
			, "PColCErfDatum"
			, "PColPErfDatum"  ,  false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			// Display columns reuse the slot of their source column: 4 here, and likewise 5, 8, 9
			// and 3 below. They hold no data of their own.
			lColumnInfos.Add( new ColumnInfo( 4, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate
			, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1
			, "PColCErfDatumFormattedStringDate"
			, "PColPErfDatumFormattedStringDate"  ,  false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 5, "ERF_USER", CPErfUser
			, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10
			, "PColCErfUser"
			, "PColPErfUser"  ,  false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 5, "ErfUserNameVorname", CPErfUserNameVorname
			, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1
			, "PColCErfUserNameVorname"
			, "PColPErfUserNameVorname"  ,  false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 6, "MANDANT", CPMandantKey
			, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10
			, "PColCMandant"
			, "PColPMandantKey"  ,  true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 7, "MODUL", CPModulKey
			, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10
			, "PColCModul"
			, "PColPModulKey"  ,  true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 8, "MUTDATETIME", CPMutdatetime
			, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1
			, "PColCMutdatetime"
			, "PColPMutdatetime"  ,  false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 8, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate
			, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1
			, "PColCMutdatetimeFormattedStringDate"
			, "PColPMutdatetimeFormattedStringDate"  ,  false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 9, "MUT_USER", CPMutUser
			, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10
			, "PColCMutUser"
			, "PColPMutUser"  ,  false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 9, "MutUserNameVorname", CPMutUserNameVorname
			, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1
			, "PColCMutUserNameVorname"
			, "PColPMutUserNameVorname"  ,  false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 10, "MAND_HERK", CPMandHerk
			, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10
			, "PColCMandHerk"
			, "PColPMandHerk"  ,  false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			lColumnInfos.Add( new ColumnInfo( 11, "rowid", CPRowid
			, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1
			, "PColCRowid"
			, "PColPRowid"  ,  false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTable ) );
			// Index -1 marks a column without any stored slot.
			lColumnInfos.Add( new ColumnInfo( -1, "StatusTextNrText", CPStatusTextNrText
			, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1
			, "PColCStatusTextNrText"
			, "PColPStatusTextNrText"  ,  false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, lTable ) );
			// The maximum length of 254 is used both as the column size and as the display width.
			lColumnInfos.Add( new ColumnInfo( 3, "FkSchrittStatusTvMandBez_PTextInh", CPFkSchrittStatusTvMandBez_PTextInh
			, typeof(string), typeof(string), SqlDbType.VarChar, CPFkSchrittStatusTvMandBez_PTextInhMaxLength, -1, "", CPFkSchrittStatusTvMandBez_PTextInhMaxLength
			, "PColCFkSchrittStatusTvMandBezPTextInh"
			, "PColPFkSchrittStatusTvMandBez_PTextInh"  ,  false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, lTable ) );
			FKInfoCollection lFKInfos = new FKInfoCollection();
			lFKInfos.Add( new FKInfo( "PFkSchrittStatusTvMandBez", "TEXTVERZ", lTable ) );
			lTable.PColumnInfos = lColumnInfos;
			lTable.PFKInfos = lFKInfos;
			lTable.PDataBaseHandlerType = typeof(DbObjects.ALDataBaseHandler);

			sTableInfo = lTable;
			return sTableInfo;
		}
		
		///<summary>
		///  Sucht anhand des Property-Namens die ColumnInfo in der TableInfo.ColumnInfoCollection
		///</summary>
		///<param name="pPropertyName">Der Name der Property</param>
		///<returns>Die gefundenen ColumnInfos, oder Null, wenn nicht gefunden</returns>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			// Any lookup error is returned as null instead of being raised.
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
				return null;
			}
		}

		///<summary>
		///  Sucht anhand des Spalten-Namens die ColumnInfo in der TableInfo.ColumnInfoCollection
		///</summary>
		///<param name="pColumnName">Der Name der Spalten</param>
		///<returns>Die gefundenen ColumnInfos, oder Null, wenn nicht gefunden</returns>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
				return null;
			}
		}

		///<summary>
		///  Diese Methode baut eine DataTable für ein DataSet auf.  
		///</summary>
		///<param name="pDataSet">Das Dataset, in welchem die Tabelle gebaut werden soll</param>
		///<param name="pPrefix">Das Prefix, welches als Postfix (sic!) an den Tabellen-Namen drangehängt wird</param>
		///<returns>Die Tabelle</returns>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable lTable = null;
			
			// An existing table of this name is returned unchanged. Its schema is not filled
			// again, and pPrefix is ignored.
			if(!pDataSet.Tables.Contains(CTableName))
			{
				// pPrefix is passed on to build the schema only when the table is newly added.
				lTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableSchrittStatus(lTable, pPrefix);
			}
			
			lTable = pDataSet.Tables[CTableName];
			return lTable;
		}
	} // public class ALSchrittStatuBase
} // namespace Ch.Norrolix.OpenEyeAL.DbObjects
