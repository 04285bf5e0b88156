/*
 * Keeps one process-wide registry of IGCache objects, keyed by entity type, together with named
 * IGCacheSetting entries. These entries override each cache's type, state, size and
 * load-on-get-by-id behaviour. Callers reach the registry through PInstance, whose first access
 * also runs IHServices.FillCacheConfig once. A Windows Forms timer fires every minute and arms a
 * one-shot Application.Idle handler, so CheckExpired sweeps the caches on the UI thread when the
 * application goes idle. PAllCachesOff switches every cache off and records which ones it turned
 * off, so switching back on restores only those.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Windows;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer
{
	public class IGCacheCollection
	{
		/// <summary>
		/// Cache-Typ, dessen Einträge nach einer Frist ohne Zugriff verfallen; jeder Zugriff
		/// verlängert sie (SmartCache).
		/// </summary>
		public const IGCache.IGCacheTyp CCacheTypExtendLimited = IGCache.IGCacheTyp.SmartCache;

		#region singleton

		/// <summary>
		/// Single shared instance; the PInstance getter creates it on first use, and the setter
		/// unloads it before replacing it.
		/// </summary>
		private static IGCacheCollection instance = null;
		/// <summary>
		/// Serializes creation of the instance and the one-time config load, so concurrent first
		/// accesses build only one collection.
		/// </summary>
		private static readonly object padlock = new object();

		public static IGCacheCollection PInstance
		{
			get
			{
				lock (padlock)
				{
					if (instance == null)
					{
						instance = new IGCacheCollection();
						instance.idleTimer.Enabled = true;
					}
            // The lock does not block a nested PInstance call from the same thread, so
            // loadingCacheConfig stops such a call from starting a second load while
            // FillCacheConfig is still running. If FillCacheConfig returns false, the next access
            // tries again.
            if (!cacheConfigLoaded && !loadingCacheConfig)
            {
              loadingCacheConfig = true;
              try
              {
                cacheConfigLoaded = IHServices.FillCacheConfig();
              }
              finally
              {
                // Reset in finally, so an exception from FillCacheConfig does not block later
                // loads; cacheConfigLoaded then stays false and a later access retries.
                loadingCacheConfig = false;
              }
            }
					return instance;
				}
			}
			set 
			{
				// Tears down the current collection before installing the new value. Each cache is
				// cleared with Clear(false) and loses its table info, then the registry and
				// settings are emptied and the timer stopped. After a null is assigned, the next
				// get builds a fresh collection. cacheConfigLoaded is static and is not reset
				// here, so that new collection does not call FillCacheConfig again.
				if (instance != null)
				{
					// alle darunterliegenden caches entladen
					foreach(IGCache cache in instance.GetCaches())
					{
						cache.Clear(false);
						cache.PTableInfo = null;
					}
					instance.caches.Clear();
					instance.settings.Clear();
					instance.idleTimer.Enabled = false;
				}
				instance = value; 
			}
		}

    #endregion

    #region members

    private static bool cacheConfigLoaded = false;
    private static bool loadingCacheConfig = false;

    /// <summary>
    /// Caches this collection itself switched off through PAllCachesOff or CreateCache. Only these
    /// are switched back on when PAllCachesOff is set to false, so caches that were already off
    /// stay off.
    /// </summary>
    private List<IGCache> cacheWasOn = new List<IGCache>();

		/// <summary>
		/// One cache per entity type; CreateCache never replaces an existing entry.
		/// </summary>
		private Dictionary<Type, IGCache> caches = new Dictionary<Type, IGCache>();
		/// <summary>
		/// Config overrides keyed by cache name with the default case-sensitive comparer, whereas
		/// GetCache(string) matches names case-insensitively.
		/// </summary>
		private Dictionary<string, IGCacheSetting> settings = new Dictionary<string, IGCacheSetting>();

		/// <summary>
		/// A Windows Forms timer, so Tick and the idle sweep it arms both run on the UI message
		/// loop.
		/// </summary>
		private System.Windows.Forms.Timer idleTimer = new System.Windows.Forms.Timer();

		/// <summary>
		/// Remembered so that caches created while everything is off also start switched off.
		/// </summary>
		private bool allCachesOff = false;

    #endregion

		#region constructor

		public IGCacheCollection()
		{
			// 60000 ms, so the sweep is armed at most once per minute.
			idleTimer.Interval = 60000;
			idleTimer.Tick += new EventHandler(idleTimer_Tick);
			idleTimer.Enabled = true;
		}


		private void idleTimer_Tick(object sender, EventArgs e)
		{
			if (LoggerIG.PDebugEnabled)
			{
				LoggerIG.Debug(this, "CacheCollection Start-Idle Timer-Event ({0} ms)", idleTimer.Interval);
			}

			// Removing before adding keeps at most one Idle subscription even when several ticks
			// pass without the application going idle. This works because delegates for the same
			// target and method compare equal.
			Application.Idle -= new EventHandler(Application_Idle);
			Application.Idle += new EventHandler(Application_Idle);
		}

		private void Application_Idle(object sender, EventArgs e)
		{
			if (LoggerIG.PDebugEnabled)
			{
				LoggerIG.Debug(this, "Application_Idle Event", LoggerIG.Priority.DEBUG);
			}
			// One-shot: the handler unsubscribes itself, so CheckExpired runs once per tick rather
			// than on every idle message.
			Application.Idle -= new EventHandler(Application_Idle);

			// Any exception from the sweep is swallowed so it cannot escape into the
			// Application.Idle event.
			try
			{
				CheckExpired();
			}
			catch 
			{}
		}


		~IGCacheCollection()
		{
			// On finalization, detaches the idle handler and disposes the timer.
			Application.Idle -= new EventHandler(Application_Idle);

			idleTimer.Enabled = false;
			idleTimer.Dispose();
			idleTimer = null;
		}

		#endregion

		#region public methods

    #region cache handling

		/// <summary>
		/// Returns the existing cache for pEntityType if there is one, and then the other arguments
		/// are ignored; otherwise it builds and registers a new cache. A stored setting with the
		/// new cache's name is applied at once; without one, the constructor values are kept rather
		/// than reset to defaults. While all caches are off, a returned cache that is still on is
		/// switched off and recorded in cacheWasOn.
		/// </summary>
		public IGCache CreateCache(Type pEntityType, Type pEntitySetType, IGCache.IGCacheTyp pCacheType, int pSize = 500, bool pLoadOnGetById = false)
		{
			IGCache cache = null;
			if (!caches.ContainsKey(pEntityType))
			{
				cache = new IGCache(pEntityType, pEntitySetType, pCacheType, pSize, pLoadOnGetById);
				caches[pEntityType] = cache;
        
        IGCacheSetting setting = FindSetting(cache.PName);
        if (setting != null)
        {
          SetConfigCacheSetting(cache);
        }
			}
			else
			{
				cache = caches[pEntityType];
			}
			if (!cache.PCacheOff)
			{
				if (allCachesOff)
				{
					cache.PCacheOff = allCachesOff;
          cacheWasOn.Add(cache);
				}
			}
			return cache;
		}

		public void CheckExpired()
		{
			bool cacheFreed = false;
			// Iterates over a copy of the values, so the dictionary may change during the sweep
			// without invalidating the enumerator.
			foreach(IGCache itCache in new ArrayList(caches.Values))
			{
				if (itCache.CheckExpired())
				{
					cacheFreed = true;
				}
			}
			// Garbage collection is requested only when at least one cache reported freeing
			// something.
			if (cacheFreed)
			{
        CommonHelper.CallGC();
			}
		}

		/// <summary>
		/// Write-only switch. Setting true stops the expiry timer, turns off every cache that is on
		/// and records it in cacheWasOn. Setting false turns back on only the recorded caches and
		/// restarts the timer. Example: with A on and B off, both end up off and cacheWasOn = [A];
		/// switching back on enables A while B stays off.
		/// </summary>
		public bool PAllCachesOff
		{
			set 
			{
				allCachesOff = value;
				if (allCachesOff)
				{
					idleTimer.Enabled = false;
					foreach(IGCache itCache in new ArrayList(caches.Values))
					{
						if (!itCache.PCacheOff)
						{
							itCache.PCacheOff = true;
              cacheWasOn.Add(itCache);
						}
					}
					LoggerIG.Debug(this, "all caches set to state: Off", LoggerIG.Priority.DEBUG);
				}
				else
				{
          foreach (IGCache c in cacheWasOn)
          {
            c.PCacheOff = false;
          }
					idleTimer.Enabled = true;
					LoggerIG.Debug(this, "all caches set to state: On", LoggerIG.Priority.DEBUG);
				}
			}
		}

		public void ClearAll()
		{
			foreach(IGCache itCache in new ArrayList(caches.Values))
			{
				itCache.Clear(false);
			}
		}

    /// <summary>
    /// Clears every cache whose PNameSpace equals the namespace of pType exactly, compared
    /// case-sensitively.
    /// </summary>
    public void ClearNameSpace(Type pType)
    {
      string ns = pType.Namespace;
      foreach (IGCache itCache in new ArrayList(caches.Values))
      {
        if (itCache.PNameSpace.Equals(ns))
        {
          itCache.Clear(false);
        }
      }
    }

    /// <summary>
    /// Does nothing when no cache is registered for pEntityType.
    /// </summary>
    public void Clear(Type pEntityType, bool pWithDependCaches)
    {
      IGCache cache = GetCache(pEntityType);
      if (cache != null)
      {
        cache.Clear(pWithDependCaches);
      }
    }

    public IGCache GetCache(Type pEntityType)
    {
      if (caches.ContainsKey(pEntityType))
      {
        return caches[pEntityType];
      }
      return null;
    }

    /// <summary>
    /// Linear, case-insensitive scan by name; returns the first match or null.
    /// </summary>
    public IGCache GetCache(string pCacheName)
    {
      foreach (IGCache c in new ArrayList(caches.Values))
      {
        if (c.PName.ToLower().Equals(pCacheName.ToLower()))
        {
          return c;
        }
      }
      return null;
    }

    public IGCache[] GetCaches()
    {
      ArrayList alCaches = new ArrayList(caches.Values);

      return (IGCache[])alCaches.ToArray(typeof(IGCache));
    }

    #endregion

    #region working with cache

		/// <summary>
		/// Precondition: a cache must be registered for pEntityType, because the lookup result is
		/// used without a null check. The true argument is passed through to IGCache.GetEntity.
		/// </summary>
		public Entity GetEntityFromCache(Type pEntityType, string pKey)
		{
			IGCache cache = GetCache(pEntityType);
			return cache.GetEntity(pKey, true);
		}

    /// <summary>
    /// Returns null when no cache is registered for the type.
    /// </summary>
    public DataSet GetSetFromCache(Type pEntityType, string pKeys)
    {
      IGCache cache = GetCache(pEntityType);
      if (cache != null)
      {
        return cache.GetSet(pKeys);
      }
      return null;
    }


    /// <summary>
    /// Does nothing when no cache is registered for the type.
    /// </summary>
    public void AddDataSetToCache(Type pEntityType, string pKey, EntitySet pEntitySet)
    {
      IGCache cache = GetCache(pEntityType);
      if (cache != null)
      {
        cache.AddSet(pKey, pEntitySet);
      }
    }


		/// <summary>
		/// Goes through PInstance rather than this object; a cache for pEntityType must already
		/// exist.
		/// </summary>
		public void SetSize(Type pEntityType, int pSize)
		{
			IGCache igCache = IGCacheCollection.PInstance.GetCache(pEntityType);
			igCache.PSize = pSize;
		}

    #endregion

    #region cache logging and config

		/// <summary>
		/// Logs one INFO line per cache, sorted by IGCache's own comparison, with each column
		/// padded to the widest value found in the first pass. It then logs the cache count and the
		/// summed byte estimate.
		/// </summary>
		public void LogCache()
		{
			LoggerIG.Info(typeof(IGCacheCollection), "Cache-Log:", LoggerIG.Priority.INFO);
			ArrayList data = new ArrayList();

			int maxTypeL = 0;
			int maxCacheTypeL = 0;
			int maxSizeL = 0;
			int maxLoadOnGetByIdL = 0;
			int maxAllDoneL = 0;
			int maxEntityCountL = 0;
			int maxKeyCountL = 0;
			int maxSetCountL = 0;
			int maxAccessCountL = 0;
			int maxCachedCountL = 0;
			int maxUncachedCountL = 0;
			int maxBytesL = 0;

			ArrayList sCaches = new ArrayList(caches.Values);
			sCaches.Sort();

			long globalSize = 0;

			foreach (IGCache cache in sCaches)
			{
				string cacheTypeName = Enum.GetName(cache.PCacheType.GetType(), cache.PCacheType);
				ArrayList line = new ArrayList();
				line.Add(cache.PEntityType.FullName);
				maxTypeL = Math.Max(maxTypeL, cache.PEntityType.FullName.Length);
				line.Add(cacheTypeName);
				maxCacheTypeL = Math.Max(maxCacheTypeL, cacheTypeName.Length);
				line.Add(cache.PSize.ToString());
				maxSizeL = Math.Max(maxSizeL, cache.PSize.ToString().Length);
				line.Add(cache.PLoadOnGetById.ToString());
				maxLoadOnGetByIdL = Math.Max(maxLoadOnGetByIdL, cache.PLoadOnGetById.ToString().Length);
				line.Add(cache.PAllDone.ToString());
				maxAllDoneL = Math.Max(maxAllDoneL, cache.PAllDone.ToString().Length);
				line.Add(cache.PEntityCount.ToString());
				maxEntityCountL = Math.Max(maxEntityCountL, cache.PEntityCount.ToString().Length);
				line.Add(cache.PKeyCount.ToString());
				maxKeyCountL = Math.Max(maxKeyCountL, cache.PKeyCount.ToString().Length);
				line.Add(cache.PSetCount.ToString());
				maxSetCountL = Math.Max(maxSetCountL, cache.PSetCount.ToString().Length);
				line.Add(cache.PAccessCount.ToString());
				maxAccessCountL = Math.Max(maxAccessCountL, cache.PAccessCount.ToString().Length);
				line.Add(cache.PCachedCount.ToString());
				maxCachedCountL = Math.Max(maxCachedCountL, cache.PCachedCount.ToString().Length);
				line.Add(cache.PUncachedCount.ToString());
				maxUncachedCountL = Math.Max(maxUncachedCountL, cache.PUncachedCount.ToString().Length);

				long size = cache.GetCacheBytes();
				globalSize += size;
				line.Add(size.ToString());
				maxBytesL = Math.Max(maxBytesL, size.ToString().Length);

				data.Add(line);
			}

			foreach (ArrayList line in data)
			{
				// The layout is formatted twice. The first Format puts the column widths into
				// placeholders written with square brackets, so that Format leaves those
				// placeholders alone. The brackets then become braces, and the second Format
				// inserts the values. Example: maxTypeL 30 turns "[0,-{0}]" into "[0,-30]" and
				// then "{0,-30}", left-aligning the name in 30 characters; columns without a minus
				// sign are right-aligned.
				string frmLine = string.Format("Name: [0,-{0}] Type: [1,-{1}] Size [2,{2}] LoadOnGetByID: [3,{3}] AllDone: [4,{4}] EntityCount: [5,{5}] EntitySetCount: [6,{6}] DataSetCount: [7,{7}] AccessCount: [8,{8}] Cached: [9,{9}] Uncached: [10,{10}] Bytes: [11,{11}]",
									maxTypeL,
									maxCacheTypeL,
									maxSizeL,
									maxLoadOnGetByIdL,
									maxAllDoneL,
									maxEntityCountL,
									maxKeyCountL,
									maxSetCountL,
									maxAccessCountL,
									maxCachedCountL,
									maxUncachedCountL,
									maxBytesL);
				frmLine = frmLine.Replace("[", "{");
				frmLine = frmLine.Replace("]", "}");

				frmLine = string.Format(frmLine,
									line[0],
									line[1],
									line[2],
									line[3],
									line[4],
									line[5],
									line[6],
									line[7],
									line[8],
									line[9],
									line[10],
									line[11]);

				LoggerIG.Info(typeof(IGCacheCollection), frmLine, LoggerIG.Priority.INFO);
			}

			LoggerIG.Info(typeof(IGCacheCollection), "Total Caches: " + sCaches.Count, LoggerIG.Priority.INFO);
			// Sum of GetCacheBytes over all caches.
			LoggerIG.Info(typeof(IGCacheCollection), "ca. Total Bytes: " + globalSize, LoggerIG.Priority.INFO);

			LoggerIG.Info(typeof(IGCacheCollection), "End Cache-Log", LoggerIG.Priority.INFO);
		}

		/// <summary>
		/// Re-applies the stored setting, or the defaults when there is none, to every registered
		/// cache.
		/// </summary>
		private void RefreshConfigCacheSettings()
		{
			foreach (IGCache cache in new ArrayList(caches.Values))
			{
				SetConfigCacheSetting(cache);
			}
		}

		private IGCacheSetting FindSetting(string pName)
		{
			if (settings.ContainsKey(pName))
			{
				return settings[pName];
			}
			return null;
		}

		/// <summary>
		/// Copies one setting onto a cache field by field. A field left at its default marker
		/// (cache type Default, a negative size, LoadSwitch.Default) instead resets that field to
		/// the cache's own default. Example: size -1 calls ResetSize, while size 0 sets PSize to 0.
		/// PCacheState is always copied. With no setting for the cache's name, the whole cache is
		/// reset to defaults.
		/// </summary>
		private void SetConfigCacheSetting(IGCache pCache)
		{
			IGCacheSetting setting = FindSetting(pCache.PName);
			if (setting != null)
			{
				if (setting.PCacheType != IGCache.IGCacheTyp.Default)
					pCache.PCacheType = setting.PCacheType;
				else
				{
					pCache.ResetCacheType();
				}

        pCache.PCacheState = setting.PCacheState;

				if (setting.PSize >= 0)
					pCache.PSize = setting.PSize;
				else
				{
					pCache.ResetSize();
				}

				if (setting.PLoadOnGetById != IGCacheCollection.LoadSwitch.Default)
					pCache.PLoadOnGetById = setting.PLoadOnGetByIdBool;
				else
				{
					pCache.ResetLoadOnGetById();
				}
			}
			else
			{
				pCache.ResetToDefault();
			}
		}

		/// <summary>
		/// Settings without a name are ignored. A named setting replaces any earlier one with that
		/// name and is applied at once to the cache found by that name.
		/// </summary>
		public void SetConfigSetting(IGCacheSetting pSetting)
		{
			if (StringHandler.IsFilled(pSetting.PName))
			{
				settings[pSetting.PName] = pSetting;
				IGCache cache = GetCache(pSetting.PName);
				if (cache != null)
				{
					SetConfigCacheSetting(cache);
				}
			}
		}

		/// <summary>
		/// Replaces the whole settings dictionary, then applies the entries in order, so a later
		/// entry with a repeated name wins. Caches without an entry in the array are not touched
		/// here.
		/// </summary>
		public void SetConfigSetting(IGCacheSetting[] pSettings)
		{
			settings = new Dictionary<string, IGCacheSetting>();
			foreach (IGCacheSetting setting in pSettings)
			{
				SetConfigSetting(setting);
			}
		}

		/// <summary>
		/// Editable per-cache configuration plus a snapshot of statistics. The setters of PType,
		/// PCacheState, PSize, PLoadOnGetById and PCacheType set PIsDirty when the value changes;
		/// the string and bool setters do not.
		/// </summary>
		public class IGCacheSetting
		{
			/// <summary>
			/// Each constant holds the name of a property of this class, so the properties can be
			/// referred to by name.
			/// </summary>
			public const string CPCustomized = "PCustomized";
			public const string CPLoaded = "PLoaded";
			public const string CPName = "PName";
			public const string CPCacheState = "PCacheState";
			public const string CPCacheStateString = "PCacheStateString";
			public const string CPLoadOnGetById = "PLoadOnGetById";
			public const string CPLoadOnGetByIdString = "PLoadOnGetByIdString";
			public const string CPLoadOnGetByIdBool = "PLoadOnGetByIdBool";
			public const string CPCacheType = "PCacheType";
			public const string CPCacheTypeString = "PCacheTypeString";
			public const string CPSize = "PSize";

			public const string CPBytes = "PBytes";
			public const string CPAccessCount = "PAccessCount";
			public const string CPCachedCount = "PCachedCount";
			public const string CPUncachedCount = "PUncachedCount";
			public const string CPEntityCount = "PEntityCount";
			public const string CPSetCount = "PSetCount";
			public const string CPDataSetCount = "PDataSetCount";
			public const string CPLastAccess = "PLastAccess";
			public const string CPExpiresIn = "PExpiresIn";

			private bool isDirty = false;

			private bool loaded = false;
			private string name = "";
			/// <summary>
			/// Values of a setting built with the parameterless or name-only constructor: size 500,
			/// LoadSwitch.False, cache type None and state Off.
			/// </summary>
			private int size = 500;
			private Type type = null;
			private LoadSwitch loadOnGetById = LoadSwitch.False;
			private IGCache.IGCacheTyp cacheType = IGCache.IGCacheTyp.None;
      private IGCache.IGCacheState cacheState = IGCache.IGCacheState.Off;
			private long bytes = 0;
			private long accessCount = 0;
			private long cachedCount = 0;
			private long uncachedCount = 0;

			private int entityCount = 0;
			private int setCount = 0;
			private int dataSetCount = 0;
			private DateTime lastAccess = DateTime.MinValue;
			private TimeSpan expiresIn = new TimeSpan();

			public IGCacheSetting()
			{ }

			public IGCacheSetting(string pName)
			{
				name = pName;
			}

      public IGCacheSetting(string pName, IGCache.IGCacheTyp pCacheType, IGCache.IGCacheState pCacheState, int pSize, LoadSwitch pLoadOnGetById)
			{
				name = pName;
				cacheType = pCacheType;
				cacheState = pCacheState;
				size = pSize;
				loadOnGetById = pLoadOnGetById;
			}

			public bool PIsDirty
			{
				get { return isDirty; }
				set { isDirty = value; }
			}

			/// <summary>
			/// True when no cache with this name is registered, and false when the cache type is
			/// Default. Otherwise true if size, load-on-get-by-id, type or state differ from the
			/// cache's PDefaultValues. When all of them match, reading this also clears PIsDirty.
			/// </summary>
			public bool PCustomized
			{
				get 
				{
					IGCache cache = IGCacheCollection.PInstance.GetCache(PName);
					if (cache == null)
					{
						return true;
					}
					else
					{
						if (PCacheType == IGCache.IGCacheTyp.Default)
						{
							return false;
						}
            else
            {
              if (cache.PDefaultValues.PSize != PSize || cache.PDefaultValues.PLoadOnGetById != PLoadOnGetByIdBool || cache.PDefaultValues.PCacheType != PCacheType || cache.PDefaultValues.PCacheState != PCacheState)
              {
                return true;
              }
              else
              {
                isDirty = false;
                return false;
              }
            }
					}
				}
				
			}

			public bool PLoaded
			{
				get { return loaded; }
				set { loaded = value; }
			}

			public string PName
			{
				get { return name; }
				set { name = value; }
			}

			public Type PType
			{
				get { return type; }
				set
				{
					if (value != type)
					{
						isDirty = true;
					}
					type = value;
				}
			}

      public IGCache.IGCacheState PCacheState
      {
        get
        {
          // Cache type None always reads as state Off, and the getter writes Off back to the
          // field.
          if (cacheType == IGCache.IGCacheTyp.None)
            cacheState = IGCache.IGCacheState.Off;
          return cacheState;
        }
        set
        {
          if (value != cacheState)
          {
            isDirty = true;
          }
          cacheState = value;
        }
      }

      public string PCacheStateString
      {
        get
        {
          return Enum.GetName(typeof(IGCache.IGCacheState), cacheState);
        }
        set
        {
          // The parse is case-insensitive, and an unknown name makes Enum.Parse throw. PIsDirty is
          // not set.
          cacheState = (IGCache.IGCacheState)Enum.Parse(typeof(IGCache.IGCacheState), value.ToString(), true);
        }
      }

			public int PSize
			{
				get { return size; }
				set
				{
					if (value != size)
					{
						isDirty = true;
					}
					size = value;
				}
			}

			public LoadSwitch PLoadOnGetById
			{
				get { return loadOnGetById; }
				set
				{
					if (value != loadOnGetById)
					{
						isDirty = true;
					}
					loadOnGetById = value;
				}
			}

			public string PLoadOnGetByIdString
			{
				get
				{
					return Enum.GetName(typeof(LoadSwitch), loadOnGetById);
				}
				set
				{
					loadOnGetById = (LoadSwitch)Enum.Parse(typeof(LoadSwitch), value.ToString(), true);
				}
			}

			/// <summary>
			/// Only LoadSwitch.True reads as true, so Default reads as false; the setter writes
			/// True or False, never Default.
			/// </summary>
			public bool PLoadOnGetByIdBool
			{
				get
				{
					if (loadOnGetById == LoadSwitch.True)
						return true;
					else
						return false;
				}
				set
				{
					if (value)
					{
						loadOnGetById = LoadSwitch.True;
					}
					else
					{
						loadOnGetById = LoadSwitch.False;
					}
				}
			}

			public string PCacheTypeString
			{
				get
				{
					return Enum.GetName(typeof(IGCache.IGCacheTyp), cacheType);
				}
				set
				{
					cacheType = (IGCache.IGCacheTyp)Enum.Parse(typeof(IGCache.IGCacheTyp), value, true);
				}
			}

			public IGCache.IGCacheTyp PCacheType
			{
				get { return cacheType; }
				set
				{
					if (value != cacheType)
					{
						isDirty = true;
					}
					cacheType = value;
					// Choosing type None forces the state to Off.
					if (cacheType == IGCache.IGCacheTyp.None)
          {
            cacheState = IGCache.IGCacheState.Off;
          }
				}
			}

			public long PBytes
			{
				get { return bytes; }
				set { bytes = value; }
			}

			public long PAccessCount
			{
				get { return accessCount; }
				set { accessCount = value; }
			}

			public long PCachedCount
			{
				get { return cachedCount; }
				set { cachedCount = value; }
			}

			public long PUncachedCount
			{
				get { return uncachedCount; }
				set { uncachedCount = value; }
			}

			public int PEntityCount
			{
				get { return entityCount; }
				set { entityCount = value; }
			}

			public int PSetCount
			{
				get { return setCount; }
				set { setCount = value; }
			}

			public int PDataSetCount
			{
				get { return dataSetCount; }
				set { dataSetCount = value; }
			}

			public DateTime PLastAccess
			{
				get { return lastAccess; }
				set { lastAccess = value; }
			}

			/// <summary>
			/// Write-only; PExpiresIn formats it.
			/// </summary>
			public TimeSpan PExpiresInTime
			{
				set { expiresIn = value; }
			}

			public string PExpiresIn
			{
				get {
					// A positive span gives text from TimeSpanHandler, a negative one gives "is
					// Expired", and zero gives an empty string.
					if (expiresIn.Ticks > 0)
					{
						return TimeSpanHandler.GetText(expiresIn, true, true, true, false);
					} 
					else if (expiresIn.Ticks < 0) {
						return "is Expired";
					}
					else
						return "";
				}
			}

		}

		/// <summary>
		/// Three-state switch for load-on-get-by-id; Default keeps the cache's own default (see
		/// SetConfigCacheSetting).
		/// </summary>
		public enum LoadSwitch { Default = -1, True = 1, False = 0 }

		#endregion

    #endregion
	} // IGCacheCollection
} // namespace Ch.Norrolix.DBLayer
