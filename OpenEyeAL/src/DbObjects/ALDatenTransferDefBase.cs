namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using Ch.QuaroRa;
	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.Services;

	//'-----------------------------------------------------------------------------
	/// <summary>
	///	Base class for ALDatenTransferDef.
	/// </summary>
	//'-----------------------------------------------------------------------------
	public class ALDatenTransferDefBase : Entity, IConcurrentEntity, IEntity
	{
		/// <remarks>
		///	Definition and Implementation of columns byte[] ROWID
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte Rowid
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:byte[] PRowid
		public byte[] PRowid
		{
			// A null ROWID reads as an empty array, and the getter stores that empty array into
			// the row. A new, unsaved object therefore has a zero-length ROWID.
			get
			{
				if (IsNull((int)ColumnIndex.Rowid))
				{
					PRowid = new byte[0];
					return PRowid;
				}

				return (byte[]) base[(int)ColumnIndex.Rowid];
			}
			// The third argument false on this setter (and on ErfUser and MutUser) differs from
			// the data columns, whose setters use the two-argument form.
			set{ SetValue((int)ColumnIndex.Rowid, (byte[])value, false); }
		}
		#endregion P:byte[] PRowid


		/// <remarks>
		///	Definition and implementation of column ColDefid.
		///	Comment in database:
		///	Definitions-ID
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte DefidKey
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:int PDefidKey
		public int PDefidKey
		{
			// Null reads as 0 and is written back; a key of 0 therefore stands for a row that has
			// not been inserted yet, matching the check on lDefidKey <= 0 in Insert.
			get
			{
				if (IsNull((int)ColumnIndex.DefidKey))
				{
					PDefidKey = 0;
					return PDefidKey;
				}

				return (int) base[(int)ColumnIndex.DefidKey];
			}
			set{ SetValue((int)ColumnIndex.DefidKey, (int)value); }
		}
		#endregion P:int PDefidKey


		/// <remarks>
		///	Definition and implementation of column ColTitel.
		///	Comment in database:
		///	Bezeichung der Transfer-Definition
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte Titel
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:string PTitel
		public string PTitel
		{
			get
			{
				if (IsNull((int)ColumnIndex.Titel))
				{
					PTitel = "";
					return PTitel;
				}

				return (string) base[(int)ColumnIndex.Titel];
			}
			set{ SetValue((int)ColumnIndex.Titel, (string)value); }
		}
		#endregion P:string PTitel


		/// <remarks>
		///	Definition and implementation of column ColTabVerzNr.
		///	Comment in database:
		///	Königsdisziplin: den DATEN_TRANSFER_DEFS.TabVerzNr kann frei bestimmt werden, 
		///**den** des korrespondierenden Verzeichnisses (_INHALT, _ADD_SEL)
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte TabVerzNr
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:int PTabVerzNr
		public int PTabVerzNr
		{
			// This and the other int data columns test IsFilled rather than IsNull, so an unfilled
			// value also reads as 0 and is stored as 0.
			get
			{
				if (!IsFilled((int)ColumnIndex.TabVerzNr))
				{
					PTabVerzNr = 0;
					return PTabVerzNr;
				}

				return (int) base[(int)ColumnIndex.TabVerzNr];
			}
			set{ SetValue((int)ColumnIndex.TabVerzNr, (int)value); }
		}
		#endregion P:int PTabVerzNr


		/// <remarks>
		///	Definition and implementation of column ColTabEintrNr.
		///	Comment in database:
		///	Königsdisziplin: den DATEN_TRANSFER_DEFS.TabEintrNr kann frei bestimmt werden! 
		///bei DSGE_KINDER NULL;
		///
		///
		///Hinweis: historisch sind die selben 10mio für akteneinträge und prozessakteneinträge vergeben
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte TabEintrNr
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:int PTabEintrNr
		public int PTabEintrNr
		{
			get
			{
				if (!IsFilled((int)ColumnIndex.TabEintrNr))
				{
					PTabEintrNr = 0;
					return PTabEintrNr;
				}

				return (int) base[(int)ColumnIndex.TabEintrNr];
			}
			set{ SetValue((int)ColumnIndex.TabEintrNr, (int)value); }
		}
		#endregion P:int PTabEintrNr


		/// <remarks>
		///	Definition and implementation of column ColTabEintrText.
		///	Comment in database:
		///	Tabelleneintrag in Textform der Bezeichnung der Bezeichnung
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte TabEintrText
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:string PTabEintrText
		public string PTabEintrText
		{
			get
			{
				if (IsNull((int)ColumnIndex.TabEintrText))
				{
					PTabEintrText = "";
					return PTabEintrText;
				}

				return (string) base[(int)ColumnIndex.TabEintrText];
			}
			set{ SetValue((int)ColumnIndex.TabEintrText, (string)value); }
		}
		#endregion P:string PTabEintrText


		/// <remarks>
		///	Definition and implementation of column ColEdvtyp.
		///	Comment in database:
		///	1 = Virtuelle (beliebige) NR
		///2 = Phys. NR (direkter Verweis auf stammsatz nr)
		///3 = Relation
		///4 = BasisCld (immer in den gleichen Ordner)
		///6 = Pool Funktion:lt. SG16Nr
		///In Einstellungen Typ als Rahmenelemente oder Listbox
		///2-Listbox ist der Default, 3 = Rahmenelem.
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte Edvtyp
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:int PEdvtyp
		public int PEdvtyp
		{
			get
			{
				if (!IsFilled((int)ColumnIndex.Edvtyp))
				{
					PEdvtyp = 0;
					return PEdvtyp;
				}

				return (int) base[(int)ColumnIndex.Edvtyp];
			}
			set{ SetValue((int)ColumnIndex.Edvtyp, (int)value); }
		}
		#endregion P:int PEdvtyp


		/// <remarks>
		///	Definition and implementation of column ColEdvid.
		///	Comment in database:
		///	Edv Identifier (POOL =SG16)
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte Edvid
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:int PEdvid
		public int PEdvid
		{
			get
			{
				if (!IsFilled((int)ColumnIndex.Edvid))
				{
					PEdvid = 0;
					return PEdvid;
				}

				return (int) base[(int)ColumnIndex.Edvid];
			}
			set{ SetValue((int)ColumnIndex.Edvid, (int)value); }
		}
		#endregion P:int PEdvid


		/// <remarks>
		///	Definition and implementation of column ColEDVText.
		///	Comment in database:
		///	Falart Qualifikation etc
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte EDVText
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:string PEDVText
		public string PEDVText
		{
			get
			{
				if (IsNull((int)ColumnIndex.EDVText))
				{
					PEDVText = "";
					return PEDVText;
				}

				return (string) base[(int)ColumnIndex.EDVText];
			}
			set{ SetValue((int)ColumnIndex.EDVText, (string)value); }
		}
		#endregion P:string PEDVText


		/// <remarks>
		///	Definition and implementation of column ColErfUser.
		///	Comment in database:
		///	ID des Users, der den Satz erfasst hat
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte ErfUser
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:int PErfUser
		public int PErfUser
		{
			// A null creator reads as 0 and is written back through the setter.
			get
			{
				if (IsNull((int)ColumnIndex.ErfUser))
				{
					PErfUser = 0;
					return PErfUser;
				}

				return (int) base[(int)ColumnIndex.ErfUser];
			}
			set{ SetValue((int)ColumnIndex.ErfUser, (int)value, false); }
		}
		#endregion P:int PErfUser


		/// <remarks>
		///	Definition and implementation of column ColErfUserNameVorname.
		///	Erfasser
		///	Mögliche Datenbank-Funktionen
		///	 CreateUserNameVorname
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte ErfUserNameVorname
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:string PErfUserNameVorname
		public string PErfUserNameVorname
		{
			get
			{
				// The name is looked up on each read; with no matching user, including ID 0, the
				// result is an empty string.
				int lUserID = PErfUser;
				UserInfo info = ISServices.GetUserInfoTryMiaPartner(lUserID);
				if (info != null)
					return info.PBenutzerNameVorname;
				else
					return "";
			}
		}
		#endregion P:string PErfUserNameVorname


		/// <remarks>
		///	Definition and implementation of column ColErfDatum.
		///	Comment in database:
		///	Erfassungs-Datum
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte ErfDatum
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:object PErfDatum
		public object PErfDatum
		{
			get
			{
				// A null date comes back as DBNull.Value, not as a DateTime, so callers must test
				// before casting.
				return IsNullDate((int)ColumnIndex.ErfDatum) ? DBNull.Value : (object)(DateTime) base[(int)ColumnIndex.ErfDatum];
			}
		}
		#endregion P:object PErfDatum


		/// <summary>
		/// Static: changing PErfDatumDateFormat on one instance changes the format for every
		/// instance. Example: 5 March 2021 14:07:09 gives "05.03.2021 14:07:09".
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <remarks>
		///	Definition and implementation of column ColErfDatumFormattedStringDate.
		///	Comment in database:
		///	Erfassungs-Datum
		///	Mögliche Datenbank-Funktionen
		///	 DateGetStringDate, DateGetStringTime
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte ErfDatumFormattedStringDate
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:string PErfDatumFormattedStringDate
		public string PErfDatumFormattedStringDate
		{
			get
			{
				// InvariantInfo keeps the separators fixed regardless of the current culture.
				return (IsNull(PErfDatum) ? "" : ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo));
			}
		}
		#endregion P:string PErfDatumFormattedStringDate


		/// <summary>
		/// The setter writes the static field, so the change is shared by all instances.
		/// </summary>
		public string PErfDatumDateFormat
		{
			get { return perfdatumDateFormat; }
			set { perfdatumDateFormat = value; }
		}


		/// <remarks>
		///	Definition and implementation of column ColMutUser.
		///	Comment in database:
		///	User-Id des letzten Benutzers der Daten bearbeitet hat
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte MutUser
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:int PMutUser
		public int PMutUser
		{
			get
			{
				if (IsNull((int)ColumnIndex.MutUser))
				{
					PMutUser = 0;
					return PMutUser;
				}

				return (int) base[(int)ColumnIndex.MutUser];
			}
			set{ SetValue((int)ColumnIndex.MutUser, (int)value, false); }
		}
		#endregion P:int PMutUser


		/// <remarks>
		///	Definition and implementation of column ColMutUserNameVorname.
		///	Erfasser
		///	Mögliche Datenbank-Funktionen
		///	 CreateUserNameVorname
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte MutUserNameVorname
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:string PMutUserNameVorname
		public string PMutUserNameVorname
		{
			get
			{
				int lUserID = PMutUser;
				UserInfo info = ISServices.GetUserInfoTryMiaPartner(lUserID);
				if (info != null)
					return info.PBenutzerNameVorname;
				else
					return "";
			}
		}
		#endregion P:string PMutUserNameVorname


		/// <remarks>
		///	Definition and implementation of column ColMutdatetime.
		///	Comment in database:
		///	Mut-Datum
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte Mutdatetime
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:object PMutdatetime
		public object PMutdatetime
		{
			get
			{
				return IsNullDate((int)ColumnIndex.Mutdatetime) ? DBNull.Value : (object)(DateTime) base[(int)ColumnIndex.Mutdatetime];
			}
		}
		#endregion P:object PMutdatetime


		/// <summary>
		/// Static and shared, like the creation date format.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <remarks>
		///	Definition and implementation of column ColMutdatetimeFormattedStringDate.
		///	Comment in database:
		///	Mut-Datum
		///	Mögliche Datenbank-Funktionen
		///	 DateGetStringDate, DateGetStringTime
		/// </remarks>
		/// <summary>
		/// Zugriff auf den Inhalt der Datenbankspalte MutdatetimeFormattedStringDate
		///</summary>
		//'000000000000000000000000000000000000000000000000000000000000000000000000000
		#region P:string PMutdatetimeFormattedStringDate
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				return (IsNull(PMutdatetime) ? "" : ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo));
			}
		}
		#endregion P:string PMutdatetimeFormattedStringDate


		/// <summary>
		/// Writes to the shared static field.
		/// </summary>
		public string PMutdatetimeDateFormat
		{
			get { return pmutdatetimeDateFormat; }
			set { pmutdatetimeDateFormat = value; }
		}


		/// <summary>
		/// An empty prefix, returned by PTextmarkenPrefix.
		/// </summary>
		public const string txtMarkenPrefix = "";

		private JournalKeyInterface journalKeyInterface = null;
		private IGKeyBase igKeyBase = null;

		/// <summary>
		/// default constructor sets column count
		/// </summary>
		protected ALDatenTransferDefBase()
		{
			// The row storage gets 13 slots, one per distinct ColumnIndex value.
			this.ObjectData = CColumnCount;
		}

		protected ALDatenTransferDefBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{
		}

		public static System.Type PEntityType
		{
			get
			{
				return typeof(ALDatenTransferDef);
			}
		}

		public override IGCache PIGCache
		{
			get
			{
				return GetIGCache();
			}
		}

		public override TableInfo PTableInfo
		{
			get
			{
				return GetTableInfo();
			}
		}

		public override string PTextmarkenPrefix
		{
			get
			{
				return txtMarkenPrefix;
			}
		}

		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				// Created lazily on first read, so the getter never returns null unless null was
				// set explicitly and then read before the check runs again.
				if (this.journalKeyInterface == null)
				{
					this.journalKeyInterface = new JournalKeyInterface();
				}

				return this.journalKeyInterface;
			}
			set { this.journalKeyInterface = value; }
		}

		public override IGKeyBase PIGKeyBase
		{
			get { return this.igKeyBase; }
			set { this.igKeyBase = value; }
		}

		/// <summary>
		/// Überlagert, um SerializationInfo und StreamingContext zu holen.
		/// In abgeleiteten Klassen entsprechend überlagern
		///	calling class must supply serialize attributes like:
		///		[Serializable]
		///		public class MySerializable : IEntity, IConcurrentEntity, ISerializable
		/// </summary>
		/// <param name="pInfo"></param>
		/// <param name="pContext"></param>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}

		/// <summary>
		/// clears cache for entity
		/// </summary>
		public static void ClearCache()
		{
			GetIGCache().Clear(false);
		}

		/// <summary>
		/// returns set with all rows of Table
		/// uses data from cache if possible
		/// </summary>
		/// <param name="pHandler">if null use global connection. Else use and commit/rollback transaction</param>
		///<param name="pSelectColumns">String-Array with names of columns to get</param>
		/// <returns>ALDatenTransferDefSet</returns>
		public static ALDatenTransferDefSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferDefBase),  "GetAll ");
			string lKey = "GetAll";
			ALDatenTransferDefSet lSet = (ALDatenTransferDefSet) GetIGCache().GetSet(lKey);
			if (lSet == null)
			{
				LoggerIG.Perform(typeof(ALDatenTransferDefBase), "(uncached) GetAll ", LoggerIG.Priority.Low);
				lSet = new ALDatenTransferDefSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableDatenTransferDefs(lSet.PTable, "");
				lSet = (ALDatenTransferDefSet)ALStoredProcCallBase.ALe0107GetAll(pHandler, lSet.PTable, pSelectColumns);
				// Only a full-column result may go into the cache under "GetAll"; a set with
				// selected columns would serve later callers missing values.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) 
				{
					// AddSet returns the set the cache keeps, which may be an instance other than
					// the one passed in, so its return value replaces lSet.
					lSet = (ALDatenTransferDefSet) GetIGCache().AddSet(lKey, lSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALDatenTransferDefBase), "(cached) get GetAll ", LoggerIG.Priority.Low);
			}
			LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "GetAll aSet.PCount: {0}", lSet.PCount);
			return lSet;
		}


		/// <summary>
		/// entity oriented retrieval of data by primary key
		/// uses data from cache if possible
		/// </summary>
		/// <param name="pHandler">if null use global connection. Else use and commit/rollback transaction</param>
		/// <param name="pDefid">pDefidKey</param>
		///<param name="pSelectColumns">String-Array with names of columns to get</param>
		/// <returns>instance with data from DB or null</returns>
		public static ALDatenTransferDef GetById(DataBaseHandler pHandler, int pDefid, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferDefBase),  "GetById ");
			string lKey = GetString(pDefid);
			ALDatenTransferDef lEntity = (ALDatenTransferDef) GetIGCache().GetEntity(lKey);
			// A null entity alone does not mean a cache miss: ContainsEntityKey also catches a key
			// that was cached as null, so a missing row is not looked up again.
			if ((lEntity == null) && (!GetIGCache().ContainsEntityKey(lKey)))
			{
				// When the cache reports that all rows are loaded, a key not in it cannot exist in
				// the table, so the database call is skipped and lEntity stays null.
				if (!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALDatenTransferDefBase), "(uncached) GetById pDefid: {0}", pDefid);
					ALDatenTransferDefSet lSet = new ALDatenTransferDefSet();
					lSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableDatenTransferDefs(lSet.PTable, "");
					lSet = (ALDatenTransferDefSet)ALStoredProcCallBase.ALe0107GetById(pHandler, lSet.PTable, pDefid, pSelectColumns);
					// GetEntity(0) yields the single row for the key, or null when the table holds
					// no row for pDefid.
					lEntity = (ALDatenTransferDef) lSet.GetEntity(0);
				}
				// A null result is cached too, which records the row as missing; partial results
				// from a column selection are never cached, because a later full read would get
				// incomplete rows.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) 
				{
					lEntity = (ALDatenTransferDef) GetIGCache().AddEntity(lKey, lEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALDatenTransferDefBase), "(cached) GetById: pDefid: {0}", pDefid);
			}
			LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "GetById ");
			return lEntity;
		}
		
		/// <summary>
		/// tells if instance has newerVersion than version in database
		/// called from within Save()
		/// </summary>
		/// <param name="pHandler"></param>
		/// <returns></returns>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			byte[] lActivVersion = new byte[0];
			byte[] lNewestVersion = new byte[0];
			lNewestVersion = PRowid;
			// PDefidKey is an int, so building the key into the text cannot carry anything but
			// digits.
			string lSql = "Select ROWID From " + CTableName + " where DEFID=" + PDefidKey;
			DataTable lDatatable = new DataTable();
			DataHelper.AddNewColumn(lDatatable, "ROWID", typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, lSql, lDatatable);
			// No row leaves lActivVersion empty; the comparison then fails unless PRowid is also
			// empty.
			if (lDatatable.Rows.Count > 0)
			{
				lActivVersion = (byte[]) lDatatable.Rows[0][0];
			}
			if (!IGCompare.AssertEqual(lNewestVersion, lActivVersion))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Updates CDate in DB with pValue
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pValue"></param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		/// <summary>
		/// Updates MDate in DB with pValue
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pValue"></param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		/// <summary>
		/// Updates a field in DB using parameter object (e.g. Blob or empty for date)
		/// </summary>
		/// <param name="pHandler"></param>
		/// <param name="pFieldName"></param>
		/// <param name="pValue"></param>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			// A null handler means this method owns a transaction of its own: it opens it here and
			// commits it below. A handler passed in is left for the caller to commit or roll back.
			DataBaseHandler  lHandler = pHandler;
			if (lHandler == null)
			{
				lHandler = new ALDataBaseHandler();
				lHandler.BeginTransaction();
			}

			// pFieldName is placed both as column name and as parameter name, so it must be a
			// valid bare column name; the key value goes in as the parameter @DEFID. Example:
			// "ERF_DATUM" gives "Update <dbo>DATEN_TRANSFER_DEFS SET ERF_DATUM=@ERF_DATUM WHERE
			// DEFID=@DEFID".
			string lSql = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(lHandler), CTableName, pFieldName, "DEFID=@DEFID");
			IDbCommand lCommand = DataBaseFactory.CreateTextCommand(lHandler, lSql);
			DataBaseFactory.AddParameter(lCommand, lHandler, "DEFID", PDefidKey, false);
			DataBaseFactory.AddParameter(lCommand, lHandler, pFieldName, pValue, false);
			ALCommandExecutorBase.ExecuteSqlCommand(lHandler, lCommand);

			// Commits only the transaction opened above; if the command throws, that local
			// transaction is neither committed nor rolled back here.
			if (pHandler == null)
			{
				lHandler.Commit();
			}
		}

		/// <summary>
		/// return SQL where clause on base of PK Values
		/// </summary>
		/// <returns></returns>
		public override string GetWhereClause()
		{
			// Begins with a space and the keyword, so callers append it directly after the table
			// name.
			return " where DEFID=" + PDefidKey;
		}

		/// <summary>
		/// entity oriented retrieval of data by attribute(s)
		/// uses data from cache if possible
		/// </summary>
		/// <param name="pHandler">if null use global connection. Else use and commit/rollback transaction</param>
		/// <param name="pEdvtyp">EDVTYP</param>
		///<param name="pSelectColumns">String-Array with names of columns to get</param>
		/// <returns>ALDatenTransferDefSet</returns>
		public static ALDatenTransferDefSet QueryByDVTyp(DataBaseHandler pHandler, int pEdvtyp, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferDefBase), "QueryByDVTyp ");
			string lKey = null;
			// If GetString throws, lKey stays null and the lookup below runs with a null key.
			try 
			{
				lKey = "ALe0107ByDVTyp_" + GetString(pEdvtyp);
			}
			catch
			{}
			// The false argument is passed both here and to AddSet below, so lookup and store use
			// the same mode for this key.
			ALDatenTransferDefSet lSet = (ALDatenTransferDefSet) GetIGCache().GetSet(lKey, false);
			if (lSet == null)
			{
				LoggerIG.Perform(typeof(ALDatenTransferDefBase), "(uncached) QueryByDVTyp pEdvtyp: {0}", pEdvtyp);
				lSet = new ALDatenTransferDefSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableDatenTransferDefs(lSet.PTable, "");
				lSet = (ALDatenTransferDefSet)ALStoredProcCallBase.ALe0107ByDVTyp(pHandler, lSet.Tables[0], pEdvtyp, pSelectColumns);
				// As in GetAll, a result limited to selected columns is returned but never cached.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) 
				{
					lSet = (ALDatenTransferDefSet) GetIGCache().AddSet(lKey, lSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALDatenTransferDefBase), "(cached) QueryByDVTyp pEdvtyp: {0}", pEdvtyp);
			}
			LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "QueryByDVTyp aSet.PCount: {0}", lSet.PCount);
			return lSet;

		}
		/// <summary>
		/// entity oriented retrieval of data by attribute(s)
		/// uses data from cache if possible
		/// </summary>
		/// <param name="pHandler">if null use global connection. Else use and commit/rollback transaction</param>
		/// <param name="pTabVerzNr">TAB_VERZ_NR</param>
		///<param name="pSelectColumns">String-Array with names of columns to get</param>
		/// <returns>ALDatenTransferDefSet</returns>
		public static ALDatenTransferDefSet QueryByTabVerzNr(DataBaseHandler pHandler, int pTabVerzNr, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferDefBase), "QueryByTabVerzNr ");
			string lKey = null;
			// On a failing GetString, lKey remains null.
			try 
			{
				lKey = "ALe0107ByTabVerzNr_" + GetString(pTabVerzNr);
			}
			catch
			{}
			ALDatenTransferDefSet lSet = (ALDatenTransferDefSet) GetIGCache().GetSet(lKey, false);
			if (lSet == null)
			{
				LoggerIG.Perform(typeof(ALDatenTransferDefBase), "(uncached) QueryByTabVerzNr pTabVerzNr: {0}", pTabVerzNr);
				lSet = new ALDatenTransferDefSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableDatenTransferDefs(lSet.PTable, "");
				lSet = (ALDatenTransferDefSet)ALStoredProcCallBase.ALe0107ByTabVerzNr(pHandler, lSet.Tables[0], pTabVerzNr, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) 
				{
					lSet = (ALDatenTransferDefSet) GetIGCache().AddSet(lKey, lSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALDatenTransferDefBase), "(cached) QueryByTabVerzNr pTabVerzNr: {0}", pTabVerzNr);
			}
			LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "QueryByTabVerzNr aSet.PCount: {0}", lSet.PCount);
			return lSet;

		}
		/// <summary>
		/// entity oriented retrieval of data by attribute(s)
		/// uses data from cache if possible
		/// </summary>
		/// <param name="pHandler">if null use global connection. Else use and commit/rollback transaction</param>
		/// <param name="pTitel">TITEL</param>
		///<param name="pSelectColumns">String-Array with names of columns to get</param>
		/// <returns>ALDatenTransferDefSet</returns>
		public static ALDatenTransferDefSet QueryByTitel(DataBaseHandler pHandler, string pTitel, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferDefBase), "QueryByTitel ");
			string lKey = null;
			// A null pTitel or a failing GetString leaves lKey null.
			try 
			{
				lKey = "ALe0107ByTitel_" + GetString(pTitel);
			}
			catch
			{}
			ALDatenTransferDefSet lSet = (ALDatenTransferDefSet) GetIGCache().GetSet(lKey, false);
			if (lSet == null)
			{
				LoggerIG.Perform(typeof(ALDatenTransferDefBase), "(uncached) QueryByTitel pTitel: {0}", pTitel);
				lSet = new ALDatenTransferDefSet();
				lSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableDatenTransferDefs(lSet.PTable, "");
				lSet = (ALDatenTransferDefSet)ALStoredProcCallBase.ALe0107ByTitel(pHandler, lSet.Tables[0], pTitel, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) 
				{
					lSet = (ALDatenTransferDefSet) GetIGCache().AddSet(lKey, lSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALDatenTransferDefBase), "(cached) QueryByTitel pTitel: {0}", pTitel);
			}
			LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "QueryByTitel aSet.PCount: {0}", lSet.PCount);
			return lSet;

		}

		/// <summary>
		///  Primary Key aus Objekt als Object-Array liefern
		/// </summary>
		/// <returns></returns>
		public object[] GetPKs()
		{
			ArrayList lALPrimaryKeys = new ArrayList();
			lALPrimaryKeys.Add(PDefidKey);
			return (object[]) lALPrimaryKeys.ToArray(typeof (object));
		}

		/// <summary>
		/// saves changes with db-Update, or db-Insert, or delete
		/// calls checkBeforeSave from base class
		/// </summary>
		public int Save(DataBaseHandler pHandler)
		{
			// If the object nicht check, do nothing.
			if (!CheckBeforeSave())
				return 0;

			//	If the object is marked to be deleted...
			if (PIsToDelete)
				return Delete(pHandler);

			//	If the object is marked new but not deleted...
			if (PIsNew)
				return Insert(pHandler);

			// The array has one slot per stored column, in ColumnIndex order, 13 in all.
			object[] lValues = new object[13]{PRowid,PDefidKey,PTitel,PTabVerzNr,PTabEintrNr,PTabEintrText,PEdvtyp,PEdvid,PEDVText,PErfUser,PErfDatum,PMutUser,PMutdatetime};

			// Only a changed object is written; an unchanged one returns 0 rows without touching
			// the database.
			if (PIsDirty)
			{
				return SaveChanges(pHandler);
			}
			LoggerIG.Debug(typeof(ALDatenTransferDefBase), "Save ignored object is not dirty ", LoggerIG.Priority.Middle);
			return 0;
		}//Save(DataBaseHandler pHandler)

		/// <summary>
		/// Insert a new object
		/// </summary>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferDefBase), "Insert ");
			// Create a new record and locate the primary key so it
			// can be updated the object with the new record key.
			int lDefidKey = ALStoredProcCallBase.ALe0107Create(pHandler, PTitel, PTabVerzNr, PTabEintrNr, PTabEintrText, PEdvtyp, PEdvid, PEDVText, PUserInfo.PBenutzerID, PUserInfo.PBenutzerID);
			// The stored procedure returns the new DEFID; zero or a negative value means no row
			// was created. The cache is told of the error before the exception.
			if (lDefidKey <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// Written through the indexer, so the key is set before RefreshTimeStamp and the cache
			// calls read PDefidKey.
			this[(int)ColumnIndex.DefidKey] = lDefidKey;

			// The database sets ROWID, creator and dates; reading them back keeps a later
			// HasNewerVersion from reporting a conflict on this instance's own insert.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityInserted(this);
			// The flags are reset only after the cache is updated, so a throw above leaves the
			// object still new and still dirty.
			PIsNew = false;
			PIsDirty = false;

			FillJournalKeyInterface(ProcessTyp.Insert);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "Insert ");
			return 1;
		}//private int Insert(DataBaseHandler pHandler)


		/// <summary>
		/// save changes to db using db-Update
		/// </summary>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferDefBase), "SaveChanges ");

			

			// PRowid goes with the update so the database can reject it when the row changed in
			// between; then zero rows are affected and the exception below follows.
			int lRowsAffected = ALStoredProcCallBase.ALe0107Update(pHandler, PRowid, PDefidKey, PTitel, PTabVerzNr, PTabEintrNr, PTabEintrText, PEdvtyp, PEdvid, PEDVText, PUserInfo.PBenutzerID);
			if (lRowsAffected <= 0)
			{
				GetIGCache().EntityError(this);
				// The performance section closes under the name "Update" while it was opened as
				// "SaveChanges".
				LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			// After a successful update the database issues a new ROWID, which must be reloaded or
			// the next save would fail as a concurrent change.
			RefreshTimeStamp(pHandler);

			GetIGCache().EntityUpdated(this);
			PIsDirty = false;

			FillJournalKeyInterface(ProcessTyp.Update);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "SaveChanges ");
			return lRowsAffected;
		}//SaveChanges(DataBaseHandler pHandler)


		/// <summary>
		/// deletes entity row from DB
		/// </summary>
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferDefBase), "Delete ");
			// ROWID is part of the delete, so a row changed by someone else is not deleted and
			// zero rows come back.
			int lRowsAffected = ALStoredProcCallBase.ALe0107Delete(pHandler, PRowid, PDefidKey);
			if (lRowsAffected <= 0)
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			GetIGCache().EntityDeleted(this);
			// A deleted object goes back to the new state and is protected against saving, so a
			// later Save cannot insert it again unnoticed.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.EntityDeleted);
			FillJournalKeyInterface(ProcessTyp.Delete);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "Delete ");
			return lRowsAffected;
		}//Delete(DataBaseHandler pHandler)


		/// <summary>
		/// reads timestamp (rowid) from DB and refreshes
		/// cache with current timestamp value
		/// </summary>
		/// <param name="pHandler"></param>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALDatenTransferDefBase), "RefreshTimeStamp ");
			try 
			{
				DataSet lSet = new DataSet();
				lSet.Tables.Add("RefreshTimeStampDatenTransferDefs");
				ALDataSetHelper.FillSchemaForALe0107RefTime(lSet.Tables[0], "");
				lSet = ALStoredProcCallBase.ALe0107RefTime(pHandler, lSet.Tables[0], PDefidKey);
				// Written straight through the base indexer, not through SetValue, so these
				// server-set values are meant not to mark the object dirty again.
				base[(int)ColumnIndex.Rowid] = lSet.Tables[0].Rows[0][0]; 
				base[(int)ColumnIndex.ErfUser] = lSet.Tables[0].Rows[0][1]; 
				base[(int)ColumnIndex.ErfDatum] = lSet.Tables[0].Rows[0][2]; 
				base[(int)ColumnIndex.MutUser] = lSet.Tables[0].Rows[0][3]; 
				base[(int)ColumnIndex.Mutdatetime] = lSet.Tables[0].Rows[0][4]; 
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALDatenTransferDefBase), "RefreshTimeStamp ");
			}
		}//RefreshTimeStamp(DataBaseHandler pHandler)



		//'-----------------------------------------------------------------------------
		/// <summary>
		/// The clone method returns a copy of the entity with all
		/// including virual columns, if parameter true
		/// </summary>
		/// <param name="pIncludeVirtual"></param>
		/// <returns>a new entity</returns>
		//'-----------------------------------------------------------------------------
		public ALDatenTransferDef CloneEntity(bool pIncludeVirtual)
		{
			ALDatenTransferDef lEntity = new ALDatenTransferDef();
			CloneEntityBase(lEntity, pIncludeVirtual);
			return lEntity;
		}



		/// <summary>
		/// return cache for this entitytype
		/// </summary>
		/// <returns></returns>
		public static IGCache GetIGCache()
		{
			// A cache already attached to the table info comes first, then one registered for the
			// type; only when neither exists is a new mapping cache created, with the size
			// argument 500.
			IGCache lCache = GetTableInfo().PIGCache;
			if (lCache == null)
			{
				lCache = IGCacheCollection.PInstance.GetCache(typeof(ALDatenTransferDef));
				if (lCache == null) 
				{ 
					lCache = IGCacheCollection.PInstance.CreateCache(typeof(ALDatenTransferDef), typeof(ALDatenTransferDefSet), IGCache.IGCacheTyp.EntityMapping, 500, false);
				}
			}
			return lCache;
		}

		/// <summary>
		/// Liefert den Schlüssel für das Objekt im IGCache.
		/// </summary>
		/// <returns>der Schlüssel für IGCache</returns>
		public override string GetIGCacheKey()
		{
			return GetString(PDefidKey);
		}


		/// <summary>
		/// Statische Definition/initialisierung der Tabelleninformationen
		/// unter anderem für allgemein Verwendung im IGCache und ISObjectSelector
		/// </summary>
		/// <returns></returns>
		public static TableInfo GetTableInfo()
		{


			// The table info is built once and kept in a static field; there is no lock, so two
			// threads on first use may each build one and the last one stays.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}

			TableInfo lTableInfo = new TableInfo(CTableName, typeof(ALDatenTransferDef), typeof(ALDatenTransferDefSet), "AL_", false, true, false);

			ColumnInfoCollection lCols = new ColumnInfoCollection();
			lCols.Add(new ColumnInfo((int)ColumnIndex.Rowid, "ROWID", CPRowid, typeof(byte[]), typeof(byte[]),							SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.DefidKey, "DEFID", CPDefidKey, typeof(int), typeof(int),							SqlDbType.Int, -1, -1, "", 10, "PColCDefid", "PColPDefidKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.Titel, "Titel", CPTitel, typeof(string), typeof(string),							SqlDbType.VarChar, CPTitelMaxLength, -1, "", CPTitelMaxLength, "PColCTitel", "PColPTitel", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.TabVerzNr, "TabVerzNr", CPTabVerzNr, typeof(int), typeof(int),							SqlDbType.Int, -1, -1, "", 10, "PColCTabVerzNr", "PColPTabVerzNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.TabEintrNr, "TabEintrNr", CPTabEintrNr, typeof(int), typeof(int),							SqlDbType.Int, -1, -1, "", 10, "PColCTabEintrNr", "PColPTabEintrNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.TabEintrText, "TabEintrText", CPTabEintrText, typeof(string), typeof(string),							SqlDbType.VarChar, CPTabEintrTextMaxLength, -1, "", CPTabEintrTextMaxLength, "PColCTabEintrText", "PColPTabEintrText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.Edvtyp, "eDVTYP", CPEdvtyp, typeof(int), typeof(int),							SqlDbType.Int, -1, -1, "", 10, "PColCEdvtyp", "PColPEdvtyp", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.Edvid, "eDVID", CPEdvid, typeof(int), typeof(int),							SqlDbType.Int, -1, -1, "", 10, "PColCEdvid", "PColPEdvid", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.EDVText, "eDVText", CPEDVText, typeof(string), typeof(string),							SqlDbType.VarChar, CPEDVTextMaxLength, -1, "", CPEDVTextMaxLength, "PColCEDVText", "PColPEDVText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.ErfUser, "ERF_USER", CPErfUser, typeof(int), typeof(int),							SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			// The virtual name column shares the ERF_USER slot and is described with an int
			// storage type and a string property type.
			lCols.Add(new ColumnInfo((int)ColumnIndex.ErfUserNameVorname, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int),							SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.ErfDatum, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime),							SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.ErfDatumFormattedStringDate, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime),							SqlDbType.DateTime, -1, -1, "", -1,  "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.MutUser, "MUT_USER", CPMutUser, typeof(int), typeof(int),							SqlDbType.Int, -1, -1, "", 10,  "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.MutUserNameVorname, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int),							SqlDbType.Int, -1, -1, "", -1,  "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.Mutdatetime, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime),							SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, lTableInfo));
			lCols.Add(new ColumnInfo((int)ColumnIndex.MutdatetimeFormattedStringDate, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime),							SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, false, false, true, false, false, false, false, false, lTableInfo));

			FKInfoCollection lForeignKeys = new FKInfoCollection();



			lTableInfo.PColumnInfos = lCols;
			lTableInfo.PFKInfos = lForeignKeys;

			lTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

			sTableInfo = lTableInfo;

			return sTableInfo;
		}	//GetTableInfo()

		/// <summary>
		/// Returns null rather than throwing when the lookup fails, including for an unknown
		/// property name.
		/// </summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
				return null;
			}
		}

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

		/// <summary>
		/// fills the schema of the entities table into the dataset
		/// </summary>
		/// <param name="pDataSet"></param>
		/// <param name="pPrefix"></param>
		/// <returns>DataTable for entities table</returns>
		public static System.Data.DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			System.Data.DataTable lTable = null;
			// Adds the table and its schema only once; an existing table of that name is returned
			// as it stands, without a new schema fill.
			if (!pDataSet.Tables.Contains(CTableName))
			{
				lTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableDatenTransferDefs(lTable, pPrefix);
			}
			lTable = pDataSet.Tables[CTableName];
			return lTable;
		} //FillSchema()

		#region members and overhead

		private static TableInfo sTableInfo = null;

		public const string CTableName = "DATEN_TRANSFER_DEFS";
		public const string CPRowIndex = "PRowIndex";
		//ROWID
		public const string CPRowid = "PRowid";
		//DEFID
		public const string CPDefidKey = "PDefidKey";
		//Titel
		public const string CPTitel = "PTitel";
		public const int CPTitelMaxLength = 50;
		//TabVerzNr
		public const string CPTabVerzNr = "PTabVerzNr";
		//TabEintrNr
		public const string CPTabEintrNr = "PTabEintrNr";
		//TabEintrText
		public const string CPTabEintrText = "PTabEintrText";
		public const int CPTabEintrTextMaxLength = 80;
		//eDVTYP
		public const string CPEdvtyp = "PEdvtyp";
		//eDVID
		public const string CPEdvid = "PEdvid";
		//eDVText
		public const string CPEDVText = "PEDVText";
		public const int CPEDVTextMaxLength = 80;
		//ERF_USER
		public const string CPErfUser = "PErfUser";
		//ERF_USER: ErfUserNameVorname
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		//ERF_DATUM
		public const string CPErfDatum = "PErfDatum";
		//ERF_DATUM: ErfDatumFormattedStringDate
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		//MUT_USER
		public const string CPMutUser = "PMutUser";
		//MUT_USER: MutUserNameVorname
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		//MUTDATETIME
		public const string CPMutdatetime = "PMutdatetime";
		//MUTDATETIME: MutdatetimeFormattedStringDate
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		/// <summary>
		/// Must equal the number of distinct slots in ColumnIndex (0 to 12); the constructor sizes
		/// the row storage with it, and the lValues array in Save has the same length.
		/// </summary>
		public const int CColumnCount = 13;

		/// <summary>
		/// Virtual columns share the index of their source column (ErfUserNameVorname = ErfUser =
		/// 9, and so on), so 17 names map to only 13 slots in the row; CColumnCount must stay at 13
		/// to match the highest index 12 plus one.
		/// </summary>
		private enum ColumnIndex
		{
			Rowid = 0,
			DefidKey = 1,
			Titel = 2,
			TabVerzNr = 3,
			TabEintrNr = 4,
			TabEintrText = 5,
			Edvtyp = 6,
			Edvid = 7,
			EDVText = 8,
			ErfUser = 9,
			/// <summary>
			/// Same slot as ErfUser: the virtual name column holds no data of its own and is
			/// derived from the user ID in PErfUserNameVorname.
			/// </summary>
			ErfUserNameVorname = 9,
			ErfDatum = 10,
			/// <summary>
			/// Same slot as ErfDatum: the formatted string is computed from the stored DateTime,
			/// not kept separately.
			/// </summary>
			ErfDatumFormattedStringDate = 10,
			MutUser = 11,
			/// <summary>
			/// Same slot as MutUser; the name is resolved from the user ID on each read.
			/// </summary>
			MutUserNameVorname = 11,
			Mutdatetime = 12,
			/// <summary>
			/// Same slot as Mutdatetime; the formatted text is derived on each read.
			/// </summary>
			MutdatetimeFormattedStringDate = 12
		}
#endregion members and overhead
	} //ALDatenTransferDefBase

} //namespace Ch.Norrolix.OpenEyeAL.DbObjects
