/*
 * Maps one row of the Kompetenzen table onto an entity whose 21 column values sit in base-class
 * slots 0 to 20, read and written through typed properties that put a default into an empty slot
 * before casting it. Static lookups (GetAll, GetById, the Query methods and the OrgaStruktur
 * foreign-key lookups) all follow one pattern: build a cache key, ask the shared IGCache from
 * GetIGCache, and on a miss fill an ALKompetenzenSet through an ALStoredProcCallBase call, caching
 * the result only when no select columns were requested. Save routes the instance to Delete,
 * Insert or SaveChanges from its state flags. After an insert or update, RefreshTimeStamp reloads
 * slots 16 to 20 (CDate, CUser, MDate, MUser, rowID), and later updates and deletes send that
 * rowID back. GetTableInfo builds the column metadata once and keeps it in a static field for
 * every later caller.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;

using Ch.Norrolix;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// ALKompetenzenBase
    /// </summary>
    public class ALKompetenzenBase : Entity, IConcurrentEntity, IALKompetenzenBase, IServiceInfo, IEntity
    {
        /// <summary>
        /// Holds the column metadata built by the first call to GetTableInfo. It is static, so
        /// every instance and every static lookup shares one TableInfo, and it stays null until
        /// that first call.
        /// </summary>
        private static TableInfo sTableInfo = null;
        public const string txtMarkenPrefix = "";
        /// <summary>
        /// Table name
        /// </summary>
        public const string CTableName = "Kompetenzen";
        /// <summary>
        /// Property RowIndex (System.Int64) 
        /// </summary>
		public const string CPRowIndex = "PRowIndex";
        /// <summary>
        /// Property KompetenzIDKey (System.Int32) 
        /// </summary>
		public const string CPKompetenzIDKey = "PKompetenzIDKey";
        /// <summary>
        /// Property OrgaStrukturNr (System.Int32) 
        /// </summary>
		public const string CPOrgaStrukturNr = "POrgaStrukturNr";
        /// <summary>
        /// Property PartnerNr (System.Int32) 
        /// </summary>
		public const string CPPartnerNr = "PPartnerNr";
        /// <summary>
        /// Property StellenBez (System.String) MaxLength = 100
        /// </summary>
		public const string CPStellenBez = "PStellenBez";
        /// <summary>
        /// Used in GetTableInfo both as the StellenBez length and as its display width. The
        /// PStellenBez setter does not check this limit.
        /// </summary>
        public const int CPStellenBezMaxLength = 100;
        /// <summary>
        /// Property Vervollstaendigen (System.Int32) 
        /// </summary>
		public const string CPVervollstaendigen = "PVervollstaendigen";
        /// <summary>
        /// Property VervollstaendigenBooleanValue (System.Boolean) 
        /// </summary>
        public const string CPVervollstaendigenBooleanValue = "PVervollstaendigenBooleanValue";
        /// <summary>
        /// Property SachlichesVisum (System.Int32) 
        /// </summary>
		public const string CPSachlichesVisum = "PSachlichesVisum";
        /// <summary>
        /// Property SachlichesVisumBooleanValue (System.Boolean) 
        /// </summary>
        public const string CPSachlichesVisumBooleanValue = "PSachlichesVisumBooleanValue";
        /// <summary>
        /// Property FinanzellesVisum (System.Int32) 
        /// </summary>
		public const string CPFinanzellesVisum = "PFinanzellesVisum";
        /// <summary>
        /// Property FinanzellesVisumBooleanValue (System.Boolean) 
        /// </summary>
        public const string CPFinanzellesVisumBooleanValue = "PFinanzellesVisumBooleanValue";
        /// <summary>
        /// Property VonCHF (System.Decimal) MaxLength = 11
        /// </summary>
		public const string CPVonCHF = "PVonCHF";
        /// <summary>
        /// These match the literal precision 11 and scale 0 given to the VonCHF ColumnInfo in
        /// GetTableInfo. A scale of 0 means the column keeps no fractional digits.
        /// </summary>
        public const int CPVonCHFMaxLength = 11;
        public const int CPVonCHFNumericScale = 0;
        /// <summary>
        /// Property BisCHF (System.Decimal) MaxLength = 11
        /// </summary>
		public const string CPBisCHF = "PBisCHF";
        /// <summary>
        /// These match the literal precision 11 and scale 0 given to the BisCHF ColumnInfo in
        /// GetTableInfo.
        /// </summary>
        public const int CPBisCHFMaxLength = 11;
        public const int CPBisCHFNumericScale = 0;
        /// <summary>
        /// Property IsUnbeschraenkt (System.Int32) 
        /// </summary>
		public const string CPIsUnbeschraenkt = "PIsUnbeschraenkt";
        /// <summary>
        /// Property IsUnbeschraenktBooleanValue (System.Boolean) 
        /// </summary>
        public const string CPIsUnbeschraenktBooleanValue = "PIsUnbeschraenktBooleanValue";
        /// <summary>
        /// Property IsAktiv (System.Int32) 
        /// </summary>
		public const string CPIsAktiv = "PIsAktiv";
        /// <summary>
        /// Property IsAktivBooleanValue (System.Boolean) 
        /// </summary>
        public const string CPIsAktivBooleanValue = "PIsAktivBooleanValue";
        /// <summary>
        /// Property PartnerNrStv (System.Int32) 
        /// </summary>
		public const string CPPartnerNrStv = "PPartnerNrStv";
        /// <summary>
        /// Property Von (System.DateTime) 
        /// </summary>
		public const string CPVon = "PVon";
        /// <summary>
        /// Readonly property does not correspond to a column
        /// </summary>
        public const string CPVonFormattedStringDate = "PVonFormattedStringDate";
        /// <summary>
        /// Property Bis (System.DateTime) 
        /// </summary>
		public const string CPBis = "PBis";
        /// <summary>
        /// Readonly property does not correspond to a column
        /// </summary>
        public const string CPBisFormattedStringDate = "PBisFormattedStringDate";
        /// <summary>
        /// Property Mandant (System.Int32) 
        /// </summary>
		public const string CPMandantKey = "PMandantKey";
        /// <summary>
        /// Property Modul (System.Int32) 
        /// </summary>
		public const string CPModulKey = "PModulKey";
        /// <summary>
        /// Property CDate (System.DateTime) 
        /// </summary>
		public const string CPCDate = "PCDate";
        /// <summary>
        /// Readonly property does not correspond to a column
        /// </summary>
        public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
        /// <summary>
        /// Property CUser (System.Int32) 
        /// </summary>
		public const string CPCUser = "PCUser";
        /// <summary>
        /// Readonly property does not correspond to a column
        /// </summary>
        public const string CPCUserNameVorname = "PCUserNameVorname";
        /// <summary>
        /// Property MDate (System.DateTime) 
        /// </summary>
		public const string CPMDate = "PMDate";
        /// <summary>
        /// Readonly property does not correspond to a column
        /// </summary>
        public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
        /// <summary>
        /// Property MUser (System.Int32) 
        /// </summary>
		public const string CPMUser = "PMUser";
        /// <summary>
        /// Readonly property does not correspond to a column
        /// </summary>
        public const string CPMUserNameVorname = "PMUserNameVorname";
        /// <summary>
        /// Property RowID (System.Byte[]) 
        /// </summary>
		public const string CPRowID = "PRowID";
        /// <summary>
        /// Property Check (System.Boolean) 
        /// </summary>
		public const string CPCheck = "PCheck";
        /// <summary>
        /// Property DokumentPoolName (System.String) 
        /// </summary>
		public const string CPDokumentPoolName = "PDokumentPoolName";
        /// <summary>
        /// Property DokumentPoolNr (System.Int32) 
        /// </summary>
		public const string CPDokumentPoolNr = "PDokumentPoolNr";
        /// <summary>
        /// Property eMail (System.String) 
        /// </summary>
		public const string CPEMail = "PEMail";
        /// <summary>
        /// Property OrgaBezeichnung (System.String) 
        /// </summary>
		public const string CPOrgaBezeichnung = "POrgaBezeichnung";
        /// <summary>
        /// Property PaNameVorname (System.String) 
        /// </summary>
		public const string CPPaNameVorname = "PPaNameVorname";
        /// <summary>
        /// Property PaNameVornameStv (System.String) 
        /// </summary>
		public const string CPPaNameVornameStv = "PPaNameVornameStv";
        /// <summary>
        /// Property PfadImportRech (System.String) 
        /// </summary>
		public const string CPPfadImportRech = "PPfadImportRech";
        /// <summary>
        /// Property Telefon (System.String) 
        /// </summary>
		public const string CPTelefon = "PTelefon";
        /// <summary>
        /// Property TutorisUser (System.String) 
        /// </summary>
		public const string CPTutorisUser = "PTutorisUser";
        /// <summary>
        /// Column count of table Kompetenzen
        /// </summary>
        public const int CColumnCount = 21;
        // for handling journal and key interface
        private JournalKeyInterface journalKeyInterface = null;
        /// <summary>
        /// Property to reference JournalKeyInterface
        /// </summary>
        public override JournalKeyInterface PJournalKeyInterface
        {
            // Creates the JournalKeyInterface on first read, so the getter does not return null
            // even after the setter stored null; the next read simply creates a new instance.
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
                // Accepts null; the getter then replaces it with a fresh instance on the next
                // read.
                journalKeyInterface = value;
            }
        }
        // for handling igKeyBase
        private IGKeyBase igKeyBase = null;
        /// <summary>
        /// IGKeyBase
        /// </summary>
        public override IGKeyBase PIGKeyBase
        {
            // Unlike PJournalKeyInterface there is no lazy creation, so this returns null until
            // something assigns it.
            get { return igKeyBase; }
            set { igKeyBase = value; }
        }
        /// <inheritdoc/>
        protected ALKompetenzenBase()
        {
            // Hands the column count (21) to the base ObjectData, matching slot indexes 0 to 20
            // used by the properties and by RefreshTimeStamp.
            ObjectData = CColumnCount;
        }
        /// <summary>
        /// Restoring state from pInfo is left to the base constructor; the ObjectData sizing of the
        /// parameterless constructor is not repeated here.
        /// </summary>
        protected ALKompetenzenBase(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }
        /// <inheritdoc/>
        public static Type PEntityType
        {
            // Reports the concrete subclass ALKompetenzen rather than this base type, the same
            // type GetIGCache and GetTableInfo register.
            get { return typeof(ALKompetenzen); }
        }
        public override IGCache PIGCache
        {
            // Instance view of the static GetIGCache, so every instance reports the same shared
            // cache.
            get { return GetIGCache(); }
        }
        public override TableInfo PTableInfo
        {
            // Instance view of the static GetTableInfo; the first read on any instance may build
            // the metadata.
            get { return GetTableInfo(); }
        }
        public override string PTextmarkenPrefix
        {
            get
            {
                return  "";
            }
        }
        /// <summary>
        /// The format field is static, so assigning PVonDateFormat through any instance changes
        /// PVonFormattedStringDate for every instance of the type.
        /// </summary>
        static private string pvonDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// PVonDateFormat
        /// </summary>
        public string PVonDateFormat
        {
            get { return pvonDateFormat; }
            // Writes the shared static format, not a per-instance value.
            set { pvonDateFormat = value; }
        }
        static private string pbisDateFormat = "dd.MM.yyyy";
        /// <summary>
        /// PBisDateFormat
        /// </summary>
        public string PBisDateFormat
        {
            get { return pbisDateFormat; }
            set { pbisDateFormat = value; }
        }
        /// <summary>
        /// CDate and MDate formats include the time to the second on a 24-hour clock, while Von and
        /// Bis render the date only.
        /// </summary>
        static private string pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// PCDateDateFormat
        /// </summary>
        public string PCDateDateFormat
        {
            get { return pcdateDateFormat; }
            set { pcdateDateFormat = value; }
        }
        /// <summary>
        /// Shared static format for PMDateFormattedStringDate; changing it through one instance
        /// affects all.
        /// </summary>
        static private string pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// PMDateDateFormat
        /// </summary>
        public string PMDateDateFormat
        {
            get { return pmdateDateFormat; }
            set { pmdateDateFormat = value; }
        }
        /// <summary>
        /// Property PKompetenzIDKey
        /// </summary>
        public int PKompetenzIDKey
        {
            // A null key slot is filled with 0 through the setter before reading, so the cast
            // below never meets DBNull. Reading the property can therefore write into the entity.
            get
            {
                if (IsNull(0)) {
                    PKompetenzIDKey = 0;                  
                  };
                // The unboxing cast needs the slot to hold a boxed Int32; a value of another
                // numeric type would throw InvalidCastException.
                return ((int)base[0]); 
            }
            set
            {
                SetValue(0, value);
            }
        }
        /// <summary>
        /// Property POrgaStrukturNr
        /// </summary>
        public int POrgaStrukturNr
        {
            get
            {
                // Like the key property, this tests IsNull rather than IsFilled; an empty slot
                // becomes 0 through the setter.
                if (IsNull(1)) {
                    POrgaStrukturNr = 0;                  
                  };
                return ((int)base[1]); 
            }
            set
            {
                SetValue(1, value);
            }
        }
        /// <summary>
        /// Property PPartnerNr
        /// </summary>
        public int PPartnerNr
        {
            get
            {
                // Tests !IsFilled where the two properties above use IsNull; whichever base test
                // fires, slot 2 receives 0 through the setter before the cast.
                if (!IsFilled(2)) {
                    PPartnerNr = 0;
                  };
                return ((int)base[2]); 
            }
            set
            {
                SetValue(2, value);
            }
        }
        /// <summary>
        /// Property PStellenBez
        /// </summary>
        public string PStellenBez
        {
            get
            {
                // An empty StellenBez slot reads back as an empty string, stored through the
                // setter, so callers never get null from this getter.
                if (IsNull(3)) {
                    PStellenBez = "";                  
                  };
                return ((string)base[3]); 
            }
            set
            {
                // No length check happens here; the limit CPStellenBezMaxLength is only recorded
                // in the ColumnInfo built by GetTableInfo.
                SetValue(3, value);
            }
        }
        /// <summary>
        /// Property PVervollstaendigen
        /// </summary>
        public int PVervollstaendigen
        {
            get
            {
                // An unfilled slot becomes 0, which PVervollstaendigenBooleanValue then reads as
                // false.
                if (!IsFilled(4)) {
                    PVervollstaendigen = 0;
                  };
                return ((int)base[4]); 
            }
            set
            {
                SetValue(4, value);
            }
        }
        /// <summary>
        /// Property as boolean for the int property [PVervollstaendigen] (1 = true, other values = false)
        /// </summary>
        public bool PVervollstaendigenBooleanValue
        {
            get
            {
                // Only exactly 1 counts as true. A stored 2 or -1 reads as false, and writing that
                // false back stores 0, so the original number is lost on a round trip.
                int boolInt = PVervollstaendigen;
                if (boolInt == 1)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Maps true to 1 and false to 0; the int slot is the only storage, so both
                // properties always agree.
                bool boolVal = true;
                bool boolValue = value;
                if (boolValue == boolVal)
                {
                    PVervollstaendigen = 1;
                }
                else
                {
                    PVervollstaendigen = 0;
                }
            }
        }
        /// <summary>
        /// Property PSachlichesVisum
        /// </summary>
        public int PSachlichesVisum
        {
            get
            {
                // Default 0 for an unfilled slot, read as false by the boolean view below.
                if (!IsFilled(5)) {
                    PSachlichesVisum = 0;
                  };
                return ((int)base[5]); 
            }
            set
            {
                SetValue(5, value);
            }
        }
        /// <summary>
        /// Property as boolean for the int property [PSachlichesVisum] (1 = true, other values = false)
        /// </summary>
        public bool PSachlichesVisumBooleanValue
        {
            get
            {
                // Same rule as the other flags: 1 is true, every other value including 0 and
                // negatives is false.
                int boolInt = PSachlichesVisum;
                if (boolInt == 1)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Writes 1 for true and 0 for false into slot 5.
                bool boolVal = true;
                bool boolValue = value;
                if (boolValue == boolVal)
                {
                    PSachlichesVisum = 1;
                }
                else
                {
                    PSachlichesVisum = 0;
                }
            }
        }
        /// <summary>
        /// Property PFinanzellesVisum
        /// </summary>
        public int PFinanzellesVisum
        {
            get
            {
                // Default 0 for an unfilled slot, read as false by the boolean view below.
                if (!IsFilled(6)) {
                    PFinanzellesVisum = 0;
                  };
                return ((int)base[6]); 
            }
            set
            {
                SetValue(6, value);
            }
        }
        /// <summary>
        /// Property as boolean for the int property [PFinanzellesVisum] (1 = true, other values = false)
        /// </summary>
        public bool PFinanzellesVisumBooleanValue
        {
            get
            {
                // 1 maps to true; any other stored value maps to false.
                int boolInt = PFinanzellesVisum;
                if (boolInt == 1)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Writes 1 for true and 0 for false into slot 6.
                bool boolVal = true;
                bool boolValue = value;
                if (boolValue == boolVal)
                {
                    PFinanzellesVisum = 1;
                }
                else
                {
                    PFinanzellesVisum = 0;
                }
            }
        }
        /// <summary>
        /// Property PVonCHF
        /// </summary>
        public decimal PVonCHF
        {
            get
            {
                // An unfilled amount becomes Decimal.Zero, so an empty lower bound reads as 0.
                if (!IsFilled(7)) {
                    PVonCHF = Decimal.Zero;
                  };
                return ((decimal)base[7]); 
            }
            set
            {
                // The value goes in as given; nothing here enforces the precision of 11 and scale
                // 0 recorded in GetTableInfo.
                SetValue(7, value);
            }
        }
        /// <summary>
        /// Property PBisCHF
        /// </summary>
        public decimal PBisCHF
        {
            get
            {
                // An unfilled upper amount also reads as Decimal.Zero, the same value as an empty
                // lower bound.
                if (!IsFilled(8)) {
                    PBisCHF = Decimal.Zero;
                  };
                return ((decimal)base[8]); 
            }
            set
            {
                SetValue(8, value);
            }
        }
        /// <summary>
        /// Property PIsUnbeschraenkt
        /// </summary>
        public int PIsUnbeschraenkt
        {
            get
            {
                // Default 0 for an unfilled slot, so the boolean view reads false.
                if (!IsFilled(9)) {
                    PIsUnbeschraenkt = 0;
                  };
                return ((int)base[9]); 
            }
            set
            {
                SetValue(9, value);
            }
        }
        /// <summary>
        /// Property as boolean for the int property [IsUnbeschraenkt] (1 = true, other values = false)
        /// </summary>
        public bool PIsUnbeschraenktBooleanValue
        {
            get
            {
                // 1 maps to true, any other value to false.
                int boolInt = PIsUnbeschraenkt;
                if (boolInt == 1)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Writes 1 for true and 0 for false into slot 9.
                bool boolVal = true;
                bool boolValue = value;
                if (boolValue == boolVal)
                {
                    PIsUnbeschraenkt = 1;
                }
                else
                {
                    PIsUnbeschraenkt = 0;
                }
            }
        }
        /// <summary>
        /// Property PIsAktiv
        /// </summary>
        public int PIsAktiv
        {
            get
            {
                // An unfilled IsAktiv slot becomes 0, so a fresh entity reads as not active until
                // set.
                if (!IsFilled(10)) {
                    PIsAktiv = 0;
                  };
                return ((int)base[10]); 
            }
            set
            {
                SetValue(10, value);
            }
        }
        /// <summary>
        /// Property as boolean for the int property [IsAktiv] (1 = true, other values = false)
        /// </summary>
        public bool PIsAktivBooleanValue
        {
            get
            {
                // 1 maps to true, any other value to false.
                int boolInt = PIsAktiv;
                if (boolInt == 1)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Writes 1 for true and 0 for false into slot 10.
                bool boolVal = true;
                bool boolValue = value;
                if (boolValue == boolVal)
                {
                    PIsAktiv = 1;
                }
                else
                {
                    PIsAktiv = 0;
                }
            }
        }
        /// <summary>
        /// Property PPartnerNrStv
        /// </summary>
        public int PPartnerNrStv
        {
            get
            {
                // Default 0 when the slot is unfilled.
                if (!IsFilled(11)) {
                    PPartnerNrStv = 0;
                  };
                return ((int)base[11]); 
            }
            set
            {
                SetValue(11, value);
            }
        }
        /// <summary>
        /// Property PVon
        /// </summary>
        public object PVon
        {
            get
            {
                // Returns DBNull.Value rather than null for a missing date, which is why the
                // property is typed object. Callers must test with IsNull or against DBNull before
                // casting to DateTime.
                if (IsNullDate(12)) {
                    return DBNull.Value; 
                  }
                else
                {
                    return ((DateTime)base[12]);
                }
            }
            set
            {
                // Anything IsNull accepts clears slot 12. Every other value goes through
                // Convert.ToDateTime, so a string is parsed with the current culture, and a type
                // Convert cannot turn into a DateTime, such as an int, throws
                // InvalidCastException.
                if (IsNull(value)) {
                    SetToNull(12);                  
                } else {
                   SetDateValue(12, Convert.ToDateTime(value));
                };
            }
        }
        /// <summary>
        /// Property PVonFormattedStringDate
        /// </summary>
        public string PVonFormattedStringDate
        {
            get
            {
                // A missing date renders as an empty string instead of throwing on the cast below.
                if (IsNull(PVon)) {
                    return "";
                }
                // The invariant format info keeps the separators fixed regardless of the thread
                // culture. With the default format, the fifth day of the third month renders as
                // 05.03. followed by the four-digit year.
                return ((DateTime)PVon).ToString(PVonDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }
        /// <summary>
        /// Property PBis
        /// </summary>
        public object PBis
        {
            get
            {
                // DBNull.Value stands for a missing Bis date, just as for PVon.
                if (IsNullDate(13)) {
                    return DBNull.Value; 
                  }
                else
                {
                    return ((DateTime)base[13]);
                }
            }
            set
            {
                // Values IsNull accepts clear slot 13; others pass through Convert.ToDateTime with
                // its current-culture parsing.
                if (IsNull(value)) {
                    SetToNull(13);                  
                } else {
                   SetDateValue(13, Convert.ToDateTime(value));
                };
            }
        }
        /// <summary>
        /// Property PBisFormattedStringDate
        /// </summary>
        public string PBisFormattedStringDate
        {
            get
            {
                // A missing Bis date renders as an empty string.
                if (IsNull(PBis)) {
                    return "";
                }
                // Formatted with the shared static PBisDateFormat and invariant format info.
                return ((DateTime)PBis).ToString(PBisDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }
        /// <summary>
        /// Property PMandantKey
        /// </summary>
        public int PMandantKey
        {
            get
            {
                if (!IsFilled(14)) {
                    // An unfilled Mandant slot takes the logged-in user's PMandant. Simply reading
                    // the key of a new entity therefore binds it to the current session's Mandant,
                    // and GetWhereClause, GetPKs and the cache key all see that value.
                    PMandantKey = LoginUser.PUserInfo.PMandant;
                  };
                return ((int)base[14]); 
            }
            set
            {
                SetValue(14, value);
            }
        }
        /// <summary>
        /// Property PModulKey
        /// </summary>
        public int PModulKey
        {
            get
            {
                if (!IsFilled(15)) {
                    // An unfilled Modul slot takes the logged-in user's PModul, the same lazy
                    // binding as PMandantKey.
                    PModulKey = LoginUser.PUserInfo.PModul;
                  };
                return ((int)base[15]); 
            }
            set
            {
                SetValue(15, value);
            }
        }
        /// <summary>
        /// Property PCDate
        /// </summary>
        public object PCDate
        {
            get
            {
                // Read-only: slot 16 is written only when data is loaded or by RefreshTimeStamp
                // through the indexer, never through a property setter.
                if (IsNullDate(16)) {
                    return DBNull.Value; 
                  }
                else
                {
                    return ((DateTime)base[16]);
                }
            }
        }
        /// <summary>
        /// Property PCDateFormattedStringDate
        /// </summary>
        public string PCDateFormattedStringDate
        {
            get
            {
                // A missing CDate renders as an empty string; otherwise the date and time are
                // formatted with the shared PCDateDateFormat.
                if (IsNull(PCDate)) {
                    return "";
                }
                return ((DateTime)PCDate).ToString(PCDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }
        /// <summary>
        /// Property PCUser
        /// </summary>
        public int PCUser
        {
            get
            {
                if (!IsFilled(17)) {
                    // An unfilled creator slot becomes -1, not the 0 used by the other int
                    // properties.
                    PCUser = -1;
                  };
                return ((int)base[17]); 
            }
            set
            {
                // Passes false as a third argument to SetValue, as PMUser and PRowID do; the data
                // columns above use the two-argument form.
                SetValue(17, value, false);
            }
        }
        /// <summary>
        /// Property PCUserNameVorname
        /// </summary>
        public string PCUserNameVorname
        {
            get
            {
                // Looks the user up through ISServices on every read; nothing is cached in the
                // entity. An empty string comes back when the lookup yields no UserInfo, including
                // for the default -1.
                UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PCUser);
                if (userInfo != null)
                {
                    return userInfo.PBenutzerNameVorname;
                }
                return "";
            }
        }
        /// <summary>
        /// Property PMDate
        /// </summary>
        public object PMDate
        {
            get
            {
                // Read-only like PCDate; slot 18 is changed only by loading or by
                // RefreshTimeStamp.
                if (IsNullDate(18)) {
                    return DBNull.Value; 
                  }
                else
                {
                    return ((DateTime)base[18]);
                }
            }
        }
        /// <summary>
        /// Property PMDateFormattedStringDate
        /// </summary>
        public string PMDateFormattedStringDate
        {
            get
            {
                // A missing MDate renders as an empty string; otherwise it uses the shared
                // PMDateDateFormat.
                if (IsNull(PMDate)) {
                    return "";
                }
                return ((DateTime)PMDate).ToString(PMDateDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }
        /// <summary>
        /// Property PMUser
        /// </summary>
        public int PMUser
        {
            get
            {
                if (!IsFilled(19)) {
                    // An unfilled modifier slot becomes -1.
                    PMUser = -1;
                  };
                return ((int)base[19]); 
            }
            set
            {
                // Same three-argument SetValue with false as PCUser.
                SetValue(19, value, false);
            }
        }
        /// <summary>
        /// Property PMUserNameVorname
        /// </summary>
        public string PMUserNameVorname
        {
            get
            {
                // Resolves the modifier through ISServices on each read and falls back to an empty
                // string.
                UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PMUser);
                if (userInfo != null)
                {
                    return userInfo.PBenutzerNameVorname;
                }
                return "";
            }
        }
        /// <summary>
        /// table timestamp column 
        /// </summary>
        public byte[] PRowID
        {
           get
            {
                // A null rowID becomes an empty byte array, so HasNewerVersion, SaveChanges and
                // Delete always receive an array rather than DBNull.
                if (IsNull(20))
                {
                    PRowID = new byte[0];
                }
                return (byte[])base[20];
            }
            set
            {
                // Called with false like the audit user columns. RefreshTimeStamp writes this slot
                // directly through the indexer instead.
                SetValue(20, value, false);
            }
        }
        /// <summary>
        /// PCheck
        /// </summary>
        public virtual bool PCheck
        {
            get
            {
                throw new Exception("Property: ALKompetenzen:PCheck not implemented!");
            }
            set
            {
            }
        }
        /// <summary>
        /// PDokumentPoolName
        /// </summary>
        public virtual string PDokumentPoolName
        {
            get
            {
                throw new Exception("Property: ALKompetenzen:PDokumentPoolName not implemented!");
            }
            set
            {
            }
        }
        /// <summary>
        /// PDokumentPoolNr
        /// </summary>
        public virtual int PDokumentPoolNr
        {
            get
            {
                throw new Exception("Property: ALKompetenzen:PDokumentPoolNr not implemented!");
            }
            set
            {
            }
        }
        /// <summary>
        /// PEMail
        /// </summary>
        public virtual string PEMail
        {
            get
            {
                throw new Exception("Property: ALKompetenzen:PEMail not implemented!");
            }
            set
            {
            }
        }
        /// <summary>
        /// POrgaBezeichnung
        /// </summary>
        public virtual string POrgaBezeichnung
        {
            get
            {
                throw new Exception("Property: ALKompetenzen:POrgaBezeichnung not implemented!");
            }
            set
            {
            }
        }
        /// <summary>
        /// PPaNameVorname
        /// </summary>
        public virtual string PPaNameVorname
        {
            get
            {
                throw new Exception("Property: ALKompetenzen:PPaNameVorname not implemented!");
            }
            set
            {
            }
        }
        /// <summary>
        /// PPaNameVornameStv
        /// </summary>
        public virtual string PPaNameVornameStv
        {
            get
            {
                throw new Exception("Property: ALKompetenzen:PPaNameVornameStv not implemented!");
            }
            set
            {
            }
        }
        /// <summary>
        /// PPfadImportRech
        /// </summary>
        public virtual string PPfadImportRech
        {
            get
            {
                throw new Exception("Property: ALKompetenzen:PPfadImportRech not implemented!");
            }
            set
            {
            }
        }
        /// <summary>
        /// PTelefon
        /// </summary>
        public virtual string PTelefon
        {
            get
            {
                throw new Exception("Property: ALKompetenzen:PTelefon not implemented!");
            }
            set
            {
            }
        }
        /// <summary>
        /// PTutorisUser
        /// </summary>
        public virtual string PTutorisUser
        {
            get
            {
                throw new Exception("Property: ALKompetenzen:PTutorisUser not implemented!");
            }
            set
            {
            }
        }
        /// <summary>
        /// ALOrgaStruktur
        /// </summary>
        public ALOrgaStruktur PFkKompetenzenOrgaStruktur
        {
            get
            {
                // Calls with a null handler and never returns null, because
                // GetFkKompetenzenOrgaStruktur substitutes an empty ALOrgaStruktur when the lookup
                // finds nothing.
                return GetFkKompetenzenOrgaStruktur(null);
            }
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            // Adds nothing beyond the base; all entity state is written by Entity.GetObjectData.
            base.GetObjectData(pInfo, pContext);
        }
        public static void ClearCache()
        {
            // Clears the shared cache that every lookup in this class reads from. The meaning of
            // the false argument is defined by IGCache.Clear.
            GetIGCache().Clear(false);
        }
        /// <summary>
        /// Caching all entities.
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        /// <returns>an ALKompetenzenSet entity</returns>
        public static ALKompetenzenSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            // StartPerformance here is paired with the EndPerformance at the end of the method,
            // which also logs the row count.
            LoggerIG.StartPerformance (typeof(ALKompetenzenBase), "GetAll ");
            // The key is one fixed string with no select columns in it. Once a full set is cached
            // under it, a later call such as GetAll(h, "StellenBez") gets the full cached set
            // back, not a partial one.
            string getAllKey = "GetAll";
            ALKompetenzenSet set = (ALKompetenzenSet)GetIGCache().GetSet(getAllKey);
            // The cache was empty for this key, so the table is read from the database.
            if (set ==  null) {
                LoggerIG.Perform(typeof(ALKompetenzenBase), "(uncached) GetAll ", LoggerIG.Priority.Highest);
                set = new ALKompetenzenSet();
                // The table must be added and given its schema before the ALStoredProcCallBase
                // call, which fills set.PTable and returns the set it filled.
                set.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableKompetenzen(set.PTable, "");
                set = (ALKompetenzenSet)ALStoredProcCallBase.ALe0110GetAll(pHandler, set.PTable,  pSelectColumns);
                // no caching when returning a extracted number of columns
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    // Keeps the set returned by AddSet, so callers receive the instance the cache
                    // holds.
                    set = (ALKompetenzenSet)(GetIGCache().AddSet(getAllKey, (EntitySet)set));
                }
            } else {
                LoggerIG.Perform(typeof(ALKompetenzenBase), "(cached) get GetAll ", LoggerIG.Priority.Highest);
            }
            // set cannot be null here: it came either from the cache or from the database branch
            // above.
            LoggerIG.EndPerformance(typeof(ALKompetenzenBase), "GetAll aSet.PCount: {0}", set.PCount);
            return set;
        }
        /// <summary>
        /// Caching one entity.
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        /// <param name="pKompetenzID">primarykey see Create sp</param>
        public static ALKompetenzen GetById(DataBaseHandler pHandler, int pKompetenzID, params string[] pSelectColumns)
        {
            // Fills Mandant and Modul from the logged-in user, so a lookup by ID alone is always
            // scoped to the current session.
            return GetById(pHandler, pKompetenzID, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns);
        }
        /// <summary>
        /// Caching one entity.
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        /// <param name="pKompetenzID">primarykey see Create sp</param>
        /// <param name="pMandant">primarykey see Create sp</param>
        /// <param name="pModul">primarykey see Create sp</param>
        public static ALKompetenzen GetById(DataBaseHandler pHandler, int pKompetenzID, int pMandant, int pModul, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance (typeof(ALKompetenzenBase), "GetById ");
            // When the cache is set to load on GetById and has not loaded everything, the whole
            // table is loaded first through GetAll. A single-entity lookup can therefore read
            // every row.
            if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone) {
                GetAll(pHandler);
            }
            // Joins ID, Mandant and Modul with underscores, the same layout GetIGCacheKey builds
            // from an entity's own keys. Entities cached from a set are therefore found by this
            // lookup.
            string gHKey = GetString(pKompetenzID) + "_" + GetString(pMandant) + "_" + GetString(pModul);
            ALKompetenzen entity = (ALKompetenzen)GetIGCache().GetEntity(gHKey);
            // A key that is present but holds null counts as a cached answer. A known absence then
            // returns null without touching the database.
            if (entity ==  null && !GetIGCache().ContainsEntityKey(gHKey)) {
                // When PAllDone is true the whole table is already cached, so a missing key means
                // no such row; the database is skipped and entity stays null.
                if (!GetIGCache().PAllDone) {
                    LoggerIG.Perform(typeof(ALKompetenzenBase), "(uncached) GetById pKompetenzID: {0},pMandant: {1},pModul: {2}", pKompetenzID, pMandant, pModul);
                    ALKompetenzenSet set = new ALKompetenzenSet();
                    set.Tables.Add(CTableName);
                    ALDataSetHelper.FillSchemaForTableKompetenzen(set.PTable, "");
                    set = (ALKompetenzenSet)ALStoredProcCallBase.ALe0110GetById(pHandler, set.PTable, pKompetenzID, pMandant, pModul, pSelectColumns);
                    // Takes the first row of the result; the key columns identify a single row.
                    entity = set.GetEntity(0);
                }
                // no caching when returning a extracted number of columns
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    // Caches even a null entity when no select columns were given, recording the
                    // absence under gHKey for the next lookup.
                    entity = (ALKompetenzen)(GetIGCache().AddEntity(gHKey, entity));
                }
            } else {
                // The cache already held an entry for this key, possibly a recorded null.
                LoggerIG.Perform(typeof(ALKompetenzenBase), "(cached) GetById: pKompetenzID: {0},pMandant: {1},pModul: {2}", pKompetenzID, pMandant, pModul);
            }
            LoggerIG.EndPerformance(typeof(ALKompetenzenBase), "GetById ");
            return entity;
        }
        /// <summary>
        /// Check if in database is a newer version of this entity (compare timestamp)
        /// </summary>
        /// <param name="pHandler">DataBaseHandler to get version info</param>
        public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
            byte[] dbValue = new byte[0];
            byte[] cachedValue = new byte[0];
            // PRowID turns a null slot into an empty array, so cachedValue is never null.
            cachedValue = PRowID;
            // Selects only the rowID of this entity's composite key (KompetenzID, Mandant, Modul);
            // the key values are ints, so the text contains only digits.
            String sqlCommand = "Select rowID From Kompetenzen where KompetenzID=" + PKompetenzIDKey + " and Mandant=" + PMandantKey + " and Modul=" + PModulKey;
            DataTable table = new DataTable();
            // The column is declared as byte[] so the timestamp value lands as a byte array that
            // can be cast below.
            DataHelper.AddNewColumn(table, "rowID", typeof(byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, sqlCommand, table);
            // With no matching row, dbValue stays an empty array and is compared in that form.
            if (table.Rows.Count > 0){
               dbValue = (byte[])table.Rows[0][0];
            }
            // Returns true whenever IGCompare.AssertEqual reports the cached and database rowIDs
            // as different.
            if (!IGCompare.AssertEqual(cachedValue, dbValue))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Optimized version to save only the CDate field
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
        {
            // Goes through UpdateField, so only the database column changes; the in-memory PCDate
            // slot and the cache keep their old value.
            UpdateField(pHandler, "CDate", pValue);
        }
        /// <summary>
        /// Optimized version to save only the MDate field
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
        {
            // Writes only the MDate column; slot 18 in this instance is not updated.
            UpdateField(pHandler, "MDate", pValue);
        }
        /// <summary>
        /// Optimized version to save only one field
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {
            DataBaseHandler dbHandler = pHandler;
            // Without a caller handler, the method opens its own ALDataBaseHandler with a
            // transaction and commits it itself. With a caller handler, committing is left to the
            // caller.
            if (dbHandler == null)
            {
                dbHandler = new ALDataBaseHandler();
                dbHandler.BeginTransaction();
            }
            // pFieldName is put verbatim into the SQL text as both column and parameter name, so
            // "MDate" gives SET MDate=@MDate; it must be a real column name. The table name is
            // prefixed by DataBaseFactory.GetDBO.
            string sqlUpdate = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}", DataBaseFactory.GetDBO(dbHandler), CTableName, pFieldName, "KompetenzID=@KompetenzID AND Mandant=@Mandant AND Modul=@Modul");
            IDbCommand sqlCommand = DataBaseFactory.CreateTextCommand(dbHandler, sqlUpdate);
			// The three key parameters bind the WHERE clause; reading PMandantKey and PModulKey
			// may first fill them from the logged-in user.
			DataBaseFactory.AddParameter(sqlCommand, dbHandler, "KompetenzID", PKompetenzIDKey, false);
			DataBaseFactory.AddParameter(sqlCommand, dbHandler, "Mandant", PMandantKey, false);
			DataBaseFactory.AddParameter(sqlCommand, dbHandler, "Modul", PModulKey, false);
            // The new value goes in as a parameter, not as SQL text.
            DataBaseFactory.AddParameter(sqlCommand, dbHandler, pFieldName, pValue, false);
            // An exception here leaves before the commit below; this method does not catch it.
            ALCommandExecutorBase.ExecuteSqlCommand(dbHandler, sqlCommand);
            // Commits only the transaction this method opened itself.
            if (pHandler == null)
            {
                dbHandler.Commit();
            }
        }
        /// <summary>
        /// Get the Where statement for this Table / Entity
        /// </summary>
        /// <returns>Where statement</returns>
        public override string GetWhereClause()
        {
            // Starts with a space and the word where, so it can be appended straight after a table
            // name. It uses the same three key columns as HasNewerVersion and UpdateField.
            return " where KompetenzID=" + this.PKompetenzIDKey + " and Mandant=" + this.PMandantKey + " and Modul=" + this.PModulKey;
        }
        /// <summary>
        /// Caching by Query ...  S1 ()
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        /// <param name="pPartnerNrStv">see Create sp</param>
        /// <param name="pMandant">see Create sp</param>
        /// <param name="pModul">see Create sp</param>
        /// <returns>an ALKompetenzenSet entity</returns>
        public static ALKompetenzenSet QueryByPaNrStellvertreterIn(DataBaseHandler pHandler, int pPartnerNrStv, int pMandant, int pModul, params string[] pSelectColumns)
        {
            // Performance timing runs from here to the EndPerformance call before the return.
            LoggerIG.StartPerformance (typeof(ALKompetenzenBase), "QueryByPaNrStellvertreterIn ");
            // The key is built inside a try. If building it throws, the exception is swallowed and
            // qKey stays null for the cache calls below.
            string qKey = null;            
            try {
                // The key starts with the ALStoredProcCallBase procedure name, so it cannot
                // collide with the GetAll, GetById or foreign-key keys.
                qKey = "ALe0110ByPaNrStellvertreterIn_" + GetString(pPartnerNrStv) + "_" + GetString(pMandant) + "_" + GetString(pModul);
            } catch {}
            // The query methods pass false as a second argument to GetSet and AddSet; GetAll and
            // the foreign-key lookup use the one-argument forms.
            ALKompetenzenSet set = (ALKompetenzenSet)GetIGCache().GetSet(qKey, false);
            if (set == null) {
               LoggerIG.Perform ( (Type)typeof(ALKompetenzenBase), "(uncached) QueryByPaNrStellvertreterIn pPartnerNrStv: {0},pMandant: {1},pModul: {2}",  pPartnerNrStv, pMandant, pModul);
                 set = new ALKompetenzenSet();
                set.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableKompetenzen(set.PTable, "");
                // Tables[0] is the Kompetenzen table added just above; the returned set replaces
                // the local one.
                set = (ALKompetenzenSet)ALStoredProcCallBase.ALe0110ByPaNrStellvertreterIn(pHandler, set.Tables[0], pPartnerNrStv, pMandant, pModul, pSelectColumns);
                // no caching when returning a extracted number of columns
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    // Only full-column results are cached; a partial select is returned uncached.
                    set = (ALKompetenzenSet)(GetIGCache().AddSet(qKey, (EntitySet)set, false));
                }
            } else {
                LoggerIG.Perform ( (Type)typeof(ALKompetenzenBase), "(cached) QueryByPaNrStellvertreterIn pPartnerNrStv: {0},pMandant: {1},pModul: {2}",  pPartnerNrStv, pMandant, pModul);
            }
            LoggerIG.EndPerformance (typeof(ALKompetenzenBase), "QueryByPaNrStellvertreterIn aSet.PCount: {0}", set.PCount);
            return set;
        }
        /// <summary>
        /// Caching by Query ...  S1 ()
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        /// <param name="pPartnerNr">see Create sp</param>
        /// <param name="pModul">see Create sp</param>
        /// <param name="pMandant">see Create sp</param>
        /// <returns>an ALKompetenzenSet entity</returns>
        public static ALKompetenzenSet QueryByPartnerNr(DataBaseHandler pHandler, int pPartnerNr, int pModul, int pMandant, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance (typeof(ALKompetenzenBase), "QueryByPartnerNr ");
            string qKey = null;            
            try {
                // The parameter and key order here is PartnerNr, Modul, Mandant, which is the
                // reverse of Mandant and Modul in the other lookups. Swapping the two ints at a
                // call site changes both the cache key and the database arguments.
                qKey = "ALe0110ByPartnerNr_" + GetString(pPartnerNr) + "_" + GetString(pModul) + "_" + GetString(pMandant);
            } catch {}
            ALKompetenzenSet set = (ALKompetenzenSet)GetIGCache().GetSet(qKey, false);
            if (set == null) {
               LoggerIG.Perform ( (Type)typeof(ALKompetenzenBase), "(uncached) QueryByPartnerNr pPartnerNr: {0},pModul: {1},pMandant: {2}",  pPartnerNr, pModul, pMandant);
                 set = new ALKompetenzenSet();
                set.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableKompetenzen(set.PTable, "");
                // Passes pModul before pMandant, matching this method's parameter order.
                set = (ALKompetenzenSet)ALStoredProcCallBase.ALe0110ByPartnerNr(pHandler, set.Tables[0], pPartnerNr, pModul, pMandant, pSelectColumns);
                // no caching when returning a extracted number of columns
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    set = (ALKompetenzenSet)(GetIGCache().AddSet(qKey, (EntitySet)set, false));
                }
            } else {
                LoggerIG.Perform ( (Type)typeof(ALKompetenzenBase), "(cached) QueryByPartnerNr pPartnerNr: {0},pModul: {1},pMandant: {2}",  pPartnerNr, pModul, pMandant);
            }
            LoggerIG.EndPerformance (typeof(ALKompetenzenBase), "QueryByPartnerNr aSet.PCount: {0}", set.PCount);
            return set;
        }
        /// <summary>
        /// Caching by Query ...  S1 ()
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        /// <param name="pSelectFunktionen">see Create sp</param>
        /// <param name="pOrgaNr">see Create sp</param>
        /// <param name="pPaNr">see Create sp</param>
        /// <param name="pStellenBez">see Create sp</param>
        /// <param name="pVervollSt">see Create sp</param>
        /// <param name="pSachVis">see Create sp</param>
        /// <param name="pFinVis">see Create sp</param>
        /// <param name="pBetrag">see Create sp</param>
        /// <param name="pIsAktiv">see Create sp</param>
        /// <param name="pMandant">see Create sp</param>
        /// <param name="pModul">see Create sp</param>
        /// <returns>an ALKompetenzenSet entity</returns>
        public static ALKompetenzenSet ALuGetKompetenzenByKriterien(DataBaseHandler pHandler, int pSelectFunktionen, int pOrgaNr, int pPaNr, String pStellenBez, int pVervollSt, int pSachVis, int pFinVis, decimal pBetrag, int pIsAktiv, int pMandant, int pModul, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance (typeof(ALKompetenzenBase), "ALuGetKompetenzenByKriterien ");
            string qKey = null;            
            try {
                // All eleven criteria go into the key, so any change in one criterion, including
                // pStellenBez or pBetrag, gives a separate cache entry and a separate database
                // call.
                qKey = "ALuGetKompetenzenByKriterien_" + GetString(pSelectFunktionen) + "_" + GetString(pOrgaNr) + "_" + GetString(pPaNr) + "_" + GetString(pStellenBez) + "_" + GetString(pVervollSt) + "_" + GetString(pSachVis) + "_" + GetString(pFinVis) + "_" + GetString(pBetrag) + "_" + GetString(pIsAktiv) + "_" + GetString(pMandant) + "_" + GetString(pModul);
            } catch {}
            ALKompetenzenSet set = (ALKompetenzenSet)GetIGCache().GetSet(qKey, false);
            if (set == null) {
               LoggerIG.Perform ( (Type)typeof(ALKompetenzenBase), "(uncached) ALuGetKompetenzenByKriterien pSelectFunktionen: {0},pOrgaNr: {1},pPaNr: {2},pStellenBez: {3},pVervollSt: {4},pSachVis: {5},pFinVis: {6},pBetrag: {7},pIsAktiv: {8},pMandant: {9},pModul: {10}",  pSelectFunktionen, pOrgaNr, pPaNr, pStellenBez, pVervollSt, pSachVis, pFinVis, pBetrag, pIsAktiv, pMandant, pModul);
                 set = new ALKompetenzenSet();
                set.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableKompetenzen(set.PTable, "");
                // All eleven criteria and the select columns go to
                // ALStoredProcCallBase.ALuGetKompetenzenByKriterien in declaration order.
                set = (ALKompetenzenSet)ALStoredProcCallBase.ALuGetKompetenzenByKriterien(pHandler, set.Tables[0], pSelectFunktionen, pOrgaNr, pPaNr, pStellenBez, pVervollSt, pSachVis, pFinVis, pBetrag, pIsAktiv, pMandant, pModul, pSelectColumns);
                // no caching when returning a extracted number of columns
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    // Only full-column results are cached under qKey.
                    set = (ALKompetenzenSet)(GetIGCache().AddSet(qKey, (EntitySet)set, false));
                }
            } else {
                LoggerIG.Perform ( (Type)typeof(ALKompetenzenBase), "(cached) ALuGetKompetenzenByKriterien pSelectFunktionen: {0},pOrgaNr: {1},pPaNr: {2},pStellenBez: {3},pVervollSt: {4},pSachVis: {5},pFinVis: {6},pBetrag: {7},pIsAktiv: {8},pMandant: {9},pModul: {10}",  pSelectFunktionen, pOrgaNr, pPaNr, pStellenBez, pVervollSt, pSachVis, pFinVis, pBetrag, pIsAktiv, pMandant, pModul);
            }
            LoggerIG.EndPerformance (typeof(ALKompetenzenBase), "ALuGetKompetenzenByKriterien aSet.PCount: {0}", set.PCount);
            return set;
        }
        /// <summary>
        /// Caching by foreign key
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        /// <returns>an ALKompetenzenSet entity sorted by PKompetenzIDKey</returns>
        public static ALKompetenzenSet GetForFKALOrgaStruktur_FkKompetenzenOrgaStruktur(DataBaseHandler pHandler,
		    int pOrgaStrukturNr,
		    int pMandant, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance (typeof(ALKompetenzenBase), "GetForFKALOrgaStruktur_FkKompetenzenOrgaStruktur ");
            // Modul is in neither the key nor the database call, so one cached set covers every
            // Modul for the given OrgaStrukturNr and Mandant. The Count method below builds the
            // same key string.
            string fKey = "FKFkKompetenzenOrgaStruktur_" + GetString(pOrgaStrukturNr) + "_" + GetString(pMandant);
            ALKompetenzenSet set = (ALKompetenzenSet) GetIGCache().GetSet(fKey);
            if (set == null) {
                LoggerIG.Perform(typeof(ALKompetenzenBase), "(uncached) GetForFKALOrgaStruktur_FkKompetenzenOrgaStruktur pOrgaStrukturNr: {0},pMandant: {1}", pOrgaStrukturNr, pMandant);     
                set = new ALKompetenzenSet();
                set.Tables.Add(CTableName);           
                // Unlike the other lookups, a partial select gets a schema limited to
                // pSelectColumns, built through a temporary ALKompetenzen instance.
                if (StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    (new ALKompetenzen()).FillSchemaForPartialSelect(set.PTable, "", pSelectColumns);
                } else {
                    ALDataSetHelper.FillSchemaForTableKompetenzen(set.PTable, "");
                }
                // The ALe0110gf0037_1 call receives only the OrgaStrukturNr and the Mandant.
                set = (ALKompetenzenSet)ALStoredProcCallBase.ALe0110gf0037_1(pHandler, set.Tables[0], pOrgaStrukturNr, pMandant, pSelectColumns);
                // no caching when returning a extracted number of columns
                if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) {
                    // Only full-column results are stored under fKey.
                    set = (ALKompetenzenSet)(GetIGCache().AddSet(fKey, (EntitySet)set));
                }
            } else {
                LoggerIG.Perform(typeof(ALKompetenzenBase), "(cached) get GetForFKALOrgaStruktur_FkKompetenzenOrgaStruktur pOrgaStrukturNr: {0},pMandant: {1}", pOrgaStrukturNr, pMandant);
            }
            LoggerIG.EndPerformance(typeof(ALKompetenzenBase), "GetForFKALOrgaStruktur_FkKompetenzenOrgaStruktur aSet.PCount: {0}", set.PCount);
            return set;
        }
        public static int GetForFKALOrgaStruktur_FkKompetenzenOrgaStrukturCount(DataBaseHandler pHandler,
		    int pOrgaStrukturNr,
		    int pMandant)
        {
            // Uses the same key as the set lookup above; GetRowCount reports a negative number
            // when nothing is cached.
            int rowCount = 0;
            string fKey = "FKFkKompetenzenOrgaStruktur_" + GetString(pOrgaStrukturNr) + "_" + GetString(pMandant);
            rowCount = GetIGCache().GetRowCount(fKey);
            // Zero is a valid cached count: any result of 0 or more is returned without a query.
            if (rowCount >= 0) {
                 LoggerIG.Perform(typeof(ALKompetenzenBase), "(cached) get GetForFKALOrgaStruktur_FkKompetenzenOrgaStrukturCount pOrgaStrukturNr: {0},pMandant: {1}", pOrgaStrukturNr, pMandant);
                return rowCount;
            }
            LoggerIG.Perform(typeof(ALKompetenzenBase), "get GetForFKALOrgaStruktur_FkKompetenzenOrgaStrukturCount pOrgaStrukturNr: {0},pMandant: {1}", pOrgaStrukturNr, pMandant);
            // Counts rows for the OrgaStrukturNr and Mandant only, matching the set lookup, which
            // also ignores Modul.
            string sqlCommand = "Select Count(*) From Kompetenzen where OrgaStrukturNr=" + pOrgaStrukturNr + " and Mandant=" + pMandant;
            DataSet resultWithCount = ALCommandExecutorBase.GetDataSetForSqlCommand(pHandler, sqlCommand);
            // Reads the single count cell from the first row of the first table.
            rowCount = Convert.ToInt32(resultWithCount.Tables[0].Rows[0][0]);
            // Caches the count so the next call with the same two numbers is answered from memory.
            GetIGCache().AddRowCount(fKey, rowCount);
            return rowCount;
        }
        /// <summary>
        /// ALOrgaStruktur
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        /// <returns>the referenced ALOrgaStruktur entity, or a new one if none is found</returns>
        public ALOrgaStruktur GetFkKompetenzenOrgaStruktur(DataBaseHandler pHandler, params string[] pSelectColumns)
        {
            // Looks up the parent by this entity's POrgaStrukturNr and PMandantKey; reading
            // PMandantKey may fill it from the logged-in user first.
            ALOrgaStruktur set = ALOrgaStrukturBase.GetById(pHandler, POrgaStrukturNr, PMandantKey, pSelectColumns);
            if(set ==  null)
            {
                // Substitutes a new ALOrgaStruktur instead of returning null, so callers must
                // judge from its contents whether a parent was found.
                set = new ALOrgaStruktur();
            }
            return set;
        }
        /// <summary>
        /// Population of fields as defined for discrimination (not checked to be unique)
        /// </summary>
        public void Fill(int pOrgaStrukturNr)
        {
            // Sets only the foreign-key column; the key and the other fields stay as they are.
            this.POrgaStrukturNr = pOrgaStrukturNr;
        }
        /// <summary>
        /// Filling the fields of the entity
        /// </summary>
        public void FillFields(int pPOrgaStrukturNr, int pPPartnerNr, String pPStellenBez, int pPVervollstaendigen, int pPSachlichesVisum, int pPFinanzellesVisum, decimal pPVonCHF, decimal pPBisCHF, int pPIsUnbeschraenkt, int pPIsAktiv, int pPPartnerNrStv, object pPVon, object pPBis)
        {
            // Assigns through the property setters, so PVon and PBis go through the null check and
            // Convert.ToDateTime. The key, Mandant, Modul and audit columns are untouched.
            POrgaStrukturNr = pPOrgaStrukturNr;
            PPartnerNr = pPPartnerNr;
            PStellenBez = pPStellenBez;
            PVervollstaendigen = pPVervollstaendigen;
            PSachlichesVisum = pPSachlichesVisum;
            PFinanzellesVisum = pPFinanzellesVisum;
            PVonCHF = pPVonCHF;
            PBisCHF = pPBisCHF;
            PIsUnbeschraenkt = pPIsUnbeschraenkt;
            PIsAktiv = pPIsAktiv;
            PPartnerNrStv = pPPartnerNrStv;
            PVon = pPVon;
            PBis = pPBis;
        }
        /// <summary>
        /// Fill the primary key
        /// </summary>
        public void FillKey(int pPKompetenzIDKey, int pPMandantKey, int pPModulKey)
        {
            // Sets all three key parts. On insert, PKompetenzIDKey is overwritten by the numerator
            // unless disableNumerator is set.
            PKompetenzIDKey = pPKompetenzIDKey;
            PMandantKey = pPMandantKey;
            PModulKey = pPModulKey;
        }
        /// <summary>
        /// Retrieve the primary key values
        /// </summary>
        public object[] GetPKs()
        {
            // The order ID, Mandant, Modul is the same as in the cache key and the
            // ALStoredProcCallBase key arguments.
            ArrayList pks = new ArrayList();
            pks.Add(PKompetenzIDKey);
            pks.Add(PMandantKey);
            pks.Add(PModulKey);
            return (object[])pks.ToArray(typeof(object));
        }
        /// <summary>
        /// Save current instance
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        public int Save(DataBaseHandler pHandler)
        {
            // before save chk criterias for save
            if (!CheckBeforeSave()) return 0;
            // The delete flag is checked before the new flag, so an entity that is both new and
            // marked for deletion is sent to Delete.
            if (PIsToDelete)
            {
                return Delete(pHandler);
            }
            // A new entity is inserted even if PIsDirty is false, because the dirty check comes
            // only after this branch.
            if (PIsNew)
            {
                return Insert(pHandler);
            }
            object[] nextValue = new object[]{ PKompetenzIDKey, POrgaStrukturNr, PPartnerNr, PStellenBez, PVervollstaendigen, PSachlichesVisum, PFinanzellesVisum, PVonCHF, PBisCHF, PIsUnbeschraenkt, PIsAktiv, PPartnerNrStv, PVon, PBis, PMandantKey, PModulKey, PCDate, PCUser, PMDate, PMUser, PRowID} ;
            // An unchanged existing entity returns 0 without any database call, the same value a
            // failed CheckBeforeSave returns.
            if (!PIsDirty) {
                LoggerIG.Debug((Type)typeof(ALKompetenzenBase), "Save ignored object is not dirty ", LoggerIG.Priority.Low);
                return 0;
            }
            // Only dirty, existing, not-to-delete entities reach the update path.
            return SaveChanges(pHandler);
        }
        /// <summary>
        /// Insert the current instance in the Database
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        private int Insert(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance (typeof(ALKompetenzenBase), "Insert ");
            // Unless disableNumerator is set, ALNummerator supplies the next number for the table
            // name, replacing any ID given through FillKey.
            if (!disableNumerator)
			{
                PKompetenzIDKey = ALNummerator.GetNextNr(pHandler, CTableName);
            }
            // The current user's PBenutzerID is passed in both of the last two argument positions.
            int retVal = ALStoredProcCallBase.ALe0110Create(pHandler, PKompetenzIDKey, POrgaStrukturNr, 
                PPartnerNr, 
                PStellenBez, 
                PVervollstaendigen, 
                PSachlichesVisum, 
                PFinanzellesVisum, 
                PVonCHF, 
                PBisCHF, 
                PIsUnbeschraenkt, 
                PIsAktiv, 
                PPartnerNrStv, 
                PVon, 
                PBis, 
                PMandantKey, 
                PModulKey, 
                PUserInfo.PBenutzerID, 
                PUserInfo.PBenutzerID); 
            // On failure the cache is told of the error and an exception with the
            // IC_CouldNotInsert resource text is thrown. PIsNew stays true, so a retried Save
            // inserts again.
            if (retVal <= 0) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALKompetenzenBase), "Insert ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
            }
            // The refresh must run before the cache is told of the insert, so the cached entity
            // carries the database's CDate, CUser, MDate, MUser and rowID.
            RefreshTimeStamp(pHandler);
            GetIGCache().EntityInserted(this);
            // Clearing PIsNew sends the next Save down the update path; clearing PIsDirty makes an
            // unchanged entity a no-op.
            PIsNew = false;
            PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.INSERT);
            IGDBEvents.EntityInserted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALKompetenzenBase), "Insert ");
            return retVal;
        }
        private int SaveChanges(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance (typeof(ALKompetenzenBase), "SaveChanges ");
            // Sends the rowID from the last load or refresh along with the values; a result of
            // zero or less is treated as a failure below.
            int retVal = ALStoredProcCallBase.ALe0110Update(pHandler, PKompetenzIDKey, POrgaStrukturNr, PPartnerNr, PStellenBez, PVervollstaendigen, PSachlichesVisum, PFinanzellesVisum, PVonCHF, PBisCHF, PIsUnbeschraenkt, PIsAktiv, PPartnerNrStv, PVon, PBis, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PRowID);
            if (retVal <= 0) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALKompetenzenBase), "Update ");
                // PIsDirty stays true on failure, so the changes are kept for a retry.
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
            }
            // Reloads the audit columns and the new rowID so the next update or delete sends the
            // current timestamp.
            RefreshTimeStamp(pHandler);
            GetIGCache().EntityUpdated(this);
            PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.UPDATE);
            IGDBEvents.EntityChanged(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALKompetenzenBase), "SaveChanges ");
            return retVal;
        }
        /// <summary>
        /// Delete the current instance in the Database
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
        private int Delete(DataBaseHandler pHandler)
        {
            LoggerIG.StartPerformance (typeof(ALKompetenzenBase), "Delete ");
            // Deletes by the composite key together with the current rowID; a result of zero or
            // less is treated as a failure.
            int retVal = ALStoredProcCallBase.ALe0110Delete(pHandler, PKompetenzIDKey, PMandantKey, PModulKey, PRowID);
            if (retVal <= 0) {
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALKompetenzenBase), "Delete ");
                throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
            }
            // No RefreshTimeStamp here, since the row no longer exists.
            GetIGCache().EntityDeleted(this);
            // The entity is reset to the new state with both flags cleared and is then marked with
            // ProtectReason.DELETED; what that protection allows is decided by the base class.
            PIsNew = true;
            PIsDirty = false;
            PIsToDelete = false;
            SetSaveProtected(ProtectReason.DELETED);
            FillJournalKeyInterface(ProcessTyp.DELETE);
            IGDBEvents.EntityDeleted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALKompetenzenBase), "Delete ");
            return retVal;
        }
        /// <summary>
        /// Refresh the rowID timstamp column after insert or update
        /// </summary>
        /// <param name="pHandler">a DataBaseHandler instance</param>
		private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
            LoggerIG.StartPerformance (typeof(ALKompetenzenBase), "RefreshTimeStamp ");
            // The try/finally only makes sure the performance timer is closed, including when the
            // refresh throws.
            try {
                DataSet refreshTimestampSet = new DataSet();
                refreshTimestampSet.Tables.Add("RefreshTimeStampKompetenzen");
				ALDataSetHelper.FillSchemaForALe0110RefTime(refreshTimestampSet.Tables[0], "");
				 // Reads back the audit columns and the rowID for this entity's composite key.
				 refreshTimestampSet = ALStoredProcCallBase.ALe0110RefTime(pHandler, refreshTimestampSet.Tables[0], PKompetenzIDKey, PMandantKey, PModulKey);
                // The five result columns are copied by position into slots 16 to 20 (CDate,
                // CUser, MDate, MUser, rowID) through the indexer, bypassing the property setters.
                // The column order of the ALe0110RefTime result must stay the same. Missing rows
                // throw, which Insert and SaveChanges pass on.
                this[16] = refreshTimestampSet.Tables[0].Rows[0][0];
                this[17] = refreshTimestampSet.Tables[0].Rows[0][1];
                this[18] = refreshTimestampSet.Tables[0].Rows[0][2];
                this[19] = refreshTimestampSet.Tables[0].Rows[0][3];
                this[20] = refreshTimestampSet.Tables[0].Rows[0][4];
            } finally {
                LoggerIG.EndPerformance(typeof(ALKompetenzenBase), "RefreshTimeStamp ");
            }
        }
        /// <summary>
        /// Clone the entity, optionally <b><i>with</i></b> virtual properties
        /// </summary>
        /// <returns>a clone of the entity</returns>
        public ALKompetenzen CloneEntity(bool pIncludeVirtual)
        {
            // Creates a fresh ALKompetenzen and lets CloneEntityBase copy the values, with virtual
            // properties only when pIncludeVirtual is true.
            ALKompetenzen entity = new ALKompetenzen();
            base.CloneEntityBase(entity, pIncludeVirtual);
            return entity;
        }
        /// <summary>
        /// Gets the IGCache
        /// </summary>
        /// <returns>the cache</returns>
        public static IGCache GetIGCache()
        {
            // Three-step lookup: the cache held by the TableInfo, then one registered for
            // ALKompetenzen in IGCacheCollection, and only then a newly created one.
            IGCache cache = GetTableInfo().PIGCache;
            if (cache ==  null) {
                cache = IGCacheCollection.PInstance.GetCache(typeof(ALKompetenzen));
                if (cache == null) {
                    // Creates a lazily loading cache for ALKompetenzen and ALKompetenzenSet with
                    // the size argument 500.
                    cache = IGCacheCollection.PInstance.CreateCache(typeof(ALKompetenzen), typeof(ALKompetenzenSet), IGCache.IGCacheTyp.ALL_LAZY_LOAD, 500, false);
                    // Registers a dependency on the ALOrgaStruktur cache; this happens only when
                    // the cache is created here.
                    cache.AddDependCache(typeof(ALOrgaStruktur));
                }
            }
            return cache;
        }
        /// <summary>
        /// Gets the IGCache key
        /// </summary>
        /// <returns>the cache key</returns>
        public override string GetIGCacheKey()
        {
            // Same ID_Mandant_Modul layout as the key built in GetById, so entities cached through
            // sets are found by that lookup.
            return GetString(PKompetenzIDKey) + "_" + GetString(PMandantKey) + "_" + GetString(PModulKey);
        }
        /// <summary>
        /// Returns a detailed description of the table and columns of the database table mapped in this instance
        /// </summary>
        /// <returns><see cref="TableInfo"/></returns>
        public static TableInfo GetTableInfo()
        {
            // Returns the metadata built earlier; only the first call builds it.
            if (sTableInfo != null) return sTableInfo;
            // TableInfo for the Kompetenzen table with the prefix "AL_".
            TableInfo tableInfo = new TableInfo(CTableName, typeof(ALKompetenzen), typeof(ALKompetenzenSet), "AL_",   true, false, false);
            ColumnInfoCollection columnInfos = new ColumnInfoCollection();
            // 42 entries follow: one per data column 0 to 20, extra entries sharing the index of
            // their source column for the boolean, formatted-date and user-name views, and index
            // -1 for the ten properties without a column. The first flag after the property names
            // is true only for KompetenzID, Mandant and Modul, the three key parts.
            columnInfos.Add(new ColumnInfo(0, "KompetenzID", CPKompetenzIDKey, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCKompetenzID", "PColPKompetenzIDKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			// The third flag after the property names is true here and for Mandant, the two
			// columns the OrgaStruktur foreign-key lookup uses.
			columnInfos.Add(new ColumnInfo(1, "OrgaStrukturNr", CPOrgaStrukturNr, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCOrgaStrukturNr", "PColPOrgaStrukturNr", false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(2, "PartnerNr", CPPartnerNr, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCPartnerNr", "PColPPartnerNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			// Length and display width come from CPStellenBezMaxLength, so changing that constant
			// changes both.
			columnInfos.Add(new ColumnInfo(3, "StellenBez", CPStellenBez, typeof(System.String), typeof(string), System.Data.SqlDbType.VarChar, CPStellenBezMaxLength, -1, "", CPStellenBezMaxLength, "PColCStellenBez", "PColPStellenBez", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(4, "Vervollstaendigen", CPVervollstaendigen, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCVervollstaendigen", "PColPVervollstaendigen", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			// The boolean view shares index 4 and the column name Vervollstaendigen with the int
			// entry above, but is typed bool.
			columnInfos.Add(new ColumnInfo(4, "Vervollstaendigen", CPVervollstaendigenBooleanValue, typeof(bool), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCVervollstaendigenCheckBox", "PColPVervollstaendigenCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(5, "SachlichesVisum", CPSachlichesVisum, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCSachlichesVisum", "PColPSachlichesVisum", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(5, "SachlichesVisum", CPSachlichesVisumBooleanValue, typeof(bool), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCSachlichesVisumCheckBox", "PColPSachlichesVisumCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(6, "FinanzellesVisum", CPFinanzellesVisum, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCFinanzellesVisum", "PColPFinanzellesVisum", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(6, "FinanzellesVisum", CPFinanzellesVisumBooleanValue, typeof(bool), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCFinanzellesVisumCheckBox", "PColPFinanzellesVisumCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, tableInfo));
			// Precision 11 and scale 0 are literals here; they equal CPVonCHFMaxLength and
			// CPVonCHFNumericScale.
			columnInfos.Add(new ColumnInfo(7, "VonCHF", CPVonCHF, typeof(System.Decimal), typeof(decimal), System.Data.SqlDbType.Decimal, 11, 0, "", 11, "PColCVonCHF", "PColPVonCHF", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(8, "BisCHF", CPBisCHF, typeof(System.Decimal), typeof(decimal), System.Data.SqlDbType.Decimal, 11, 0, "", 11, "PColCBisCHF", "PColPBisCHF", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(9, "IsUnbeschraenkt", CPIsUnbeschraenkt, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCIsUnbeschraenkt", "PColPIsUnbeschraenkt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(9, "IsUnbeschraenkt", CPIsUnbeschraenktBooleanValue, typeof(bool), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCIsUnbeschraenktCheckBox", "PColPIsUnbeschraenktCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(10, "IsAktiv", CPIsAktiv, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCIsAktiv", "PColPIsAktiv", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(10, "IsAktiv", CPIsAktivBooleanValue, typeof(bool), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCIsAktivCheckBox", "PColPIsAktivCheckBox", false, false, false, false, false, false, false, false, false, true, false, false, false, false, true, false, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(11, "PartnerNrStv", CPPartnerNrStv, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCPartnerNrStv", "PColPPartnerNrStv", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			// The property type is object while the column type is DateTime, matching PVon
			// returning either a DateTime or DBNull.
			columnInfos.Add(new ColumnInfo(12, "Von", CPVon, typeof(object), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCVon", "PColPVon", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
            // The formatted string shares index 12 with Von and is typed string.
            columnInfos.Add(new ColumnInfo(12, "VonFormattedStringDate", CPVonFormattedStringDate, typeof(string), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCVonFormattedStringDate", "PColPVonFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(13, "Bis", CPBis, typeof(object), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCBis", "PColPBis", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
            columnInfos.Add(new ColumnInfo(13, "BisFormattedStringDate", CPBisFormattedStringDate, typeof(string), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCBisFormattedStringDate", "PColPBisFormattedStringDate", false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, tableInfo));
            columnInfos.Add(new ColumnInfo(14, "Mandant", CPMandantKey, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, true, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(15, "Modul", CPModulKey, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			// CDate has no source in the property setters; it is filled from the database.
			columnInfos.Add(new ColumnInfo(16, "CDate", CPCDate, typeof(object), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCCDate", "PColPCDate", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, tableInfo));
            columnInfos.Add(new ColumnInfo(16, "CDateFormattedStringDate", CPCDateFormattedStringDate, typeof(string), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(17, "CUser", CPCUser, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCCUser", "PColPCUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, tableInfo));
            // The user-name entry shares index 17 with CUser but is typed string.
            columnInfos.Add(new ColumnInfo(17, "CUserNameVorname", CPCUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCCUserNameVorname", "PColPCUserNameVorname", false, false, false, true, false, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(18, "MDate", CPMDate, typeof(object), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMDate", "PColPMDate", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, tableInfo));
            columnInfos.Add(new ColumnInfo(18, "MDateFormattedStringDate", CPMDateFormattedStringDate, typeof(string), typeof(System.DateTime), System.Data.SqlDbType.DateTime, -1, -1, "", -1, "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false, true, false, false, true, false, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(19, "MUser", CPMUser, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", 10, "PColCMUser", "PColPMUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false, false, tableInfo));
            columnInfos.Add(new ColumnInfo(19, "MUserNameVorname", CPMUserNameVorname, typeof(string), typeof(int), System.Data.SqlDbType.Int, -1, -1, "", -1, "PColCMUserNameVorname", "PColPMUserNameVorname", false, false, false, false, true, false, false, false, false, false, false, true, false, false, false, true, false, true, false, false, false, false, false, tableInfo));
            // rowID is the only entry typed SqlDbType.Timestamp and the only one with the second
            // flag after the property names set.
            columnInfos.Add(new ColumnInfo(20, "rowID", CPRowID, typeof(System.Byte[]), typeof(byte[]), System.Data.SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowID", "PColPRowID", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, false, false, tableInfo));
			// Index -1 marks entries that have no slot in the entity's storage.
			columnInfos.Add(new ColumnInfo(-1, "Check", CPCheck, typeof(bool), typeof(bool), System.Data.SqlDbType.Bit, 0, 0, "", -1, "PColCCheck", "PColPCheck", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(-1, "DokumentPoolName", CPDokumentPoolName, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCDokumentPoolName", "PColPDokumentPoolName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(-1, "DokumentPoolNr", CPDokumentPoolNr, typeof(System.Int32), typeof(int), System.Data.SqlDbType.Int, 0, 0, "", 10, "PColCDokumentPoolNr", "PColPDokumentPoolNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(-1, "eMail", CPEMail, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCEMail", "PColPEMail", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(-1, "OrgaBezeichnung", CPOrgaBezeichnung, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCOrgaBezeichnung", "PColPOrgaBezeichnung", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(-1, "PaNameVorname", CPPaNameVorname, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCPaNameVorname", "PColPPaNameVorname", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(-1, "PaNameVornameStv", CPPaNameVornameStv, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCPaNameVornameStv", "PColPPaNameVornameStv", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(-1, "PfadImportRech", CPPfadImportRech, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCPfadImportRech", "PColPPfadImportRech", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(-1, "Telefon", CPTelefon, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCTelefon", "PColPTelefon", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, tableInfo));
			columnInfos.Add(new ColumnInfo(-1, "TutorisUser", CPTutorisUser, typeof(string), typeof(string), System.Data.SqlDbType.VarChar, 0, 0, "", -1, "PColCTutorisUser", "PColPTutorisUser", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false, false, false, false, tableInfo));

            FKInfoCollection fkInfos = new FKInfoCollection();
			// Registers the single foreign key, PFkKompetenzenOrgaStruktur, against ORGA_STRUKTUR.
			fkInfos.Add(new FKInfo("PFkKompetenzenOrgaStruktur", "ORGA_STRUKTUR", tableInfo));
            tableInfo.PColumnInfos = columnInfos;
            tableInfo.PFKInfos = fkInfos;
            // ALDataBaseHandler is the same handler type UpdateField creates when no handler is
            // passed.
            tableInfo.PDataBaseHandlerType = typeof (ALDataBaseHandler);
            // The static field is assigned only after the TableInfo is complete.
            sTableInfo = tableInfo;
            return sTableInfo;
        }
        public static ColumnInfo GetColumnInfoForProperty(string pPropertyName)
        {
            try {
                // Looks up by property-name constant, such as CPStellenBez, and returns null
                // instead of passing on an exception.
                return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            } catch {
            }
            return null;
        }
        public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
        {
            try {
                // Looks up by database column name. Each of the five flag columns and the six date
                // or user columns has two entries with the same index, and which entry Find
                // returns for their name is decided by ColumnInfoCollection.
                return GetTableInfo().PColumnInfos.Find(pColumnName);
            } catch {
            }
            return null;
        }
        public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
        {           
            DataTable table = null;
            // The table is added and given its schema only when the DataSet lacks one named
            // Kompetenzen. An existing table is returned unchanged, and pPrefix then has no
            // effect.
            if(!pDataSet.Tables.Contains(CTableName))
            {
                table = pDataSet.Tables.Add(CTableName);
                ALDataSetHelper.FillSchemaForTableKompetenzen(table, pPrefix);
            }
            // Read back by name so both paths return the same table instance from the DataSet.
            table = pDataSet.Tables[CTableName];
            return table;
        }
        bool IALKompetenzenBase.ReloadFromDB()
        {
            // Explicit interface implementation that forwards to the base ReloadFromDB.
            return base.ReloadFromDB();
        }
    }
}
