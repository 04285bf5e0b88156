/*
 * Keeps an in-memory cache for one entity type in dictionaries keyed by lowercased strings. One
 * holds single entities by their cache key and one holds whole entity sets by a selection key. For
 * EntityCache, and for SmartCache requests made with pReturnOne, a third holds lists of entity
 * keys per selection, which GetSet turns back into a set through FillDataSet. The IGCacheTyp set
 * through PCacheType decides which dictionaries AddSet, GetSet and the EntityInserted,
 * EntityUpdated and EntityDeleted hooks read or drop, and whether GetEntity returns the stored
 * instance or its Clone. Entries age out on several clocks: cached sets are swept after three
 * seconds on GetSet, TimeCache and SmartCache entities are revalidated in CheckNewerVersion, and
 * CheckSmartCache evicts entities unread for five minutes. AddEntity, Clear and RemoveEntity with
 * its event flag raise the static IGCacheChanged event with the table name, and Clear(true) also
 * clears the caches of types registered with AddDependCache.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer
{
    public class IGCache : IComparable
    {
        public delegate void IGCacheChangedHandler(string pTableName);
        /// <summary>
        /// Raised synchronously with the table name read from PTableInfo. Because the event is
        /// static, one handler hears the changes of every IGCache instance.
        /// </summary>
        public static event IGCacheChangedHandler IGCacheChanged;
        /// <summary>
        /// A cache whose type is None is forced to Off by the PCacheOff setter, and
        /// IGCacheDefaultValues.PCacheState maps None to Off and every other type to On.
        /// </summary>
        public enum IGCacheState{On=0,Off=1}
        /// <summary>
        /// EntityCache => Cachet Entities, IEntities, DataSets that ar identified with the PKs.<br></br>
        /// DataSetCache => Cachet DataSets.<br></br>
        /// </summary>
        public enum IGCacheTyp 
        {
            /// <summary>
            /// Cacht für Zeit begrenzt Getter
            /// </summary>
            TimeCache=0,
            /// <summary>
            /// Cacht Entities, IEntities, DataSets, die jeweils mit dem PK identifiziert ware, und die jeweils mit dem Verweis(Key) identifiziert ware
            /// </summary>
            SmartCache=1,
            /// <summary>
            /// Cacht Entities, IEntities, DataSets, die jeweils mit dem PK identifiziert ware
            /// </summary>
            EntityCache=2,
            /// <summary>
            /// Cacht DataSets
            /// </summary>
            DataSetCache=3,
            /// <summary>
            /// Cacht keine Entities, IEntities, DataSets, die jeweils mit dem PK identifiziert ware, und die jeweils mit dem Verweis(Key) identifiziert ware
            /// </summary>
            None=4,
            /// <summary>
            /// Defaultwert von der Config File wird verwendet
            /// </summary>
            Default=5,
            // Weitere Namen, unter denen die Entities die Cache-Typen verwenden (Aliase):
            // zeitbegrenzt, smart (PK und Verweis), pro Entity (PK), ganze DataSets, kein Cache, Default
            TIMEOUTCACHE = TimeCache,
            /// <summary>
            /// Each alias has the same underlying value as its target, so a value parsed from any
            /// alias name compares equal to the base member and is handled by the same switch
            /// cases; ToString on such a value may return any of the names that share it.
            /// </summary>
            AbsoluteTimeout = TimeCache,
            AbsoluteExpiration = TimeCache,
            AbsoluteExpirationAfterRead = TimeCache,
            MID_LIVING_CACHE = TimeCache,
            Liquid = TimeCache,
            Changeable = TimeCache,
            EntityAndSet = SmartCache,
            ENTITYORSET = SmartCache,
            eIGCacheCountAndSetCache = SmartCache,
            Level1And2 = SmartCache,
            ByValue = SmartCache,
            REFERENCECACHE = SmartCache,
            NHASMANY = SmartCache,
            Dynamic = SmartCache,
            COUNTED = SmartCache,
            ENTITY = EntityCache,
            PER_ENTITY = EntityCache,
            PRIMARY_KEY = EntityCache,
            ItemCache = EntityCache,
            ENTITIES_STRING_ID = EntityCache,
            EntityMapping = EntityCache,
            ALIGCacheOnDBOPK = EntityCache,
            RECORDS = EntityCache,
            NODE = EntityCache,
            LRU = EntityCache,
            FIFO = EntityCache,
            WEAK_REFERENCE = EntityCache,
            eWeakReference = EntityCache,
            PT_STRONG = EntityCache,
            LowMemory = EntityCache,
            PREVENT_OVERFLOW = EntityCache,
            LinkedList = EntityCache,
            SortedArray = EntityCache,
            Sorted = EntityCache,
            FullList = DataSetCache,
            FULL_CACHE = DataSetCache,
            CacheAll = DataSetCache,
            ALL = DataSetCache,
            All = DataSetCache,
            TotalCache = DataSetCache,
            Full = DataSetCache,
            ALWAYS_COMPLETE = DataSetCache,
            ALL_LAZY_LOAD = DataSetCache,
            CONTINOUSLY_FILLED = DataSetCache,
            PARTIAL_CACHED = DataSetCache,
            STATIC = DataSetCache,
            Static = DataSetCache,
            STABLE = DataSetCache,
            APPLICATION = DataSetCache,
            Unlimited = DataSetCache,
            ALLVALUES_BY_SINGLE_KEY = DataSetCache,
            SmallTable = DataSetCache,
            List = DataSetCache,
            NoCache = None,
            NOREFERENCE = None,
            Normal = Default,
            NORMAL = Default,
            Standard = Default,
            STANDARD = Default,
            CACHE_NORMAL = Default,
            GENERAL = Default,
            Medium = Default,
            CUSTOM = Default,
            interna = Default
        }

		/// <summary>
		/// Selection key for a full list of entity keys. Keys are stored lowercased, so PAllDone
		/// compares against the lowercased form, and EntityUpdated keeps this one list while
		/// dropping the others.
		/// </summary>
		public const string CGETALL = "GetAll";

        /// <summary>
        /// Leaves the entity type null and all four dictionaries null, because they are only
        /// created by the PCacheType setter; a cache built this way needs PCacheType assigned
        /// before any member that touches the dictionaries.
        /// </summary>
        public IGCache(){}
        ~IGCache()
        {
        }

        /// <summary>
        /// Stores the types and settings, then assigns PCacheType, whose setter creates the
        /// dictionaries; cachedefault records the arguments exactly as given so ResetToDefault can
        /// restore them.
        /// </summary>
        public IGCache(Type pEntityType, Type pEntitySetType, IGCacheTyp pCacheType, int pSize, bool pLoadOnGetById)
        {
            entityType = pEntityType;
            entitySetType = pEntitySetType;

            //creates def values
            loadOnGetById = pLoadOnGetById;
            cacheSize = pSize;
            // The field starts as None and the PCacheType setter only acts on a change. Presetting
            // Default for a None argument makes the assignment below a change, so the dictionaries
            // are still created, and the setter then switches the cache off.
            if (pCacheType == IGCacheTyp.None) { cacheType = IGCacheTyp.Default; }
            PCacheType = pCacheType; //ruft CacheType.set der

            cachedefault = new IGCacheDefaultValues(pCacheType, pSize, pLoadOnGetById);
        }
        #region private Members
        /// <summary>
        /// Lowercased cache key to entity. AddEntity can store null under a key, and GetEntity
        /// treats such an entry as a hit that returns null.
        /// </summary>
        private Dictionary<string, Entity> entities = null;
        /// <summary>
        /// Lowercased selection key to the set cached for it. AddSet may store null here, and for
        /// every type except DataSetCache GetSet drops entries whose CreateTime is more than three
        /// seconds old.
        /// </summary>
        private Dictionary<string, EntitySet> datasets = null;
        /// <summary>
        /// Selection key to the lowercased cache keys of the entities in that selection. GetSet
        /// rebuilds the set from the entities dictionary, and every RemoveEntity call clears all of
        /// these lists.
        /// </summary>
        private Dictionary<string, List<string>> keys = null;
		/// <summary>
		/// Selection key to a row count. For TimeCache and SmartCache, AddRowCount writes it only
		/// when the key starts with FKFK.
		/// </summary>
		private Dictionary<string, int> rowCount = null;
		/// <summary>
		/// Entity types whose caches Clear(true) clears as well; AddDependCache keeps each type
		/// once.
		/// </summary>
		private List<Type> dependCaches = new List<Type>();

        private Type entitySetType = null;
        private Type entityType = null;
        private bool loadOnGetById = false;
        private int cacheSize = 500;
        private IGCacheTyp cacheType = IGCacheTyp.None;
        private IGCacheState cacheState = IGCacheState.On;
        /// <summary>
        /// Built lazily by the PTableInfo getter and reset to null whenever the cache is found to
        /// be off or expired.
        /// </summary>
        private Entity.TableInfo tableinfo = null;
		private bool dependendCalled = false;
        private IGCacheDefaultValues cachedefault = null;
        /// <summary>
        /// When true, the next GetEntity or AddSet runs CheckSmartCache regardless of the
        /// five-minute interval.
        /// </summary>
        private bool checkSmart = false;
        private bool disableExpireCheck = false;

        /// <summary>
        /// MinValue means nothing has been read since the last Clear. PExpiresIn measures expiry
        /// from this time, so reads through ContainsEntityKey, ContainsSetKey, GetEntity and GetSet
        /// keep the cache alive.
        /// </summary>
        private System.DateTime lastAccessDate = DateTime.MinValue;
        /// <summary>
        /// Time of the last CheckSmartCache pass that got past its early returns. GetEntity and
        /// AddSet start a new pass once this is more than five minutes old.
        /// </summary>
        private System.DateTime lastExpireCheck = DateTime.Now;

        //statistics
        long accessCount = 0;
        long cachedCount = 0;
        long unCachedCount = 0;
		#endregion

        internal Entity.TableInfo PTableInfo
        {
            get
            {
				// Creates a throwaway entity through its parameterless constructor to obtain the
				// table info. AddDependCaches is called on that entity first, and the table info
				// is then pointed back at this cache through PIGCache.
				if (tableinfo == null)
                {
                    Entity entity = (Entity)Activator.CreateInstance(entityType);
					entity.AddDependCaches();	// da auch für Entities die Cacheabhängigkeiten angelegt werden sollen
					tableinfo = entity.PTableInfo;
					tableinfo.PIGCache = this;
                }
                return tableinfo;
            }
			// Only null is acted on; assigning any other value does nothing. Null drops the local
			// copy and, by reflection, sets a non-public static field named sTableInfo on the
			// entity type's base class to null when such a field exists. The next get then
			// rebuilds the table info through a new entity.
			set
			{
                if (value == null)
                {
                    tableinfo = null;
                    System.Reflection.BindingFlags binding = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy;
                    System.Reflection.FieldInfo field = entityType.BaseType.GetField("sTableInfo", binding);
                    if (field != null)
                    {
                        field.SetValue(null, null);
                    }
                }
			}
        }
        /// <summary>
        /// Forwards all arguments to IGCacheCollection.PInstance.CreateCache and does not construct
        /// an IGCache itself.
        /// </summary>
        public static void CreateCache(Type pEntityType, Type pEntitySetType, IGCacheTyp pCacheType, int pSize, bool pLoadOnGetById)
        {
            IGCacheCollection.PInstance.CreateCache(pEntityType, pEntitySetType, pCacheType, pSize, pLoadOnGetById);
        }
        public IGCacheTyp PCacheType
        {
            get
            {
                return cacheType;
            }
            set
            {
                // Assigning the current type does nothing. Any real change discards everything
                // cached by replacing all four dictionaries with new empty ones, so a type change
                // is also a full reset.
                if (cacheType != value)
                {
                    cacheType = value;
                    datasets = new Dictionary<string, EntitySet>();
                    entities = new Dictionary<string, Entity>();
                    keys = new Dictionary<string, List<string>>();
					rowCount = new Dictionary<string, int>();
                    // Because aliases share their base values, only the four working types leave
                    // the cache state unchanged. None, Default and any other value switch the
                    // cache off, and it stays off until PCacheOff is set to false on a type other
                    // than None.
                    switch (cacheType)
                    {
                        case IGCacheTyp.SmartCache: break;
                        case IGCacheTyp.EntityCache: break;
                        case IGCacheTyp.DataSetCache: break;
                        case IGCacheTyp.TimeCache: break;
                        case IGCacheTyp.None:
                            PCacheOff = true; //ruft PCacheOff.set
                            break;
                        default:
                            PCacheOff = true; //ruft PCacheOff.set
                            break;
                    }
                    // Clears once more and raises IGCacheChanged, which reads PTableInfo.
                    this.Clear(false);
                }
            }
        }
        /// <summary>
        /// When true, PExpiresIn always returns zero, so the cache never counts as expired, and any
        /// assignment to PCheckSmartCache sets the sweep flag to false.
        /// </summary>
        public bool PDisableExpireCheck
        {
            get { return disableExpireCheck; }
            set { disableExpireCheck = value; }
        }
        public string PName
        {
            get { return this.PEntityType.Name; }
        }
        public string PNameSpace 
        {
            get { return entityType.Namespace; }
        }
        public Type PEntityType
        {
            get { return entityType; }
        }
        #region statistics
        public long PAccessCount
        {
            get { return accessCount; }
        }
        public long PCachedCount
        {
            get { return cachedCount; }
        }
        public long PUncachedCount
        {
            get { return unCachedCount; }
        }
        #endregion
        public bool PLoadOnGetById
        {
            get
            {
                if (PCacheOff == true) { return false; }
                // Reading this while the type is not EntityCache also resets the stored flag to
                // false. After switching back to EntityCache it stays false until it is assigned
                // again.
                if (cacheType != IGCacheTyp.EntityCache) { loadOnGetById = false; }
                return loadOnGetById;
            }
            set
            {
                if (loadOnGetById != value)
                {
                    loadOnGetById = value;
                }
            }
        }
		/// <summary>
		/// Write-only. Whatever value is assigned, checkSmart becomes true unless
		/// PDisableExpireCheck is set, in which case it becomes false.
		/// </summary>
		protected internal bool PCheckSmartCache {set{if (disableExpireCheck){checkSmart =false;}else  checkSmart = true;}}
        /// <summary>
        /// Returns how long the cache has left before it counts as expired, measured from the last
        /// read. The deadline is five minutes after PLastAccessDate for SmartCache and sixty
        /// minutes for every other type. Zero means no expiry; any negative result is logged and
        /// reduced to minus one tick.
        /// </summary>
        public TimeSpan PExpiresIn // (SmartCacheTyp) (Zeit des letzen Actions) - Soll
        {
            get
            {
                TimeSpan newTimeSpan = new TimeSpan();
                // When entries exist but no read has happened since the last Clear,
                // PLastAccessDate is still MinValue. The difference below is then hugely negative,
                // so the cache reports expired.
                if (PLastAccessDate == DateTime.MinValue && PEntityCount <= 0 && PKeyCount <= 0 && PSetCount <= 0) { return newTimeSpan; }//es sind keine Eintraege vorhanden

                if (disableExpireCheck) { return newTimeSpan; }//true: Expire gibt es gar nicht

                // Example: a SmartCache last read at 10:00 and checked at 10:03 gets dtCache
                // 09:58, leaving 2 minutes. Checked at 10:07, dtCache is 10:02 and the result is
                // minus 2 minutes, which becomes the expired value below.
                DateTime dtAct = DateTime.Now.Subtract(new TimeSpan(0, 5, 0));////Minuten
                DateTime dtTime = System.DateTime.Now.Subtract(new TimeSpan(0, 60, 0));////Minuten
                DateTime dtCache = dtTime;
                DateTime dtAction = System.DateTime.Now;
                if (PCacheType == IGCacheTyp.SmartCache) { dtCache = dtAct; }
                newTimeSpan = PLastAccessDate.Subtract(dtCache);
                //actionTime
                if (newTimeSpan.Ticks < 0) { LoggerIG.Debug(typeof(IGCacheCollection), PName + " cache timedout lastAccess<lastAction: {0}<{1}", new object[] { PLastAccessDate.ToString("HH:mm:ss"), dtAction.ToString("HH:mm:ss") }); newTimeSpan = new TimeSpan(-1); }

                return newTimeSpan;
            }
        }
        internal bool PIsExpired
        {
            get
            {
                if (PExpiresIn.Ticks < 0) { return true; } else return false;
            }
        }
        /// <summary>
        /// An expired cache is emptied and its table info dropped under a lock on the instance, and
        /// true is returned. Otherwise the sweep flag is set for the next GetEntity or AddSet.
        /// GetSet with an empty key then runs the three-second sweep of cached sets (for every type
        /// except DataSetCache), and its result is discarded.
        /// </summary>
        internal bool CheckExpired()
        {
            bool Reset = false;
            if (this.PIsExpired)
            {
                lock (this)
                {
                    this.Clear(false);
                    this.PTableInfo = null;
                }
                Reset = true;
            }
            else
            {
                PCheckSmartCache = true;
                this.GetSet("");
            }
            return Reset;
        }
        /// <summary>
        /// The type is restored first because changing it clears the cache and can switch it off.
        /// PCacheOff is set to false last so the cache ends up on, except for a default type of
        /// None, which the PCacheOff setter keeps off.
        /// </summary>
        public void ResetToDefault()
        {
            ResetCacheType();
            ResetLoadOnGetById();
            ResetSize();
            this.PCacheOff = false;
        }
        public void ResetLoadOnGetById() { this.PLoadOnGetById = cachedefault.PLoadOnGetById; }
        public void ResetCacheType() { this.PCacheType = cachedefault.PCacheType; }
        public void ResetSize() { this.PSize = cachedefault.PSize; }
        /// <summary>
        /// Negative sizes are stored as 0; for example, assigning -5 gives PSize 0.
        /// </summary>
        public int PSize
        {
            get
            {
                return cacheSize;
            }
            set
            {
                cacheSize = Math.Max(value, 0);
            }
        }
        /// <summary>
        /// Sperrt die Kommunikation mit diesem Cache
        /// Alle Anfragen werden nicht beantwortet (null)
        /// Alle Anmeldungen werden nicht berücksichtigt
        /// Anstossen der Eventhandlers wird gesperrt
        /// </summary>
        public bool PCacheOff
        {
            // Reading this while the cache is off also drops the table info through the PTableInfo
            // setter, so any later PTableInfo read rebuilds it from a new entity instance.
            get
            {
                if (cacheState == IGCacheState.Off) { this.PTableInfo = null; return true; }
                else return false;
            }
            // A None type overrides the requested value and keeps the state Off. Switching off
            // always clears without touching dependent caches, while setting false clears nothing.
            set
            {
                if (value == false) cacheState = IGCacheState.On;
                else
                    if (value == true) cacheState = IGCacheState.Off;

                if (cacheType == IGCacheTyp.None) { cacheState = IGCacheState.Off; }
                if (value == true) { Clear(false); }
            }
        }
        /// <summary>
        /// Unlike PCacheOff, assigning here neither clears the cache nor enforces the None rule.
        /// </summary>
        public IGCacheState PCacheState
        {
            get
            {
                return cacheState;
            }
            set
            {
                cacheState = value;
            }
        }
        public IGCacheDefaultValues PDefaultValues
        {
            get
            {
                return cachedefault;
            }
        }
		/// <summary>
		/// True only while the cache is on and a key list is stored under CGETALL. Only
		/// EntityCache, and SmartCache calls with pReturnOne, store key lists, so the other types
		/// always report false.
		/// </summary>
		public bool PAllDone 
		{
			get 
			{
				if (PCacheOff == true) 
				{
					return false;
				}
				else if (keys.ContainsKey(CGETALL.ToLower()))
				{
					return true;
				}
				else return false;
			}
		}
        /// <summary>
        /// These counts read the dictionaries directly and ignore PCacheOff.
        /// </summary>
        public int PEntityCount { get { return entities.Count; } }
        public int PSetCount { get { return datasets.Count; } }
        public int PKeyCount { get { return keys.Count; } }
        /// <summary>
        /// CopyDataSet and FillDataSet clear or fill the tables of the set returned here and hand
        /// that set to their callers.
        /// </summary>
        EntitySet PEntitySetTemplate
        {
            get
            {
                return PTableInfo.PEntitySetTemplate;
            }
        }
		#region Time Getter (External)
        public System.DateTime PLastAccessDate
        {
            get { return lastAccessDate; }
        }
		#endregion

		/// <summary>
		/// Registers a type whose cache Clear(true) clears along with this one; registering the
		/// same type twice has no effect.
		/// </summary>
		public void AddDependCache(Type pEntityType)
		{
			if (!dependCaches.Contains(pEntityType))
			{
				dependCaches.Add(pEntityType);
			}
		}

		#region SmartCache
		/// <summary>
		/// Lookups are case-insensitive because every key is lowercased on the way in and out. A
		/// check counts as a read for expiry, but unlike GetEntity it neither revalidates the
		/// entity nor updates the statistics.
		/// </summary>
		public bool ContainsEntityKey(string pKey)
        {
            if (PCacheOff == true) { return false; }
            lastAccessDate = DateTime.Now;
            return entities.ContainsKey(pKey.ToLower());
        }
        /// <summary>
        /// TimeCache, DataSetCache, SmartCache => Es wird geprüft ob der set  im Cache enthalten ist
        /// EntityCache => Es wird geprüft ob der set  mit der key identifiziert wird
        /// </summary>
        /// <param name="pKey">wird im EntityCache verwendet (Key ist da ein select-Where) und der set  wird gesucht</param>
        /// <returns></returns>
        public bool ContainsSetKey(string pKey)
        {
            if (PCacheOff == true) { return false; }
            lastAccessDate = DateTime.Now;
            // EntityCache, and any type not listed, answers from the key lists; the other three
            // types answer from the cached sets. For EntityCache a true result therefore means a
            // key list is stored for the selection, not that a set is stored.
            if (cacheType == IGCacheTyp.SmartCache || cacheType == IGCacheTyp.TimeCache || cacheType == IGCacheTyp.DataSetCache)
            {
                return datasets.ContainsKey(pKey.ToLower());
            }
            else return keys.ContainsKey(pKey.ToLower());
        }

	    /// <summary>
	    /// Unlike the other Contains methods, this one does not update PLastAccessDate.
	    /// </summary>
	    public bool ContainsRowCountKey(string pKey)	
        {
            if (PCacheOff == true) { return false; }
            return rowCount.ContainsKey(pKey.ToLower());
        }

        /// <summary>
        /// Returns -1 both when the cache is off and when no count is stored for the key.
        /// </summary>
        public int GetRowCount(string pKey)	
        {
            if (PCacheOff == true) { return -1; }
		    if (rowCount.ContainsKey(pKey.ToLower()))
		    {
			    return rowCount[pKey.ToLower()];
		    }
		    else return -1;
	    }

		public void AddRowCount(string pKey, int pRowCount)
        {
            if (PCacheOff == true) { return; }
            // StartsWith runs on the key before lowercasing, so for TimeCache and SmartCache only
            // keys with the exact uppercase prefix FKFK are stored; EntityCache and DataSetCache
            // store every key. For example, under SmartCache "fkfk1" is skipped, while "FKFK1" is
            // stored as "fkfk1".
            if ((PCacheType == IGCacheTyp.TimeCache || PCacheType == IGCacheTyp.SmartCache) && pKey.StartsWith("FKFK") == false)
			{
                //Für diesen Fall die änderung nicht berücksichtigen (löscht sonst rowCount)-> bei SmartCache wird dies von der EntitySet.set  durchgeführt
                return;
			}
		    rowCount[pKey.ToLower()] = pRowCount;

	    }

        /// <summary>
        /// For EntityCache the count is the length of the stored key list; for example, a list of
        /// three keys gives 3. DataSetCache, and TimeCache or SmartCache keys starting with FKFK,
        /// give the row count of the first table of the stored set. Anything else, including a null
        /// set, gives -1.
        /// </summary>
        public int GetSetCount(string pKey)
        {
            if (PCacheOff == true) { return -1; }
            switch (cacheType)
            {
                case IGCacheTyp.EntityCache: //Für diesen Fall haben wir keine Info war von diesem pKey in einem set enthalten ist aber wenn einträge vorhanden sind müssten diese zum pKey gehören //=> IGSet setzt set count mit der ja nur GetAll-Aufrufe cachen
                    // ContainsSetKey here also stamps PLastAccessDate.
                    if (ContainsSetKey(pKey.ToLower()))
                    {
                        return keys[pKey.ToLower()].Count;
                    }
                    break;
                case IGCacheTyp.TimeCache:
                case IGCacheTyp.DataSetCache:
                case IGCacheTyp.SmartCache:
                    if ((cacheType == IGCacheTyp.SmartCache || cacheType == IGCacheTyp.TimeCache) && pKey.StartsWith("FKFK") == false)
                    {
                        //Für diesen Fall die änderung nicht berücksichtigen -> bei SmartCache wird dies von der EntitySet.set  durchgeführt
                        break;
                    }
                    if (ContainsSetKey(pKey.ToLower()))
                    {
                        DataSet mySet = datasets[pKey.ToLower()];
                        if (mySet != null && mySet.Tables.Count > 0)
                        {
                            return mySet.Tables[0].Rows.Count;
                        }
                    }
                    break;
            }
            return -1;
        }

        /// <summary>
        /// Wird aufgerufen wenn die db entity inserted wurde
        /// </summary>
        /// <param name="pEntity"></param>
        public void EntityInserted(Entity pEntity)
        {
            // The entity is refreshed before the cache acts on it, so the copy AddEntity stores
            // below reflects its state after Refresh.
            if (pEntity != null) { pEntity.Refresh(); }
            // EntityCache drops its stored sets, and drops everything when any key list exists,
            // because the new row may belong to any cached selection. TimeCache and SmartCache
            // drop row counts, key lists, sets and the entity's old entry. DataSetCache clears
            // everything. These four then store the entity, while None, Default and other types
            // only clear.
            switch (cacheType)
            {
                case IGCacheTyp.EntityCache:
                    datasets.Clear();
                    if (PKeyCount > 0)
                    {
                        this.Clear(false);
                    }
                    break;
                case IGCacheTyp.DataSetCache:
                    this.Clear(false);
                    break;
                case IGCacheTyp.SmartCache:
                    rowCount.Clear();
                    keys.Clear();
                    datasets.Clear();
                    RemoveEntity(pEntity);
                    break;
                case IGCacheTyp.TimeCache:
                    rowCount.Clear();
                    keys.Clear();
                    datasets.Clear(); RemoveEntity(pEntity);
                    break;
                default:
                    this.Clear(false); return;
            }
            // Stores the entity under its GetIGCacheKey and reads it back through GetEntity, which
            // may run CheckSmartCache; a null entity is skipped.
            AddEntity(pEntity);
        }
        /// <summary>
        /// Wird aufgerufen wenn die db entity updated wurde
        /// </summary>
        /// <param name="pEntity"></param>
        public void EntityUpdated(Entity pEntity)
        {
            if (pEntity != null) { pEntity.Refresh(); }
            switch (cacheType)
            {
                // EntityCache keeps the CGETALL key list and drops all others: the updated entity
                // keeps its key and is stored again below, but its new values may move it into or
                // out of a filtered selection. Unlike insert and delete, an update leaves the row
                // counts alone.
                case IGCacheTyp.EntityCache:
                    datasets.Clear();
                    if (PKeyCount > 0)
                    {
                        // The keys are copied into an ArrayList first because removing from a
                        // Dictionary while enumerating it throws InvalidOperationException.
                        foreach (string s in new ArrayList(keys.Keys))
                        {
                            if (s.ToLower().Equals(CGETALL.ToLower()))
                            {
                                //nichts machen zum löschen
                            }
                            else keys.Remove(s.ToLower());//löschen
                        }
                    }
                    break;
                case IGCacheTyp.DataSetCache:
                    this.Clear(false);
                    break;
                case IGCacheTyp.SmartCache:
                    keys.Clear();
                    datasets.Clear();
                    RemoveEntity(pEntity);
                    break;
                case IGCacheTyp.TimeCache:
                    keys.Clear();
                    datasets.Clear(); 
                    RemoveEntity(pEntity);
                    break;
                default:
                    this.Clear(false); break;
            }
            // UpdateEntity is AddEntity, which assigns by key, so the existing entry is replaced
            // rather than kept.
            this.UpdateEntity(pEntity);
        }
        /// <summary>
        /// Wird aufgerufen wenn die db entity deleted wurde
        /// </summary>
        /// <param name="pEntity"></param>
        public void EntityDeleted(Entity pEntity)
        {
            // Before the cache changes, every item returned by TSServices.GetVerweise for the
            // entity's PIGKeyBase is deleted through TSServices.DeleteVerweis, and the entity is
            // then refreshed.
            if (pEntity != null)
            {
                foreach (ITSItemVerweis verweis in TSServices.GetVerweise(pEntity.PIGKeyBase))
                {
                    TSServices.DeleteVerweis(verweis);
                }
                pEntity.Refresh();
            }
            // Every type except EntityCache returns inside the switch. EntityCache clears
            // everything and returns when key lists exist; otherwise it keeps its entities and
            // falls through to remove only the deleted one.
            switch (cacheType)
            {
                case IGCacheTyp.EntityCache:
                    datasets.Clear();
                    if (PKeyCount > 0)
                    {
                        this.Clear(false);
                        return;
                    }
                    break;
                case IGCacheTyp.DataSetCache:
                    Clear(false);
                    return;
                case IGCacheTyp.SmartCache:
                    rowCount.Clear();
                    keys.Clear();
                    datasets.Clear();
                    RemoveEntity(pEntity);
                    return;
                case IGCacheTyp.TimeCache:
                    rowCount.Clear();
                    keys.Clear();
                    datasets.Clear();
                    RemoveEntity(pEntity);
                    return;
                default:
                    this.Clear(false); return;
            }
            RemoveEntity(pEntity);
        }
        /// <summary>
        /// Wird aufgerufen wenn bei der db entity ein Fehler aufgetreten ist
        /// </summary>
        /// <param name="pEntity"></param>
        public void EntityError(Entity pEntity)
        {
            // Any reported error empties this cache and, unlike the other hooks, also the caches
            // registered with AddDependCache.
            this.Clear();
        }
        /// <summary>
        /// Updatet ein Entity
        /// </summary>
        /// <param name="pEntity"></param>
        public Entity UpdateEntity(Entity pEntity)
        {
            return this.AddEntity(pEntity);
        }
        /// <summary>
        /// Updatet ein Entity
        /// </summary>
        /// <param name="pKey"></param>
        /// <param name="pEntity"></param>
        public Entity UpdateEntity(string pKey, Entity pEntity)
        {
            return this.AddEntity(pKey, pEntity);
        }
        /// <summary>
        /// Fügt alle Entities der Liste hinzu
        /// </summary>
        /// <param name="pSet"></param>
        public void AddEntities(EntitySet pSet)
        {
            // Each entity goes through the add-only path, so no copy is read back and GetEntity's
            // periodic sweep is not triggered. IGCacheChanged is still raised once per entity.
            foreach (Entity en in pSet)
            {
                AddEntity(en.GetIGCacheKey(),en, true);
            }
        }
        /// <summary>
        /// Fügt das Entity hinzu
        /// </summary>
        /// <param name="pEntity"></param>
        public Entity AddEntity(Entity pEntity)
        {
            // A null entity is returned as is, without touching the cache or raising the event.
            if (pEntity != null) { return this.AddEntity(pEntity.GetIGCacheKey(),pEntity); } else return pEntity;
        }
        /// <summary>
        /// Fügt das Entity hinzu
        /// </summary>
        /// <param name="pEntity"></param>
        /// <param name="pKey"></param>
        public Entity AddEntity(string pKey, Entity pEntity)
        {
            return AddEntity(pKey, pEntity, false);
        }
        /// <summary>
        /// Fügt das Entity hinzu
        /// </summary>
        /// <param name="pKey"></param>
        /// <param name="pEntity"></param>
        /// <param name="pAddOnly"></param>
        /// <returns></returns>
        private Entity AddEntity(string pKey, Entity pEntity, bool pAddOnly)
        {
            // The finally block raises IGCacheChanged on every path. That includes the early
            // returns for a cache that is off or a protected entity, and the exception thrown when
            // a null key is lowercased.
            try
            {
                if (PCacheOff == true) { return pEntity; }
                // Entities with a PProtectReason other than None are never cached; the caller gets the
                // same instance back.
                if (pEntity != null && pEntity.PProtectReason != Entity.ProtectReason.None) { return pEntity; }

                lock (entities)
                {
                    // The entry is replaced even if one exists. It is stored under the caller's
                    // key, lowercased, which need not equal the entity's own GetIGCacheKey.
                    entities[pKey.ToLower()] = pEntity;
                }
                if (pEntity != null)
                {
                    pEntity.LastCacheAccess = DateTime.Now;
                }
                // Add-only callers get null instead of a read-back. Otherwise the result comes
                // from GetEntity without revalidation, so for every type except EntityCache it is
                // ent.Clone() rather than the argument itself.
                if (pAddOnly == true) { return null; }
                return this.GetEntity(pKey, false);
            }
            finally
            {
                if (IGCacheChanged != null) { IGCacheChanged(PTableInfo.PTableName); }
            }
        }
        /// <summary>
        /// Gibt das Entity anhand des Keys zurück
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public Entity GetEntity(string pKey)
        {
            // The public lookup always revalidates the entry through CheckNewerVersion first.
            return GetEntity(pKey, true);
        }
        /// <summary>
        /// Gibt ein Entity aus dem Cache zurück
        /// </summary>
        /// <param name="pKey"></param>
        /// <param name="pCheckNewerVersion"></param>
        /// <returns></returns>
        public Entity GetEntity(string pKey, bool pCheckNewerVersion)
        {
            if (PCacheOff == true) { return null; }
            lastAccessDate = DateTime.Now;
            // Every call on a cache that is on counts as an access, and the lookup below then
            // counts a hit or a miss. A stored null counts as a hit and returns null.
            accessCount++;
            // For TimeCache and SmartCache this may evict the entry first, which turns the lookup
            // below into a miss.
            if (pCheckNewerVersion) { this.CheckNewerVersion(pKey); }

            Entity ent = null;
            if (entities.ContainsKey(pKey.ToLower()))
            {
                ent = entities[pKey.ToLower()];
                if (ent != null)
                {
                    ent.LastCacheAccess = DateTime.Now;
                    // EntityCache returns the stored instance itself, and the other types return
                    // ent.Clone(). Only the stored entity's LastCacheAccess is stamped.
                    if (cacheType != IGCacheTyp.EntityCache) ent = ent.Clone();
                }
                cachedCount++;
            }
            else
                {
                unCachedCount++;
            }

            // The sweep runs when flagged through PCheckSmartCache or when more than five minutes
            // have passed since the last pass; the two resets leave checkSmart false once it is
            // done.
            if (this.checkSmart == true || System.DateTime.Now.Subtract(lastExpireCheck).TotalMinutes > 5)
            {
                checkSmart = false;
                CheckSmartCache();
                checkSmart = false;
            }


            return ent;
        }
        /// <summary>
        /// Entfernt das Entity aus dem Cache
        /// </summary>
        /// <param name="pEntity"></param>
        private void RemoveEntity(Entity pEntity)
        {
            RemoveEntity(pEntity, true);
		}
		private void RemoveEntity(Entity pEntity, bool pWithChangedEvent)
		{
            // A null entity yields the empty key, so no entity is removed, but the key lists are
            // still cleared and the event may still fire.
            string sKey = "";
            if (pEntity != null) { sKey = pEntity.GetIGCacheKey(); }
            this.RemoveEntity(sKey, pWithChangedEvent);
        }
        public void RemoveEntity(string pKey)
        {
            RemoveEntity(pKey, true);
        }
        private void RemoveEntity(string pKey, bool pWithChangedEvent)
        {
            try
            {
                // Every removal clears all key lists first, even when the key is not present,
                // because a list naming a removed entity could no longer be rebuilt by GetSet.
                keys.Clear();
                // Errors here, such as a null key being lowercased, are swallowed; the event in
                // finally still fires.
                try
                {
                    if (entities.ContainsKey(pKey.ToLower()))
                    {
                        entities.Remove(pKey.ToLower());
                        LoggerIG.Perform(entityType, "RemoveEntity pKey: {0}", new object[] { pKey });
                    }
                }
                catch { }
            }
            finally
			{
                if (pWithChangedEvent && IGCacheChanged != null) { IGCacheChanged(PTableInfo.PTableName); }
            }
        }

        /// <summary>
        /// Fügt das Set hinzu
        /// </summary>
        /// <param name="pSet"></param>
        /// <param name="pKey"></param>
        public DataSet AddSet(string pKey, EntitySet pSet)
        {
            return AddSet(pKey, pSet, false);
        }
        public DataSet AddSet(string pKey, EntitySet pSet, bool pReturnOne)
        {
            // When the cache is off, or the key is null, the set comes back unchanged and the
            // caller uses it as loaded from the database.
            if (PCacheOff == true) { return pSet; }
            if (pKey == null) { return pSet; }
            #region Only Dataset
            try
            {
                // DataSetCache, SmartCache and TimeCache store the whole set under the selection
                // key (null included) and record its row count straight away.
                if (cacheType == IGCacheTyp.DataSetCache || cacheType == IGCacheTyp.SmartCache || cacheType == IGCacheTyp.TimeCache)
                {
                    lock (datasets)
                    {
                        datasets[pKey.ToLower()] = pSet;
                        AddRowCount(pKey, GetSetCount(pKey));
                    }
                    if (pSet != null)
                    {
                        int rows = pSet.PCount;
                        // Sets with more than 50 rows, and empty sets when pReturnOne is given,
                        // stop here: they stay cached as a whole, but their entities are not
                        // stored one by one. For example, a SmartCache set of 120 rows lives only
                        // in datasets, where GetSet discards it after three seconds.
                        if (pReturnOne == true && rows <= 0) { return pSet; } //-> Einträge aus der Datenbank laden
                        if (rows > 50) { return pSet; } //Es werden nur kleinere datasets gecacht
                    }
                }
            }
            finally
            {
                // The periodic CheckSmartCache check sits in finally, so it also runs on the early
                // returns above.
                if (checkSmart == true || System.DateTime.Now.Subtract(lastExpireCheck).TotalMinutes > 5)
                {
                    checkSmart = false;
                    CheckSmartCache();
                    checkSmart = false;
                }
            }
            #endregion

            if (pSet != null)
            {
                #region Caching
                if (LoggerIG.PPerformEnabled == true) LoggerIG.StartPerformance(entityType, "AddDataSet for {0} Count:  {1}", new object[] { pKey, pSet.PCount });
                try
                {
                    List<string> list = null;
                    // Key lists are built only for EntityCache and for SmartCache calls with
                    // pReturnOne; for the other types the entities are only stamped with
                    // LastCacheAccess.
                    if (cacheType == IGCacheTyp.EntityCache || this.IsReturnOne(pReturnOne))
                    {
                        list = new List<string>(pSet.PCount);
                    }

                    lock (entities)
                    {
                        foreach (Entity entiy in pSet)
                        {
                            if (entiy != null)
                            {
                                string clKey = entiy.GetIGCacheKey();
                                if (cacheType == IGCacheTyp.EntityCache || this.IsReturnOne(pReturnOne))
                                {
                                    list.Add(clKey.ToLower());
                                }
                                else
                                {
                                    entiy.LastCacheAccess = DateTime.Now;
                                }
                                // An entity already cached under the same key is kept rather than
                                // replaced, so an instance stored through AddEntity or
                                // EntityUpdated wins over the one from a set.
                                if (!entities.ContainsKey(clKey.ToLower()))
                                    entities[clKey.ToLower()] = entiy;
                            }
                        }
                    }
                    lock (keys)
                    {
                        if (cacheType == IGCacheTyp.EntityCache || this.IsReturnOne(pReturnOne)) //auch SIE Methoden cachen
                        {
                            // The list replaces any earlier list under this key, and the row count
                            // is then recorded through GetSetCount.
                            keys[pKey.ToLower()] = list;
							AddRowCount(pKey, GetSetCount(pKey));
                        }
                    }
                }
                finally
                {
                    if (LoggerIG.PPerformEnabled == true) LoggerIG.EndPerformance(entityType, "AddDataSet Key:  {0}", new object[] { pKey });
                }
                #endregion Caching
            }
            // The set-caching types return the caller's own set. EntityCache returns what GetSet
            // now serves for the key: a copy of a set built within the last three seconds, a set
            // rebuilt from the stored entities, or null.
            if (cacheType == IGCacheTyp.DataSetCache || cacheType == IGCacheTyp.SmartCache || cacheType == IGCacheTyp.TimeCache)
            {
                return pSet;
            }
            else return this.GetSet(pKey);
        }
        /// <summary>
        /// Gibt das Set  anhand des Keys zurück
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public DataSet GetSet(string pKey)
        {
            return GetSet(pKey, false);
        }
        /// <summary>
        /// Gibt das Ds  mit dem im pKey enthaltenen Verweis zurück
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public DataSet GetSet(string pKey, bool pReturnOne)
        {
            if (PCacheOff == true) { return null; } //-> Einträge aus der Datenbank laden
            if (pKey == null) { return null; } //-> Einträge aus der Datenbank laden
            // Counted as an access before any lookup. Each path below then counts a hit or a miss;
            // a caught exception, or a missing key list, counts the miss after the finally block.
            accessCount++;
            if (LoggerIG.PPerformEnabled == true) { LoggerIG.StartPerformance(entityType, "GetDataSet Key:  {0}", new object[] { pKey }); }
            bool success = false;
            try
            {
                #region Only Dataset
                // For every type except DataSetCache, sets are short-lived: all entries whose
                // CreateTime is more than three seconds old are removed before the lookup. The
                // loop runs over a copy of the dictionary, so removing during it is allowed.
                if (cacheType != IGCacheTyp.DataSetCache)
                {
                    lock (datasets) //checken ob das Set im Cache vorhanden ist
                    {
                        // A null set stored by AddSet makes CreateTime throw; the empty catch
                        // swallows it and control moves on to the key lists below.
                        try
                        {
                            // Example: a set stored at 10:00:00 is still served at 10:00:02, but
                            // any GetSet call at 10:00:04 removes it.
                            foreach (KeyValuePair<string, EntitySet> keyEntitySet in new Dictionary<string, EntitySet>(datasets))
                            {
                                EntitySet set = datasets[keyEntitySet.Key.ToLower()];
                                double sec = DateTime.Now.Subtract(set.CreateTime).TotalSeconds;
                                if (sec > 3)
                                {
                                    datasets.Remove(keyEntitySet.Key.ToLower());
                                }
                            }
                            // A stored set is served as a copy, but SmartCache with pReturnOne
                            // skips it and goes on to the key lists. TimeCache and SmartCache
                            // without pReturnOne end in a miss here, while EntityCache goes on to
                            // its key lists.
                            if (datasets.ContainsKey(pKey.ToLower()) && this.IsReturnOne(pReturnOne) == false)
                            {
                                success = true;
                                cachedCount++;
                                return CopyDataSet(datasets[pKey.ToLower()]);
                            }
                            else if (cacheType != IGCacheTyp.EntityCache && this.IsReturnOne(pReturnOne) == false)
                            {
                                unCachedCount++; return null;
                            }
                        }
                        catch { }
                    }
                }
                // DataSetCache sets never age here; they are served as copies until Clear or one
                // of the Entity hooks drops them.
                if (cacheType == IGCacheTyp.DataSetCache)
                {
                    lock (datasets) //checken ob das Set im Cache vorhanden ist
                    {
                        if (datasets.ContainsKey(pKey.ToLower()))
                        {
                            EntitySet set = datasets[pKey.ToLower()];
                            success = true;
                            cachedCount++;
                            return CopyDataSet(set);
                        }
                        else
                        {
                            unCachedCount++;
                            return null;
                        }
                    }
                }
                #endregion
                #region entity primary key - related caching (Smart oder EntityCache)
                lock (keys)
                {
                    // The stored key list is turned back into entities. If a listed entity is
                    // gone, or under SmartCache with pReturnOne has a newer version, that entity
                    // is removed (which clears every key list) and null is returned, so the caller
                    // reloads the whole selection.
                    if (cacheType == IGCacheTyp.EntityCache || this.IsReturnOne(pReturnOne))
                    {
                        if (keys.ContainsKey(pKey.ToLower()))
                        {
                            List<string> forSelection = keys[pKey.ToLower()];
                            List<Entity> entiesForSelction = new List<Entity>(forSelection.Count);
                            lock (entities)
                            {
                                foreach (string key in forSelection)
                                {
                                    if (entities.ContainsKey(key.ToLower()))
                                    {
                                        if (this.IsReturnOne(pReturnOne) == true)
                                        {
                                            Entity tmpEntity = entities[key.ToLower()];
                                            if (tmpEntity.HasNewerVersion(null) == true)
                                            {
                                                RemoveEntity(key, false);
                                                return null;
                                            }
                                        }
                                        entiesForSelction.Add(entities[key.ToLower()]);
                                    }
                                    else
                                    {
                                        RemoveEntity(key, false);
                                        return null;
                                    }
                                }
                            }
                            // The rebuilt set is also stored under the key, so for EntityCache a
                            // GetSet call within the next three seconds serves a copy of it
                            // instead of rebuilding.
                            EntitySet returnSet = FillDataSet(entiesForSelction);
                            success = true;
                            datasets[pKey.ToLower()] = returnSet;                       
                            AddRowCount(pKey, GetSetCount(pKey));
                            cachedCount++;
                            return returnSet;
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                #region log already happend
                // Any exception along the way is logged and turns into a cache miss.
                LoggerIG.FatalEx(this, ex);
                LoggerIG.Fatal(this, "Next-Error: Returns null and read data from DB.");
                #endregion
            }
            finally
            {
                if (LoggerIG.PPerformEnabled == true)
                {
                    if (success == true) { LoggerIG.EndPerformance(entityType, "GetDataSet Key:  {0} (ReturnOne:{1})", new object[] { pKey, pReturnOne }); }
                    else LoggerIG.EndPerformance(entityType);
                }
                // The read time is stamped on every path, hits and misses alike, whenever
                // StringHandler.IsFilled accepts the key.
                if (StringHandler.IsFilled(pKey))
                {
                    lastAccessDate = System.DateTime.Now;
                }
            }
            if (StringHandler.IsFilled(pKey))
            {
                unCachedCount++;
            }
            return null; //read the db
        }
        /// <summary>
        /// Returns an new copy of the dataset of the cache
        /// </summary>
        /// <param name="pSet"></param>
        /// <returns></returns>
        private EntitySet CopyDataSet(EntitySet pSet)
        {
            if (LoggerIG.PPerformEnabled == true)
            {
                LoggerIG.StartPerformance(entityType, "CopyDataSet Count:  {0}", new object[] { pSet.PCount });
            }
            // The cached table is copied with DataTable.Copy, schema and rows, into the template
            // set after its tables are cleared, so callers that change the result do not change
            // the cached table.
            EntitySet newSet = PEntitySetTemplate;
            try
            {
                newSet.Tables.Clear();
                newSet.Tables.Add(pSet.PTable.Copy());
            }
            finally
            {
                if (LoggerIG.PPerformEnabled == true)
                {
                    LoggerIG.EndPerformance(entityType, "CopyDataSet PCount: {0}", new object[] { newSet.PCount });
                }
            }
            return newSet;
        }
        /// <summary>
        /// Gibt einen neuen die Entities in einem Dataset zurück
        /// </summary>
        /// <param name="pList"></param>
        /// <returns></returns>
        private EntitySet FillDataSet(List<Entity> pList)
        {
            if (LoggerIG.PPerformEnabled == true)
            {
                LoggerIG.StartPerformance(entityType, "FillDataSet Count:  {0}", new object[] { pList.Count });
            }
            // Writes one row per non-null entity into the first table of the template set through
            // PopulateToDataRow. All entities get the same LastCacheAccess, and for EntityCache
            // each entity is also passed to set.AddToCache together with its row.
            EntitySet set = PEntitySetTemplate;
            try
            {
                DataTable table = set.Tables[0];
                // MinimumCapacity only presizes the table for the expected number of rows.
                table.MinimumCapacity = pList.Count;
                DateTime dtNow = DateTime.Now;
                foreach (Entity entity in pList)
                {
                    if (entity == null) continue;
                    entity.LastCacheAccess = dtNow;
                    DataRow row = table.NewRow();
                    entity.PopulateToDataRow(row);
                    table.Rows.Add(row);
                    if (cacheType == IGCacheTyp.EntityCache)
                        set.AddToCache(entity, row);
                }
            }
            finally
            {
                if (LoggerIG.PPerformEnabled == true)
                {
                    LoggerIG.EndPerformance(entityType, "FillDataSet PCount: {0}", new object[] { set.PCount });
                }
            }
            return set;
        }
        /// <summary>
        /// Verwirft alle cachenden Daten
        /// </summary>
        public void Clear()
        {
            this.Clear(true);
        }
        public void Clear(bool pWithDependCaches)
        {
            try
            {
                // MinValue marks the cache as unread, so an empty cache reports zero from
                // PExpiresIn rather than expired.
                lastAccessDate = System.DateTime.MinValue;
                entities.Clear();
                datasets.Clear();
                keys.Clear();
                rowCount.Clear();
                // Dependent caches are cleared with pWithDependCaches false, so clearing stops
                // after one level, and two caches that list each other do not clear each other
                // without end.
                if (pWithDependCaches)
                {
                    if (dependendCalled == false)
                    {
                        dependendCalled = true;
                    }
                    foreach (Type entityType in dependCaches)
                    {
                        IGCacheCollection.PInstance.Clear(entityType, false); 
                    }
                }
            }
            finally
			{
                // The event and the log entry run even if clearing throws; reading PTableInfo here
                // may build the table info from a new entity.
                if (IGCacheChanged != null) { IGCacheChanged(PTableInfo.PTableName); }
                LoggerIG.Debug(this, entityType.FullName + " cache cleared", LoggerIG.Priority.DEBUG);
            }
        }
        /// <summary>
        /// Estimates the memory held by summing GetLength over the values in each entity's _data,
        /// the entity keys, every entry of the key lists and every cell of the cached sets. For
        /// example, an entity whose _data holds an Int32 and "abc", cached under key "k1", adds 4 +
        /// 3 + 2 = 9.
        /// </summary>
        public long GetCacheBytes()
        {
            long ret = 0;
            // Entity values and sets are copied into an ArrayList before enumerating, so the
            // enumeration works on a snapshot of the dictionary.
            foreach (Entity e in new ArrayList(entities.Values))
            {
                if (e == null || e._data == null) { continue; }
                foreach (object o in e._data)
                {
                    ret += GetLength(o);
                }
            }
            foreach (object o in entities.Keys)
            {
                ret += GetLength(o);
            }
            foreach (List<string> keysList in keys.Values)
            {
                foreach (object o in keysList)
                {
                    ret += GetLength(o);
                }
            }
            foreach (DataSet set in new ArrayList(datasets.Values))
            {
                foreach (DataTable table in set.Tables)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        foreach (object o in row.ItemArray)
                        {
                            ret += GetLength(o);
                        }
                    }
                }
            }
            return ret;
        }
        private int GetLength(object o)
        {
            // Values that StringHandler.IsFilled rejects count as 0, as do values whose measuring
            // throws.
            if (StringHandler.IsFilled(o) == false) { return 0; }
            try
            {
                // Only exact type matches count: Int16, Int32, Int64, DateTime, byte, decimal and
                // float get fixed sizes, byte arrays their length, and every other type the length
                // of its Convert.ToString text. For example, a double 3.5 is not matched by float
                // and counts as 3, the length of "3.5".
                Type t = o.GetType();
                if (t.Equals(typeof(Int16)))
                {
                    //Int16
                    return 2;
                }
                else if (t.Equals(typeof(Int32)))
                {
                    //Int32
                    return 4;
                }
                else if (t.Equals(typeof(Int64)))
                {
                    //Int64
                    return 8;
                }
                else if (t.Equals(typeof(DateTime)))
                {
                    //Date
                    return 8;
                }
                else if (t.Equals(typeof(byte)))
                {
                    //byte
                    return 1;
                }
                else if (t.Equals(typeof(decimal)))
                {
                    //decimal
                    return 9;
                }
                else if (t.Equals(typeof(float)))
                {
                    //float
                    return 8;
                }
                else if (t.Equals(typeof(byte[])))
                {
                    //byte[4000]
                    return ((byte[])o).Length;
                }
                else
                {
                    //string
                    string s = Convert.ToString(o);
                    return s.Length;
                }
            }
            catch { }
            return 0;
        }
        private bool IsReturnOne(bool pReturnOne)
        {
            // pReturnOne has an effect only for SmartCache; every other type ignores it.
            if (pReturnOne == true && cacheType == IGCacheTyp.SmartCache) { return true; } else return false;
        }

		private void CheckNewerVersion(string pKey)
		{
			// Only TimeCache and SmartCache entries are revalidated; a missing or null entry is
			// left alone.
			if (cacheType != IGCacheTyp.SmartCache && cacheType != IGCacheTyp.TimeCache) { return; }
			if (entities.ContainsKey(pKey.ToLower())) //Perfomance  //bei allen get´s
			{
				Entity entity=entities[pKey.ToLower()];
				if (entity!=null)
				{
					// TimeCache entries live three seconds from the entity's CreateTime, with no
					// version check. For example, an entity created at 10:00:00 is evicted by a
					// read at 10:00:04.
					if (cacheType == IGCacheTyp.TimeCache)
					{
                        if (System.DateTime.Now.Subtract(entity.CreateTime).TotalSeconds > 3) { RemoveEntity(entity, false); }//Validationszeit abgelaufen
					return;
				}
					// SmartCache entries younger than three seconds are kept without a check.
					if (System.DateTime.Now.Subtract(entity.CreateTime).TotalSeconds<3)
					{
						return;
					}
                    // Reads less than a second apart skip HasNewerVersion and push LastCacheAccess
                    // forward. An entity read every half second therefore keeps skipping the
                    // check, and only a gap of a second or more reaches the call below.
                    if (System.DateTime.Now.Subtract(entity.LastCacheAccess).TotalSeconds < 1)//has newer version kann mehrmalls aufgerufen werden in kurzer zeit
                    {
                        entity.LastCacheAccess = System.DateTime.Now;
                        return;
                    }
                    LoggerIG.Perform(entityType, "CheckNewerVersion pKey: {0}", new object[] { pKey });
					// A newer version evicts the entry without raising IGCacheChanged, and the
					// caller's lookup then misses.
					if (entity.HasNewerVersion(null))
					{
                        RemoveEntity(entity, false);
                        return;
					}
				
				}
			}
		}


		private void CheckSmart()
		{
			// Sets the flag directly, unlike PCheckSmartCache, which leaves it false while
			// PDisableExpireCheck is set.
			checkSmart=true;
		}
		private void CheckSmartCache() 
		{
            // EntityCache entries never age out here, and empty caches are skipped; a cache found
            // off is emptied instead of swept. These early returns leave lastExpireCheck
            // unchanged, so the next GetEntity or AddSet calls this method again.
            if (cacheType == IGCacheTyp.EntityCache) { return; }
            if (PEntityCount <= 0) { return; }
            if (PCacheOff == true)
            {
                Clear(false);
                return;
            }
            lastExpireCheck = System.DateTime.Now;
            LoggerIG.Perform(entityType, "Start CheckSmartCache Count: {0}", new object[] { entities.Count });
			DateTime dtAct = System.DateTime.Now.Subtract(new TimeSpan(0, 5, 0));
			lock (entities)
			{
				foreach (Entity entity in new ArrayList(entities.Values))
				{
                    if (entity == null) { continue; }
					// Evicts every entity not read for five minutes, and any stamped with
					// DateTime.MaxValue. At 10:10, for example, an entity last read at 10:04 goes
					// and one read at 10:06 stays. Each eviction also clears all key lists, and
					// the loop runs over a copy, so removing during it is allowed.
					if (dtAct > entity.LastCacheAccess || entity.LastCacheAccess == DateTime.MaxValue)
					{
                        RemoveEntity(entity, false); //remove nur ein eintrag
					}
				}
			}
			LoggerIG.Perform(entityType, "End CheckSmartCache Count: Count: {0}", new object[] { entities.Count });
		}
        #endregion
        public int CompareTo(object obj)
        {
            // Orders caches by the full name of the entity type using string.CompareTo, which is
            // culture-sensitive. The argument must be an IGCache: any other type makes the cast
            // throw InvalidCastException, and null throws NullReferenceException.
            return this.PEntityType.FullName.CompareTo(((IGCache)obj).PEntityType.FullName);
        }




        /// <summary>
        /// Read-only snapshot of the constructor arguments, kept exactly as given (None is not
        /// turned into Default), from which ResetToDefault restores the settings.
        /// </summary>
        public class IGCacheDefaultValues
		{
			#region private Members
			private IGCacheTyp defCacheTyp = IGCacheTyp.None;
			private int		   defCacheSize = 1;
			private bool	   defLoadOnGetById = false;
			#endregion			
			protected internal IGCacheDefaultValues(IGCacheTyp pCacheType, int pSize, bool pLoadOnGetById)
			{
				defCacheTyp=pCacheType;
				defCacheSize=pSize;
				defLoadOnGetById=pLoadOnGetById;
			}

			public IGCacheTyp PCacheType { get {return defCacheTyp;} }
			public int			   PSize { get {return defCacheSize;} }
			public bool   PLoadOnGetById { get {return defLoadOnGetById;}}
			/// <summary>
			/// Derived rather than stored: None maps to Off, and any other type, including Default,
			/// maps to On.
			/// </summary>
			public IGCacheState PCacheState { get {if (PCacheType==IGCacheTyp.None) return IGCache.IGCacheState.Off; else return IGCache.IGCacheState.On ;}}
		}
    }
}
