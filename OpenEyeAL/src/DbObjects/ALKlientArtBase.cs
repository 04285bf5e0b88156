/*
 * Maps one row of the KLIENT_ART table, identified by KLI_ART_INT, MODUL and MANDANT, onto an
 * entity whose properties read and write 30 indexed value slots. Unset slots are filled on first
 * read with zero, -1 or the logged-in user's modul or mandant. Static query methods build a typed
 * set, fill it through ALStoredProcCallBase stored procedures and keep full-column results in one
 * shared LRU cache. Save sends the entity to Delete, Insert or SaveChanges according to its flags,
 * and each successful write notifies the cache, the journal and IGDBEvents. GetTableInfo builds
 * the column metadata once and keeps it in a static field. EntityExport and EntityImport move
 * rows, with their related text entries, through a DataBaseExportImport data set.
 */
using System;
using System.Globalization;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;


using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// The constructors are protected, and the static members create and cache ALKlientArt and
	/// ALKlientArtSet objects, so the derived class is the concrete entity while all column mapping
	/// and persistence live here.
	/// </summary>
	public class ALKlientArtBase : Ch.Norrolix.DBLayer.Entity, IConcurrentEntity, IEntity
	{
		public const string txtMarkenPrefix				= "";
		
		public const string CTableName							= "KLIENT_ART";
		
		/// <summary>
		/// Property-name constants; GetTableInfo passes each one as the property name of a
		/// ColumnInfo, and GetColumnInfoForProperty finds columns by these same strings.
		/// </summary>
		public const string CPRowIndex							= "PRowIndex";
		public const string CPKliArtIntKey						= "PKliArtIntKey";
		public const string CPKliArtBez							= "PKliArtBez";
		public const string CPModulKey							= "PModulKey";
		public const string CPMandantKey						= "PMandantKey";
		public const string CPPrio								= "PPrio";
		public const string CPKliArtExt							= "PKliArtExt";
		public const string CPMutdatetime						= "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate	= "PMutdatetimeFormattedStringDate";
		public const string CPMutUser							= "PMutUser";
		public const string CPMutUserNameVorname				= "PMutUserNameVorname";
		public const string CPMandHerk							= "PMandHerk";
		public const string CPVwKtoNrAufw						= "PVwKtoNrAufw";
		public const string CPVwKtoNrErtr						= "PVwKtoNrErtr";
		public const string CPDossierKli						= "PDossierKli";
		/// <summary>
		/// Length 1 and scale 0 match the precision and scale given to DOSSIER_KLI in GetTableInfo;
		/// the DOSSIER_BEH pair below matches its column the same way.
		/// </summary>
		public const int    CPDossierKliMaxLength				= 1;
		public const int    CPDossierKliNumericScale			= 0;
		public const string CPDossierBeh						= "PDossierBeh";
		public const int    CPDossierBehMaxLength				= 1;
		public const int    CPDossierBehNumericScale			= 0;
		public const string CPLastAusglJn						= "PLastAusglJn";
		public const string CPRueckJn							= "PRueckJn";
		public const string CPKstErsatzJn						= "PKstErsatzJn";
		public const string CPZtArtFord							= "PZtArtFord";
		public const string CPZtArtVerp							= "PZtArtVerp";
		public const string CPZtArtFordKk						= "PZtArtFordKk";
		public const string CPZtArtVerpKk						= "PZtArtVerpKk";
		public const string CPBetrPeriodiz						= "PBetrPeriodiz";
		public const string CPErfDatum							= "PErfDatum";
		public const string CPErfDatumFormattedStringDate		= "PErfDatumFormattedStringDate";
		public const string CPErfUser							= "PErfUser";
		public const string CPErfUserNameVorname				= "PErfUserNameVorname";
		public const string CPKstNr								= "PKstNr";
		/// <summary>
		/// Matches the 30-character VarChar length given to KST_NR in GetTableInfo.
		/// </summary>
		public const int    CPKstNrMaxLength					= 30;
		public const string CPRowid								= "PRowid";
		public const string CPMitZimmerBelegung					= "PMitZimmerBelegung";
		public const string CPSperrenAnzTag						= "PSperrenAnzTag";
		public const string CPOhneDefaultBetraege				= "POhneDefaultBetraege";
		public const string CPBfsLeistungsart					= "PBfsLeistungsart";
		public const string CPKeinBFS							= "PKeinBFS";
		public const string CPKeinBFSBooleanValue				= "PKeinBFSBooleanValue";		
		public const string CPChecked							= "PChecked";
		public const string CPIcon								= "PIcon";
		public const string CPKliArtBezInh						= "PKliArtBezInh";
		public const string CPTag								= "PTag";
		
		public const string CPFkKlientArtTvMandBez_PTextInh		= "PFkKlientArtTvMandBez_PTextInh";
		/// <summary>
		/// Used twice in GetTableInfo, as both the size and the display length of the joined text
		/// column.
		/// </summary>
		public const int    CPFkKlientArtTvMandBez_PTextInhMaxLength = 254;
		
		public const string CPFkSprache							= "PFkSprache";
		public const string CPFkModul							= "PFkModul";
		
		/// <summary>
		/// Filled by the first GetTableInfo call and returned unchanged afterwards; being static,
		/// one metadata object serves every instance.
		/// </summary>
		private static TableInfo sTableInfo = null;
		
		/// <summary>
		/// These formats are static, so setting PMutdatetimeDateFormat or PErfDatumDateFormat on
		/// any one instance changes the output of every instance.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		
		/// <summary>
		/// Number of stored value slots, indexes 0 to 29; the constructor hands it to ObjectData,
		/// and every index used by the properties below must stay under it.
		/// </summary>
		public	const int	CColumnCount						= 30;
		
		/// <summary>
		/// Override values for PFkSprache and PFkModul; only values above 0 count, so the default 0
		/// makes the getters fall back to the logged-in user.
		/// </summary>
		private			int									fksprache							= 0;
		private			int									fkmodul							= 0;
		
		/// <summary>
		/// Created on first read of PJournalKeyInterface when still null.
		/// </summary>
		private			JournalKeyInterface					journalKeyInterface				= null;
		private			IGKeyBase							igKeyBase							= null;
		
		protected ALKlientArtBase() 
		{
			// Sizes the row store before any property is read or written, so slot indexes 0 to 29
			// are usable at once.
			this.ObjectData = CColumnCount;
		}
		
		/// <summary>
		/// Only base state is restored; fksprache, fkmodul and the journal and key objects are not
		/// written by GetObjectData, so after a round trip they hold their defaults and PFkSprache
		/// and PFkModul fall back to the user.
		/// </summary>
		protected ALKlientArtBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{
		}
		
		/// <summary>
		/// Collect multiple Types from several Layers to prevent Remoting type casting problems.
		/// </summary>
		public static Type PEntityType
		{
			get
			{
				// Returns the derived entity type rather than this base type, so code that creates
				// or casts by type works with ALKlientArt.
				return typeof(ALKlientArt);
			}
		}

		public override IGCache PIGCache
		{
			get
			{
				// The same cache the static query and GetById methods use, so instance
				// notifications after a write and static lookups meet in one place.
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
				return ALKlientArtBase.txtMarkenPrefix;
			}
		}

		public override JournalKeyInterface PJournalKeyInterface
		{
			get
			{
				// The getter never returns null: even after null is assigned through the setter,
				// the next read creates a fresh object.
				if (this.journalKeyInterface == null)
				{
					this.journalKeyInterface = new JournalKeyInterface();
				}
				return journalKeyInterface;
			}
			set
			{
				this.journalKeyInterface = value;
			}
		}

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

		public String PMutdatetimeDateFormat
		{
			get
			{
				return pmutdatetimeDateFormat ;
			}
			set 
			{
				pmutdatetimeDateFormat = value ;
			}
		}
		public String PErfDatumDateFormat
		{
			get
			{
				return perfdatumDateFormat ;
			}
			set 
			{
				perfdatumDateFormat = value ;
			}
		}
		
		public int PKliArtIntKey
		{
			set
			{
				this.SetValue(0, value);
			}
			get
			{
				// A null slot is first given 0 through the setter, so the unboxing cast below
				// always receives a stored int; Insert overwrites this key from ALNummerator
				// unless numbering is disabled.
				if (this.IsNull(0))
				{
					this.PKliArtIntKey = 0;
				}
				return (int)this[0];
			}
		}		
		public int PKliArtBez
		{
			set
			{
				this.SetValue(1, value);
			}
			get
			{
				if (this.IsNull(1))
				{
					this.PKliArtBez = 0;
				}
				return (int)this[1];
			}
		}		
		public int PModulKey
		{
			set
			{
				this.SetValue(2, value);
			}
			get
			{
				// IsFilled is used here instead of IsNull: an unset modul takes the logged-in
				// user's modul, so an entity created without one is keyed to the current user's
				// modul.
				if(this.IsFilled(2) == false)
				{
					this.PModulKey = LoginUser.PUserInfo.PModul; 
				}
				return (int)this[2];
			}
		}		
		public int PMandantKey
		{
			set
			{
				this.SetValue(3, value);
			}
			get
			{
				// An unset mandant takes the logged-in user's mandant; as part of the key, this
				// decides which row GetWhereClause, UpdateField and the stored procedures address.
				if(this.IsFilled(3) == false)
				{
					this.PMandantKey = LoginUser.PUserInfo.PMandant; 
				}
				return (int)this[3];
			}
		}		
		public short PPrio
		{
			set
			{
				this.SetValue(4, value);
			}
			get
			{
				// The literal 0 is converted to short by the setter, so the slot holds a boxed
				// short and the (short) unbox below matches its exact type; a boxed int would make
				// that cast throw.
				if (this.IsFilled(4) == false)
				{
					this.PPrio = 0;
				}
				return (short)this[4];
			}
		}		
		public int PKliArtExt
		{
			set
			{
				this.SetValue(5, value);
			}
			get
			{
				if (this.IsNull(5))
				{
					this.PKliArtExt = 0;
				}
				return (int)this[5];
			}
		}
		public object PMutdatetime
		{
			get
			{
				// An empty date comes back as DBNull.Value instead of a DateTime, which is why the
				// property is typed object; callers must test it before casting.
				if(this.IsNullDate(6)) // DEFAULT
				{
					return DBNull.Value;
				}
				return (DateTime)this[6];
			}
		}
		public string PMutdatetimeFormattedStringDate
		{
			get
			{
				// IsNull is applied to the DBNull or DateTime result, so an unset date yields an
				// empty string; otherwise the pattern gives a two-digit day and month, a
				// four-digit year and a 24-hour time, and the invariant culture keeps the ':' time
				// separator fixed.
				if(this.IsNull(this.PMutdatetime))
				{
					return "";
				}
				return ((DateTime)this.PMutdatetime).ToString(this.PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); // Helper Property
			}
		}
		public int PMutUser
		{
			set
			{
				// Set with the extra false argument, as are the other server-maintained slots 22
				// and 24; RefreshTimeStamp later overwrites this slot directly from the database.
				this.SetValue(7, value, false);
			}
			get
			{
				// Unlike most slots, the unset default is -1 rather than 0.
				if(this.IsFilled(7) == false) // DEFAULT
				{
					this.PMutUser = -1;
				}
				return (int)this[7];
			}
		}
		public string PMutUserNameVorname		// Helper Property
		{
			get
			{
				// The user is looked up again on every read; when the lookup returns null, for an
				// id it cannot resolve, the result is an empty string.
				UserInfo aUser = ISServices.GetUserInfoTryMiaPartner( this.PMutUser );
				if(aUser != null)
				{
					return aUser.PBenutzerNameVorname;
				}
				return "";
			}
		}
		public int PMandHerk
		{
			set
			{
				this.SetValue(8, value);
			}
			get
			{
				// Defaults to the logged-in user's mandant, the same source PMandantKey uses.
				if(this.IsFilled(8) == false)
				{
					this.PMandHerk = LoginUser.PUserInfo.PMandant; 
				}
				return (int)this[8];
			}
		}		
		public int PVwKtoNrAufw
		{
			set
			{
				this.SetValue(9, value);
			}
			get
			{
				if (this.IsNull(9))
				{
					this.PVwKtoNrAufw = 0;
				}
				return (int)this[9];
			}
		}		
		public int PVwKtoNrErtr
		{
			set
			{
				this.SetValue(10, value);
			}
			get
			{
				if (this.IsNull(10))
				{
					this.PVwKtoNrErtr = 0;
				}
				return (int)this[10];
			}
		}		
		public decimal PDossierKli
		{
			set
			{
				this.SetValue(11, value);
			}
			get
			{
				if (this.IsNull(11))
				{
					// 0M keeps the boxed value a decimal, so the (decimal) unbox below succeeds.
					this.PDossierKli = 0M;
				}
				return (decimal)this[11];
			}
		}		
		public decimal PDossierBeh
		{
			set
			{
				this.SetValue(12, value);
			}
			get
			{
				if (this.IsNull(12))
				{
					this.PDossierBeh = 0M;
				}
				return (decimal)this[12];
			}
		}		
		public int PLastAusglJn
		{
			set
			{
				this.SetValue(13, value);
			}
			get
			{
				if (this.IsNull(13))
				{
					this.PLastAusglJn = 0;
				}
				return (int)this[13];
			}
		}		
		public int PRueckJn
		{
			set
			{
				this.SetValue(14, value);
			}
			get
			{
				if (this.IsNull(14))
				{
					this.PRueckJn = 0;
				}
				return (int)this[14];
			}
		}		
		public int PKstErsatzJn
		{
			set
			{
				this.SetValue(15, value);
			}
			get
			{
				if (this.IsNull(15))
				{
					this.PKstErsatzJn = 0;
				}
				return (int)this[15];
			}
		}		
		public int PZtArtFord
		{
			set
			{
				this.SetValue(16, value);
			}
			get
			{
				if (this.IsNull(16))
				{
					this.PZtArtFord = 0;
				}
				return (int)this[16];
			}
		}		
		public int PZtArtVerp
		{
			set
			{
				this.SetValue(17, value);
			}
			get
			{
				if (this.IsNull(17))
				{
					this.PZtArtVerp = 0;
				}
				return (int)this[17];
			}
		}		
		public int PZtArtFordKk
		{
			set
			{
				this.SetValue(18, value);
			}
			get
			{
				if (this.IsNull(18))
				{
					this.PZtArtFordKk = 0;
				}
				return (int)this[18];
			}
		}		
		public int PZtArtVerpKk
		{
			set
			{
				this.SetValue(19, value);
			}
			get
			{
				if (this.IsNull(19))
				{
					this.PZtArtVerpKk = 0;
				}
				return (int)this[19];
			}
		}		
		public int PBetrPeriodiz
		{
			set
			{
				this.SetValue(20, value);
			}
			get
			{
				if (this.IsNull(20))
				{
					this.PBetrPeriodiz = 0;
				}
				return (int)this[20];
			}
		}
		public object PErfDatum
		{
			get
			{
				// Same DBNull-or-DateTime rule as PMutdatetime, applied to slot 21.
				if(this.IsNullDate(21)) // DEFAULT
				{
					return DBNull.Value;
				}
				return (DateTime)this[21];
			}
		}
		public string PErfDatumFormattedStringDate
		{
			get
			{
				// Empty string for an unset capture date; otherwise formatted with
				// PErfDatumDateFormat under the invariant culture.
				if(this.IsNull(this.PErfDatum))
				{
					return "";
				}
				return ((DateTime)this.PErfDatum).ToString(this.PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo); // Helper Property
			}
		}
		public int PErfUser
		{
			set
			{
				this.SetValue(22, value, false);
			}
			get
			{
				// Defaults to -1 when unset; Insert sends the current user's id for this column
				// rather than this value.
				if(this.IsFilled(22) == false) // DEFAULT
				{
					this.PErfUser = -1;
				}
				return (int)this[22];
			}
		}
		public string PErfUserNameVorname		// Helper Property
		{
			get
			{
				// Resolves the capture user on every read, returning an empty string when no user
				// is found.
				UserInfo aUser = ISServices.GetUserInfoTryMiaPartner( this.PErfUser );
				if(aUser != null)
				{
					return aUser.PBenutzerNameVorname;
				}
				return "";
			}
		}
		public string PKstNr
		{
			set
			{
				this.SetValue(23, value);
			}
			get
			{
				// An unset cost-centre number becomes an empty string, so callers never receive
				// null from this property.
				if (this.IsNull(23))
				{
					this.PKstNr = "";
				}
				return (string)this[23];
			}
		}		
		public byte[] PRowid
		{
			set
			{
				this.SetValue(24, value, false);
			}
			get
			{
				// A missing rowid becomes an empty array, which is what SaveChanges, Delete and
				// HasNewerVersion then pass along or compare.
				if(this.IsNull(24))
				{
					this.PRowid = new Byte[0];
				}
				return (byte[])this[24];
			}
		}
		public int PMitZimmerBelegung
		{
			set
			{
				this.SetValue(25, value);
			}
			get
			{
				// The trailing slots 25 to 29 share this rule: when unset they read as 0.
				if(this.IsFilled(25) == false) // DEFAULT
				{
					this.PMitZimmerBelegung = 0;
				}
				return (int)this[25];
			}
		}
		public int PSperrenAnzTag
		{
			set
			{
				this.SetValue(26, value);
			}
			get
			{
				if(this.IsFilled(26) == false) // DEFAULT
				{
					this.PSperrenAnzTag = 0;
				}
				return (int)this[26];
			}
		}
		public int POhneDefaultBetraege
		{
			set
			{
				this.SetValue(27, value);
			}
			get
			{
				if(this.IsFilled(27) == false) // DEFAULT
				{
					this.POhneDefaultBetraege = 0;
				}
				return (int)this[27];
			}
		}
		public int PBfsLeistungsart
		{
			set
			{
				this.SetValue(28, value);
			}
			get
			{
				if(this.IsFilled(28) == false) // DEFAULT
				{
					this.PBfsLeistungsart = 0;
				}
				return (int)this[28];
			}
		}
		public int PKeinBFS
		{
			set
			{
				this.SetValue(29, value);
			}
			get
			{
				if(this.IsFilled(29) == false) // DEFAULT
				{
					this.PKeinBFS = 0;
				}
				return (int)this[29];
			}
		}
		public bool PKeinBFSBooleanValue
		{
			get
			{
				// Only the stored value 1 reads as true; 0, -1, 2 or any other value reads as
				// false.
				switch (PKeinBFS)
				{
					case 1:
						 return true;
					default:
						return false;
				}
			}
			set
			{
				// The bool is stored in the int slot 29 as exactly 1 for true and 0 for false, so
				// a value read from the database as 2 becomes 0 once set through this property.
				switch (value)
				{
					case true:
						 PKeinBFS = 1;
						break;
					default:
						PKeinBFS = 0;
						break;
				}
			}
		}
		//new feature in DataBaseLib Version > ab 5.0.0.14				
		public virtual bool PChecked
		{
			get
			{
				throw new System.Exception("Property: ALKlientArt:PChecked not implemented!");
			}
			set
			{
				
			}
		}
		//new feature in DataBaseLib Version > ab 5.0.0.14				
		public virtual System.Drawing.Image PIcon
		{
			get
			{
				throw new System.Exception("Property: ALKlientArt:PIcon not implemented!");
			}
			set
			{
				
			}
		}
		public virtual string PKliArtBezInh
		{
			get
			{
				throw new System.Exception("Property: ALKlientArt:PKliArtBezInh not implemented!");
			}
			set
			{
				
			}
		}
		//new feature in DataBaseLib Version > ab 5.0.0.14				
		public virtual object PTag
		{
			get
			{
				throw new System.Exception("Property: ALKlientArt:PTag not implemented!");
			}
			set
			{
				
			}
		}
		public int PFkSprache
		{
			set
			{
				this.fksprache = value;
			}
			get
			{
				// Only a positive override is used; 0 or a negative value, for example -1, returns
				// the logged-in user's language.
				if (this.fksprache > 0)
				{
					return this.fksprache;
				}
				return LoginUser.PUserInfo.PSprache;
			}
		}
		public int PFkModul
		{
			set
			{
				this.fkmodul = value;
			}
			get
			{
				// Same fallback rule as PFkSprache, using the logged-in user's modul.
				if (this.fkmodul > 0)
				{
					return this.fkmodul;
				}
				return LoginUser.PUserInfo.PModul;
			}
		}
		
		public ALTextverz PFkKlientArtTvMandBez
		{
			get
			{
				// Passes a null handler; each read fetches afresh through GetFkKlientArtTvMandBez,
				// which never returns null.
				return GetFkKlientArtTvMandBez( null );
			}
		}
		
		public string PFkKlientArtTvMandBez_PTextInh
		{
			get
			{
				// Works on whatever object PFkKlientArtTvMandBez returns on that call; when no
				// text entry exists that is a new empty ALTextverz, so a value set here lands on
				// that new object.
				return PFkKlientArtTvMandBez.PTextInh;
			}
			set
			{
				PFkKlientArtTvMandBez.PTextInh = value;
			}
		}
		
		public ALTextverzSet PRelatedALTextverz_FkKlientArtTvMandBez
		{
			get
			{
				// Null handler; the result is an empty set rather than null when nothing is found.
				return GetRelatedALTextverz_FkKlientArtTvMandBez( null );	
			}	
		}
		public int PRelatedALTextverz_FkKlientArtTvMandBezCount
		{
			get
			{
				return GetRelatedALTextverz_FkKlientArtTvMandBezCount( null );	
			}
		}

		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			// Adds nothing to the base serialization, which is why the deserializing constructor
			// restores no fields of its own.
			base.GetObjectData(pInfo, pContext);
		}
		
		public static void ClearCache()
		{
			// GetAll, GetById and the Query methods all keep their results in this one cache, so
			// clearing it drops all of them together.
			ALKlientArt.GetIGCache().Clear(false);
		}		
		public static ALKlientArtSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance(typeof(ALKlientArtBase), "GetAll " );
			// The key carries neither handler nor column list, so every full-column GetAll call
			// shares one cached set.
			string key = "GetAll";
			ALKlientArtSet aSet = (ALKlientArtSet)ALKlientArt.GetIGCache().GetSet(key);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALKlientArtBase), "(uncached) GetAll " , LoggerIG.Priority.INFO );
				aSet = new ALKlientArtSet();
				aSet.Tables.Add(CTableName);
				// The empty table gets its schema before the stored procedure fills it.
				ALDataSetHelper.FillSchemaForTableKlientArt( aSet.PTable, "" );
				aSet = (ALKlientArtSet)ALStoredProcCallBase.ALe0014GetAll(pHandler, aSet.PTable, pSelectColumns );
				// A set loaded with a column list is returned but not cached, so a partial row is
				// never later served to a caller expecting all columns.
				if( StoredProcCallBase.HasSelectColumns(pSelectColumns ) == false )
				{
					// The return value of AddSet replaces aSet, so the caller receives the
					// instance the cache holds.
					aSet = (ALKlientArtSet)ALKlientArt.GetIGCache().AddSet(key, (EntitySet)aSet );
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALKlientArtBase), "(cached) get GetAll " , LoggerIG.Priority.INFO );
			}
			LoggerIG.EndPerformance(typeof(ALKlientArtBase), "GetAll aSet.PCount: {0}" , aSet.PCount );
			return aSet;
		}
		public static ALKlientArt GetById(DataBaseHandler pHandler, int pKliArtInt, params string[] pSelectColumns )
		{
			// Modul and mandant come from the logged-in user, matching the defaults PModulKey and
			// PMandantKey use.
			return GetById( pHandler, pKliArtInt, LoginUser.PUserInfo.PModul , LoginUser.PUserInfo.PMandant , pSelectColumns );
		}
		public static ALKlientArt GetById(DataBaseHandler pHandler, int pKliArtInt, int pModul, int pMandant, params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance(typeof(ALKlientArtBase), "GetById " );
			// When the cache is set to load on GetById and the table isn't fully loaded yet, one
			// GetAll with an empty column list runs first so its set goes into the cache.
			if(ALKlientArt.GetIGCache().PLoadOnGetById == true && ALKlientArt.GetIGCache().PAllDone == false )
			{
				ALKlientArt.GetAll( pHandler , new string[0] );
			}
			// Modul precedes mandant here, the same order as GetIGCacheKey, so entities cached by
			// instance and looked up by id share keys.
			string key = ALKlientArt.GetString( pKliArtInt )
						 +"_"+ ALKlientArt.GetString( pModul )
						 +"_"+ ALKlientArt.GetString( pMandant ) ;
			ALKlientArt aEntity = (ALKlientArt)ALKlientArt.GetIGCache().GetEntity(key);
			// A key the cache knows but holds no entity for counts as a cached miss: the else
			// branch is taken, no query runs and null is returned.
			if (aEntity == null && ALKlientArt.GetIGCache().ContainsEntityKey(key) == false)
			{
				// Once the whole table is loaded, a miss means no such row, so no query is made
				// and aEntity stays null.
				if(ALKlientArt.GetIGCache().PAllDone == false)
				{
					LoggerIG.Perform(typeof(ALKlientArtBase), "(uncached) GetById pKliArtInt: {0},pModul: {1},pMandant: {2}" , pKliArtInt,pModul,pMandant );
					ALKlientArtSet aSet = new ALKlientArtSet();
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableKlientArt( aSet.PTable, "" );
					aSet = (ALKlientArtSet)ALStoredProcCallBase.ALe0014GetById(pHandler, aSet.PTable, pKliArtInt, pModul, pMandant, pSelectColumns );
					// Takes the first row of the result; the three arguments are the same key
					// columns GetWhereClause uses.
					aEntity = (ALKlientArt)aSet.GetEntity(0);
				}
				// A null result is also handed to AddEntity when no columns were chosen; together
				// with the ContainsEntityKey test above, this lets the miss be remembered.
				if(StoredProcCallBase.HasSelectColumns(pSelectColumns ) == false )
				{
					aEntity = (ALKlientArt)ALKlientArt.GetIGCache().AddEntity(key, aEntity);
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALKlientArtBase), "(cached) GetById: pKliArtInt: {0},pModul: {1},pMandant: {2}" , pKliArtInt,pModul,pMandant );
			}
			LoggerIG.EndPerformance(typeof(ALKlientArtBase), "GetById " );
			return aEntity;
		}
		
		public override bool HasNewerVersion( DataBaseHandler pHandler)
		{
			byte[] rowidDB = new byte[0];
			byte[] rowidCurrent = new byte[0];
			// An unset rowid reads as an empty array through PRowid.
			rowidCurrent = this.PRowid;
			
			string SqlStatement = "Select rowid From "+CTableName+" where "
									+ "KLI_ART_INT=" + this.PKliArtIntKey + " and "
									+ "MODUL=" + this.PModulKey + " and "
									+ "MANDANT=" + this.PMandantKey ;

			DataTable aTable = new DataTable();
			DataHelper.AddNewColumn( aTable , "rowid", typeof(byte[])  );
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, SqlStatement, aTable );
			if( aTable.Rows.Count > 0 )
			{
				// With no matching row, rowidDB stays the empty array, so an entity that holds a
				// rowid reports a newer version once its row is gone.
				rowidDB = (byte[])(aTable.Rows[0][0]);
			}
			
			// The rowid column is a SQL Server timestamp, which changes on every write, so any
			// difference means the row was written after this entity last read it.
			if( IGCompare.AssertEqual(rowidCurrent, rowidDB) == false )
			{
				return true;
			}
			return false ;
		}

		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Writes straight to the database through UpdateField; the in-memory slot 21 keeps its
			// old value.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}

		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			// Like SetCDate, this updates only the database column; slot 6 is left unchanged.
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
		{
			DataBaseHandler localHandler = pHandler;
			// With no handler given, the method opens its own handler and transaction and commits
			// them at the end.
			if(localHandler == null)
			{
				localHandler = new ALDataBaseHandler();
				localHandler.BeginTransaction();
			}

			// For field PRIO the text becomes Update, the GetDBO prefix, KLIENT_ART SET PRIO=@PRIO
			// WHERE KLI_ART_INT=@KLI_ART_INT AND MODUL=@MODUL AND MANDANT=@MANDANT; the field name
			// serves as both column and parameter name.
			string SqlStatement = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}",
							DataBaseFactory.GetDBO(localHandler), CTableName, pFieldName,
							"KLI_ART_INT=@KLI_ART_INT AND MODUL=@MODUL AND MANDANT=@MANDANT" );

			IDbCommand command = DataBaseFactory.CreateTextCommand(localHandler, SqlStatement);
			DataBaseFactory.AddParameter(command, localHandler, "KLI_ART_INT",	this.PKliArtIntKey	, false );
			DataBaseFactory.AddParameter(command, localHandler, "MODUL",	this.PModulKey	, false );
			DataBaseFactory.AddParameter(command, localHandler, "MANDANT",	this.PMandantKey	, false );
			DataBaseFactory.AddParameter(command, localHandler, pFieldName, pValue, false);

			ALCommandExecutorBase.ExecuteSqlCommand(localHandler, command );

			// Commits only a transaction this method opened; with a caller's handler, committing
			// stays with the caller.
			if(pHandler == null)
			{
				localHandler.Commit();
			}
		}

		public override string GetWhereClause()
		{
			// With key 12, modul 3 and mandant 7 this yields " where KLI_ART_INT=12 and MODUL=3
			// and MANDANT=7", including the leading space.
			return			string.Format(" where KLI_ART_INT={0} and MODUL={1} and MANDANT={2}"
					,this.PKliArtIntKey
					,this.PModulKey
					,this.PMandantKey
					);
		}

		// ************************** BEGIN NoConcurrent AllowedStoredProc
		public static ALKlientArtSet QueryByOhneDefBetraege(DataBaseHandler pHandler, int pMandant, int pModul, int pOhneDefaultBetraege, params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance(typeof(ALKlientArtBase), "QueryByOhneDefBetraege ");
			string key = null;
			// The key joins the mandant, modul and flag after the procedure name, mandant first,
			// unlike GetById; if composing it throws, the exception is swallowed and key stays
			// null.
			try
			{key = "ALe0014ByOhneDefBetraege_" + ALKlientArt.GetString( pMandant ) + "_" + ALKlientArt.GetString( pModul ) + "_" + ALKlientArt.GetString( pOhneDefaultBetraege );}
			catch{}
			ALKlientArtSet aSet = (ALKlientArtSet)ALKlientArt.GetIGCache().GetSet(key, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALKlientArtBase), "(uncached) QueryByOhneDefBetraege pMandant: {0},pModul: {1},pOhneDefaultBetraege: {2}" , pMandant, pModul, pOhneDefaultBetraege );
				aSet = new ALKlientArtSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableKlientArt( aSet.PTable, "" );
				// The stored procedure fills the schema-prepared first table and returns the set
				// that replaces aSet.
				aSet = (ALKlientArtSet)ALStoredProcCallBase.ALe0014ByOhneDefBetraege(pHandler, aSet.Tables[0], pMandant, pModul, pOhneDefaultBetraege, pSelectColumns );
				if( StoredProcCallBase.HasSelectColumns(pSelectColumns ) == false )
				{
					// As with GetAll, only full-column results are cached, and the instance the
					// cache returns is handed back.
					aSet = (ALKlientArtSet)ALKlientArt.GetIGCache().AddSet(key, aSet, false );
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALKlientArtBase), "(cached) QueryByOhneDefBetraege pMandant: {0},pModul: {1},pOhneDefaultBetraege: {2}" , pMandant, pModul, pOhneDefaultBetraege );
			}
			LoggerIG.EndPerformance(typeof(ALKlientArtBase), "QueryByOhneDefBetraege aSet.PCount: {0}" , aSet.PCount );
			return aSet;
		}
		
		public static ALKlientArtSet QueryByZimBelegung(DataBaseHandler pHandler, int pMandant, int pModul, int pMitZimmerBelegung, params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance(typeof(ALKlientArtBase), "QueryByZimBelegung ");
			string key = null;
			try
			{key = "ALe0014ByZimBelegung_" + ALKlientArt.GetString( pMandant ) + "_" + ALKlientArt.GetString( pModul ) + "_" + ALKlientArt.GetString( pMitZimmerBelegung );}
			catch{}
			ALKlientArtSet aSet = (ALKlientArtSet)ALKlientArt.GetIGCache().GetSet(key, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALKlientArtBase), "(uncached) QueryByZimBelegung pMandant: {0},pModul: {1},pMitZimmerBelegung: {2}" , pMandant, pModul, pMitZimmerBelegung );
				aSet = new ALKlientArtSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableKlientArt( aSet.PTable, "" );
				aSet = (ALKlientArtSet)ALStoredProcCallBase.ALe0014ByZimBelegung(pHandler, aSet.Tables[0], pMandant, pModul, pMitZimmerBelegung, pSelectColumns );
				if( StoredProcCallBase.HasSelectColumns(pSelectColumns ) == false )
				{
					aSet = (ALKlientArtSet)ALKlientArt.GetIGCache().AddSet(key, aSet, false );
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALKlientArtBase), "(cached) QueryByZimBelegung pMandant: {0},pModul: {1},pMitZimmerBelegung: {2}" , pMandant, pModul, pMitZimmerBelegung );
			}
			LoggerIG.EndPerformance(typeof(ALKlientArtBase), "QueryByZimBelegung aSet.PCount: {0}" , aSet.PCount );
			return aSet;
		}
		
		public static ALKlientArtSet QueryGetAllSorted(DataBaseHandler pHandler, int pMandant, int pModul,  params string[] pSelectColumns )
		{
			LoggerIG.StartPerformance(typeof(ALKlientArtBase), "QueryGetAllSorted ");
			string key = null;
			try
			{key = "ALe0014GetAllSorted_" + ALKlientArt.GetString( pMandant ) + "_" + ALKlientArt.GetString( pModul );}
			catch{}
			ALKlientArtSet aSet = (ALKlientArtSet)ALKlientArt.GetIGCache().GetSet(key, false);
			if (aSet == null)
			{
				LoggerIG.Perform(typeof(ALKlientArtBase), "(uncached) QueryGetAllSorted pMandant: {0},pModul: {1}" , pMandant, pModul );
				aSet = new ALKlientArtSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableKlientArt( aSet.PTable, "" );
				aSet = (ALKlientArtSet)ALStoredProcCallBase.ALe0014GetAllSorted(pHandler, aSet.Tables[0], pMandant, pModul, pSelectColumns );
				if( StoredProcCallBase.HasSelectColumns(pSelectColumns ) == false )
				{
					aSet = (ALKlientArtSet)ALKlientArt.GetIGCache().AddSet(key, aSet, false );
				}
			}
			else
			{
				LoggerIG.Perform(typeof(ALKlientArtBase), "(cached) QueryGetAllSorted pMandant: {0},pModul: {1}" , pMandant, pModul );
			}
			LoggerIG.EndPerformance(typeof(ALKlientArtBase), "QueryGetAllSorted aSet.PCount: {0}" , aSet.PCount );
			return aSet;
		}
		
		public ALTextverzSet GetRelatedALTextverz_FkKlientArtTvMandBez(DataBaseHandler pHandler, params string[] pSelectColumns )
		{
			// Related text entries are found by PKliArtBez and PMandantKey; a null result becomes
			// an empty set, so callers can iterate without a null check.
			ALTextverzSet aSet = ALTextverz.GetForFKALKlientArt_FkKlientArtTvMandBez(pHandler, this.PKliArtBez , this.PMandantKey , pSelectColumns );
			if(aSet == null) { aSet = new ALTextverzSet(); }
			return aSet;
		}
		
		public int GetRelatedALTextverz_FkKlientArtTvMandBezCount(DataBaseHandler pHandler )
		{
			// Uses the same two values as GetRelatedALTextverz_FkKlientArtTvMandBez.
			return ALTextverz.GetForFKALKlientArt_FkKlientArtTvMandBezCount(pHandler, this.PKliArtBez , this.PMandantKey );
		}
		
		public ALTextverz GetFkKlientArtTvMandBez(DataBaseHandler pHandler, params string[] pSelectColumns )
		{
			// The text entry is read by mandant, PKliArtBez, language and modul; language and
			// modul fall back to the logged-in user when no override is set.
			ALTextverz aEntity = ALTextverz.GetById(pHandler, this.PMandantKey 
										, this.PKliArtBez
										 , this.PFkSprache 
										 , this.PFkModul , pSelectColumns );
			// A new empty ALTextverz replaces null, so PFkKlientArtTvMandBez_PTextInh can always
			// be read and written.
			if(aEntity == null) { aEntity = new ALTextverz(); }
			return aEntity;
		}

		
		public object[] GetPKs()
		{
			ArrayList myPKs = new ArrayList();
			// Order is key, mandant, modul, which differs from the key, modul, mandant order of
			// the cache and import keys.
			myPKs.Add(this.PKliArtIntKey);
			myPKs.Add(this.PMandantKey);
			myPKs.Add(this.PModulKey);
			return (object[])myPKs.ToArray(typeof(object)); 
		}
		public int Save(DataBaseHandler pHandler)
		{
			// A failed CheckBeforeSave returns 0 without touching the database, the same value as
			// an unchanged entity.
			if (this.CheckBeforeSave() == false)
			{
				return 0;
			}

			// The delete flag is tested first, so an entity marked both new and to-delete is sent
			// to Delete.
			if (this.PIsToDelete == true)
			{
				return Delete(pHandler);
			}
			else if (this.PIsNew == true)
			{
				return Insert(pHandler);
			}
			else
			{
				object[] aTestKeys = new object[]
								{
								this.PKliArtIntKey , this.PKliArtBez , this.PModulKey , this.PMandantKey , this.PPrio 
								,this.PKliArtExt , this.PMutdatetime , this.PMutUser , this.PMandHerk , this.PVwKtoNrAufw 
								,this.PVwKtoNrErtr , this.PDossierKli , this.PDossierBeh , this.PLastAusglJn , this.PRueckJn 
								,this.PKstErsatzJn , this.PZtArtFord , this.PZtArtVerp , this.PZtArtFordKk , this.PZtArtVerpKk 
								,this.PBetrPeriodiz , this.PErfDatum , this.PErfUser , this.PKstNr , this.PRowid 
								,this.PMitZimmerBelegung , this.PSperrenAnzTag , this.POhneDefaultBetraege 
								,this.PBfsLeistungsart , this.PKeinBFS 
								};

				// Existing entities are written only when dirty; otherwise the call is logged and
				// 0 is returned.
				if (this.PIsDirty == true)
				{
					return SaveChanges(pHandler);
				}
				LoggerIG.Debug(typeof(ALKlientArtBase), "Save ignored object is not dirty " , LoggerIG.Priority.DEBUG );
				{
					return 0;
				}
			}
		}

		private int Insert(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALKlientArtBase), "Insert ");
			// Unless numbering is disabled, the key is drawn from ALNummerator for this table
			// before the insert and replaces any key set earlier.
			if (disableNumerator == false)
			{
				this.PKliArtIntKey = ALNummerator.GetNextNr(pHandler, ALKlientArtBase.CTableName);
			}

			// The mutation and capture users both come from base.PUserInfo.PBenutzerID rather than
			// PMutUser or PErfUser; the dates and rowid are not passed, and RefreshTimeStamp reads
			// them back.
			int anz = ALStoredProcCallBase.ALe0014Create(pHandler, this.PKliArtIntKey, this.PKliArtBez, this.PModulKey, this.PMandantKey, this.PPrio, this.PKliArtExt, base.PUserInfo.PBenutzerID, this.PMandHerk, this.PVwKtoNrAufw, this.PVwKtoNrErtr, this.PDossierKli, this.PDossierBeh, this.PLastAusglJn, this.PRueckJn, this.PKstErsatzJn, this.PZtArtFord, this.PZtArtVerp, this.PZtArtFordKk, this.PZtArtVerpKk, this.PBetrPeriodiz, base.PUserInfo.PBenutzerID, this.PKstNr, this.PMitZimmerBelegung, this.PSperrenAnzTag, this.POhneDefaultBetraege, this.PBfsLeistungsart, this.PKeinBFS  );
			// A count of zero or less is treated as failure: the cache records the error, timing
			// is closed and an exception with the localized IC_CouldNotInsert text is thrown
			// before any flag changes.
			if (anz <= 0)
			{
				this.PIGCache.EntityError(this);
				LoggerIG.EndPerformance(typeof(ALKlientArtBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			// Reading back the server-set dates, users and rowid comes before the cache update, so
			// the cached entity and the next SaveChanges or Delete carry the rowid of this write
			// rather than an empty one.
			this.RefreshTimeStamp(pHandler);
			this.PIGCache.EntityInserted(this);
			// From here on the entity counts as saved; a second Save without changes returns 0
			// through the not-dirty branch.
			this.PIsNew = false;
			this.PIsDirty = false;
			this.FillJournalKeyInterface(ProcessTyp.INSERT);
			IGDBEvents.EntityInserted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALKlientArtBase), "Insert ");
			return anz;
		}

		private int SaveChanges(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALKlientArtBase), "SaveChanges ");
			// Only the mutation user is sent, again from the current user; the capture user and
			// date are not sent, and the current PRowid goes along to the stored procedure.
			int anz = ALStoredProcCallBase.ALe0014Update(pHandler, this.PKliArtIntKey, this.PKliArtBez, this.PModulKey, this.PMandantKey, this.PPrio, this.PKliArtExt, base.PUserInfo.PBenutzerID, this.PMandHerk, this.PVwKtoNrAufw, this.PVwKtoNrErtr, this.PDossierKli, this.PDossierBeh, this.PLastAusglJn, this.PRueckJn, this.PKstErsatzJn, this.PZtArtFord, this.PZtArtVerp, this.PZtArtFordKk, this.PZtArtVerpKk, this.PBetrPeriodiz, this.PKstNr, this.PRowid, this.PMitZimmerBelegung, this.PSperrenAnzTag, this.POhneDefaultBetraege, this.PBfsLeistungsart, this.PKeinBFS );
			// Zero or fewer affected rows raises IC_CouldNotUpdate after the cache records the
			// error; PIsDirty stays set, so the changes remain on the entity.
			if (anz <= 0)
			{
				this.PIGCache.EntityError(this);
				LoggerIG.EndPerformance(typeof(ALKlientArtBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			// Refreshing takes in the new rowid and mutation values, so a further update or delete
			// sends the rowid of this write.
			this.RefreshTimeStamp(pHandler);
			this.PIGCache.EntityUpdated(this);
			this.PIsDirty = false;
			this.FillJournalKeyInterface(ProcessTyp.UPDATE);
			IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALKlientArtBase), "SaveChanges ");
			return anz;
		}

		private int Delete(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALKlientArtBase), "Delete ");
			// Deletes by the three key columns and passes the current rowid along.
			int anz = ALStoredProcCallBase.ALe0014Delete(pHandler, this.PKliArtIntKey, this.PModulKey, this.PMandantKey, this.PRowid );
			if (anz <= 0)
			{
				this.PIGCache.EntityError(this);
				LoggerIG.EndPerformance(typeof(ALKlientArtBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			this.PIGCache.EntityDeleted(this);
			// The object is marked new again, so a later Save goes to Insert, and the to-delete
			// flag is cleared so the delete isn't repeated.
			this.PIsNew = true;
			this.PIsDirty = false;
			this.PIsToDelete = false;
			base.SetSaveProtected(Entity.ProtectReason.NORMAL);
			this.FillJournalKeyInterface(ProcessTyp.DELETE);
			IGDBEvents.EntityDeleted(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALKlientArtBase), "Delete ");
			return anz;
		}

		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALKlientArtBase), "RefreshTimeStamp ");
			try{
			DataSet aData = new DataSet();
			aData.Tables.Add("RefreshTimeStampKlientArt");
			ALDataSetHelper.FillSchemaForALe0014RefTime( aData.Tables[0], "" );
			// The stored procedure returns one row for the key, with five columns in a fixed
			// order.
			aData = ALStoredProcCallBase.ALe0014RefTime(pHandler, aData.Tables[0], this.PKliArtIntKey, this.PModulKey, this.PMandantKey);
			// Result columns 0 to 4 go to slots 6, 7, 21, 22 and 24, which are mutation date,
			// mutation user, capture date, capture user and rowid; the base indexer writes them
			// directly, bypassing the property setters.
			base[6] = aData.Tables[0].Rows[0][0];
			base[7] = aData.Tables[0].Rows[0][1];
			base[21] = aData.Tables[0].Rows[0][2];
			base[22] = aData.Tables[0].Rows[0][3];
			// The finally block closes the timing even when the call or the row access throws, for
			// example on an empty result.
			base[24] = aData.Tables[0].Rows[0][4];
			}finally{LoggerIG.EndPerformance(typeof(ALKlientArtBase), "RefreshTimeStamp ");}
		}

		public ALKlientArt CloneEntity(bool pIncludeVirtual)
		{
			ALKlientArt newEntity = new ALKlientArt();
			// The base copies the slots into the new entity, and pIncludeVirtual is passed on to
			// decide whether virtual values come along.
			base.CloneEntityBase(newEntity, pIncludeVirtual);
			return newEntity;
		}
		// when renaming the entity class this has to be changed ( there is no Core.IGCache in the map )
		public static IGCache GetIGCache()
		{
			// The table metadata's cache is tried first, then the shared collection; a new cache
			// is created only when both have none.
			IGCache aIGCache = GetTableInfo().PIGCache;
			if (aIGCache == null)
			{
				aIGCache = IGCacheCollection.PInstance.GetCache(typeof(ALKlientArt));
				if (aIGCache == null)
				{
					// An LRU cache of 500 entries for ALKlientArt with its set type, with the
					// ALTextverz cache registered as dependent.
					aIGCache = IGCacheCollection.PInstance.CreateCache(typeof(ALKlientArt), typeof(ALKlientArtSet), IGCache.IGCacheTyp.LRU, 500, true );
					aIGCache.AddDependCache(typeof(Ch.Norrolix.OpenEyeAL.DbObjects.ALTextverz));
				}
			}
			return aIGCache;
		}
		public override string GetIGCacheKey(){
			// Same key, modul, mandant order as the GetById key, so entities cached by instance
			// and looked up by id meet.
			return ALKlientArt.GetString( this.PKliArtIntKey ) 
						 +"_"+ ALKlientArt.GetString( this.PModulKey )
						 +"_"+ ALKlientArt.GetString( this.PMandantKey ) ;
		}
		
		
		// when renaming the entity class this has to be changed ( there is no Core.TableInfo in the map )
		public static TableInfo GetTableInfo()
		{
			// Built only on the first call; later calls get the stored object.
			if (sTableInfo != null)
			{
				return sTableInfo;
			}
			TableInfo aData = new TableInfo(CTableName, typeof(ALKlientArt), typeof(ALKlientArtSet), "AL_", true, false, false);
			ColumnInfoCollection aColInfos = new ColumnInfoCollection();

			// (int nr, string dbname, string propertyname, type proptype, type dbtype, database sqldbtype)
			aColInfos.Add(new ColumnInfo(0,"KLI_ART_INT",CPKliArtIntKey,		typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCKliArtInt","PColPKliArtIntKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(1,"KLI_ART_BEZ",CPKliArtBez,		typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCKliArtBez","PColPKliArtBez",false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(2,"MODUL",CPModulKey,				typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCModul","PColPModulKey",true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(3,"MANDANT",CPMandantKey,			typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCMandant","PColPMandantKey",true,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(4,"PRIO",CPPrio,					typeof(short),typeof(short),SqlDbType.SmallInt,-1,-1,"",5,"PColCPrio","PColPPrio",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(5,"KLI_ART_EXT",CPKliArtExt,		typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCKliArtExt","PColPKliArtExt",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(6,"MUTDATETIME",CPMutdatetime,		typeof(object),typeof(DateTime),SqlDbType.DateTime,-1,-1,"",-1,"PColCMutdatetime","PColPMutdatetime",false,false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			// Display columns reuse the slot number of the column they derive from: 6 and 21 for
			// the formatted dates, 7 and 22 for the user names, and 29 for the KeinBFS checkbox.
			aColInfos.Add(new ColumnInfo(6,"MutdatetimeFormattedStringDate",CPMutdatetimeFormattedStringDate,		typeof(string),typeof(DateTime),SqlDbType.DateTime,-1,-1,"",-1,"PColCMutdatetimeFormattedStringDate","PColPMutdatetimeFormattedStringDate",false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(7,"MUT_USER",CPMutUser,				typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCMutUser","PColPMutUser",false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(7,"MutUserNameVorname",CPMutUserNameVorname,		typeof(string),typeof(int),SqlDbType.Int,-1,-1,"",-1,"PColCMutUserNameVorname","PColPMutUserNameVorname",false,false,false,false,true,false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(8,"MAND_HERK",CPMandHerk,			typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCMandHerk","PColPMandHerk",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(9,"VW_KTO_NR_AUFW",CPVwKtoNrAufw,			typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCVwKtoNrAufw","PColPVwKtoNrAufw",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(10,"VW_KTO_NR_ERTR",CPVwKtoNrErtr,			typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCVwKtoNrErtr","PColPVwKtoNrErtr",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(11,"DOSSIER_KLI",CPDossierKli,		typeof(decimal),typeof(decimal),SqlDbType.Decimal,1,0,"",1,"PColCDossierKli","PColPDossierKli",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(12,"DOSSIER_BEH",CPDossierBeh,		typeof(decimal),typeof(decimal),SqlDbType.Decimal,1,0,"",1,"PColCDossierBeh","PColPDossierBeh",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(13,"LAST_AUSGL_JN",CPLastAusglJn,			typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCLastAusglJn","PColPLastAusglJn",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(14,"RUECK_JN",CPRueckJn,			typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCRueckJn","PColPRueckJn",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(15,"KST_ERSATZ_JN",CPKstErsatzJn,		typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCKstErsatzJn","PColPKstErsatzJn",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(16,"ZT_ART_FORD",CPZtArtFord,		typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCZtArtFord","PColPZtArtFord",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(17,"ZT_ART_VERP",CPZtArtVerp,		typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCZtArtVerp","PColPZtArtVerp",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(18,"ZT_ART_FORD_KK",CPZtArtFordKk,		typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCZtArtFordKk","PColPZtArtFordKk",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(19,"ZT_ART_VERP_KK",CPZtArtVerpKk,		typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCZtArtVerpKk","PColPZtArtVerpKk",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(20,"BETR_PERIODIZ",CPBetrPeriodiz,		typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCBetrPeriodiz","PColPBetrPeriodiz",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(21,"ERF_DATUM",CPErfDatum,		typeof(object),typeof(DateTime),SqlDbType.DateTime,-1,-1,"",-1,"PColCErfDatum","PColPErfDatum",false,false,false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(21,"ErfDatumFormattedStringDate",CPErfDatumFormattedStringDate,		typeof(string),typeof(DateTime),SqlDbType.DateTime,-1,-1,"",-1,"PColCErfDatumFormattedStringDate","PColPErfDatumFormattedStringDate",false,false,false,false,false,true,false,false,false,false,false,false,true,false,false,false,false,true,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(22,"ERF_USER",CPErfUser,				typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCErfUser","PColPErfUser",false,false,false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(22,"ErfUserNameVorname",CPErfUserNameVorname,		typeof(string),typeof(int),SqlDbType.Int,-1,-1,"",-1,"PColCErfUserNameVorname","PColPErfUserNameVorname",false,false,false,true,false,false,false,false,false,false,false,true,false,false,false,false,false,true,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(23,"KST_NR",CPKstNr,				typeof(string),typeof(string),SqlDbType.VarChar,30,-1,"",30,"PColCKstNr","PColPKstNr",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(24,"rowid",CPRowid,				typeof(byte[]),typeof(byte[]),SqlDbType.Timestamp,-1,-1,"",-1,"PColCRowid","PColPRowid",false,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(25,"MitZimmerBelegung",CPMitZimmerBelegung,				typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCMitZimmerBelegung","PColPMitZimmerBelegung",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(26,"SperrenAnzTag",CPSperrenAnzTag,				typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCSperrenAnzTag","PColPSperrenAnzTag",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(27,"OhneDefaultBetraege",CPOhneDefaultBetraege,				typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCOhneDefaultBetraege","PColPOhneDefaultBetraege",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(28,"BfsLeistungsart",CPBfsLeistungsart,				typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCBfsLeistungsart","PColPBfsLeistungsart",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(29,"KeinBFS",CPKeinBFS,				typeof(int),typeof(int),SqlDbType.Int,-1,-1,"",10,"PColCKeinBFS","PColPKeinBFS",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,aData));
			aColInfos.Add(new ColumnInfo(29,"KeinBFS",CPKeinBFSBooleanValue,	typeof(bool),typeof(int),SqlDbType.Int,-1,-1,"",-1,"PColCKeinBFSCheckBox","PColPKeinBFSCheckBox",false,false,false,false,false,false,false,false,false,true,false,false,false,false,true,false,false,true,false,false,false,false,false,aData));

			//new feature in DataBaseLib Version > ab 5.0.0.14
			aColInfos.Add(new ColumnInfo(-1,"Checked"		,CPChecked		,typeof(bool),typeof(bool),SqlDbType.Bit,0,0,"",-1,"PColCChecked","PColPChecked",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,true,false,false,false,false,false,aData));
			//new feature in DataBaseLib Version > ab 5.0.0.14
			aColInfos.Add(new ColumnInfo(-1,"Icon"		,CPIcon			,typeof(System.Drawing.Image),typeof(System.Drawing.Image),SqlDbType.VarBinary,0,0,"",-1,"PColCIcon","PColPIcon",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,true,false,false,false,false,false,aData));
			
			// -1 marks columns with no stored slot; their properties are virtual members here.
			aColInfos.Add(new ColumnInfo(-1,"KliArtBezInh",CPKliArtBezInh,		typeof(string),typeof(string),SqlDbType.VarChar,0,0,"",-1,"PColCKliArtBezInh","PColPKliArtBezInh",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,true,false,false,false,false,false,aData));
			//new feature in DataBaseLib Version > ab 5.0.0.14
			aColInfos.Add(new ColumnInfo(-1,"Tag"		,CPTag			,typeof(object),typeof(object),SqlDbType.VarChar,0,0,"",-1,"PColCTag","PColPTag",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,true,false,false,false,false,false,aData));

			// (int nr, string dbname, string propertyname, type proptype, type dbtype, database sqldbtype)
			
			aColInfos.Add(new ColumnInfo(3,"FkKlientArtTvMandBez_PTextInh",
					 CPFkKlientArtTvMandBez_PTextInh,	typeof(string),typeof(string),SqlDbType.VarChar,CPFkKlientArtTvMandBez_PTextInhMaxLength,-1,""
					 ,CPFkKlientArtTvMandBez_PTextInhMaxLength
					 ,"PColCFkKlientArtTvMandBezPTextInh","PColPFkKlientArtTvMandBez_PTextInh",false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,true,false,false,false,false,false,aData));
			
			FKInfoCollection aFkInfos = new FKInfoCollection();
			// Declares the single foreign key of this table, the link to TEXTVERZ behind
			// PFkKlientArtTvMandBez.
			aFkInfos.Add(new FKInfo("PFkKlientArtTvMandBez","TEXTVERZ" ,aData));

			aData.PColumnInfos = aColInfos;
			aData.PFKInfos = aFkInfos;
			aData.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			// The metadata is stored only after both collections and the handler type are
			// attached, so a later call returns the finished object.
			sTableInfo = aData;
			return sTableInfo;
		}

		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
		{
			try
			{
				// Any exception from the lookup is swallowed, so an unknown property name gives
				// null rather than an error.
				return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			}
			catch { }
			return null;
		}

		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
			try
			{
				// Same swallowing rule as GetColumnInfoForProperty, matching on the column name.
				return GetTableInfo().PColumnInfos.Find(pColumnName);
			}
			catch { }
			return null;
		}
		// Exports this instance and all related instances
		public override void EntityExport(DataBaseExportImport pDBExport)
		{
			//no new objects must be exported cause the other instance shares keyranges and can be out of sync,- must be consolidated (give it a try before an export is called)
			if(this.PIsNew == true)
			{
				return;
			}
			{
				// Excluded tables stop the export here, before any row is written or related
				// entries are visited.
				if(pDBExport.IsExcludedFromExport(CTableName))
				{
					return;
				}
				LoggerIG.StartPerformance(typeof(ALKlientArtBase), "EntityExport ");
				// Makes sure the export data set has a KLIENT_ART table with its schema before a
				// row is added.
				DataTable aTable = ALKlientArtBase.FillSchema(pDBExport.PDataSet, "");
				bool isDone = false;
				// For key 12, modul 3 and mandant 7 the marker is KLIENT_ART_12_3_7, so each row
				// is exported once per export run.
				if(pDBExport.PKeyList.ContainsKey( CTableName+"_"+this.PKliArtIntKey.ToString()+"_"+this.PModulKey.ToString()+"_"+this.PMandantKey.ToString() ))
				{
					isDone = true;
				}
				if( isDone == false )
				{
					// The key is recorded before the related text entries are exported, so a path
					// that leads back to this row stops at the check above.
					pDBExport.PKeyList.Add( CTableName+"_"+this.PKliArtIntKey.ToString()+"_"+this.PModulKey.ToString()+"_"+this.PMandantKey.ToString() , "");
					pDBExport.suppressRelatedLevel++;
					pDBExport.suppressRelatedLevel--;
					DataRow aRow = aTable.NewRow();
					aTable.Rows.Add(aRow);

					// With virtual export on, computed columns such as the formatted dates are
					// written to the row as well.
					if(pDBExport.PExportWithVirtual)
					{
						this.UpdateDataRow(aRow, "", true);
					}
					else
					{
						this.UpdateDataRow(aRow, "", false);
					}
					// Related text entries are exported after this row, each through its own
					// EntityExport.
					foreach(ALTextverz aEntity in this.PRelatedALTextverz_FkKlientArtTvMandBez )
					{
						aEntity.EntityExport(pDBExport);
					}
					
					
				}
				LoggerIG.EndPerformance(typeof(ALKlientArtBase), " " );
			}
		}
		public static void EntityImport(DataBaseExportImport pDBImport, ArrayList pAllList)
		{
			// Without a KLIENT_ART table in the import data there is nothing to merge.
			if(pDBImport.PDataSet.Tables.Contains(CTableName) == false)
			{
				return ;
			}
			LoggerIG.StartPerformance(typeof(ALKlientArtBase), "EntityImport ");
			DataTable aTable = (DataTable)pDBImport.PDataSet.Tables[CTableName];
			// When the comparison data set has no KLIENT_ART table, an empty table stands in, so
			// the equal list below ends up empty.
			DataTable aTableEqual = new DataTable() ;
			if( pDBImport.PDataSetEqual.Tables.Contains(CTableName) == true )
			{
				aTableEqual = (DataTable)pDBImport.PDataSetEqual.Tables[CTableName] ;
			}
			
			// IMPORTLIST AND IMPORT BASE VALUES 
			ArrayList importList = new ArrayList();
			foreach(DataRow aRow in aTable.Rows)
			{
				ALKlientArt aObj = new ALKlientArt() ;
				aObj.UpdateFromDataRow(aRow,"",false);
				// For key 12, modul 3 and mandant 7 the import key is 12_#_3_#_7, unlike the equal
				// and all lists, which store lowercased keys.
				string ImportKey = aObj.PKliArtIntKey.ToString()+"_#_"+ aObj.PModulKey.ToString()+"_#_"+ aObj.PMandantKey.ToString()   ;
				importList.Add( new EntityImportObject(pDBImport, aObj, aRow, ImportKey ) );
			}
			// EQUALLIST 
			ArrayList equalList = new ArrayList();
			foreach(DataRow aRow in aTableEqual.Rows)
			{
				ALKlientArt aObj = new ALKlientArt() ;
				aObj.UpdateFromDataRow(aRow,"",false);
				string EqualKey = aObj.PKliArtIntKey.ToString()+"_#_"+ aObj.PModulKey.ToString()+"_#_"+ aObj.PMandantKey.ToString()   ;
				// Lowercased so it matches the lowercased keys of the all list.
				equalList.Add( EqualKey.ToLower() );
			}
			// ALLLIST 
			Hashtable allList = new Hashtable();
			// Iterates a copy of pAllList; every element is cast to ALKlientArt, so an element of
			// another type throws. The three lists then go to MergeEntity for this table.
			foreach(ALKlientArt aOrgObj in new ArrayList(pAllList))
			{
				string AllKey = aOrgObj.PKliArtIntKey.ToString()+"_#_"+ aOrgObj.PModulKey.ToString()+"_#_"+ aOrgObj.PMandantKey.ToString()   ;
				EntityImportObject aObj = new EntityImportObject(pDBImport, aOrgObj, AllKey); 
				// Keyed by the lowercased key; a later object with the same key replaces the
				// earlier one.
				allList[ AllKey.ToLower() ] = aObj;
			}
			//call import
			pDBImport.MergeEntity(CTableName, importList, equalList, allList);
			LoggerIG.EndPerformance(typeof(ALKlientArtBase), " " );
		}
		
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
		{
			DataTable aTable = null;
			// The table and schema are added only when missing; an existing table is returned as
			// it is, without its schema being filled again.
			if(pDataSet.Tables.Contains(CTableName) == false )
			{
				aTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableKlientArt( aTable, pPrefix );
			}
			aTable = pDataSet.Tables[CTableName];
			return aTable;
		}
	}
}
