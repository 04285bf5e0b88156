/*
 * Maps one row of the ORGA_STRUKTUR table to an entity that keeps its 18 column values in slots
 * indexed 0 to 17. Most typed properties write a default into an empty slot before they read it.
 * The static query methods build a typed set, fill its schema and call an ALStoredProcCallBase
 * wrapper. They keep the result in one shared IGCache under a string key, except when a column
 * subset is requested. Instance methods follow the foreign keys to the parent entry, the text
 * entry and the child sets through those queries and the bases of the other entities. Save sends
 * the entity to Delete, Insert or SaveChanges according to its flags, and each write that succeeds
 * reloads the server-set columns, tells the cache, fills the journal key and replaces PIGKeyBase.
 * GetTableInfo builds the column metadata on its first call and keeps it in a static field.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    /// <summary>
    /// ALOrgaStrukturBase
    /// </summary>

    [Serializable()]
    [IGMetaData(PFkModul = "11", PCode = "ALOrgaStruktur")]
    public class ALOrgaStrukturBase : Entity, IConcurrentEntity, IALOrgaStrukturBase, IEntity {

		/// <summary>
		/// Returned by the PTextmarkenPrefix override, so every instance reports the same prefix.
		/// </summary>
		public const string txtMarkenPrefix = "";
		public const string CTableName = "ORGA_STRUKTUR";
		
		/// <summary>
		/// Property-name constants. The ones passed to ColumnInfo in GetTableInfo tie a column
		/// slot, or the virtual slot -1, to the property that exposes it, so renaming a property
		/// means changing its constant too.
		/// </summary>
		public const string CPRowIndex = "PRowIndex";
		public const string CPRowid = "PRowid";
		public const string CPOsNrKey = "POsNrKey";
		public const string CPOsPaNr = "POsPaNr";
		public const string CPOsBezCode = "POsBezCode";
		public const string CPOsUebgNr = "POsUebgNr";
		public const string CPPrio = "PPrio";
		public const string CPIsPoolImportRechnung = "PIsPoolImportRechnung";
		public const string CPIsPoolImportRechnungBooleanValue = "PIsPoolImportRechnungBooleanValue";
		public const string CPDokumentPoolNr = "PDokumentPoolNr";
		public const string CPDokumentPoolName = "PDokumentPoolName";
		/// <summary>
		/// Used in GetTableInfo as both the column size and the length argument of the
		/// DokumentPoolName column info.
		/// </summary>
		public const int CPDokumentPoolNameMaxLength = 200;
		public const string CPPfadImportRech = "PPfadImportRech";
		public const string CPPfadImportXml = "PPfadImportXml";
		public const string CPZtArt = "PZtArt";
		public const string CPMandantKey = "PMandantKey";
		public const string CPMutdatetime = "PMutdatetime";
		public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
		public const string CPMutUser = "PMutUser";
		public const string CPMutUserNameVorname = "PMutUserNameVorname";
		public const string CPMandHerk = "PMandHerk";
		public const string CPErfDatum = "PErfDatum";
		public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
		public const string CPErfUser = "PErfUser";
		public const string CPErfUserNameVorname = "PErfUserNameVorname";
		public const string CPCheck = "PCheck";
		public const string CPIcon = "PIcon";
		public const string CPOsBezCodeText = "POsBezCodeText";
		public const string CPPaNameVorname = "PPaNameVorname";
		public const string CPTag = "PTag";
		public const string CPZtArtBez = "PZtArtBez";
		public const string CPFkOrgaStrukturTvMandBez_PTextInh = "PFkOrgaStrukturTvMandBez_PTextInh";
		/// <summary>
		/// Used in GetTableInfo as both the size and the length argument of the column info for the
		/// related text property at slot 3.
		/// </summary>
		public const int CPFkOrgaStrukturTvMandBez_PTextInhMaxLength = 254;
		public const string CPFkSprache = "PFkSprache";
		public const string CPFkModul = "PFkModul";
		/// <summary>
		/// Number of column slots, 0 to 17. The constructor hands it to ObjectData, and the slot
		/// indexes used by the properties, by RefreshTimeStamp and by the 18-element array in Save
		/// must stay within it.
		/// </summary>
		public const int CColumnCount = 18;

		/// <summary>
		/// Filled on the first call to GetTableInfo and returned unchanged on every later call.
		/// </summary>
		static TableInfo sTableInfo = null;

		/// <summary>
		/// Static, so setting PMutdatetimeDateFormat on any one instance changes the formatted date
		/// string for all instances of the type.
		/// </summary>
		private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
		/// <summary>
		/// Static as well, so PErfDatumDateFormat changes apply to every instance.
		/// </summary>
		private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
		
		/// <summary>
		/// Zero or a negative value means "not set": PFkSprache and PFkModul then fall back to the
		/// logged-in user's values.
		/// </summary>
		private int fksprache = 0;
		private int fkmodul = 0;
		
		/// <summary>
		/// Created lazily by the PJournalKeyInterface getter when it is first read while still
		/// null.
		/// </summary>
		private JournalKeyInterface journalKeyInterface = null;

		/// <summary>
		/// Built lazily from the current key values. Once built, it is not rebuilt when POsNrKey or
		/// PMandantKey change, unless it is set again, as Insert, SaveChanges and Delete do.
		/// </summary>
		private IGKeyBase igKeyBase = null;

        /// <summary>
        /// Sets ObjectData to the column count of 18, so that the indexed properties have one slot
        /// per table column.
        /// </summary>
        protected ALOrgaStrukturBase() {
            ObjectData = CColumnCount;
        }

        /// <summary>
        /// Deserialization constructor. All state is restored by the base class, matching
        /// GetObjectData, which also only delegates to the base, so the two must change together.
        /// </summary>
        protected ALOrgaStrukturBase(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext) {
        }

		/// <summary>
		/// Reports the concrete ALOrgaStruktur type rather than this base type, because that is the
		/// type the cache, the sets and the factory calls create.
		/// </summary>
		public static Type PEntityType {
            get { return typeof(ALOrgaStruktur); }
        }

		/// <summary>
		/// Delegates to the static GetIGCache, so all instances share a single cache.
		/// </summary>
		public override IGCache PIGCache {
			get { return GetIGCache(); }
		}

		/// <summary>
		/// Delegates to the static GetTableInfo, so every instance sees the same column metadata
		/// object.
		/// </summary>
		public override TableInfo PTableInfo {
			get { return GetTableInfo(); }
		}

		public override string PTextmarkenPrefix {
			get { return txtMarkenPrefix; }
		}

		public override JournalKeyInterface PJournalKeyInterface {
			// Never returns null on read: a missing interface object is created on first access,
			// and a later set can replace it, or set it to null, in which case the next read
			// creates a fresh one.
			get {
				if (journalKeyInterface == null) {
					journalKeyInterface = new JournalKeyInterface();
				}
				return journalKeyInterface;
			}
			set {
				journalKeyInterface = value;
			}
		}

		public override IGKeyBase PIGKeyBase {
			// The key is built from ObjectTyp.CALOrgaStruktur with POsNrKey first and PMandantKey
			// second; GetById, GetPKs and the setter all rely on that order.
			get { 
				if (igKeyBase == null){
					igKeyBase = new IGKeyIntInt(ObjectTyp.CALOrgaStruktur, POsNrKey, PMandantKey);
				}
				return igKeyBase; 
			}
			// The setter stores the key object and copies its two parts back into the key columns.
			// For example, a key whose PKeysList holds 42 and 3 sets POsNrKey to 42 and
			// PMandantKey to 3. A null key is stored but leaves both columns unchanged.
			set { 
				igKeyBase = value; 
				if (igKeyBase != null) {
					// The (int) casts require both list entries to be boxed ints; any other boxed
					// type throws InvalidCastException here.
					POsNrKey = (int)igKeyBase.PKeysList[0];
					PMandantKey = (int)igKeyBase.PKeysList[1];
				}
			}
		}

        /// <summary>
        /// Instance accessor for the static format field, so setting it affects every instance.
        /// </summary>
        public string PMutdatetimeDateFormat {
            get { return pmutdatetimeDateFormat; }
            set { pmutdatetimeDateFormat = value; }
        }

        /// <summary>
        /// Instance accessor for the static format field, so setting it affects every instance.
        /// </summary>
        public string PErfDatumDateFormat {
            get { return perfdatumDateFormat; }
            set { perfdatumDateFormat = value; }
        }

		#region Properties

		/// <summary>
		/// This property provides access to the Rowid.
		/// </summary>

		public byte[] PRowid {
			// When slot 0 is null, an empty byte array is stored first, so a new entity reports a
			// zero-length rowid rather than null. HasNewerVersion relies on this when it compares
			// rowids.
			get {
				if (IsNull(0)) {
					PRowid = new byte[0] ;
				}
								
				return (byte[])this[0];
								
			}
			set {
				// Passes false as the third SetValue argument, as the two user columns do, unlike
				// the data columns, which use the two-argument overload.
				SetValue(0, value, false);
			}
		}

		/// <summary>
		/// This property provides access to the OsNrKey.
		/// </summary>

		public int POsNrKey {
			get {
				// Checks with IsNull, where most other int columns use IsFilled. An empty key slot
				// reads as 0 until FillKey, the PIGKeyBase setter or Insert assigns a real number.
				if (IsNull(1)) {
					POsNrKey = 0 ;
				}
								
				return (int)this[1];
								
			}
			set {
				SetValue(1, value);
			}
		}

		/// <summary>
		/// This property provides access to the OsPaNr.
		/// </summary>

		public int POsPaNr {
			get {
				// An unfilled slot gets 0 written through the setter, so reading the property can
				// itself store a value.
				if (!(IsFilled(2))) {
					POsPaNr = 0 ;
				}
								
				return (int)this[2];
								
			}
			set {
				SetValue(2, value);
			}
		}

		/// <summary>
		/// This property provides access to the OsBezCode.
		/// </summary>

		public int POsBezCode {
			get {
				// Also keys the text lookups in GetFkOrgaStrukturTvMandBez and
				// GetRelatedALTextverz_FkOrgaStrukturTvMandBez.
				if (!(IsFilled(3))) {
					POsBezCode = 0 ;
				}
								
				return (int)this[3];
								
			}
			set {
				SetValue(3, value);
			}
		}

		/// <summary>
		/// This property provides access to the OsUebgNr.
		/// </summary>

		public int POsUebgNr {
			get {
				// Holds the number of the parent entry. GetFkOrgaStrukturOrgaStruktur looks up the
				// parent by it, and GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStruktur selects
				// children by it.
				if (!(IsFilled(4))) {
					POsUebgNr = 0 ;
				}
								
				return (int)this[4];
								
			}
			set {
				SetValue(4, value);
			}
		}

		/// <summary>
		/// This property provides access to the Prio.
		/// </summary>

		public int PPrio {
			get {
				// Defaults to 0 when unfilled, written through the setter like the other int
				// columns.
				if (!(IsFilled(5))) {
					PPrio = 0 ;
				}
								
				return (int)this[5];
								
			}
			set {
				SetValue(5, value);
			}
		}

		/// <summary>
		/// This property provides access to the IsPoolImportRechnung.
		/// </summary>

		public int PIsPoolImportRechnung {
			get {
				// Stored as an int. PIsPoolImportRechnungBooleanValue reads and writes this same
				// slot 6 as a boolean.
				if (!(IsFilled(6))) {
					PIsPoolImportRechnung = 0 ;
				}
								
				return (int)this[6];
								
			}
			set {
				SetValue(6, value);
			}
		}

		/// <summary>
		/// This property provides access to the IsPoolImportRechnungBooleanValue.
		/// </summary>

		public bool PIsPoolImportRechnungBooleanValue {
			get {
				
				// Only the exact value 1 reads as true; a stored 0, 2 or -1 all read as false.
				if (PIsPoolImportRechnung == 1) {
					return true;
				}
				return false;
			}
			set {	
				
				// The setter normalizes to 1 or 0, so a value such as 2 written through
				// PIsPoolImportRechnung cannot be restored through this property.
				if (value == true) {
					PIsPoolImportRechnung = 1;
				} else {
					PIsPoolImportRechnung = 0;
				}
			}
		}

		/// <summary>
		/// This property provides access to the DokumentPoolNr.
		/// </summary>

		public int PDokumentPoolNr {
			get {
				// Defaults to 0 when unfilled. QueryByPoolNr selects rows by this number together
				// with the mandant.
				if (!(IsFilled(7))) {
					PDokumentPoolNr = 0 ;
				}
								
				return (int)this[7];
								
			}
			set {
				SetValue(7, value);
			}
		}

		/// <summary>
		/// This property provides access to the DokumentPoolName.
		/// </summary>

		public string PDokumentPoolName {
			get {
				// String columns check IsNull, not IsFilled, and default to an empty string, so
				// callers never receive null from this getter.
				if (IsNull(8)) {
					PDokumentPoolName = "" ;
				}
								
				return (string)this[8];
								
			}
			set {
				SetValue(8, value);
			}
		}

		/// <summary>
		/// This property provides access to the PfadImportRech.
		/// </summary>

		public string PPfadImportRech {
			get {
				// Same null-to-empty-string default as the other string columns.
				if (IsNull(9)) {
					PPfadImportRech = "" ;
				}
								
				return (string)this[9];
								
			}
			set {
				SetValue(9, value);
			}
		}

		/// <summary>
		/// This property provides access to the PfadImportXml.
		/// </summary>

		public string PPfadImportXml {
			get {
				// Same null-to-empty-string default as the other string columns.
				if (IsNull(10)) {
					PPfadImportXml = "" ;
				}
								
				return (string)this[10];
								
			}
			set {
				SetValue(10, value);
			}
		}

		/// <summary>
		/// This property provides access to the ZtArt.
		/// </summary>

		public int PZtArt {
			get {
				// Defaults to 0 when unfilled, like the other int columns.
				if (!(IsFilled(11))) {
					PZtArt = 0 ;
				}
								
				return (int)this[11];
								
			}
			set {
				SetValue(11, value);
			}
		}

		/// <summary>
		/// This property provides access to the MandantKey.
		/// </summary>

		public int PMandantKey {
			get {
				// An unfilled mandant is filled from LoginUser.PUserInfo.PMandant on first read.
				// Reading this on a new entity therefore fixes its mandant to the current user's,
				// and that value then flows into the cache key, the where clause and every lookup.
				if (!(IsFilled(12))) {
					PMandantKey = LoginUser.PUserInfo.PMandant ;
				}
								
				return (int)this[12];
								
			}
			set {
				SetValue(12, value);
			}
		}


		/// <summary>
		/// This property provides access to the Mutdatetime.
		/// </summary>

		public object PMutdatetime {
			// Read-only here. RefreshTimeStamp fills slot 13 directly, and until then a null date
			// comes back as DBNull.Value, not as a DateTime.
			get {
				if (IsNullDate(13)) {
					return DBNull.Value;
				}
				return (DateTime)this[13];
			} 
		}
		
		/// <summary>
		/// Returns an empty string for an empty date. Otherwise the date is formatted with the
		/// static format and the invariant culture, giving two-digit day and month, a four-digit
		/// year, dots, and 24-hour time with seconds, whatever the user's locale.
		/// </summary>
		public string PMutdatetimeFormattedStringDate {
			get {
				if (IsNull(PMutdatetime)) {
					return "";
				}
				return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			} 
		}

		/// <summary>
		/// This property provides access to the MutUser.
		/// </summary>

		public int PMutUser {
			get {
				// Defaults to -1 when unfilled. The setter passes false to SetValue, like PRowid
				// and PErfUser.
				if (!(IsFilled(14))) {
					PMutUser = -1 ;
				}
								
				return (int)this[14];
								
			}
			set {
				SetValue(14, value, false); 
			}
		}

		/// <summary>
		/// Runs an ISServices lookup on every read, with no caching here. It returns an empty
		/// string when no user info is found for the number, including the default of -1.
		/// </summary>
		public string PMutUserNameVorname {
			get {
				UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if (userInfo != null) {
					return userInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}

		/// <summary>
		/// This property provides access to the MandHerk.
		/// </summary>

		public int PMandHerk {
			get {
				// Like PMandantKey, an unfilled value is taken from the logged-in user's mandant
				// on first read.
				if (!(IsFilled(15))) {
					PMandHerk = LoginUser.PUserInfo.PMandant ;
				}
								
				return (int)this[15];
								
			}
			set {
				SetValue(15, value);
			}
		}


		/// <summary>
		/// This property provides access to the ErfDatum.
		/// </summary>

		public object PErfDatum {
			// Read-only here. Slot 16 is written only by RefreshTimeStamp, and an empty date is
			// returned as DBNull.Value.
			get {
				if (IsNullDate(16)) {
					return DBNull.Value;
				}
				return (DateTime)this[16];
			} 
		}
		
		/// <summary>
		/// Same formatting rules as PMutdatetimeFormattedStringDate, using the separate static
		/// format for this column.
		/// </summary>
		public string PErfDatumFormattedStringDate {
			get {
				if (IsNull(PErfDatum)) {
					return "";
				}
				return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
			} 
		}

		/// <summary>
		/// This property provides access to the ErfUser.
		/// </summary>

		public int PErfUser {
			get {
				// Defaults to -1 when unfilled. RefreshTimeStamp later overwrites slot 17 with the
				// value the server stores.
				if (!(IsFilled(17))) {
					PErfUser = -1 ;
				}
								
				return (int)this[17];
								
			}
			set {
				SetValue(17, value, false); 
			}
		}

		/// <summary>
		/// Looks the user up through ISServices on each read and yields an empty string when
		/// nothing is found.
		/// </summary>
		public string PErfUserNameVorname {
			get {
				UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if (userInfo != null) {
					return userInfo.PBenutzerNameVorname;
				}
				return "";
			}
		}

		/// <summary>
		/// This property provides access to the Check.
		/// </summary>
		
		public virtual bool PCheck {
			// This and the following virtual properties have no slot (their column infos use index
			// -1). Reading one throws unless the derived class overrides it, and their setters
			// here discard the value.
			get {
				throw new Exception("Property: ALOrgaStruktur:PCheck not implemented!");
			}
			set {
			}
		}

		/// <summary>
		/// This property provides access to the Icon.
		/// </summary>
		
		public virtual System.Drawing.Image PIcon {
			get {
				throw new Exception("Property: ALOrgaStruktur:PIcon not implemented!");
			}
			set {
			}
		}

		/// <summary>
		/// This property provides access to the OsBezCodeText.
		/// </summary>
		
		public virtual string POsBezCodeText {
			get {
				throw new Exception("Property: ALOrgaStruktur:POsBezCodeText not implemented!");
			}
			set {
			}
		}

		/// <summary>
		/// This property provides access to the PaNameVorname.
		/// </summary>
		
		public virtual string PPaNameVorname {
			get {
				throw new Exception("Property: ALOrgaStruktur:PPaNameVorname not implemented!");
			}
			set {
			}
		}

		/// <summary>
		/// This property provides access to the Tag.
		/// </summary>
		
		public virtual object PTag {
			get {
				throw new Exception("Property: ALOrgaStruktur:PTag not implemented!");
			}
			set {
			}
		}

		/// <summary>
		/// This property provides access to the ZtArtBez.
		/// </summary>
		
		public virtual string PZtArtBez {
			get {
				throw new Exception("Property: ALOrgaStruktur:PZtArtBez not implemented!");
			}
			set {
			}
		}

		/// <summary>
		/// This property provides access to the FkOrgaStrukturTvMandBez_PTextInh.
		/// </summary>

		public string PFkOrgaStrukturTvMandBez_PTextInh {
			// Each access re-runs the text lookup through PFkOrgaStrukturTvMandBez. Both the
			// getter and the setter act on whatever object that lookup returns at the time, which
			// is a fresh ALTextverz when no text row is found.
			get {
				return PFkOrgaStrukturTvMandBez.PTextInh;
								
			}
			set {
				PFkOrgaStrukturTvMandBez.PTextInh = value;
			}
		}

		/// <summary>
		/// This property provides access to the PFkSprache.
		/// </summary>
		
		public int PFkSprache {
			get {
				// An explicit positive value wins; otherwise the logged-in user's PSprache is used
				// on every read, so the result follows the current user.
				if (fksprache > 0) {
					return fksprache;
				}
				return LoginUser.PUserInfo.PSprache;
			}
			set { fksprache = value;}
		}
		
		/// <summary>
		/// This property provides access to the FkModul.
		/// </summary>
		
		public int PFkModul {
			get {
				// An explicit positive value wins; otherwise the logged-in user's PModul is used
				// on every read.
				if (fkmodul > 0) {
					return fkmodul;
				}
				return LoginUser.PUserInfo.PModul;
			}
			set { fkmodul = value;}
		}


		/// <summary>
		/// This property provides access to the FkOrgaStrukturOrgaStruktur
		/// </summary>

		public ALOrgaStruktur PFkOrgaStrukturOrgaStruktur {
			// Passes a null handler, so the lookup uses whatever default handling GetById and the
			// stored-procedure layer apply to a missing handler.
			get { return GetFkOrgaStrukturOrgaStruktur(null); }
		}

		/// <summary>
		/// This property provides access to the FkOrgaStrukturTvMandBez
		/// </summary>

		public ALTextverz PFkOrgaStrukturTvMandBez {
			// Passes a null handler and no column list; it never returns null, because
			// GetFkOrgaStrukturTvMandBez substitutes an empty entity.
			get { return GetFkOrgaStrukturTvMandBez(null); }
		}

		/// <summary>
		/// This property provides access to the RelatedALFunktionsinhaber_FkFunktionsinhaberOrgaStruktur
		/// </summary>

		public ALFunktionsinhaberSet PRelatedALFunktionsinhaber_FkFunktionsinhaberOrgaStruktur {
			// The properties below delegate with a null handler and no column list, so they return
			// full, cacheable results.
			get { return GetRelatedALFunktionsinhaber_FkFunktionsinhaberOrgaStruktur(null); }
		}

		/// <summary>
		/// This property provides access to the RelatedALFunktionsinhaber_FkFunktionsinhaberOrgaStrukturCount
		/// </summary>

		public int PRelatedALFunktionsinhaber_FkFunktionsinhaberOrgaStrukturCount {
			// Served from the row-count cache of ALFunktionsinhaberBase when present.
			get { return GetRelatedALFunktionsinhaber_FkFunktionsinhaberOrgaStrukturCount(null); }
		}

		/// <summary>
		/// This property provides access to the RelatedALKompetenzen_FkKompetenzenOrgaStruktur
		/// </summary>

		public ALKompetenzenSet PRelatedALKompetenzen_FkKompetenzenOrgaStruktur {
			get { return GetRelatedALKompetenzen_FkKompetenzenOrgaStruktur(null); }
		}

		/// <summary>
		/// This property provides access to the RelatedALKompetenzen_FkKompetenzenOrgaStrukturCount
		/// </summary>

		public int PRelatedALKompetenzen_FkKompetenzenOrgaStrukturCount {
			get { return GetRelatedALKompetenzen_FkKompetenzenOrgaStrukturCount(null); }
		}

		/// <summary>
		/// This property provides access to the RelatedALOrgaStruktur_FkOrgaStrukturOrgaStruktur
		/// </summary>

		public ALOrgaStrukturSet PRelatedALOrgaStruktur_FkOrgaStrukturOrgaStruktur {
			// Children are the entries whose parent number equals this entry's POsNrKey within the
			// same mandant.
			get { return GetRelatedALOrgaStruktur_FkOrgaStrukturOrgaStruktur(null); }
		}

		/// <summary>
		/// This property provides access to the RelatedALOrgaStruktur_FkOrgaStrukturOrgaStrukturCount
		/// </summary>

		public int PRelatedALOrgaStruktur_FkOrgaStrukturOrgaStrukturCount {
			// Uses the same cache key as the child set query, so a cached count and a cached set
			// for one parent sit side by side in the cache.
			get { return GetRelatedALOrgaStruktur_FkOrgaStrukturOrgaStrukturCount(null); }
		}

		/// <summary>
		/// This property provides access to the RelatedALTextverz_FkOrgaStrukturTvMandBez
		/// </summary>

		public ALTextverzSet PRelatedALTextverz_FkOrgaStrukturTvMandBez {
			// Keyed by POsBezCode and the mandant, not by POsNrKey.
			get { return GetRelatedALTextverz_FkOrgaStrukturTvMandBez(null); }
		}

		/// <summary>
		/// This property provides access to the RelatedALTextverz_FkOrgaStrukturTvMandBezCount
		/// </summary>

		public int PRelatedALTextverz_FkOrgaStrukturTvMandBezCount {
			get { return GetRelatedALTextverz_FkOrgaStrukturTvMandBezCount(null); }
		}


		#endregion Properties

		#region Basics

		/// <summary>
		/// This method writes the data of the business object to the serialization info.
		/// </summary>
		/// <param name="pInfo">Serialization info collected from the bus interface</param>
		/// <param name="pContext">Serialization context collected from the bus interface</param>

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) {
			// Adds nothing beyond the base class, because the column values are held by the base.
			base.GetObjectData(pInfo, pContext);
		}

		#endregion Basics

		#region  Static Methods

		public static void ClearCache() {
			// Clears the shared cache of this type; the false argument is passed through to
			// IGCache.Clear as given.
			GetIGCache().Clear(false);
		}

		/// <summary>
		/// Reads every row through ALe0037GetAll under the fixed cache key "GetAll". A cached set
		/// is returned without checking pSelectColumns, so a caller asking for a column subset can
		/// receive the cached full set.
		/// </summary>
		public static ALOrgaStrukturSet GetAll(DataBaseHandler pHandler,params string[] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "GetAll ");
			string tableKey = "GetAll";
			ALOrgaStrukturSet aSet = (ALOrgaStrukturSet)GetIGCache().GetSet(tableKey);
			if (aSet == null){
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(uncached) GetAll ");
				aSet = new ALOrgaStrukturSet();
				aSet.Tables.Add(CTableName);
				// The schema is always filled for all columns, even when pSelectColumns limits
				// what the stored procedure returns.
				ALDataSetHelper.FillSchemaForTableOrgaStruktur(aSet.PTable, "");
				// The wrapper's return value replaces the locally built set, so the cast requires
				// it to return an ALOrgaStrukturSet.
				aSet = (ALOrgaStrukturSet)ALStoredProcCallBase.ALe0037GetAll(pHandler, aSet.PTable,pSelectColumns);
				// Sets loaded with a column subset are never cached, so a later full-column call
				// cannot be served partial rows.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					// Keeps whatever AddSet returns, so callers get the instance the cache holds
					// for this key.
					aSet = (ALOrgaStrukturSet)GetIGCache().AddSet(tableKey, aSet);
				}
			}
			else{
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(cached) get GetAll ");
			} 
			LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "GetAll aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}


		public static ALOrgaStruktur GetById(DataBaseHandler pHandler, IGKeyBase pIGKeyBase, params string[] pSelectColumns) {
			// Unpacks the key in the same order PIGKeyBase builds it: the number at index 0 and
			// the mandant at index 1.
			return GetById(pHandler, (int)pIGKeyBase.PKeysList[0], (int)pIGKeyBase.PKeysList[1], pSelectColumns);
		}

		public static ALOrgaStruktur GetById(DataBaseHandler pHandler,int pOsNr,params string[] pSelectColumns) {
			// Uses the logged-in user's mandant, so the same number can resolve to different
			// entries for users of different mandants.
			return GetById(pHandler, pOsNr,LoginUser.PUserInfo.PMandant, pSelectColumns);
		}

		public static ALOrgaStruktur GetById(DataBaseHandler pHandler,int pOsNr,int pMandant,params string[] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "GetById ");
			// When the cache is set to load on GetById and has not loaded everything yet, the
			// whole table is loaded first, so this and later lookups can be answered from the
			// cache.
			if (GetIGCache().PLoadOnGetById && ! GetIGCache().PAllDone) {
				GetAll(pHandler);
			}
			// The key is the number and the mandant joined by an underscore, the same form
			// GetIGCacheKey produces. For example, number 42 and mandant 3 give the key "42_3".
			string objectKey = Entity.GetString(pOsNr) + "_" + Entity.GetString(pMandant);
			ALOrgaStruktur anObject = (ALOrgaStruktur)GetIGCache().GetEntity(objectKey);
			// Both checks are needed: a key that is present with a null entity records a row that
			// was not found, so that case is returned as null without querying again.
			if (anObject == null && ! GetIGCache().ContainsEntityKey(objectKey)){
				// Once the cache reports that all rows are loaded, a key missing from it is taken
				// to mean no such row exists, and no query runs.
				if (! GetIGCache().PAllDone){
					LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(uncached) GetById pOsNr: {0},pMandant: {1}",pOsNr,pMandant);
					ALOrgaStrukturSet aSet = new ALOrgaStrukturSet();
					aSet.Tables.Add(CTableName);
					ALDataSetHelper.FillSchemaForTableOrgaStruktur(aSet.PTable, "");
					aSet = (ALOrgaStrukturSet)ALStoredProcCallBase.ALe0037GetById(pHandler, aSet.PTable, pOsNr, pMandant, pSelectColumns);
					anObject = (ALOrgaStruktur)aSet.GetEntity(0);
				}
				// Without a column list, the result is stored even when it is null, which records
				// the missing row for the check above.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					anObject = (ALOrgaStruktur)GetIGCache().AddEntity(objectKey, anObject);
				}
			}
			else{
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(cached) GetById: pOsNr: {0},pMandant: {1}",pOsNr,pMandant);
			} 
			LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "GetById ");
			return anObject;
		}

		public override bool HasNewerVersion(DataBaseHandler pHandler) {
			// Compares the rowid held in memory with the one currently stored for the same key.
			// When the row no longer exists, lastRowId stays empty, so any loaded entity with a
			// non-empty rowid reports true.
			byte[] lastRowId = new byte[0];
			byte[] myRowid = new byte[0];
			myRowid = this.PRowid;
			
			string sqlCommandText = "Select rowid From ORGA_STRUKTUR where OS_NR=" + POsNrKey + " and MANDANT=" + PMandantKey;
			DataTable aTable = new DataTable(); 
			DataHelper.AddNewColumn(aTable, "rowid",typeof(byte[]));
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sqlCommandText, aTable);
			if (aTable.Rows.Count > 0){
				lastRowId = (byte[])aTable.Rows[0][0];
			}
			// For a new entity that was never saved, both arrays are empty; if
			// IGCompare.AssertEqual treats them as equal, the result is false.
			if (! IGCompare.AssertEqual(myRowid, lastRowId)) {
				return true;
			}
			return false;
		}


		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue) {
			// Writes the creation date straight to the database through UpdateField. Slot 16 in
			// memory is not updated, so PErfDatum keeps its old value until RefreshTimeStamp runs.
			UpdateField(pHandler, "ERF_DATUM", pValue);
		}


		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue) {
			// Writes the change date straight to the database; the in-memory PMutdatetime is not
			// refreshed here.
			UpdateField(pHandler, "MUTDATETIME", pValue);
		}

		/// <summary>
		/// This method writes a given value to the database.
		/// </summary>
		public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue) {
			// With a null handler, the method opens its own ALDataBaseHandler, starts a
			// transaction and commits it below. With a caller's handler, committing is left to the
			// caller.
			DataBaseHandler dbHandler = pHandler;
			if (dbHandler == null) {
				dbHandler = new ALDataBaseHandler();
				dbHandler.BeginTransaction();
			}

			string dboPrefix = DataBaseFactory.GetDBO(dbHandler);
			// pFieldName is used both as the column in the SET part and as the parameter name, so
			// it must be a real column name of ORGA_STRUKTUR. For example, "MUTDATETIME" gives SET
			// MUTDATETIME=@MUTDATETIME, with the database prefix before the table name.
			string sqlCommandText = String.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", dboPrefix, CTableName, pFieldName, "OS_NR=@OS_NR AND MANDANT=@MANDANT");

			IDbCommand dbCommand = DataBaseFactory.CreateTextCommand(dbHandler, sqlCommandText);
			// The key parameters are added before the value parameter; the names match the
			// placeholders in the command text.
			DataBaseFactory.AddParameter(dbCommand, dbHandler, "OS_NR",POsNrKey); 
			DataBaseFactory.AddParameter(dbCommand, dbHandler, "MANDANT",PMandantKey); 
			DataBaseFactory.AddParameter(dbCommand, dbHandler, pFieldName,pValue); 
			ALCommandExecutorBase.ExecuteSqlCommand(dbHandler, dbCommand);

			// Checks the original argument, not dbHandler, so only the transaction this method
			// opened is committed here.
			if (pHandler == null) {
				dbHandler.Commit();
			}
		}

		/// <summary>
		/// This method returns the where part of a sql string to identify the record in other tables or views
		/// for example: where ID = 56788
		/// </summary>
		public override string GetWhereClause() {
			// Starts with a space and includes the word where, so it can be appended directly to a
			// statement. For example, number 42 and mandant 3 give " where OS_NR=42 and
			// MANDANT=3".
			return " where OS_NR=" + POsNrKey + " and MANDANT=" + PMandantKey;
		}

		

		/// <summary>
		/// Caches per mandant under the key "ALe0037ByIsImportPool_" followed by the mandant. The
		/// false flag goes to both GetSet and AddSet, whereas QueryByPoolNr passes true.
		/// </summary>
		public static ALOrgaStrukturSet QueryByIsImportPool(DataBaseHandler pHandler, int pMandant, params string[] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "QueryByIsImportPool ");
			string tableKey = null;
			try {
				// If building the key throws, the exception is swallowed and tableKey stays null;
				// the cache is then queried and filled with that null key.
				tableKey = "ALe0037ByIsImportPool_" + Entity.GetString(pMandant) ;
			} catch {}
			ALOrgaStrukturSet aSet;
			aSet = (ALOrgaStrukturSet)GetIGCache().GetSet(tableKey, false);
			if (aSet == null){
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(uncached) QueryByIsImportPool pMandant: {0}", pMandant);
				aSet = new ALOrgaStrukturSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableOrgaStruktur(aSet.PTable, "");
				// Passes the set's first table to the wrapper and keeps the set it returns, which
				// must be an ALOrgaStrukturSet.
				aSet = (ALOrgaStrukturSet)ALStoredProcCallBase.ALe0037ByIsImportPool(pHandler, aSet.Tables[0], pMandant, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					aSet = (ALOrgaStrukturSet)GetIGCache().AddSet(tableKey, aSet, false); 
				}
			}
			else{
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(cached) QueryByIsImportPool pMandant: {0}", pMandant);
			} 
			LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "QueryByIsImportPool aSet.PCount: {0}", aSet.PCount);
			return aSet; 
		}

		/// <summary>
		/// Same caching pattern as QueryByIsImportPool, keyed "ALe0037ByMandant_" plus the mandant,
		/// and returning all entries of that mandant that ALe0037ByMandant yields.
		/// </summary>
		public static ALOrgaStrukturSet QueryByMandant(DataBaseHandler pHandler, int pMandant, params string[] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "QueryByMandant ");
			string tableKey = null;
			try {
				tableKey = "ALe0037ByMandant_" + Entity.GetString(pMandant) ;
			} catch {}
			ALOrgaStrukturSet aSet;
			aSet = (ALOrgaStrukturSet)GetIGCache().GetSet(tableKey, false);
			if (aSet == null){
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(uncached) QueryByMandant pMandant: {0}", pMandant);
				aSet = new ALOrgaStrukturSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableOrgaStruktur(aSet.PTable, "");
				aSet = (ALOrgaStrukturSet)ALStoredProcCallBase.ALe0037ByMandant(pHandler, aSet.Tables[0], pMandant, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					aSet = (ALOrgaStrukturSet)GetIGCache().AddSet(tableKey, aSet, false); 
				}
			}
			else{
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(cached) QueryByMandant pMandant: {0}", pMandant);
			} 
			LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "QueryByMandant aSet.PCount: {0}", aSet.PCount);
			return aSet; 
		}

		/// <summary>
		/// Returns at most one entry. The cache key combines the pool number and the mandant, for
		/// example "ALe0037ByPoolNr_7_3" for pool 7 and mandant 3.
		/// </summary>
		public static ALOrgaStruktur QueryByPoolNr(DataBaseHandler pHandler, int pDokumentPoolNr, int pMandant, params string[] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "QueryByPoolNr ");
			string tableKey = null;
			try {
				tableKey = "ALe0037ByPoolNr_" + Entity.GetString(pDokumentPoolNr) + "_" + Entity.GetString(pMandant) ;
			} catch {}
			ALOrgaStrukturSet aSet;
			aSet = (ALOrgaStrukturSet)GetIGCache().GetSet(tableKey, true);
			if (aSet == null){
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(uncached) QueryByPoolNr pDokumentPoolNr: {0},pMandant: {1}", pDokumentPoolNr, pMandant);
				aSet = new ALOrgaStrukturSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableOrgaStruktur(aSet.PTable, "");
				aSet = (ALOrgaStrukturSet)ALStoredProcCallBase.ALe0037ByPoolNr(pHandler, aSet.Tables[0], pDokumentPoolNr, pMandant, pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					// The set is cached before the row count is checked, so a result with several
					// rows stays cached, and every later call with the same arguments throws again
					// until the cache is cleared.
					aSet = (ALOrgaStrukturSet)GetIGCache().AddSet(tableKey, aSet, true); 
				}
			}
			else{
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(cached) QueryByPoolNr pDokumentPoolNr: {0},pMandant: {1}", pDokumentPoolNr, pMandant);
			} 
			LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "QueryByPoolNr aSet.PCount: {0}", aSet.PCount);
			// More than one row logs a fatal message and throws with the same formatted text.
			if (aSet.PCount > 1) {
				LoggerIG.Fatal(typeof(ALOrgaStrukturBase), "Query: QueryByPoolNr should return 0-1 but returns  aSet.PCount: {0},pDokumentPoolNr: {1},pMandant: {2}",aSet.PCount, pDokumentPoolNr, pMandant);
				string message = LoggerIG.GetRawMessageString("Query: QueryByPoolNr should return 0-1 but returns  aSet.PCount: {0},pDokumentPoolNr: {1},pMandant: {2}", aSet.PCount, pDokumentPoolNr, pMandant);
				throw new Exception(message);
			} 
			// Exactly one row returns it; an empty set returns null.
			if (aSet.PCount == 1) {
				return aSet.GetEntity(0);
			}
			else {
				return null;
			} 
		}

		/// <summary>
		/// Uses a single fixed key with no mandant part, so every caller shares one cached result
		/// regardless of the logged-in user.
		/// </summary>
		public static ALOrgaStrukturSet QueryForRoot(DataBaseHandler pHandler, params string[] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "QueryForRoot ");
			string tableKey = null;
			try {
				tableKey = "ALe0037ForRoot";
			} catch {}
			ALOrgaStrukturSet aSet;
			aSet = (ALOrgaStrukturSet)GetIGCache().GetSet(tableKey, false);
			if (aSet == null){
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(uncached) QueryForRoot ");
				aSet = new ALOrgaStrukturSet();
				aSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableOrgaStruktur(aSet.PTable, "");
				aSet = (ALOrgaStrukturSet)ALStoredProcCallBase.ALe0037ForRoot(pHandler, aSet.Tables[0], pSelectColumns);
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					aSet = (ALOrgaStrukturSet)GetIGCache().AddSet(tableKey, aSet, false); 
				}
			}
			else{
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(cached) QueryForRoot ");
			} 
			LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "QueryForRoot aSet.PCount: {0}", aSet.PCount);
			return aSet; 
		}
		





		/// <summary>
		/// Returns the children of one parent: rows whose OS_UEBG_NR equals pOsUebgNr within
		/// pMandant. The key "FKFkOrgaStrukturOrgaStruktur_" plus both values is shared with the
		/// Count method below.
		/// </summary>
		public static ALOrgaStrukturSet GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStruktur(DataBaseHandler pHandler, int pOsUebgNr, int pMandant, params string[] pSelectColumns) {
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStruktur ");
			string tableKey = "FKFkOrgaStrukturOrgaStruktur_" + Entity.GetString(pOsUebgNr) + "_" + Entity.GetString(pMandant) ;
			ALOrgaStrukturSet aSet = (ALOrgaStrukturSet)GetIGCache().GetSet(tableKey);
			if (aSet == null){
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(uncached) GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStruktur pOsUebgNr: {0},pMandant: {1}",pOsUebgNr,pMandant);
				aSet = new ALOrgaStrukturSet();
				aSet.Tables.Add(CTableName);
				// Unlike the other queries, a column subset gets a partial schema from
				// FillSchemaForPartialSelect on a throwaway entity, so the table only has the
				// requested columns.
				if (StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					new ALOrgaStruktur().FillSchemaForPartialSelect(aSet.PTable, "", pSelectColumns);
				}
				else{
					ALDataSetHelper.FillSchemaForTableOrgaStruktur(aSet.PTable, "");
				}
				aSet = (ALOrgaStrukturSet)ALStoredProcCallBase.ALe0037gf0037_1(pHandler, aSet.Tables[0], pOsUebgNr, pMandant, pSelectColumns);
				// As elsewhere, subset results are not cached, which keeps the cached set
				// complete.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)){
					aSet = (ALOrgaStrukturSet)GetIGCache().AddSet(tableKey, aSet);
				}
			}
			else{
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(cached) get GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStruktur pOsUebgNr: {0},pMandant: {1}",pOsUebgNr,pMandant);
			} 
			LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStruktur aSet.PCount: {0}", aSet.PCount);
			return aSet;
		}







		/// <summary>
		/// Counts the children of one parent, using the same key as the child set query.
		/// GetRowCount returning a negative value means no count is cached yet.
		/// </summary>
		public static int GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStrukturCount(DataBaseHandler pHandler, int pOsUebgNr, int pMandant) {
			int rowCount = 0; 
			string tableKey = "FKFkOrgaStrukturOrgaStruktur_" + Entity.GetString(pOsUebgNr) + "_" + Entity.GetString(pMandant) ;
			rowCount = GetIGCache().GetRowCount(tableKey);
			if (rowCount >= 0){
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "(cached) get GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStrukturCount pOsUebgNr: {0},pMandant: {1}",pOsUebgNr,pMandant);
			}
			else{
				LoggerIG.Perform(typeof(ALOrgaStrukturBase), "get GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStrukturCount pOsUebgNr: {0},pMandant: {1}",pOsUebgNr,pMandant);
				// On a cache miss, a COUNT(*) query runs. The first row's first column is
				// converted to int and stored, so later calls for the same parent and mandant skip
				// the database.
				string sqlCommandText = "Select Count(*) From ORGA_STRUKTUR where OS_UEBG_NR=" + pOsUebgNr + " and MANDANT=" + pMandant;
	 			DataSet aDataSet = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, sqlCommandText);
				rowCount = System.Convert.ToInt32(aDataSet.Tables[0].Rows[0][0]);
				GetIGCache().AddRowCount(tableKey, rowCount);
			}
			return rowCount;
		}




		/// <summary>
		/// Looks up the Funktionsinhaber rows that point to this entry by its number and mandant. A
		/// null result is replaced by an empty set, so callers can iterate without a null check.
		/// </summary>
		public ALFunktionsinhaberSet GetRelatedALFunktionsinhaber_FkFunktionsinhaberOrgaStruktur(DataBaseHandler pHandler,params string[] pSelectColumns) {
			ALFunktionsinhaberSet aSet = ALFunktionsinhaberBase.GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStruktur(pHandler, POsNrKey, PMandantKey , pSelectColumns);
			if (aSet == null) {
				aSet = new ALFunktionsinhaberSet();
			}
			return aSet;
		}

		public int GetRelatedALFunktionsinhaber_FkFunktionsinhaberOrgaStrukturCount(DataBaseHandler pHandler) {
			// Delegates to ALFunktionsinhaberBase with this entry's key; that base decides whether
			// the count is cached.
			return ALFunktionsinhaberBase.GetForFKALOrgaStruktur_FkFunktionsinhaberOrgaStrukturCount(pHandler, POsNrKey, PMandantKey );
		}





		/// <summary>
		/// Same pattern for Kompetenzen: the lookup is keyed by this entry's number and mandant,
		/// and null becomes an empty set.
		/// </summary>
		public ALKompetenzenSet GetRelatedALKompetenzen_FkKompetenzenOrgaStruktur(DataBaseHandler pHandler,params string[] pSelectColumns) {
			ALKompetenzenSet aSet = ALKompetenzenBase.GetForFKALOrgaStruktur_FkKompetenzenOrgaStruktur(pHandler, POsNrKey, PMandantKey , pSelectColumns);
			if (aSet == null) {
				aSet = new ALKompetenzenSet();
			}
			return aSet;
		}

		public int GetRelatedALKompetenzen_FkKompetenzenOrgaStrukturCount(DataBaseHandler pHandler) {
			return ALKompetenzenBase.GetForFKALOrgaStruktur_FkKompetenzenOrgaStrukturCount(pHandler, POsNrKey, PMandantKey );
		}



		/// <summary>
		/// This entry's own number becomes the parent number for the child query, so this returns
		/// the entries directly below it.
		/// </summary>
		public ALOrgaStrukturSet GetRelatedALOrgaStruktur_FkOrgaStrukturOrgaStruktur(DataBaseHandler pHandler,params string[] pSelectColumns) {
			ALOrgaStrukturSet aSet = GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStruktur(pHandler, POsNrKey, PMandantKey , pSelectColumns);
			if (aSet == null) {
				aSet = new ALOrgaStrukturSet();
			}
			return aSet;
		}

		/// <summary>
		/// Counts the direct children through the cached row-count path above.
		/// </summary>
		public int GetRelatedALOrgaStruktur_FkOrgaStrukturOrgaStrukturCount(DataBaseHandler pHandler) {
			return GetForFKALOrgaStruktur_FkOrgaStrukturOrgaStrukturCount(pHandler, POsNrKey, PMandantKey );
		}



		/// <summary>
		/// Keyed by POsBezCode, not by the entry number, so entries sharing a code get the same
		/// text set.
		/// </summary>
		public ALTextverzSet GetRelatedALTextverz_FkOrgaStrukturTvMandBez(DataBaseHandler pHandler,params string[] pSelectColumns) {
			ALTextverzSet aSet = ALTextverzBase.GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBez(pHandler, POsBezCode, PMandantKey , pSelectColumns);
			if (aSet == null) {
				aSet = new ALTextverzSet();
			}
			return aSet;
		}

		public int GetRelatedALTextverz_FkOrgaStrukturTvMandBezCount(DataBaseHandler pHandler) {
			return ALTextverzBase.GetForFKALOrgaStruktur_FkOrgaStrukturTvMandBezCount(pHandler, POsBezCode, PMandantKey );
		}


		/// <summary>
		/// This method provides access to the FkOrgaStrukturOrgaStruktur.
		/// </summary>
		public ALOrgaStruktur GetFkOrgaStrukturOrgaStruktur(DataBaseHandler pHandler,params string[] pSelectColumns) {
		
			// Looks up the parent through its own POsUebgNr. A missing parent yields a new empty
			// ALOrgaStruktur instead of null, so callers cannot tell a missing parent by a null
			// check.
			ALOrgaStruktur aObject = GetById(pHandler, POsUebgNr, PMandantKey, pSelectColumns);
			if (aObject == null) {
				aObject = new ALOrgaStruktur();
			}
			 
			return aObject;
		}

		/// <summary>
		/// This method provides access to the FkOrgaStrukturTvMandBez.
		/// </summary>
		public ALTextverz GetFkOrgaStrukturTvMandBez(DataBaseHandler pHandler,params string[] pSelectColumns) {
		
			// The argument order is mandant, code, language, module. Language and module come from
			// PFkSprache and PFkModul, so the text found depends on the current user unless those
			// were set explicitly.
			ALTextverz aObject = ALTextverzBase.GetById(pHandler, PMandantKey, POsBezCode, PFkSprache, PFkModul, pSelectColumns);
			if (aObject == null) {
				aObject = new ALTextverz();
			}
			 
			return aObject;
		}


		/// <summary>
		/// Sets every data column in one call. It leaves out the two key columns, the rowid and the
		/// audit columns; PMandantKey is set through FillKey or falls back to its default.
		/// </summary>
		public void FillFields(int pPOsPaNr	,int pPOsBezCode	,int pPOsUebgNr	,int pPPrio	,int pPIsPoolImportRechnung	,int pPDokumentPoolNr	,string pPDokumentPoolName	,string pPPfadImportRech	,string pPPfadImportXml	,int pPZtArt	,int pPMandHerk) {
		
			POsPaNr	=pPOsPaNr;
			POsBezCode	=pPOsBezCode;
			POsUebgNr	=pPOsUebgNr;
			PPrio	=pPPrio;
			PIsPoolImportRechnung	=pPIsPoolImportRechnung;
			PDokumentPoolNr	=pPDokumentPoolNr;
			PDokumentPoolName	=pPDokumentPoolName;
			PPfadImportRech	=pPPfadImportRech;
			PPfadImportXml	=pPPfadImportXml;
			PZtArt	=pPZtArt;
			PMandHerk	=pPMandHerk;
		}
		
		/// <summary>
		/// Sets only the two key columns. It does not reset an already-built PIGKeyBase, which
		/// keeps its earlier values.
		/// </summary>
		public void FillKey(int pPOsNrKey	,int pPMandantKey) {
			POsNrKey	=pPOsNrKey;
			PMandantKey	=pPMandantKey;
		}

		/// <summary>
		/// The values follow the same order as the key, the number first and then the mandant.
		/// </summary>
		public Object[] GetPKs() {
			ArrayList alist = new ArrayList();
			alist.Add(POsNrKey );
			alist.Add(PMandantKey );
			return (Object[])alist.ToArray(typeof(Object));
		}

		/// <summary>
		/// Copies the two key parts without casting them, so unlike GetById it accepts any boxed
		/// type.
		/// </summary>
		public static Object[] GetPKs(IGKeyBase pIGKeyBase) {
			ArrayList alist = new ArrayList();
			alist.Add(pIGKeyBase.PKeysList[0]);
			alist.Add(pIGKeyBase.PKeysList[1]);
			return (Object[])alist.ToArray(typeof(Object));
		}

		/// <summary>
		/// This method saves the object to the database.
		/// </summary>
		/// <param name="pHandler">A reference to the DataBaseHandler</param>
		/// <returns>number of affected datasets</returns>
		public int Save(DataBaseHandler pHandler) {
			// If CheckBeforeSave returns false, nothing is written and 0 is returned.
			if (!CheckBeforeSave()) {
				return 0;
			}

			// Deletion is checked first, so an entity marked both new and to-delete goes to
			// Delete, not Insert.
			if (PIsToDelete) {
				return Delete(pHandler);
			} else if (PIsNew) {
				return Insert(pHandler);
			} else {
			  	// Reading every property here runs its getter, so unfilled slots, including the
			  	// mandant and the audit users, receive their defaults before SaveChanges runs.
			  	object[] objectArray = new object[18];
				objectArray[0] = PRowid;
				objectArray[1] = POsNrKey;
				objectArray[2] = POsPaNr;
				objectArray[3] = POsBezCode;
				objectArray[4] = POsUebgNr;
				objectArray[5] = PPrio;
				objectArray[6] = PIsPoolImportRechnung;
				objectArray[7] = PDokumentPoolNr;
				objectArray[8] = PDokumentPoolName;
				objectArray[9] = PPfadImportRech;
				objectArray[10] = PPfadImportXml;
				objectArray[11] = PZtArt;
				objectArray[12] = PMandantKey;
				objectArray[13] = PMutdatetime;
				objectArray[14] = PMutUser;
				objectArray[15] = PMandHerk;
				objectArray[16] = PErfDatum;
				objectArray[17] = PErfUser;
				
				// A clean entity is skipped with a debug message and reports 0 affected rows.
				if (PIsDirty) {
					return SaveChanges(pHandler);
				} else {
					LoggerIG.Debug(typeof(ALOrgaStrukturBase), "Save ignored object is not dirty ", LoggerIG.Priority.MEDIUM);
					return 0;
				}
			}
		}

		/// <summary>
		/// This method inserts the values of the object in the database.
		/// </summary>
		/// <param name="pHandler">A reference to the DataBaseHandler</param>
		/// <returns>number of affected datasets</returns>
		private int Insert(DataBaseHandler pHandler) {
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "Insert ");
			// Unless disableNumerator is set, the key number is replaced by the next value from
			// ALNummerator for this table, overwriting any number assigned earlier.
			if (!disableNumerator) {
				POsNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
			}
			
			

			// PUserInfo.PBenutzerID is passed twice, right after PMandantKey and right after
			// PMandHerk. The rowid and the date columns are not passed; RefreshTimeStamp reads
			// them back afterwards.
			int affectedRecords = ALStoredProcCallBase.ALe0037Create(pHandler, POsNrKey, POsPaNr, POsBezCode, POsUebgNr, PPrio, PIsPoolImportRechnung, PDokumentPoolNr, PDokumentPoolName, PPfadImportRech, PPfadImportXml, PZtArt, PMandantKey, PUserInfo.PBenutzerID, PMandHerk, PUserInfo.PBenutzerID);

			// Zero affected rows reports the entity to the cache as an error and throws the
			// localized IC_CouldNotInsert text. The flags are not changed, so the entity stays
			// new.
			if (!(affectedRecords > 0)) {
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
			
			// Reloads the rowid and the audit columns before the cache is told about the insert,
			// so the cached entity already carries the server values.
			RefreshTimeStamp(pHandler);
			
			GetIGCache().EntityInserted(this);
			// After a successful insert, the next Save goes through SaveChanges.
			PIsNew = false;
			PIsDirty = false;

			FillJournalKeyInterface(ProcessTyp.NEW);

			IGDBEvents.EntityInserted(pHandler, this);

			// Replaces the key object with a new one built from the final number, so a key built
			// from the key before numbering is not kept.
			this.PIGKeyBase = new IGKeyIntInt(ObjectTyp.CALOrgaStruktur, POsNrKey, PMandantKey);
			this.PIGKeyBase.PIsRefreshKey = true;
			this.PIGKeyBase.PProcessTyp = ProcessTyp.NEW;
			this.PIGKeyBase.isAutomaticFilled = true;

			
			
			LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "Insert ");
			return affectedRecords;
		}


			/// <summary>
		/// This method update the values of the object in the database
		/// </summary>
		/// <param name="pHandler">A reference to the DataBaseHandler</param>
		/// <returns>number of affected datasets</returns>
		private int SaveChanges(DataBaseHandler pHandler) {
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "SaveChanges ");
			// Passes the rowid held in memory together with the key and the data columns. Zero
			// affected rows is treated as a failure below.
			int affectedRecords = ALStoredProcCallBase.ALe0037Update(pHandler, this.PRowid, POsNrKey, POsPaNr, POsBezCode, POsUebgNr, PPrio, PIsPoolImportRechnung, PDokumentPoolNr, PDokumentPoolName, PPfadImportRech, PPfadImportXml, PZtArt, PMandantKey, PUserInfo.PBenutzerID, PMandHerk);
			
			
			// On failure, the cache is told about the error and the localized IC_CouldNotUpdate
			// text is thrown. PIsDirty stays set, so the entity is still seen as changed.
			if (!(affectedRecords > 0)) {
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}
			
			// Reloads the rowid and the change columns so that a later SaveChanges sends the
			// current rowid.
			RefreshTimeStamp(pHandler);
			
			GetIGCache().EntityUpdated(this);
			
			PIsDirty = false;

			FillJournalKeyInterface(ProcessTyp.ADD_OR_CHANGE);

			IGDBEvents.EntityChanged(pHandler, this);

			// Replaced after every update with a key flagged as a refresh for ADD_OR_CHANGE.
			this.PIGKeyBase = new IGKeyIntInt(ObjectTyp.CALOrgaStruktur, POsNrKey, PMandantKey);
			this.PIGKeyBase.PIsRefreshKey = true;
			this.PIGKeyBase.PProcessTyp = ProcessTyp.ADD_OR_CHANGE;
			this.PIGKeyBase.isAutomaticFilled = true;
			
			LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "SaveChanges ");
			return affectedRecords;
		}


		/// <summary>
		/// This method deletes the values of the object in the database
		/// </summary>
		/// <param name="pHandler">A reference to the DataBaseHandler</param>
		/// <returns>number of affected datasets</returns>
		private int Delete(DataBaseHandler pHandler) {
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "Delete ");
			
			// Sends the rowid along with the two key columns; zero affected rows throws
			// IC_CouldNotDelete.
			int affectedRecords = ALStoredProcCallBase.ALe0037Delete(pHandler, this.PRowid, POsNrKey, PMandantKey);
			
			if (! (affectedRecords > 0)) {
				GetIGCache().EntityError(this);
				LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}
			
			GetIGCache().EntityDeleted(this);
			// After a delete, the entity is marked new and clean and protected with
			// ProtectReason.DELETED, the reason recorded for the deleted state.
			PIsNew = true;
			PIsDirty = false;
			PIsToDelete = false;
			this.SetSaveProtected(ProtectReason.DELETED);
									
			FillJournalKeyInterface(ProcessTyp.DELETE);

			IGDBEvents.EntityDeleted(pHandler, this);

			// The key carries the DELETE process type, so listeners that read PIGKeyBase can tell
			// this change from an insert or an update.
			this.PIGKeyBase = new IGKeyIntInt(ObjectTyp.CALOrgaStruktur, POsNrKey, PMandantKey);
			this.PIGKeyBase.PIsRefreshKey = true;
			this.PIGKeyBase.PProcessTyp = ProcessTyp.DELETE;
			this.PIGKeyBase.isAutomaticFilled = true;

			
			LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "Delete ");
			return affectedRecords;
		}

		/// <summary>
		/// This method refreshes the timestamp.
		/// </summary>
		/// <param name="pHandler">A reference to the DataBaseHandler</param>
		private void RefreshTimeStamp(DataBaseHandler pHandler) {
			// Reads one row from ALe0037RefTime and copies its five columns, in order, into slot 0
			// (rowid), slot 13 (change date), slot 14 (change user), slot 16 (creation date) and
			// slot 17 (creation user).
			LoggerIG.StartPerformance(typeof(ALOrgaStrukturBase), "RefreshTimeStamp ");
			try {
				DataSet aDataSet = new DataSet();
				aDataSet.Tables.Add("RefreshTimeStampOrgaStruktur");
				ALDataSetHelper.FillSchemaForALe0037RefTime(aDataSet.Tables["RefreshTimeStampOrgaStruktur"], "");
				aDataSet = ALStoredProcCallBase.ALe0037RefTime(pHandler, aDataSet.Tables[0], POsNrKey, PMandantKey);
				// Writes through the indexer, not the property setters. If the procedure returns
				// no row, Rows[0] throws; the finally block still ends the performance log.
				this[0] = aDataSet.Tables[0].Rows[0][0];
				this[13] = aDataSet.Tables[0].Rows[0][1];
				this[14] = aDataSet.Tables[0].Rows[0][2];
				this[16] = aDataSet.Tables[0].Rows[0][3];
				this[17] = aDataSet.Tables[0].Rows[0][4];
			}
			finally {
				LoggerIG.EndPerformance(typeof(ALOrgaStrukturBase), "RefreshTimeStamp ");
			}
		}

		public ALOrgaStruktur CloneEntity(bool pIncludeVirtual) {
			// Creates the concrete derived type; CloneEntityBase copies the values, and
			// pIncludeVirtual is passed on to it unchanged.
			ALOrgaStruktur newObject = new ALOrgaStruktur();
			CloneEntityBase(newObject, pIncludeVirtual);
			return newObject;
		}

		/// <summary>
		/// Looks in three places in turn: the cache attached to the TableInfo, then one already
		/// registered in IGCacheCollection for ALOrgaStruktur, and only then creates a new cache
		/// with the arguments shown.
		/// </summary>
		public static IGCache GetIGCache() {
			IGCache cache = GetTableInfo().PIGCache;
			if (cache == null) {
				cache = IGCacheCollection.PInstance.GetCache(typeof(ALOrgaStruktur));
				if (cache == null) {
					cache = IGCacheCollection.PInstance.CreateCache(typeof(ALOrgaStruktur), typeof(ALOrgaStrukturSet), IGCache.IGCacheTyp.PREVENT_OVERFLOW, 500, true);
					// Registers ALOrgaStruktur itself and ALTextverz as dependent caches, only at
					// creation time; a cache found in the collection is returned as it is.
					cache.AddDependCache(typeof( ALOrgaStruktur ));
					cache.AddDependCache(typeof( ALTextverz ));
					
				}
			}
			return cache;
		}

		public override string GetIGCacheKey() {
			// Must produce the same string as the key built in GetById (number, underscore,
			// mandant), or cached lookups and cache updates would refer to different entries.
			return GetString(POsNrKey) + "_" + GetString(PMandantKey) ;
		}
			
		public static TableInfo GetTableInfo() {
			if (sTableInfo != null) {
				return sTableInfo;
			}

			// Built once and kept in sTableInfo. The constructor arguments name the table, the
			// entity and set types and the "AL_" value, followed by the flags shown.
			TableInfo aTableInfo = new TableInfo(CTableName, typeof(ALOrgaStruktur), typeof(ALOrgaStrukturSet), "AL_", true, false, false);

			ColumnInfoCollection aColumnInfoCollection = new ColumnInfoCollection();
			// Each ColumnInfo gives the slot index, the database column, the property name, the
			// property and storage types and the SqlDbType, followed by the settings shown. The
			// rowid is stored as Timestamp.
			aColumnInfoCollection.Add(new ColumnInfo(0, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(1, "OS_NR", CPOsNrKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCOsNr", "PColPOsNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(2, "OS_PA_NR", CPOsPaNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCOsPaNr", "PColPOsPaNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(3, "OS_BEZ_CODE", CPOsBezCode, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCOsBezCode", "PColPOsBezCode", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(4, "OS_UEBG_NR", CPOsUebgNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCOsUebgNr", "PColPOsUebgNr", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(5, "PRIO", CPPrio, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCPrio", "PColPPrio", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(6, "IsPoolImportRechnung", CPIsPoolImportRechnung, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCIsPoolImportRechnung", "PColPIsPoolImportRechnung", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			// A second entry for slot 6 exposes the same stored int through the boolean property,
			// so two column infos share one index.
			aColumnInfoCollection.Add(new ColumnInfo(6, "IsPoolImportRechnung", CPIsPoolImportRechnungBooleanValue, typeof(bool), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCIsPoolImportRechnungCheckBox", "PColPIsPoolImportRechnungCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(7, "DokumentPoolNr", CPDokumentPoolNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCDokumentPoolNr", "PColPDokumentPoolNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(8, "DokumentPoolName", CPDokumentPoolName, typeof(string), typeof(string), SqlDbType.VarChar, CPDokumentPoolNameMaxLength, -1, "", CPDokumentPoolNameMaxLength, "PColCDokumentPoolName", "PColPDokumentPoolName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(9, "PfadImportRech", CPPfadImportRech, typeof(string), typeof(string), SqlDbType.Text, -1, -1, "", -1, "PColCPfadImportRech", "PColPPfadImportRech", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(10, "PfadImportXml", CPPfadImportXml, typeof(string), typeof(string), SqlDbType.Text, -1, -1, "", -1, "PColCPfadImportXml", "PColPPfadImportXml", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(11, "ZtArt", CPZtArt, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCZtArt", "PColPZtArt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(12, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(13, "MUTDATETIME", CPMutdatetime, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false,  aTableInfo));
			// Slots 13, 14, 16 and 17 likewise each get a second entry for the formatted date or
			// the resolved user name, both backed by the same stored value.
			aColumnInfoCollection.Add(new ColumnInfo(13, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(14, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(14, "MutUserNameVorname", CPMutUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(15, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(16, "ERF_DATUM", CPErfDatum, typeof(object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(16, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(string), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(17, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false,  aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(17, "ErfUserNameVorname", CPErfUserNameVorname, typeof(string), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, aTableInfo));

			// Index -1 marks the virtual properties that have no slot; their getters throw unless
			// overridden.
			aColumnInfoCollection.Add(new ColumnInfo(-1, "Check", CPCheck, typeof(bool), typeof(bool), SqlDbType.Bit, 0, 0, "", -1, "PColCCheck", "PColPCheck", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(-1, "Icon", CPIcon, typeof(System.Drawing.Image), typeof(System.Drawing.Image), SqlDbType.VarBinary, 0, 0, "", -1, "PColCIcon", "PColPIcon", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(-1, "OsBezCodeText", CPOsBezCodeText, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCOsBezCodeText", "PColPOsBezCodeText", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(-1, "PaNameVorname", CPPaNameVorname, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCPaNameVorname", "PColPPaNameVorname", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(-1, "Tag", CPTag, typeof(object), typeof(object), SqlDbType.VarChar, 0, 0, "", -1, "PColCTag", "PColPTag", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, aTableInfo));
			aColumnInfoCollection.Add(new ColumnInfo(-1, "ZtArtBez", CPZtArtBez, typeof(string), typeof(string), SqlDbType.VarChar, 0, 0, "", -1, "PColCZtArtBez", "PColPZtArtBez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, aTableInfo));
			// This entry is tied to slot 3, the code column through which the related text is
			// found.
			aColumnInfoCollection.Add(new ColumnInfo(3, "FkOrgaStrukturTvMandBez_PTextInh", CPFkOrgaStrukturTvMandBez_PTextInh, typeof(string), typeof(string), SqlDbType.VarChar, CPFkOrgaStrukturTvMandBez_PTextInhMaxLength, -1, "", CPFkOrgaStrukturTvMandBez_PTextInhMaxLength, "PColCFkOrgaStrukturTvMandBezPTextInh", "PColPFkOrgaStrukturTvMandBez_PTextInh", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false, false, false, aTableInfo));

			FKInfoCollection aFKInfoCollection = new FKInfoCollection();
			// One FKInfo points back to ORGA_STRUKTUR for the parent entry, and the other points
			// to TEXTVERZ for the text; the names match the two Fk properties.
			aFKInfoCollection.Add(new FKInfo("PFkOrgaStrukturOrgaStruktur", CTableName, aTableInfo));
			aFKInfoCollection.Add(new FKInfo("PFkOrgaStrukturTvMandBez", "TEXTVERZ", aTableInfo));
			
			

			aTableInfo.PColumnInfos = aColumnInfoCollection;
			aTableInfo.PFKInfos = aFKInfoCollection;
			// The handler type is set before the object is stored in the static field, so later
			// callers get a fully filled TableInfo.
			aTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
			sTableInfo = aTableInfo;
			return sTableInfo;
		}

		/// <summary>
		/// Any exception from the lookup is swallowed and null is returned, so a null result does
		/// not tell whether the name is unknown or the lookup failed.
		/// </summary>
		public static ColumnInfo GetColumnInfoForProperty(string pPropertyName) {
			ColumnInfo aColumnInfo = null;
			try{
				aColumnInfo = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
			} catch {}
			return aColumnInfo;
		}
 
		/// <summary>
		/// Looks up by database column name rather than property name; exceptions are swallowed and
		/// give null in the same way.
		/// </summary>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName) {
			ColumnInfo aColumnInfo = null;
			try{
				aColumnInfo = GetTableInfo().PColumnInfos.Find(pColumnName);
			} catch {}
			return aColumnInfo;
		}

		/// <summary>
		/// This method appends a table to a given DataSet. If the table already exists, a reference to the table is returned.
		/// </summary>
		/// <param name="pDataSet">The DataSet</param>
		/// <param name="pPrefix">A perefix to prepend to the table and column names</param>
		/// <returns>The added table</returns>
		public static DataTable FillSchema(DataSet pDataSet, string pPrefix) {
			DataTable aTable = null;
			// The table is added and its schema filled only when no table of this name exists yet.
			// An existing table is returned as it is, so pPrefix has no effect on it.
			if (!pDataSet.Tables.Contains(CTableName)) {
				aTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableOrgaStruktur(aTable, pPrefix);
			}
			aTable = pDataSet.Tables[CTableName];
			return aTable;
		}
		#endregion Basics														
	}
}
