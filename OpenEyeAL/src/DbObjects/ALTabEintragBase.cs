/*
 * Maps rows of the TAB_EINTRAG table onto an entity whose values live in 18 indexed slots, and
 * supplies static lookups, per-row persistence and export/import for it. Every static read follows
 * one pattern: build a string key from the arguments, ask the shared IGCache for it, and on a miss
 * fill a schema-prepared set through an ALStoredProcCallBase call, caching the result only when no
 * column subset was requested. Instance methods address the row through the four key properties
 * TAB_EINTR_NR, TAB_EINTR_SPR_CD, MANDANT and MODUL, which fill defaults when unset. Save
 * dispatches to delete, insert or update; insert and update then reload the database-maintained
 * audit values and rowid before the cache, journal key and DB events are updated. GetTableInfo
 * describes every slot once and keeps it in a static field, and GetIGCache derives the cache from
 * it.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
	using System.Globalization;
	using System.Data;
	using System.Collections;
	using System.Runtime.Serialization;
	using System.Text;
	
	using Ch.QuaroRa;
	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.Services;

/// <summary>
/// Base for ALTabEintrag, the type that PEntityType, the cache and CloneEntity use. Its property
/// accessors index the slots held by Entity, so each slot number used here must match the slot
/// index of the corresponding ColumnInfo built in GetTableInfo.
/// </summary>
public class ALTabEintragBase : Entity, IConcurrentEntity, IEntity
{

	public const string txtMarkenPrefix = "";

#region Database specifics
	/// <summary>
	/// Used as the DataSet table name for fetched sets, as the TableInfo name, and in UpdateField's
	/// SQL text; the count queries, the rowid query and the export key spell the table name out
	/// separately, so a rename touches those too.
	/// </summary>
	public const string CTableName = "TAB_EINTRAG";


	public const string CPRowIndex = "PRowIndex";//int
			
	public const string CPTabEintrAf = "PTabEintrAf";//short
			
	public const string CPTabEintrBez = "PTabEintrBez";//string
	/// <summary>
	/// 254
	/// </summary>
	public const int CPTabEintrBezMaxLength = 254;
			
	public const string CPTabEintrCd = "PTabEintrCd";//string
	/// <summary>
	/// 3
	/// </summary>
	public const int CPTabEintrCdMaxLength = 3;
			
	public const string CPTabEintrLen = "PTabEintrLen";//short
			
	public const string CPTabEintrNrKey = "PTabEintrNrKey";//int
			
	public const string CPTabEintrSprCdKey = "PTabEintrSprCdKey";//int
			
	public const string CPTabEintrStatus = "PTabEintrStatus";//string
	/// <summary>
	/// 1
	/// </summary>
	public const int CPTabEintrStatusMaxLength = 1;
			
	public const string CPTabVerzNr = "PTabVerzNr";//int
			
	public const string CPMandantKey = "PMandantKey";//int

	public const string CPMutdatetime = "PMutdatetime";//DateTime
			
	public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";//string
			
	public const string CPMutUser = "PMutUser";//int

	public const string CPMutUserNameVorname = "PMutUserNameVorname";//string
			
	public const string CPMandHerk = "PMandHerk";//int
			
	public const string CPModulKey = "PModulKey";//int
			
	public const string CPBfsCode = "PBfsCode";//int

	public const string CPErfDatum = "PErfDatum";//DateTime
			
	public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";//string
			
	public const string CPErfUser = "PErfUser";//int
	
	public const string CPErfUserNameVorname = "PErfUserNameVorname";//string
			
	public const string CPBlinkCode = "PBlinkCode";//string
	/// <summary>
	/// 10
	/// </summary>
	public const int CPBlinkCodeMaxLength = 10;
			
	public const string CPRowid = "PRowid";//byte[]
			
	/// <summary>
	/// This and the following three constants name entries that have no TAB_EINTRAG column of their
	/// own; their ColumnInfo records use slot -1.
	/// </summary>
	public const string CPCheck = "PCheck";// not stored in db table
			
	public const string CPTabEintrBezFranz = "PTabEintrBezFranz";// not stored in db table
			
	public const string CPTabEintrBezItal = "PTabEintrBezItal";// not stored in db table
			
	public const string CPTag = "PTag";// not stored in db table
	
	public const string CPFkTabEintragTabVerzeichnis_PTabVerzBez = "PFkTabEintragTabVerzeichnis_PTabVerzBez";// not stored in db table
	/// <summary>
	/// 30
	/// </summary>
	public const int CPFkTabEintragTabVerzeichnis_PTabVerzBezMaxLength = 30;

	/// <summary>
	/// Number of stored slots, 0 (TAB_EINTR_AF) through 17 (rowid). The default constructor sizes
	/// the slot storage with it, so a new stored column needs this raised and a ColumnInfo with the
	/// next index.
	/// </summary>
	public const int CColumnCount = 18;
#endregion Database specifics

	/// <summary>
	/// Created lazily by the PJournalKeyInterface getter, so that getter never returns null;
	/// assigning null only makes the next read create a fresh instance.
	/// </summary>
	private JournalKeyInterface journalKeyInterface = null;
	/// <summary>
	/// Held only through PIGKeyBase; nothing in this class assigns it, so it stays null until a
	/// caller sets it.
	/// </summary>
	private IGKeyBase igKeyBase = null;

	/// <summary>
	/// Allocates the CColumnCount slots that every property accessor indexes; the serialization
	/// constructor below leaves slot setup to the base class.
	/// </summary>
	protected ALTabEintragBase()
	{
		ObjectData = CColumnCount;
	}
	protected ALTabEintragBase(SerializationInfo pInfo, StreamingContext pContext): base (pInfo, pContext)
	{
	}
	/// <summary>
	/// Returns the concrete ALTabEintrag type, the same type under which GetIGCache and
	/// GetTableInfo register the cache and table description.
	/// </summary>
	public static System.Type PEntityType
	{
		get
		{ 
			return typeof(ALTabEintrag) ; 
		} 
	} 
	/// <summary>
	/// Instance route to the static cache, so code holding only an Entity reaches the same IGCache
	/// as the static lookups in this class.
	/// </summary>
	public override IGCache PIGCache
	{
		get
		{ 
			return GetIGCache() ; 
		} 
	} 
	public override TableInfo PTableInfo
	{
		get
		{ 
			return GetTableInfo() ; 
		} 
	} 
	public override string PTextmarkenPrefix
	{
		get
		{ 
			return txtMarkenPrefix ; 
		} 
	} 

	public override JournalKeyInterface PJournalKeyInterface
	{
		get
		{
			if(null == this.journalKeyInterface)
			{
			this.journalKeyInterface = new JournalKeyInterface();
			}

			return this.journalKeyInterface;
		}
		set
		{
			this.journalKeyInterface = value;
		}
	} 
	/// <summary>
	/// Plain get and set over igKeyBase, without the lazy creation that PJournalKeyInterface does.
	/// </summary>
	public override IGKeyBase PIGKeyBase
	{
		get
		{
			return this.igKeyBase;
		}
		set
		{
			this.igKeyBase = value;
		}
	} 



	/// <summary>
	/// Backed by a static field, so setting it on any one instance changes the format used by
	/// PMutdatetimeFormattedStringDate on every instance.
	/// </summary>
	public string PMutdatetimeDateFormat
	{
		get
		{ 
			return pmutdatetimeDateFormat ; 
		} 
		set
		{ 
			pmutdatetimeDateFormat = value;
		} 
	} 


	/// <summary>
	/// Same shared static behaviour as PMutdatetimeDateFormat, but for
	/// PErfDatumFormattedStringDate.
	/// </summary>
	public string PErfDatumDateFormat
	{
		get
		{ 
			return perfdatumDateFormat ; 
		} 
		set
		{ 
			perfdatumDateFormat = value;
		} 
	} 
	
#region Properties
		
	/// <summary>
	/// Slot 0. When the slot was never filled the getter stores 0 through the setter before
	/// reading, so a plain read can write a value into the entity.
	/// </summary>
	public short PTabEintrAf

	{
		get
		{
			if (!IsFilled(0)) 
			{ 
				PTabEintrAf = 0;
			} 
			return (short)this[0] ;
		}
		set
		{
			SetValue(0, value);
		}
	}
	
	/// <summary>
	/// Slot 1. This getter tests IsNull rather than IsFilled, so a database NULL is replaced on
	/// first read by an empty string that is stored back through the setter.
	/// </summary>
	public string PTabEintrBez

	{
		get
		{
			if (IsNull(1)) 
			{ 
				PTabEintrBez = "";
			} 
			return (string)this[1] ;
		}
		set
		{
			SetValue(1, value);
		}
	}
	
	public string PTabEintrCd

	{
		get
		{
			if (IsNull(2)) 
			{ 
				PTabEintrCd = "";
			} 
			return (string)this[2] ;
		}
		set
		{
			SetValue(2, value);
		}
	}
	
	/// <summary>
	/// Slot 3. An unfilled slot defaults to 3 rather than 0, written through the setter before the
	/// cast to short.
	/// </summary>
	public short PTabEintrLen

	{
		get
		{
			if (!IsFilled(3)) 
			{ 
				PTabEintrLen = 3;
			} 
			return (short)this[3] ;
		}
		set
		{
			SetValue(3, value);
		}
	}
	
	/// <summary>
	/// Slot 4, first part of the key. A null reads as 0, so an entity without a number contributes
	/// 0 to cache keys, WHERE clauses, GetPKs and export keys.
	/// </summary>
	public int PTabEintrNrKey

	{
		get
		{
			if (IsNull(4)) 
			{ 
				PTabEintrNrKey = 0;
			} 
			return (int)this[4] ;
		}
		set
		{
			SetValue(4, value);
		}
	}
	
	/// <summary>
	/// Slot 5, the language part of the key. The first read of an unfilled slot fixes it to the
	/// language of the user logged in at that moment, and later reads keep that value.
	/// </summary>
	public int PTabEintrSprCdKey

	{
		get
		{
			if (!IsFilled(5)) 
			{ 
				PTabEintrSprCdKey = LoginUser.PUserInfo.PSprache;
			} 
			return (int)this[5] ;
		}
		set
		{
			SetValue(5, value);
		}
	}
	
	/// <summary>
	/// Slot 6; a null reads as an empty string and is stored back. GetTableInfo declares it as
	/// VarChar of length 1.
	/// </summary>
	public string PTabEintrStatus

	{
		get
		{
			if (IsNull(6)) 
			{ 
				PTabEintrStatus = "";
			} 
			return (string)this[6] ;
		}
		set
		{
			SetValue(6, value);
		}
	}
	
	/// <summary>
	/// Slot 7, the directory number. It is not part of the key, but GetFkTabEintragTabVerzeichnis
	/// and Fill use it; a null reads as 0.
	/// </summary>
	public int PTabVerzNr

	{
		get
		{
			if (IsNull(7)) 
			{ 
				PTabVerzNr = 0;
			} 
			return (int)this[7] ;
		}
		set
		{
			SetValue(7, value);
		}
	}
	
	/// <summary>
	/// Slot 8, key part. An unfilled slot takes the logged-in user's mandant on first read, the
	/// same default PMandHerk uses.
	/// </summary>
	public int PMandantKey

	{
		get
		{
			if (!IsFilled(8)) 
			{ 
				PMandantKey = LoginUser.PUserInfo.PMandant;
			} 
			return (int)this[8] ;
		}
		set
		{
			SetValue(8, value);
		}
	}

	/// <summary>
	/// Slot 9, read-only here; RefreshTimeStamp sets it. It returns DBNull.Value instead of a
	/// DateTime when IsNullDate reports no date, so callers must check before casting.
	/// </summary>
	public object PMutdatetime

	{
		get
		{
			if (IsNullDate(9)) 
			{ 
				return DBNull.Value;
			} 
			return (System.DateTime)this[9] ;
		}
	}

	/// <summary>
	/// Formats slot 9 with the shared PMutdatetimeDateFormat and the invariant culture; with the
	/// default pattern that is two-digit day and month and four-digit year separated by dots, then
	/// 24-hour time with colons. Returns an empty string when IsNull accepts PMutdatetime's value.
	/// </summary>
	public string PMutdatetimeFormattedStringDate
	{
		get
		{
			if (IsNull(PMutdatetime)) 
			{ 
				return "";
			} 
			return ((System.DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, DateTimeFormatInfo.InvariantInfo);
		}
	}
	
	/// <summary>
	/// Slot 10, addressed through CPBlinkCodeMaxLength because that constant's value is 10. An
	/// unfilled slot reads as -1. The setter passes false as the third argument, the same flag that
	/// PRowid's setter uses with its comment about not setting the entity dirty.
	/// </summary>
	public int PMutUser

	{
		get
		{
			if (!IsFilled(CPBlinkCodeMaxLength))
			{ 
				PMutUser = -1;
			} 
			return (int)this[CPBlinkCodeMaxLength] ;
		}
		set
		{
			SetValue(CPBlinkCodeMaxLength, value, false);
		}
	}

	/// <summary>
	/// Looks the name up through ISServices on every read, with no caching in this class, and
	/// returns an empty string when the service returns null. Reading PMutUser first may write -1
	/// into slot 10.
	/// </summary>
	public string PMutUserNameVorname
	{
		get
		{
			UserInfo tmp = ISServices.GetUserInfoTryMiaPartner(PMutUser);
			if(tmp != null)
			{
				return tmp.PBenutzerNameVorname;
			}
			return "";
		}
	}
	
	/// <summary>
	/// Slot 11; an unfilled slot reads as the logged-in user's mandant, the same default as
	/// PMandantKey.
	/// </summary>
	public int PMandHerk

	{
		get
		{
			if (!IsFilled(11)) 
			{ 
				PMandHerk = LoginUser.PUserInfo.PMandant;
			} 
			return (int)this[11] ;
		}
		set
		{
			SetValue(11, value);
		}
	}
	
	/// <summary>
	/// Slot 12, the last key part; an unfilled slot reads as the logged-in user's module.
	/// </summary>
	public int PModulKey

	{
		get
		{
			if (!IsFilled(12)) 
			{ 
				PModulKey = LoginUser.PUserInfo.PModul;
			} 
			return (int)this[12] ;
		}
		set
		{
			SetValue(12, value);
		}
	}
	
	/// <summary>
	/// Slot 13; an unfilled slot reads as 0. QueryByTabVerzNrBfsCode takes a value for the same
	/// column as an argument.
	/// </summary>
	public int PBfsCode

	{
		get
		{
			if (!IsFilled(13)) 
			{ 
				PBfsCode = 0;
			} 
			return (int)this[13] ;
		}
		set
		{
			SetValue(13, value);
		}
	}

	/// <summary>
	/// Slot 14, read-only like PMutdatetime; RefreshTimeStamp sets it after an insert or update,
	/// and it reads as DBNull.Value while IsNullDate reports no date.
	/// </summary>
	public object PErfDatum

	{
		get
		{
			if (IsNullDate(14)) 
			{ 
				return DBNull.Value;
			} 
			return (System.DateTime)this[14] ;
		}
	}

	/// <summary>
	/// Same as PMutdatetimeFormattedStringDate, but for slot 14 and PErfDatumDateFormat.
	/// </summary>
	public string PErfDatumFormattedStringDate
	{
		get
		{
			if (IsNull(PErfDatum)) 
			{ 
				return "";
			} 
			return ((System.DateTime)PErfDatum).ToString(PErfDatumDateFormat, DateTimeFormatInfo.InvariantInfo);
		}
	}
	
	/// <summary>
	/// Slot 15; an unfilled slot reads as -1, and the setter passes the same false flag as
	/// PMutUser.
	/// </summary>
	public int PErfUser

	{
		get
		{
			if (!IsFilled(15))
			{ 
				PErfUser = -1;
			} 
			return (int)this[15] ;
		}
		set
		{
			SetValue(15, value, false);
		}
	}

	/// <summary>
	/// Name for PErfUser, looked up on every read; empty string when the service returns null.
	/// </summary>
	public string PErfUserNameVorname
	{
		get
		{
			UserInfo tmp = ISServices.GetUserInfoTryMiaPartner(PErfUser);
			if(tmp != null)
			{
				return tmp.PBenutzerNameVorname;
			}
			return "";
		}
	}

	
	/// <summary>
	/// Slot 16; a null reads as an empty string and is stored back. GetTableInfo declares its
	/// length as CPBlinkCodeMaxLength.
	/// </summary>
	public string PBlinkCode

	{
		get
		{
			if (IsNull(16)) 
			{ 
				PBlinkCode = "";
			} 
			return (string)this[16] ;
		}
		set
		{
			SetValue(16, value);
		}
	}
	
	/// <summary>
	/// Slot 17, mapped as a Timestamp column. A null reads as an empty array, which is then what
	/// update, delete and HasNewerVersion work with until RefreshTimeStamp loads a real value.
	/// </summary>
	public byte[] PRowid

	{
		get
		{
			if (IsNull(17)) 
			{ 
				PRowid = new byte[0];
			} 
			return (byte[])this[17] ;
		}
		set
		{
			SetValue(17, value, false); // no need to set Entity dirty at rowid
		}
	}
	
	/// <summary>
	/// Has no slot: the base getter throws and the setter discards the value, so reading works only
	/// through an override in a derived class. The next three properties follow the same rule.
	/// </summary>
	public virtual bool PCheck
	{
		get
		{
			throw new System.Exception("Property: ALTabEintrag:PCheck not implemented!");
		}
		set
		{
		}
	}
	public virtual string PTabEintrBezFranz
	{
		get
		{
			throw new System.Exception("Property: ALTabEintrag:PTabEintrBezFranz not implemented!");
		}
		set
		{
		}
	}
	public virtual string PTabEintrBezItal
	{
		get
		{
			throw new System.Exception("Property: ALTabEintrag:PTabEintrBezItal not implemented!");
		}
		set
		{
		}
	}
	public virtual object PTag
	{
		get
		{
			throw new System.Exception("Property: ALTabEintrag:PTag not implemented!");
		}
		set
		{
		}
	}
	/// <summary>
	/// Loads the related directory on every read through GetFkTabEintragTabVerzeichnis with a null
	/// handler; never null, because a missing row yields a new ALTabVerzeichnis.
	/// </summary>
	public ALTabVerzeichnis PFkTabEintragTabVerzeichnis
	{
		get
		{
			return GetFkTabEintragTabVerzeichnis(null);
		}
	}
	/// <summary>
	/// Reads and writes the directory's PTabVerzBez through PFkTabEintragTabVerzeichnis. When no
	/// directory row is found, each access gets its own new instance, so a value written is not
	/// seen by the next read, and Save on this entity does not write it either.
	/// </summary>
	public string PFkTabEintragTabVerzeichnis_PTabVerzBez
	{
		get
		{
			return PFkTabEintragTabVerzeichnis.PTabVerzBez;
		}
		set
		{
			PFkTabEintragTabVerzeichnis.PTabVerzBez = value;
		}
	}

	/// <summary>
	/// Presence types matching this entry's number and mandant, through
	/// GetRelatedALPraesenzArt_FkPraesenzArtTeMandBez with a null handler; the Count property below
	/// uses the count call and does not load the set.
	/// </summary>
	public ALPraesenzArtSet PRelatedALPraesenzArt_FkPraesenzArtTeMandBez
	{
		get
		{
			return GetRelatedALPraesenzArt_FkPraesenzArtTeMandBez(null);
		}
		}

	public int PRelatedALPraesenzArt_FkPraesenzArtTeMandBezCount
	{
		get
		{
			return GetRelatedALPraesenzArt_FkPraesenzArtTeMandBezCount(null);
		}
		}

	#endregion Properties


		/// <summary>
		/// Delegates wholly to the base class; the journalKeyInterface and igKeyBase fields are not
		/// added to the serialization data here.
		/// </summary>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) 
		{
			base.GetObjectData(pInfo, pContext);
		}

		//**********************************************************************************
		// Business methods
		//**********************************************************************************

		public static void ClearCache()
		{
			// Calls Clear on the shared IGCache that every lookup in this class consults, which
			// holds the GetAll set, query sets, single entities and row counts.
			GetIGCache().Clear(false);
		}

		/// <summary>
		/// Returns every row of the table. The cache key is the fixed string GetAll, so there is a
		/// single cached full set; it is stored only when pSelectColumns is empty, so a set fetched
		/// with only some columns is never served to a later caller. AddSet's return value replaces
		/// aSet, so callers get the instance the cache holds.
		/// </summary>
		public static ALTabEintragSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "GetAll ");

			string key = "GetAll";
			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) GetAll ", LoggerIG.Priority.MEDIUM);
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				// The table receives the full TAB_EINTRAG schema before the stored procedure fills
				// it, even when only some columns are selected.
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009GetAll(pHandler, aSet.PTable, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) get GetAll ", LoggerIG.Priority.MEDIUM);
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "GetAll aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}
		/// <summary>
		/// Convenience overload that takes language, mandant and module from the logged-in user, so
		/// the same entry number can yield different entities for different users.
		/// </summary>
		public static ALTabEintrag GetById(DataBaseHandler pHandler, int pTabEintrNr, params string[] pSelectColumns)
		{
			return GetById(pHandler, pTabEintrNr, LoginUser.PUserInfo.PSprache, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
		}

		public static ALTabEintrag GetById(DataBaseHandler pHandler, int pTabEintrNr, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "GetById ");

			// When the cache is set to preload on GetById and has not loaded everything yet,
			// GetAll runs first without a column filter, so the whole table is cached and the
			// lookup below can be answered from it.
			if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
			{
				GetAll(pHandler);
			}
			
			// The key order is number, language, mandant, module, the same as GetIGCacheKey:
			// number 12, language 1, mandant 3 and module 5 give 12_1_3_5, so entities cached by
			// either route share keys.
			string key = 
				Entity.GetString((object)pTabEintrNr) +  "_" +
				Entity.GetString((object)pTabEintrSprCd) +  "_" +
				Entity.GetString((object)pMandant) +  "_" +
				Entity.GetString((object)pModul) ;
			ALTabEintrag entity = (ALTabEintrag)GetIGCache().GetEntity(key);
			// Enters the miss branch only when no entity is stored and the key is unknown; a key
			// stored with a null entity counts as cached, so a known missing row returns null
			// without a query.
			if(entity == null && !GetIGCache().ContainsEntityKey(key))
			{
				// When the cache already holds the whole table, a miss means the row does not
				// exist, so no query runs and entity stays null; that null is then stored under
				// the key below unless columns were selected.
				if (!GetIGCache().PAllDone)
				{
					LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) GetById "+
					"pTabEintrNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pMandant: {2}," + 
					"pModul: {3}", pTabEintrNr, pTabEintrSprCd, pMandant, pModul );
					ALTabEintragSet aSet = new ALTabEintragSet();
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
					aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009GetById( pHandler, aSet.PTable, pTabEintrNr, pTabEintrSprCd, pMandant, pModul, pSelectColumns);
					entity = aSet.GetEntity(0);
				}
				// Only full-column results are stored, including the null left by the PAllDone
				// case; AddEntity's return value is used so callers share the cached instance.
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					entity = (ALTabEintrag)GetIGCache().AddEntity(key, entity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) GetById: "+
					"pTabEintrNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pMandant: {2}," + 
					"pModul: {3}", pTabEintrNr, pTabEintrSprCd, pMandant, pModul ); 
			}
			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "GetById ");
			
			return entity;
		}

		/// <summary>
		/// Reports whether the database row differs from this object by comparing rowid bytes, the
		/// Timestamp column that the database changes on each write. The query text embeds the four
		/// key values as integers, e.g. TAB_EINTR_NR=12 and TAB_EINTR_SPR_CD=1 and MANDANT=3 and
		/// MODUL=5. When no row matches, rowIdDB stays an empty array, so the result then depends
		/// on how IGCompare.AssertEqual treats the object's rowid against an empty one.
		/// </summary>
		public override bool HasNewerVersion(DataBaseHandler pHandler)
		{
			#region Check RowId
			Byte[] rowIdDB = new Byte[0];
			Byte[] rowIdObject = new Byte[0];

			// Reading PRowid stores an empty array in slot 17 if the slot was null.
			rowIdObject = this.PRowid;

			string commandTextRowId = @"Select rowid From TAB_EINTRAG where TAB_EINTR_NR="+this.PTabEintrNrKey+" and TAB_EINTR_SPR_CD="+
				this.PTabEintrSprCdKey+
" and MANDANT="+this.PMandantKey+
" and MODUL="+this.PModulKey;

			DataTable result = new DataTable();
			// The result table is built with a single byte[] column named rowid, so row 0, column
			// 0 can be cast directly.
			DataHelper.AddNewColumn(result, "rowid", typeof(Byte[]));
			
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, commandTextRowId, result);
			
			if(result.Rows.Count > 0)
			{
				rowIdDB = (Byte[])result.Rows[0][0];
			}
			
			if (! IGCompare.AssertEqual(rowIdObject, rowIdDB))
			{
				return true;
			}
			#endregion
			
			return false;
		}


		//************************************
		// Update methods for individual fields
		//************************************

		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes the creation date column straight to the database through UpdateField; slot
			// 14 in memory is not changed.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Same for MUTDATETIME; slot 9 in memory is not changed.
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler handler = pHandler;
			if(handler == null)
			{
				handler = new ALDataBaseHandler();
				handler.BeginTransaction();
			}

			// The table name is prefixed with whatever DataBaseFactory.GetDBO returns for the
			// handler; the key values are bound below as named parameters rather than written into
			// the text.
			string commandText = string.Format(@"Update {0}{1} SET {2}=@{2} WHERE {3}",
				DataBaseFactory.GetDBO(handler), CTableName, pFieldName, "TAB_EINTR_NR=@TAB_EINTR_NR AND TAB_EINTR_SPR_CD=@TAB_EINTR_SPR_CD AND MANDANT=@MANDANT AND MODUL=@MODUL");

			IDbCommand sqlCommand = DataBaseFactory.CreateTextCommand(handler, commandText);
			// Key values come from the properties, so an unset language, mandant or module is
			// filled from the logged-in user before binding.
			DataBaseFactory.AddParameter(sqlCommand, handler, "TAB_EINTR_NR", PTabEintrNrKey, false);
			DataBaseFactory.AddParameter(sqlCommand, handler, "TAB_EINTR_SPR_CD", PTabEintrSprCdKey, false);
			DataBaseFactory.AddParameter(sqlCommand, handler, "MANDANT", PMandantKey, false);
			DataBaseFactory.AddParameter(sqlCommand, handler, "MODUL", PModulKey, false);
			DataBaseFactory.AddParameter(sqlCommand, handler, pFieldName, pValue, false);

			ALCommandExecutorBase.ExecuteSqlCommand(handler, sqlCommand);
			if(pHandler == null)
			{
				handler.Commit();
			}
		}

		/// <summary>
		/// Builds the key filter as literal SQL with a leading space: number 12, language 1,
		/// mandant 3 and module 5 give " where TAB_EINTR_NR=12 and TAB_EINTR_SPR_CD=1 and MANDANT=3
		/// and MODUL=5".
		/// </summary>
		public override string GetWhereClause()
		{
			return " where "+ @"TAB_EINTR_NR=" + PTabEintrNrKey.ToString() + @" and TAB_EINTR_SPR_CD=" + PTabEintrSprCdKey.ToString() + @" and MANDANT=" + PMandantKey.ToString() + @" and MODUL=" + PModulKey.ToString() + @"";
		}

		//**********************************************************************************
		// Methods for Queries
		//**********************************************************************************

		public static ALTabEintragSet QueryByMaMoSpr(DataBaseHandler pHandler, int pMandant, int pModul, int pTabEintrSprCd, params string[] pSelectColumns)
		{

			// Returns the entries for one mandant, module and language. Every Query and ALu method
			// below works the same way: the key is a prefix naming the stored procedure plus the
			// arguments joined by underscores, e.g. ALe0009ByMaMoSpr_3_5_1; on a miss a set with
			// the full schema is filled by the matching ALStoredProcCallBase call, and only a
			// full-column result is cached, through AddSet, whose returned instance is handed
			// back.
			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryByMaMoSpr ");

			string key = null;
			// An exception while building the key is caught and discarded, leaving key null, and
			// that null is then passed to GetSet and AddSet.
			try
			{
				key= "ALe0009ByMaMoSpr_" + 
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) ;
			} catch(Exception ex) {ex.ToString();}

			// The set-returning queries pass false to GetSet and AddSet; the single-entry lookups
			// pass true to both.
			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryByMaMoSpr "  +
					"pMandant: {0}," + 
					"pModul: {1}," + 
					"pTabEintrSprCd: {2}", pMandant, pModul, pTabEintrSprCd );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009ByMaMoSpr(pHandler, aSet.Tables[0], pMandant, pModul, pTabEintrSprCd, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryByMaMoSpr "  +
					"pMandant: {0}," + 
					"pModul: {1}," + 
					"pTabEintrSprCd: {2}", pMandant, pModul, pTabEintrSprCd );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryByMaMoSpr aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Looks up at most one entry by directory, AF value, language, mandant and module. The
		/// fetched set is cached before its size is checked, so a result of two or more rows stays
		/// under the key and each later call with the same arguments throws again from the cache
		/// without querying.
		/// </summary>
		public static ALTabEintrag QueryByTabEintrAf(DataBaseHandler pHandler, int pTabVerzNr, short pTabEintrAf, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryByTabEintrAf ");

			string key = null;
			try
			{
				key= "ALe0009ByTabEintrAf_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pTabEintrAf) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, true);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryByTabEintrAf "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrAf: {1}," + 
					"pTabEintrSprCd: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", pTabVerzNr, pTabEintrAf, pTabEintrSprCd, pMandant, pModul );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009ByTabEintrAf(pHandler, aSet.Tables[0], pTabVerzNr, pTabEintrAf, pTabEintrSprCd, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, true);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryByTabEintrAf "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrAf: {1}," + 
					"pTabEintrSprCd: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", pTabVerzNr, pTabEintrAf, pTabEintrSprCd, pMandant, pModul );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryByTabEintrAf aSet.PCount: {0}", aSet.PCount);

			// More than one match is logged as fatal, and the same text, built by
			// GetRawMessageString with the count and all arguments, is thrown as a plain
			// Exception.
			if(aSet.PCount > 1)
			{
				LoggerIG.Fatal(typeof(ALTabEintragBase), "Query: QueryByTabEintrAf should return 0-1 but returns  aSet.PCount: {0},"  +
					"pTabVerzNr: {1}," + 
					"pTabEintrAf: {2}," + 
					"pTabEintrSprCd: {3}," + 
					"pMandant: {4}," + 
					"pModul: {5}", aSet.PCount, pTabVerzNr, pTabEintrAf, pTabEintrSprCd, pMandant, pModul );

				string msg = LoggerIG.GetRawMessageString("Query: QueryByTabEintrAf should return 0-1 but returns  aSet.PCount: {0},"  +
					"pTabVerzNr: {1}," + 
					"pTabEintrAf: {2}," + 
					"pTabEintrSprCd: {3}," + 
					"pMandant: {4}," + 
					"pModul: {5}", aSet.PCount, pTabVerzNr, pTabEintrAf, pTabEintrSprCd, pMandant, pModul );
				throw new Exception(msg);
			}
			// One row returns that entity and none returns null; the cached set itself is never
			// returned by this method.
			if(aSet.PCount == 1)
			{
				return aSet.GetEntity(0);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Same single-result behaviour as QueryByTabEintrAf, keyed by the code string instead of
		/// the AF number. The code enters the cache key exactly as given, so codes differing only
		/// in case or spacing get separate cache entries.
		/// </summary>
		public static ALTabEintrag QueryByTabEintrCd(DataBaseHandler pHandler, int pTabVerzNr, string pTabEintrCd, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryByTabEintrCd ");

			string key = null;
			try
			{
				key= "ALe0009ByTabEintrCd_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pTabEintrCd) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, true);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryByTabEintrCd "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrCd: {1}," + 
					"pTabEintrSprCd: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", pTabVerzNr, pTabEintrCd, pTabEintrSprCd, pMandant, pModul );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009ByTabEintrCd(pHandler, aSet.Tables[0], pTabVerzNr, pTabEintrCd, pTabEintrSprCd, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, true);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryByTabEintrCd "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrCd: {1}," + 
					"pTabEintrSprCd: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", pTabVerzNr, pTabEintrCd, pTabEintrSprCd, pMandant, pModul );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryByTabEintrCd aSet.PCount: {0}", aSet.PCount);

			if(aSet.PCount > 1)
			{
				LoggerIG.Fatal(typeof(ALTabEintragBase), "Query: QueryByTabEintrCd should return 0-1 but returns  aSet.PCount: {0},"  +
					"pTabVerzNr: {1}," + 
					"pTabEintrCd: {2}," + 
					"pTabEintrSprCd: {3}," + 
					"pMandant: {4}," + 
					"pModul: {5}", aSet.PCount, pTabVerzNr, pTabEintrCd, pTabEintrSprCd, pMandant, pModul );

				string msg = LoggerIG.GetRawMessageString("Query: QueryByTabEintrCd should return 0-1 but returns  aSet.PCount: {0},"  +
					"pTabVerzNr: {1}," + 
					"pTabEintrCd: {2}," + 
					"pTabEintrSprCd: {3}," + 
					"pMandant: {4}," + 
					"pModul: {5}", aSet.PCount, pTabVerzNr, pTabEintrCd, pTabEintrSprCd, pMandant, pModul );
				throw new Exception(msg);
			}
			if(aSet.PCount == 1)
			{
				return aSet.GetEntity(0);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Single-result lookup on the four key columns through its own stored procedure, cached as
		/// a one-row set under its own prefix, apart from the entity that GetById caches for the
		/// same key values.
		/// </summary>
		public static ALTabEintrag QueryByTabEintrSprMaMod(DataBaseHandler pHandler, int pTabEintrNr, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryByTabEintrSprMaMod ");

			string key = null;
			try
			{
				key= "ALe0009ByTabEintrSprMaMod_" + 
					Entity.GetString((object)pTabEintrNr) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, true);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryByTabEintrSprMaMod "  +
					"pTabEintrNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pMandant: {2}," + 
					"pModul: {3}", pTabEintrNr, pTabEintrSprCd, pMandant, pModul );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009ByTabEintrSprMaMod(pHandler, aSet.Tables[0], pTabEintrNr, pTabEintrSprCd, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, true);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryByTabEintrSprMaMod "  +
					"pTabEintrNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pMandant: {2}," + 
					"pModul: {3}", pTabEintrNr, pTabEintrSprCd, pMandant, pModul );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryByTabEintrSprMaMod aSet.PCount: {0}", aSet.PCount);

			if(aSet.PCount > 1)
			{
				LoggerIG.Fatal(typeof(ALTabEintragBase), "Query: QueryByTabEintrSprMaMod should return 0-1 but returns  aSet.PCount: {0},"  +
					"pTabEintrNr: {1}," + 
					"pTabEintrSprCd: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", aSet.PCount, pTabEintrNr, pTabEintrSprCd, pMandant, pModul );

				string msg = LoggerIG.GetRawMessageString("Query: QueryByTabEintrSprMaMod should return 0-1 but returns  aSet.PCount: {0},"  +
					"pTabEintrNr: {1}," + 
					"pTabEintrSprCd: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", aSet.PCount, pTabEintrNr, pTabEintrSprCd, pMandant, pModul );
				throw new Exception(msg);
			}
			if(aSet.PCount == 1)
			{
				return aSet.GetEntity(0);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// All entries of one directory for a language, mandant and module; an empty result is
		/// still a set and is cached like any other.
		/// </summary>
		public static ALTabEintragSet QueryByTabVerzNr(DataBaseHandler pHandler, int pTabVerzNr, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryByTabVerzNr ");

			string key = null;
			try
			{
				key= "ALe0009ByTabVerzNr_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryByTabVerzNr "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pMandant: {2}," + 
					"pModul: {3}", pTabVerzNr, pTabEintrSprCd, pMandant, pModul );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009ByTabVerzNr(pHandler, aSet.Tables[0], pTabVerzNr, pTabEintrSprCd, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryByTabVerzNr "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pMandant: {2}," + 
					"pModul: {3}", pTabVerzNr, pTabEintrSprCd, pMandant, pModul );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryByTabVerzNr aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Adds the BFS code to the directory filter and returns a set, with no 0-or-1 check.
		/// </summary>
		public static ALTabEintragSet QueryByTabVerzNrBfsCode(DataBaseHandler pHandler, int pTabVerzNr, int pBfsCode, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryByTabVerzNrBfsCode ");

			string key = null;
			try
			{
				key= "ALe0009ByTabVerzNrBfsCode_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pBfsCode) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryByTabVerzNrBfsCode "  +
					"pTabVerzNr: {0}," + 
					"pBfsCode: {1}," + 
					"pTabEintrSprCd: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", pTabVerzNr, pBfsCode, pTabEintrSprCd, pMandant, pModul );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009ByTabVerzNrBfsCode(pHandler, aSet.Tables[0], pTabVerzNr, pBfsCode, pTabEintrSprCd, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryByTabVerzNrBfsCode "  +
					"pTabVerzNr: {0}," + 
					"pBfsCode: {1}," + 
					"pTabEintrSprCd: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", pTabVerzNr, pBfsCode, pTabEintrSprCd, pMandant, pModul );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryByTabVerzNrBfsCode aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Directory entries for a mandant and module in every language; the key has no language
		/// part, e.g. ALe0009ByTabVerzNrMandantModul_7_3_5.
		/// </summary>
		public static ALTabEintragSet QueryByTabVerzNrMandantModul(DataBaseHandler pHandler, int pTabVerzNr, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryByTabVerzNrMandantModul ");

			string key = null;
			try
			{
				key= "ALe0009ByTabVerzNrMandantModul_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryByTabVerzNrMandantModul "  +
					"pTabVerzNr: {0}," + 
					"pMandant: {1}," + 
					"pModul: {2}", pTabVerzNr, pMandant, pModul );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009ByTabVerzNrMandantModul(pHandler, aSet.Tables[0], pTabVerzNr, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryByTabVerzNrMandantModul "  +
					"pTabVerzNr: {0}," + 
					"pMandant: {1}," + 
					"pModul: {2}", pTabVerzNr, pMandant, pModul );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryByTabVerzNrMandantModul aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Filters by description text, which is the last key part, so each distinct search string
		/// adds its own cached set: directory 7, language 1, mandant 3, module 5 and text Abc give
		/// ALe0009ByText_7_1_3_5_Abc.
		/// </summary>
		public static ALTabEintragSet QueryByText(DataBaseHandler pHandler, int pTabVerzNr, int pTabEintrSprCd, int pMandant, int pModul, string pTabEintrBez, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryByText ");

			string key = null;
			try
			{
				key= "ALe0009ByText_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) +  "_" +
					Entity.GetString((object)pTabEintrBez) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryByText "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pMandant: {2}," + 
					"pModul: {3}," + 
					"pTabEintrBez: {4}", pTabVerzNr, pTabEintrSprCd, pMandant, pModul, pTabEintrBez );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009ByText(pHandler, aSet.Tables[0], pTabVerzNr, pTabEintrSprCd, pMandant, pModul, pTabEintrBez, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryByText "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pMandant: {2}," + 
					"pModul: {3}," + 
					"pTabEintrBez: {4}", pTabVerzNr, pTabEintrSprCd, pMandant, pModul, pTabEintrBez );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryByText aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Only directory and language are passed, so the key, e.g. ALe0009ByVerzNrSprCd_7_1, does
		/// not depend on the user's mandant or module.
		/// </summary>
		public static ALTabEintragSet QueryByVerzNrSprCd(DataBaseHandler pHandler, int pTabVerzNr, int pTabEintrSprCd, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryByVerzNrSprCd ");

			string key = null;
			try
			{
				key= "ALe0009ByVerzNrSprCd_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryByVerzNrSprCd "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}", pTabVerzNr, pTabEintrSprCd );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009ByVerzNrSprCd(pHandler, aSet.Tables[0], pTabVerzNr, pTabEintrSprCd, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryByVerzNrSprCd "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}", pTabVerzNr, pTabEintrSprCd );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryByVerzNrSprCd aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Takes the same four arguments as QueryByTabVerzNr but calls a different stored procedure
		/// under a different key prefix, so the two cache their results separately.
		/// </summary>
		public static ALTabEintragSet QueryByVerzNrSprMandMod(DataBaseHandler pHandler, int pTabVerzNr, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryByVerzNrSprMandMod ");

			string key = null;
			try
			{
				key= "ALe0009ByVerzNrSprMandMod_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryByVerzNrSprMandMod "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pMandant: {2}," + 
					"pModul: {3}", pTabVerzNr, pTabEintrSprCd, pMandant, pModul );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009ByVerzNrSprMandMod(pHandler, aSet.Tables[0], pTabVerzNr, pTabEintrSprCd, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryByVerzNrSprMandMod "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pMandant: {2}," + 
					"pModul: {3}", pTabVerzNr, pTabEintrSprCd, pMandant, pModul );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryByVerzNrSprMandMod aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Single-result lookup combining the directory number with the four key values; it caches
		/// before the count check and throws on more than one row, like QueryByTabEintrAf.
		/// </summary>
		public static ALTabEintrag QueryTabVerzTabEintrNrSpMaMo(DataBaseHandler pHandler, int pTabVerzNr, int pTabEintrNr, int pTabEintrSprCd, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "QueryTabVerzTabEintrNrSpMaMo ");

			string key = null;
			try
			{
				key= "ALe0009TabVerzTabEintrNrSpMaMo_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pTabEintrNr) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, true);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) QueryTabVerzTabEintrNrSpMaMo "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrNr: {1}," + 
					"pTabEintrSprCd: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", pTabVerzNr, pTabEintrNr, pTabEintrSprCd, pMandant, pModul );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009TabVerzTabEintrNrSpMaMo(pHandler, aSet.Tables[0], pTabVerzNr, pTabEintrNr, pTabEintrSprCd, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, true);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) QueryTabVerzTabEintrNrSpMaMo "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrNr: {1}," + 
					"pTabEintrSprCd: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", pTabVerzNr, pTabEintrNr, pTabEintrSprCd, pMandant, pModul );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "QueryTabVerzTabEintrNrSpMaMo aSet.PCount: {0}", aSet.PCount);

			if(aSet.PCount > 1)
			{
				LoggerIG.Fatal(typeof(ALTabEintragBase), "Query: QueryTabVerzTabEintrNrSpMaMo should return 0-1 but returns  aSet.PCount: {0},"  +
					"pTabVerzNr: {1}," + 
					"pTabEintrNr: {2}," + 
					"pTabEintrSprCd: {3}," + 
					"pMandant: {4}," + 
					"pModul: {5}", aSet.PCount, pTabVerzNr, pTabEintrNr, pTabEintrSprCd, pMandant, pModul );

				string msg = LoggerIG.GetRawMessageString("Query: QueryTabVerzTabEintrNrSpMaMo should return 0-1 but returns  aSet.PCount: {0},"  +
					"pTabVerzNr: {1}," + 
					"pTabEintrNr: {2}," + 
					"pTabEintrSprCd: {3}," + 
					"pMandant: {4}," + 
					"pModul: {5}", aSet.PCount, pTabVerzNr, pTabEintrNr, pTabEintrSprCd, pMandant, pModul );
				throw new Exception(msg);
			}
			if(aSet.PCount == 1)
			{
				return aSet.GetEntity(0);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Takes only an entry number and a directory number; the selection is defined by the
		/// ALu0009ByDiffTabVerz procedure, and the result is cached as a set, e.g. under
		/// ALu0009ByDiffTabVerz_12_7.
		/// </summary>
		public static ALTabEintragSet ALu0009ByDiffTabVerz(DataBaseHandler pHandler, int pTabEintrNr, int pTabVerzNr, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "ALu0009ByDiffTabVerz ");

			string key = null;
			try
			{
				key= "ALu0009ByDiffTabVerz_" + 
					Entity.GetString((object)pTabEintrNr) +  "_" +
					Entity.GetString((object)pTabVerzNr) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) ALu0009ByDiffTabVerz "  +
					"pTabEintrNr: {0}," + 
					"pTabVerzNr: {1}", pTabEintrNr, pTabVerzNr );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALu0009ByDiffTabVerz(pHandler, aSet.Tables[0], pTabEintrNr, pTabVerzNr, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) ALu0009ByDiffTabVerz "  +
					"pTabEintrNr: {0}," + 
					"pTabVerzNr: {1}", pTabEintrNr, pTabVerzNr );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "ALu0009ByDiffTabVerz aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Set query with a BFS catalogue number besides directory, language, mandant and module;
		/// the key parts follow the argument order, e.g. ALu0009ByTabVerzNrBfsKatalog_7_1_4_3_5.
		/// </summary>
		public static ALTabEintragSet ALu0009ByTabVerzNrBfsKatalog(DataBaseHandler pHandler, int pTabVerzNr, int pTabEintrSprCd, int pBfsKatalogNr, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "ALu0009ByTabVerzNrBfsKatalog ");

			string key = null;
			try
			{
				key= "ALu0009ByTabVerzNrBfsKatalog_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pBfsKatalogNr) +  "_" +
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) ALu0009ByTabVerzNrBfsKatalog "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pBfsKatalogNr: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", pTabVerzNr, pTabEintrSprCd, pBfsKatalogNr, pMandant, pModul );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALu0009ByTabVerzNrBfsKatalog(pHandler, aSet.Tables[0], pTabVerzNr, pTabEintrSprCd, pBfsKatalogNr, pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) ALu0009ByTabVerzNrBfsKatalog "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pBfsKatalogNr: {2}," + 
					"pMandant: {3}," + 
					"pModul: {4}", pTabVerzNr, pTabEintrSprCd, pBfsKatalogNr, pMandant, pModul );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "ALu0009ByTabVerzNrBfsKatalog aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Set query by mandant and module only, keyed e.g. ALuTabEintrBySpracheFehlt_3_5.
		/// </summary>
		public static ALTabEintragSet ALuTabEintrBySpracheFehlt(DataBaseHandler pHandler, int pMandant, int pModul, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "ALuTabEintrBySpracheFehlt ");

			string key = null;
			try
			{
				key= "ALuTabEintrBySpracheFehlt_" + 
					Entity.GetString((object)pMandant) +  "_" +
					Entity.GetString((object)pModul) ;
			} catch(Exception ex) {ex.ToString();}

			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key, false);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) ALuTabEintrBySpracheFehlt "  +
					"pMandant: {0}," + 
					"pModul: {1}", pMandant, pModul );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALuTabEintrBySpracheFehlt(pHandler, aSet.Tables[0], pMandant, pModul, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet, false);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) ALuTabEintrBySpracheFehlt "  +
					"pMandant: {0}," + 
					"pModul: {1}", pMandant, pModul );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "ALuTabEintrBySpracheFehlt aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}


		//**********************************************************************************
		// Methods for Related Entities
		//**********************************************************************************

		public static ALTabEintragSet GetForFKALPraesenzArt_FkPraesenzArtTeMandBez(DataBaseHandler pHandler, int pTabEintrNr, int pMandant, params string[] pSelectColumns)
		{

			// Entries for one entry number and mandant, the TAB_EINTRAG side of the presence-type
			// relation. Unlike the Query methods, it builds the key without a try block, calls
			// GetSet and AddSet without a flag, and when columns are selected prepares only those
			// columns with FillSchemaForPartialSelect; such partial sets are still not cached.
			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "GetForFKALPraesenzArt_FkPraesenzArtTeMandBez ");
			
			string key = "FKFkPraesenzArtTeMandBez_" + 
					Entity.GetString((object)pTabEintrNr) +  "_" +
					Entity.GetString((object)pMandant) ;
			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) GetForFKALPraesenzArt_FkPraesenzArtTeMandBez "  +
					"pTabEintrNr: {0}," + 
					"pMandant: {1}", pTabEintrNr, pMandant );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALTabEintrag().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				}
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009gf0053_1(pHandler, aSet.Tables[0], pTabEintrNr, pMandant, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) get GetForFKALPraesenzArt_FkPraesenzArtTeMandBez "  +
					"pTabEintrNr: {0}," + 
					"pMandant: {1}", pTabEintrNr, pMandant );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "GetForFKALPraesenzArt_FkPraesenzArtTeMandBez aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Counts rows for the same entry number and mandant. The count is cached under the same
		/// key string as the set method above, but through GetRowCount and AddRowCount, where a
		/// negative result means nothing is cached. On a miss a COUNT(*) query embeds both integers
		/// in its text, e.g. TAB_EINTR_NR=12 and MANDANT=3, and the first cell of its result is
		/// stored.
		/// </summary>
		public static int GetForFKALPraesenzArt_FkPraesenzArtTeMandBezCount(DataBaseHandler pHandler, int pTabEintrNr, int pMandant)
		{
			int rowCount = 0;

			string key = "FKFkPraesenzArtTeMandBez_" + 
					Entity.GetString((object)pTabEintrNr) +  "_" +
					Entity.GetString((object)pMandant) ;
			rowCount = GetIGCache().GetRowCount(key);
			if(rowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) get GetForFKALPraesenzArt_FkPraesenzArtTeMandBezCount "  +
					"pTabEintrNr: {0}," + 
					"pMandant: {1}", pTabEintrNr, pMandant );
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "get GetForFKALPraesenzArt_FkPraesenzArtTeMandBezCount "  +
					"pTabEintrNr: {0}," + 
					"pMandant: {1}", pTabEintrNr, pMandant );
				
				string commandText = @"Select Count(*) From TAB_EINTRAG where TAB_EINTR_NR=" + pTabEintrNr.ToString() + @" and MANDANT=" + pMandant.ToString() + @"";

				DataSet dataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, commandText);
				// Convert.ToInt32 accepts whichever numeric type the provider returns for
				// COUNT(*).
				rowCount = Convert.ToInt32(dataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(key, rowCount);
			}
			
			return rowCount;
		}
		/// <summary>
		/// Entries of one directory for a language, module and mandant; the parameter and key order
		/// puts module before mandant, so directory 7, language 1, module 5 and mandant 3 give
		/// FKFkTabEintragTabVerzeichnis_7_1_5_3. Partial selects get a reduced schema and are not
		/// cached.
		/// </summary>
		public static ALTabEintragSet GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnis(DataBaseHandler pHandler, int pTabVerzNr, int pTabEintrSprCd, int pModul, int pMandant, params string[] pSelectColumns)
		{

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnis ");
			
			string key = "FKFkTabEintragTabVerzeichnis_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pModul) +  "_" +
					Entity.GetString((object)pMandant) ;
			ALTabEintragSet aSet = (ALTabEintragSet)GetIGCache().GetSet(key);
			if(aSet == null)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(uncached) GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnis "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pModul: {2}," + 
					"pMandant: {3}", pTabVerzNr, pTabEintrSprCd, pModul, pMandant );
				aSet = new ALTabEintragSet();
				aSet.Tables.Add(CTableName);
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					new ALTabEintrag().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else
				{
					ALDataSetHelper.FillSchemaForTableTabEintrag(aSet.PTable, "");
				}
				aSet = (ALTabEintragSet)ALStoredProcCallBase.ALe0009gf0010_1(pHandler, aSet.Tables[0], pTabVerzNr, pTabEintrSprCd, pModul, pMandant, pSelectColumns);
				if(!StoredProcCallBase.HasSelectColumns(pSelectColumns))
				{
					aSet = (ALTabEintragSet)GetIGCache().AddSet(key, aSet);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) get GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnis "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pModul: {2}," + 
					"pMandant: {3}", pTabVerzNr, pTabEintrSprCd, pModul, pMandant );
			}

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnis aSet.PCount: {0}", aSet.PCount);

			return aSet;
		}

		/// <summary>
		/// Count counterpart of the set method above, sharing its key string; the SQL text filters
		/// TAB_VERZ_NR, TAB_EINTR_SPR_CD, MODUL and MANDANT with the values written in as integers.
		/// </summary>
		public static int GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnisCount(DataBaseHandler pHandler, int pTabVerzNr, int pTabEintrSprCd, int pModul, int pMandant)
		{
			int rowCount = 0;

			string key = "FKFkTabEintragTabVerzeichnis_" + 
					Entity.GetString((object)pTabVerzNr) +  "_" +
					Entity.GetString((object)pTabEintrSprCd) +  "_" +
					Entity.GetString((object)pModul) +  "_" +
					Entity.GetString((object)pMandant) ;
			rowCount = GetIGCache().GetRowCount(key);
			if(rowCount >= 0)
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "(cached) get GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnisCount "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pModul: {2}," + 
					"pMandant: {3}", pTabVerzNr, pTabEintrSprCd, pModul, pMandant );
			}
			else
			{
				LoggerIG.Perform(typeof(ALTabEintragBase), "get GetForFKALTabVerzeichnis_FkTabEintragTabVerzeichnisCount "  +
					"pTabVerzNr: {0}," + 
					"pTabEintrSprCd: {1}," + 
					"pModul: {2}," + 
					"pMandant: {3}", pTabVerzNr, pTabEintrSprCd, pModul, pMandant );
				
				string commandText = @"Select Count(*) From TAB_EINTRAG where TAB_VERZ_NR=" + pTabVerzNr.ToString() + @" and TAB_EINTR_SPR_CD=" + pTabEintrSprCd.ToString() + @" and MODUL=" + pModul.ToString() + @" and MANDANT=" + pMandant.ToString() + @"";

				DataSet dataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, commandText);
				rowCount = Convert.ToInt32(dataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(key, rowCount);
			}
			
			return rowCount;
		}
		/// <summary>
		/// within ALTabEintragBase there shoud be Get-Methods for every relation
		/// Property to access the related entitiy for FK column TAB_EINTR_NR_BFS, TAB_MANDANT_NR
		/// </summary>
		public ALPraesenzArtSet GetRelatedALPraesenzArt_FkPraesenzArtTeMandBez(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Delegates to ALPraesenzArtBase with this entry's number and mandant and never
			// returns null: a null result becomes a new empty ALPraesenzArtSet. Reading
			// PMandantKey can first fill an unset mandant from the logged-in user.
			ALPraesenzArtSet relatedEntities = ALPraesenzArtBase.GetForFKALTabEintrag_FkPraesenzArtTeMandBez( pHandler, PTabEintrNrKey, PMandantKey, pSelectColumns);
			if (relatedEntities == null)
			{  // create new one if not found in db
				relatedEntities = new ALPraesenzArtSet();
			}
			return relatedEntities;
		}
		/// <summary>
		/// within ALTabEintragBase there shoud be Get-Methods for every relation
		/// Property to access the related entitiy for FK column TAB_EINTR_NR, MANDANT
		/// </summary>
		public int GetRelatedALPraesenzArt_FkPraesenzArtTeMandBezCount(DataBaseHandler pHandler)
		{
			// Count of related presence types for this entry's number and mandant, delegated to
			// ALPraesenzArtBase.
			return ALPraesenzArtBase.GetForFKALTabEintrag_FkPraesenzArtTeMandBezCount( pHandler, PTabEintrNrKey, PMandantKey);
		}
		/// <summary>
		/// within ALTabEintragBase there shoud be Get-Methods for every relation
		/// Property to access the related entitiy for FK column TAB_VERZ_NR, TAB_EINTR_SPR_CD, MODUL, MANDANT
		/// </summary>
		public ALTabVerzeichnis GetFkTabEintragTabVerzeichnis(DataBaseHandler pHandler, params string[] pSelectColumns)
		{
			// Passes directory number, language, mandant and module, in that order, to
			// ALTabVerzeichnisBase.GetById; when nothing is found a new ALTabVerzeichnis is
			// returned instead of null.
			ALTabVerzeichnis relatedEntity = ALTabVerzeichnisBase.GetById( pHandler, PTabVerzNr, PTabEintrSprCdKey, PMandantKey, PModulKey, pSelectColumns);
			if (relatedEntity == null)
			{  // create new one if not found in db
				relatedEntity = new ALTabVerzeichnis();
			}
			return relatedEntity;
		}

		//**********************************************************************************
		// Custom Sets
		//**********************************************************************************
		public void Fill(int pTabEintrNr, int pTabVerzNr)
		{
				// Sets only the entry number and directory number; language, mandant and module
				// keep their values or take user defaults on first read.
				PTabEintrNrKey = pTabEintrNr;
				PTabVerzNr = pTabVerzNr;
		}
		#region PKs
			#region PK Methods
		public object[] GetPKs()
		{
			// The order here is number, language, module, mandant, while GetIGCacheKey,
			// GetWhereClause and the export key put mandant before module; code reading this array
			// must use this order.
			ArrayList _arr = new ArrayList();
			_arr.Add(PTabEintrNrKey);
			_arr.Add(PTabEintrSprCdKey);
			_arr.Add(PModulKey);
			_arr.Add(PMandantKey);
			return (object[])_arr.ToArray(typeof(object));
			}
			#endregion PK Methods

		#endregion
		#region Save
		public int Save(DataBaseHandler pHandler)
		{
			// Returns 0 without touching the database when CheckBeforeSave refuses. A pending
			// delete is checked before PIsNew, so an entity marked both new and to-delete goes to
			// Delete.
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
				object[] propertyValues = { 
							PTabEintrAf, 
							PTabEintrBez, 
							PTabEintrCd, 
							PTabEintrLen, 
							PTabEintrNrKey, 
							PTabEintrSprCdKey, 
							PTabEintrStatus, 
							PTabVerzNr, 
							PMandantKey, 
							PMutdatetime, 
							PMutUser, 
							PMandHerk, 
							PModulKey, 
							PBfsCode, 
							PErfDatum, 
							PErfUser, 
							PBlinkCode, 
							PRowid };

				// An existing entity is written only when dirty; otherwise the call is logged at
				// low priority and returns 0, the same value as a refused check.
				if (PIsDirty)
				{
					return SaveChanges(pHandler);
				}
				else
				{
					LoggerIG.Debug(typeof(ALTabEintragBase), "Save ignored object is not dirty ", LoggerIG.Priority.LOW);
					return 0;
				}
			}
		}

		/// <summary>
		/// Creates the row through ALe0009Create, passing the current user's id in both user
		/// positions; dates and rowid are not passed and are read back afterwards by
		/// RefreshTimeStamp. On success the cache is notified, the new and dirty flags are cleared,
		/// the journal key is recorded and the insert event is raised.
		/// </summary>
		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "Insert ");

			int rowcount = ALStoredProcCallBase.ALe0009Create(pHandler, PTabEintrAf, PTabEintrBez, PTabEintrCd, PTabEintrLen, PTabEintrNrKey, PTabEintrSprCdKey, PTabEintrStatus, PTabVerzNr, PMandantKey, PUserInfo.PBenutzerID, PMandHerk, PModulKey, PBfsCode, PUserInfo.PBenutzerID, PBlinkCode);

			if (rowcount <= 0)
			{
				// The cache is told of the error and the performance log closed before the
				// localized IC_CouldNotInsert text is thrown, since nothing after this point runs
				// on failure.
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTabEintragBase), "Insert ");
				throw new Exception (ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}

			// Runs before EntityInserted, so by the time the cache is notified the entity already
			// holds the database dates, users and rowid.
			RefreshTimeStamp(pHandler);
			GetIGCache().EntityInserted(this);
			PIsNew = false;
			PIsDirty = false;
			// merkt sich den aktuellen JournalKey
			FillJournalKeyInterface(ProcessTyp.INSERT);

			IGDBEvents.EntityInserted(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "Insert ");
			
			return rowcount;
		}

		/// <summary>
		/// Updates the row through ALe0009Update with the current user as mutation user and the
		/// entity's rowid alongside the keys; the creation user and dates are not passed. A count
		/// of zero or less marks the cache entry as errored and throws IC_CouldNotUpdate. On
		/// success the same refresh, cache, flag, journal and event steps as Insert follow, except
		/// that PIsNew is left as it is.
		/// </summary>
		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "SaveChanges ");

			int rowcount = ALStoredProcCallBase.ALe0009Update(pHandler, PTabEintrAf, PTabEintrBez, PTabEintrCd, PTabEintrLen, PTabEintrNrKey, PTabEintrSprCdKey, PTabEintrStatus, PTabVerzNr, PMandantKey, PUserInfo.PBenutzerID, PMandHerk, PModulKey, PBfsCode, PBlinkCode, PRowid);

			if (rowcount <= 0 )
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTabEintragBase), "Update ");
				throw new Exception (ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

			RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated(this);
			PIsDirty = false;
			// merkt sich den aktuellen JournalKey
			FillJournalKeyInterface(ProcessTyp.UPDATE);

			IGDBEvents.EntityChanged(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "SaveChanges ");
			
			return rowcount;
		}

		/// <summary>
		/// Deletes by the four key values and rowid; a count of zero or less throws
		/// IC_CouldNotDelete after marking the cache entry as errored. RefreshTimeStamp is not
		/// called here, as there is no row left to read it from.
		/// </summary>
		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "Delete ");

			int rowcount = ALStoredProcCallBase.ALe0009Delete(pHandler, PTabEintrNrKey, PTabEintrSprCdKey, PMandantKey, PModulKey, PRowid);

			if ( rowcount <= 0 )
			{
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALTabEintragBase), "Delete ");
				throw new Exception (ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
		
			GetIGCache().EntityDeleted(this);
			// With PIsNew true again, a later Save would take the Insert path if CheckBeforeSave
			// lets it through after SetSaveProtected below.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			SetSaveProtected(ProtectReason.ENTITY_DELETED);
			// merkt sich den aktuellen JournalKey
			FillJournalKeyInterface(ProcessTyp.DELETE);

			IGDBEvents.EntityDeleted(pHandler, this);

			LoggerIG.EndPerformance(typeof(ALTabEintragBase), "Delete ");
			
			return rowcount;
		}

		/// <summary>
		/// Reads the database-maintained values for this key through ALe0009RefTime and copies row
		/// 0's five cells into slots 9, 10, 14, 15 and 17: mutation time, mutation user, creation
		/// date, creation user and rowid. Slot 10 is addressed through CPBlinkCodeMaxLength, whose
		/// value is 10. The writes go through the indexer rather than SetValue. The finally block
		/// closes the performance log even when no row comes back and Rows[0] throws.
		/// </summary>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "RefreshTimeStamp ");
			try
			{
				DataSet dataSetTemp = new DataSet();
				dataSetTemp.Tables.Add("RefreshTimeStampTabEintrag");
				ALDataSetHelper.FillSchemaForALe0009RefTime(dataSetTemp.Tables[0], "");
				dataSetTemp = ALStoredProcCallBase.ALe0009RefTime(pHandler, dataSetTemp.Tables[0], PTabEintrNrKey, PTabEintrSprCdKey, PMandantKey, PModulKey);
				this[9] = dataSetTemp.Tables[0].Rows[0][0];
				this[CPBlinkCodeMaxLength] = dataSetTemp.Tables[0].Rows[0][1];
				this[14] = dataSetTemp.Tables[0].Rows[0][2];
				this[15] = dataSetTemp.Tables[0].Rows[0][3];
				this[17] = dataSetTemp.Tables[0].Rows[0][4];
			}
			finally
			{
				LoggerIG.EndPerformance(typeof(ALTabEintragBase), "RefreshTimeStamp ");	
			}
		}
		#endregion

		#region Clone
		/// <summary>
		/// Copies this entity into a new ALTabEintrag through CloneEntityBase, passing
		/// pIncludeVirtual on unchanged.
		/// </summary>
		public ALTabEintrag CloneEntity(bool pIncludeVirtual)
		{
			ALTabEintrag copyEntity = new ALTabEintrag();
			CloneEntityBase(copyEntity, pIncludeVirtual);

			return copyEntity;
		}
		#endregion Clone
		
		#region DBI

		/// <summary>
		/// Resolves the shared cache in three steps: the cache held by the TableInfo, then the one
		/// registered for ALTabEintrag in IGCacheCollection, and only if both are absent a new FIFO
		/// cache of size 5000 with ALTabVerzeichnis added as a dependent cache. The created cache
		/// is not assigned to the TableInfo here, so later calls find it through the collection.
		/// </summary>
		public static IGCache GetIGCache()
		{
			IGCache igCache = GetTableInfo().PIGCache;
			if(igCache == null)
			{
				igCache = IGCacheCollection.PInstance.GetCache(typeof(ALTabEintrag));
				if(igCache == null)
				{
					igCache = IGCacheCollection.PInstance.CreateCache(typeof(ALTabEintrag), typeof(ALTabEintragSet), IGCache.IGCacheTyp.FIFO, 5000, false);
					
					igCache.AddDependCache(typeof(ALTabVerzeichnis));
				}
			}
			return igCache;
		}

		/// <summary>
		/// Joins number, language, mandant and module, e.g. 12_1_3_5, the same form GetById builds,
		/// so entities cached by either route agree.
		/// </summary>
		public override string GetIGCacheKey()
		{
			return 
				Entity.GetString((object)PTabEintrNrKey) +  "_" +
				Entity.GetString((object)PTabEintrSprCdKey) +  "_" +
				Entity.GetString((object)PMandantKey) +  "_" +
				Entity.GetString((object)PModulKey) ;
		}

		/// <summary>
		/// Filled once by GetTableInfo and returned by all later calls; nothing in this class
		/// resets it.
		/// </summary>
		static private TableInfo sTableInfo = null;

		public static TableInfo GetTableInfo()
		{

			if (sTableInfo != null)
			{
				return sTableInfo;
			}

			TableInfo tableInfo = new TableInfo(CTableName, typeof(ALTabEintrag), typeof(ALTabEintragSet), "AL_", false, false, true);

			// One ColumnInfo per stored slot plus derived and virtual entries. The first argument
			// is the slot index, followed by database column, property constant, property type,
			// value type, SqlDbType and length; the three flags after the two constant names are
			// IsKey, IsTechKey and IsNeedingAfterInsert. The key columns are slots 4, 5, 8 and 12.
			ColumnInfoCollection cic = new ColumnInfoCollection();

			//Columns
			cic.Add(new ColumnInfo(
				0, "TAB_EINTR_AF", CPTabEintrAf, typeof(short), typeof(short), SqlDbType.SmallInt, -1, -1,
				"", // defaultValue
				5,
				"PColCTabEintrAf", // Name of the Entity Constant descriping the Column
				"PColPTabEintrAf", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				1, "TAB_EINTR_BEZ", CPTabEintrBez, typeof(string), typeof(string), SqlDbType.VarChar, CPTabEintrBezMaxLength, -1,
				"", // defaultValue
				254,
				"PColCTabEintrBez", // Name of the Entity Constant descriping the Column
				"PColPTabEintrBez", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				2, "TAB_EINTR_CD", CPTabEintrCd, typeof(string), typeof(string), SqlDbType.VarChar, 3, -1,
				"", // defaultValue
				3,
				"PColCTabEintrCd", // Name of the Entity Constant descriping the Column
				"PColPTabEintrCd", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				3, "TAB_EINTR_LEN", CPTabEintrLen, typeof(short), typeof(short), SqlDbType.SmallInt, -1, -1,
				"", // defaultValue
				5,
				"PColCTabEintrLen", // Name of the Entity Constant descriping the Column
				"PColPTabEintrLen", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			// Every stored int column passes CPBlinkCodeMaxLength (10) in the position where
			// TAB_EINTR_BEZ and TAB_EINTR_CD repeat their maximum lengths 254 and 3, while the
			// smallint columns pass 5.
			cic.Add(new ColumnInfo(
				4, "TAB_EINTR_NR", CPTabEintrNrKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				CPBlinkCodeMaxLength,
				"PColCTabEintrNr", // Name of the Entity Constant descriping the Column
				"PColPTabEintrNrKey", // Name of the Entity Constant descriping the Column Index of a upated Column
				true, false, true, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				5, "TAB_EINTR_SPR_CD", CPTabEintrSprCdKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				CPBlinkCodeMaxLength,
				"PColCTabEintrSprCd", // Name of the Entity Constant descriping the Column
				"PColPTabEintrSprCdKey", // Name of the Entity Constant descriping the Column Index of a upated Column
				true, false, true, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				6, "TAB_EINTR_STATUS", CPTabEintrStatus, typeof(string), typeof(string), SqlDbType.VarChar, 1, -1,
				"", // defaultValue
				1,
				"PColCTabEintrStatus", // Name of the Entity Constant descriping the Column
				"PColPTabEintrStatus", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			// TAB_VERZ_NR is not a key, yet it is flagged IsNeedingAfterInsert like the four key
			// columns.
			cic.Add(new ColumnInfo(
				7, "TAB_VERZ_NR", CPTabVerzNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				CPBlinkCodeMaxLength,
				"PColCTabVerzNr", // Name of the Entity Constant descriping the Column
				"PColPTabVerzNr", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, true, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				8, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				CPBlinkCodeMaxLength,
				"PColCMandant", // Name of the Entity Constant descriping the Column
				"PColPMandantKey", // Name of the Entity Constant descriping the Column Index of a upated Column
				true, false, true, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			// Each audit column sets a different one of the first four unlabeled flags: ERF_USER
			// the first, MUT_USER the second, ERF_DATUM the third and MUTDATETIME the fourth; the
			// derived entries that share their slot repeat that same flag.
			cic.Add(new ColumnInfo(
				9, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1,
				"", // defaultValue
				-1,
				"PColCMutdatetime", // Name of the Entity Constant descriping the Column
				"PColPMutdatetime", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, true, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			// Derived entries like this one reuse their source column's slot (9 here, then 10, 14
			// and 15) and, like the virtual entries at -1, set the fifteenth unlabeled flag, which
			// no stored column sets.
			cic.Add(new ColumnInfo(
				9, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1,
				"", // defaultValue
				-1,
				"PColCMutdatetimeFormattedStringDate", // Name of the Entity Constant descriping the Column
				"PColPMutdatetimeFormattedStringDate", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, true, false, false, false, false, false, true,
				false, false, false, false, true, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				CPBlinkCodeMaxLength, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				CPBlinkCodeMaxLength,
				"PColCMutUser", // Name of the Entity Constant descriping the Column
				"PColPMutUser", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, true, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				CPBlinkCodeMaxLength, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				-1,
				"PColCMutUserNameVorname", // Name of the Entity Constant descriping the Column
				"PColPMutUserNameVorname", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, true, false, false, false, false, false, false, true, false,
				false, false, false, false, true, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				11, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				CPBlinkCodeMaxLength,
				"PColCMandHerk", // Name of the Entity Constant descriping the Column
				"PColPMandHerk", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				12, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				CPBlinkCodeMaxLength,
				"PColCModul", // Name of the Entity Constant descriping the Column
				"PColPModulKey", // Name of the Entity Constant descriping the Column Index of a upated Column
				true, false, true, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				13, "BFS_CODE", CPBfsCode, typeof(int), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				CPBlinkCodeMaxLength,
				"PColCBfsCode", // Name of the Entity Constant descriping the Column
				"PColPBfsCode", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				14, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1,
				"", // defaultValue
				-1,
				"PColCErfDatum", // Name of the Entity Constant descriping the Column
				"PColPErfDatum", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, true, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				14, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1,
				"", // defaultValue
				-1,
				"PColCErfDatumFormattedStringDate", // Name of the Entity Constant descriping the Column
				"PColPErfDatumFormattedStringDate", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, true, false, false, false, false, false, false, true,
				false, false, false, false, true, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				15, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				CPBlinkCodeMaxLength,
				"PColCErfUser", // Name of the Entity Constant descriping the Column
				"PColPErfUser", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				true, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				15, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1,
				"", // defaultValue
				-1,
				"PColCErfUserNameVorname", // Name of the Entity Constant descriping the Column
				"PColPErfUserNameVorname", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				true, false, false, false, false, false, false, false, true, false,
				false, false, false, false, true, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				16, "BLINK_CODE", CPBlinkCode, typeof(string), typeof(string), SqlDbType.VarChar, CPBlinkCodeMaxLength, -1,
				"", // defaultValue
				CPBlinkCodeMaxLength,
				"PColCBlinkCode", // Name of the Entity Constant descriping the Column
				"PColPBlinkCode", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			// rowid is mapped as SqlDbType.Timestamp with byte[] values and flagged as technical
			// key but not key; it appears in none of the four-part keys built in this class.
			cic.Add(new ColumnInfo(
				17, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1,
				"", // defaultValue
				-1,
				"PColCRowid", // Name of the Entity Constant descriping the Column
				"PColPRowid", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, true, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, false, false, false, false, false, false,
				tableInfo));
			// Virtual entries carry slot -1 and belong to PCheck, PTabEintrBezFranz,
			// PTabEintrBezItal and PTag, which have no storage in this class.
			cic.Add(new ColumnInfo(
				-1, "Check", CPCheck, typeof(bool), typeof(bool), SqlDbType.Bit, 0, 0,
				"", // defaultValue
				-1,
				"PColCCheck", // Name of the Entity Constant descriping the Column
				"PColPCheck", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, true, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				-1, "TabEintrBezFranz", CPTabEintrBezFranz, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0,
				"", // defaultValue
				-1,
				"PColCTabEintrBezFranz", // Name of the Entity Constant descriping the Column
				"PColPTabEintrBezFranz", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, true, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				-1, "TabEintrBezItal", CPTabEintrBezItal, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0,
				"", // defaultValue
				-1,
				"PColCTabEintrBezItal", // Name of the Entity Constant descriping the Column
				"PColPTabEintrBezItal", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, true, false, false, false, false, false,
				tableInfo));
			cic.Add(new ColumnInfo(
				-1, "Tag", CPTag, typeof(object), typeof(object), SqlDbType.VarChar, 0, 0,
				"", // defaultValue
				-1,
				"PColCTag", // Name of the Entity Constant descriping the Column
				"PColPTag", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, true, false, false, false, false, false,
				tableInfo));
			// Entry for the related directory's PTabVerzBez as exposed by
			// PFkTabEintragTabVerzeichnis_PTabVerzBez, with length 30 from
			// CPFkTabEintragTabVerzeichnis_PTabVerzBezMaxLength.
			cic.Add(new ColumnInfo(
				1, "FkTabEintragTabVerzeichnis_PTabVerzBez", CPFkTabEintragTabVerzeichnis_PTabVerzBez, typeof(string), typeof(string), SqlDbType.VarChar, CPFkTabEintragTabVerzeichnis_PTabVerzBezMaxLength, -1,
				"", // defaultValue
				30,
				"PColCFkTabEintragTabVerzeichnisPTabVerzBez", // Name of the Entity Constant descriping the Column
				"PColPFkTabEintragTabVerzeichnis_PTabVerzBez", // Name of the Entity Constant descriping the Column Index of a upated Column
				false, false, false, // IsKey, IsTechKey, IsNeedingAfterInsert
				false, false, false, false, false, false, false, false, false, false,
				false, false, false, false, true, false, false, false, false, false,
				tableInfo));

			//Fks
			FKInfoCollection fkic = new FKInfoCollection();
			// Declares a single foreign key, from the PFkTabEintragTabVerzeichnis property to
			// TAB_VERZEICHNIS; the presence-type relation has no FKInfo here.
			fkic.Add(new FKInfo("PFkTabEintragTabVerzeichnis", "TAB_VERZEICHNIS", tableInfo));

			tableInfo.PColumnInfos = cic;
			tableInfo.PFKInfos = fkic;
			tableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			// Stored only after columns, foreign keys and handler type are set, so every returned
			// TableInfo carries all three.
			sTableInfo = tableInfo;

			return sTableInfo;
		}

		/// <summary>
		/// Any exception during the lookup, including one raised while building the TableInfo, is
		/// caught and turned into a null return.
		/// </summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// Same as GetColumnInfoForProperty but searches by database column name.
		/// </summary>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch
			{
			}
			return null;
		}
		#endregion DB-Specifics
		#region Export
		/// <summary>
		/// Writes this entry into the export DataSet at most once. New entities are skipped, as are
		/// exports that exclude TAB_EINTRAG. A key like TAB_EINTRAG_12_1_3_5 is added to PKeyList
		/// before the related directory is exported, so a path that leads back to this entry finds
		/// the key and adds no second row. The row is added to the table before UpdateDataRow fills
		/// it, with virtual fields only when PExportWithVirtual is set.
		/// </summary>
		public override void EntityExport(DataBaseExportImport pDBExport)
		{
			if(this.PIsNew)
			{	// do not export because entity data is not save
				return;
			}

			if(pDBExport.IsExcludedFromExport(CTableName))
			{	// do not export this entity
				return;
			}
	
			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "EntityExport ");


			// prepare export
			DataTable dataTable = FillSchema(pDBExport.PDataSet, "");
	
			// write key object (match with later importet tables)
			bool found_in_dataset = false;
			string key = "TAB_EINTRAG_" + PTabEintrNrKey.ToString()+"_" + PTabEintrSprCdKey.ToString()+"_" + PMandantKey.ToString()+"_" + PModulKey.ToString();
			if(pDBExport.PKeyList.ContainsKey(key))
			{	// already exported
				found_in_dataset = true;
			}
			
			if(! found_in_dataset)
			{
				pDBExport.PKeyList.Add(key, "");
					
				// dependend stuff
				pDBExport.suppressRelatedLevel += 1;
				 
				// Runs inside the raised suppressRelatedLevel and before this entry's row is
				// added, so the directory's row is written first.
				PFkTabEintragTabVerzeichnis.EntityExport(pDBExport);
				pDBExport.suppressRelatedLevel -= 1;

				// export dataset
				DataRow newRow = dataTable.NewRow();
				dataTable.Rows.Add(newRow);
				if(pDBExport.PExportWithVirtual)
				{
					UpdateDataRow(newRow, "", true); // virtuel fields
				}
				else
				{
					UpdateDataRow(newRow, "", false);
				}
			}	
			LoggerIG.EndPerformance(typeof(ALTabEintragBase), " ");
		}
		#endregion Export
		
		#region Import
		/// <summary>
		/// Merges imported TAB_EINTRAG rows with existing data. Each imported row becomes a
		/// temporary ALTabEintrag to read its keys, giving a compare key like 12_#_1_#_3_#_5 for
		/// number, language, mandant and module. Keys from the equal table and from pAllList are
		/// lowercased, imported keys are not. pAllList is copied before the loop and each element
		/// is cast to ALTabEintrag, so another type in it throws; an entity with a repeated key
		/// replaces the earlier one in allList. MergeEntity receives all three collections.
		/// </summary>
		public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
		{
			if(pDBImport.PDataSet.Tables.Contains(CTableName) == false)
			{	// do not import this entity because no table found
				return;
			}

			LoggerIG.StartPerformance(typeof(ALTabEintragBase), "EntityImport ");


			DataTable dataTable = pDBImport.PDataSet.Tables[CTableName];
			// Starts as a new empty table and is replaced only when PDataSetEqual has a
			// TAB_EINTRAG table, so the equal loop below runs zero times otherwise.
			DataTable dataTableEqual = new DataTable();
			if(pDBImport.PDataSetEqual.Tables.Contains(CTableName))
			{
				dataTableEqual = pDBImport.PDataSetEqual.Tables[CTableName];
			}

			// build import list
			ArrayList importList = new ArrayList();
			foreach(DataRow importedDataRow in dataTable.Rows)
			{
				// find compareKey in importedRow
				ALTabEintrag importedEntity = new ALTabEintrag();
				importedEntity.UpdateFromDataRow(importedDataRow, "", false);
				string importedCompareKey = importedEntity.PTabEintrNrKey.ToString()+"_#_" + importedEntity.PTabEintrSprCdKey.ToString()+"_#_" + importedEntity.PMandantKey.ToString()+"_#_" + importedEntity.PModulKey.ToString();

				importList.Add(new EntityImportObject(pDBImport, importedEntity, importedDataRow, importedCompareKey));
			}

			// build hashtable with compareKey and single entityObject
			ArrayList equalList = new ArrayList();
			foreach(DataRow equalDataRow in dataTableEqual.Rows)
			{
				// find compareKey in importedRow
				ALTabEintrag equalEntity = new ALTabEintrag();
				equalEntity.UpdateFromDataRow(equalDataRow, "", false);
				string equalCompareKey = equalEntity.PTabEintrNrKey.ToString()+"_#_" + equalEntity.PTabEintrSprCdKey.ToString()+"_#_" + equalEntity.PMandantKey.ToString()+"_#_" + equalEntity.PModulKey.ToString();

				// force key to be always lower first
				equalList.Add(equalCompareKey.ToLower());

			}
			// all entity list
			Hashtable allList = new Hashtable();
			ArrayList copyAllList = new ArrayList(pAllList);
			foreach(ALTabEintrag pActEntity in copyAllList)
			{
				string importedCompareKey = pActEntity.PTabEintrNrKey.ToString()+"_#_" + pActEntity.PTabEintrSprCdKey.ToString()+"_#_" + pActEntity.PMandantKey.ToString()+"_#_" + pActEntity.PModulKey.ToString();
				EntityImportObject entityImportObject = new EntityImportObject(pDBImport, pActEntity, importedCompareKey);
				// force key to be always lower first
				allList[importedCompareKey.ToLower()] = entityImportObject;
			}

			// call stored procedure
			pDBImport.MergeEntity(CTableName, importList, equalList, allList);
			
			LoggerIG.EndPerformance(typeof(ALTabEintragBase), " ");	
		}
		#endregion Import
		
		/// <summary>
		/// Adds TAB_EINTRAG with the full schema only when the DataSet lacks it; an existing table
		/// is returned unchanged, so pPrefix applies only on the first call for a given DataSet.
		/// </summary>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable dataTable = null;

			// fill schema into dataset
			if(pDataSet.Tables.Contains(CTableName) == false)
			{
				dataTable = pDataSet.Tables.Add(CTableName);

				ALDataSetHelper.FillSchemaForTableTabEintrag(dataTable, pPrefix);
			}
			
			// translate into strongly typed dataTable
			dataTable = pDataSet.Tables[CTableName];

			return dataTable;
			}

	/// <summary>
	/// Shared by all instances through PMutdatetimeDateFormat and PErfDatumDateFormat: day, month
	/// and four-digit year separated by dots, then 24-hour time.
	/// </summary>
	private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
	private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

}
}
