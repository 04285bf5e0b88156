/*
 * Maps one row of the BA_ZUORD_ALIM table onto an entity whose values sit in an 18-slot store
 * indexed by column position. Typed properties read and write those slots through the base
 * Entity's indexer and SetValue. The static lookups GetAll, GetById, QueryByBuArtNr and
 * QueryMandantModul fill a typed set through stored-procedure calls. They keep the results in one
 * per-type IGCache unless the caller restricts the selected columns. Save sends the entity to
 * Delete, Insert or SaveChanges depending on its flags; after the database call each of these
 * updates the cache, resets the flags, fills the journal key interface and raises the matching
 * IGDBEvents event. The composite key BA_ZUORD_NR_INT, MODUL and MANDANT is used in cache keys,
 * WHERE clauses, GetPKs and stored-procedure arguments, and GetTableInfo builds the column
 * metadata once and keeps it in a static field.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Runtime.Serialization;

using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

// ReSharper disable RedundantUsingDirective
// ReSharper disable UnusedMember.Global
// ReSharper disable SuggestUseVarKeywordEvident

namespace  Ch.Norrolix.OpenEyeAL.DbObjects
{
  //************* Class BaZuordAlimBase
  public class ALBaZuordAlimBase : Entity, IConcurrentEntity, IEntity
  {
		/// <summary>
		/// Position of the column behind a property (the column accessors below address columns by property name).
		/// </summary>
		private static int Col(string pPropertyName)
		{
			// Each call searches the metadata built by GetTableInfo by property name. A lookup by
			// position or column name would be ambiguous, because several entries share one
			// position; for example, position 9 carries PMutUser, PMutUserBooleanValue and
			// PMutUserNameVorname.
			return GetTableInfo().PColumnInfos.FindProperty(pPropertyName).PIndex;
		}

    /// <summary>
    /// Reports the concrete subclass ALBaZuordAlim, which is the type the cache, the clone and the
    /// table info are registered for, not this base class.
    /// </summary>
    public static Type PEntityType

    {
      get { return typeof(ALBaZuordAlim); }
    }
    public override IGCache PIGCache
    {
		// Every instance returns the same shared cache that the static lookups use, as resolved by
		// GetIGCache.
		get { return GetIGCache(); }
    }
    public override Entity.TableInfo PTableInfo 
    {
		get { return GetTableInfo(); } 
    } 	
    public const string txtMarkenPrefix = "";
    /// <summary>
    /// The prefix is the empty constant above, so no text is prepended.
    /// </summary>
    public override string PTextmarkenPrefix { get { return txtMarkenPrefix; } }


    /// <summary>
    /// Created lazily on first read. Assigning null through the setter makes the next read create a
    /// fresh, empty instance.
    /// </summary>
    private JournalKeyInterface journalKeyInterface = null;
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
      set { journalKeyInterface = value; }
    }
    
    /// <summary>
    /// Has no default and stays null until someone assigns it; the getter does not create one.
    /// </summary>
    private IGKeyBase igKeyBase = null;

    public override IGKeyBase PIGKeyBase
    {
      get { return igKeyBase; }
      set { igKeyBase = value; }
    }
    
    /// <summary>
    /// Used as the DataSet table name, as the target of the UPDATE in UpdateField, as the numerator
    /// key in Insert and in the table metadata.
    /// </summary>
    public const string CTableName    = "BA_ZUORD_ALIM";
    /// <summary>
    /// These property-name constants are what Col and the ColumnInfo entries in GetTableInfo match
    /// on, so renaming a property means changing its constant too.
    /// </summary>
    public const string CPRowIndex    = "PRowIndex";

    public const string CPRowid       = "PRowid";

    public const string CPBaZuordNrIntKey = "PBaZuordNrIntKey";

    public const string CPBaAuswNr    = "PBaAuswNr";

    public const string CPBaBevFoNr   = "PBaBevFoNr";

    public const string CPBaVpNr      = "PBaVpNr";

    public const string CPBaBevVpNr   = "PBaBevVpNr";

    public const string CPModulKey    = "PModulKey";

    public const string CPMandantKey  = "PMandantKey";

    public const string CPMutdatetime = "PMutdatetime";
    /// <summary>
    /// This is an instance property over a static field, so setting the format on one entity
    /// changes it for every ALBaZuordAlimBase instance.
    /// </summary>
    public string PMutdatetimeDateFormat
    {
      get { return pmutdatetimeDateFormat; }
      set { pmutdatetimeDateFormat = value; }
    }
    /// <summary>
    /// Day, month and year with dots, then 24-hour time with seconds, every part zero-padded.
    /// </summary>
    private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";

    public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";

    public const string CPMutUser                    = "PMutUser";

    public const string CPMutUserBooleanValue        = "PMutUserBooleanValue";

    public const string CPMutUserNameVorname = "PMutUserNameVorname";
    public const string CPMandHerk    = "PMandHerk";

    public const string CPArtikelVerrSh = "PArtikelVerrSh";

    public const string CPBaVerrShNbev = "PBaVerrShNbev";

    public const string CPBaGebuehr   = "PBaGebuehr";

    public const string CPGebuehrProz = "PGebuehrProz";

    /// <summary>
    /// Passed into the GEBUEHR_PROZ ColumnInfo together with the scale of 2 below; the GEBUEHR_BETR
    /// pair further down is used the same way.
    /// </summary>
    public const int CPGebuehrProzMaxLength = 4;
    public const int CPGebuehrProzNumericScale = 2;

    public const string CPGebuehrBetr = "PGebuehrBetr";

    public const int CPGebuehrBetrMaxLength = 6;
    public const int CPGebuehrBetrNumericScale = 2;

    public const string CPErfDatum    = "PErfDatum";
    public string PErfDatumDateFormat
    {
      get { return perfdatumDateFormat; }
      set { perfdatumDateFormat = value; }
    }
    private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";

    public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";

    public const string CPErfUser                    = "PErfUser";

    public const string CPErfUserBooleanValue        = "PErfUserBooleanValue";

    public const string CPErfUserNameVorname = "PErfUserNameVorname";
    /// <summary>
    /// Slots 0 to 17 match the highest position, 17, used in GetTableInfo. The derived properties
    /// reuse the positions of their source columns, so they need no slots of their own.
    /// </summary>
    public const int CColumnCount = 18;

    

    /// <summary>
    /// Only subclasses can construct an instance. The slot count is handed to ObjectData before any
    /// property is touched.
    /// </summary>
    protected ALBaZuordAlimBase()
    {
      ObjectData = CColumnCount;
    }

    /// <summary>
    /// Restoration is left entirely to the base class; this class reads nothing extra from the
    /// serialization info.
    /// </summary>
    protected ALBaZuordAlimBase(SerializationInfo pInfo, StreamingContext pContext)
      : base(pInfo , pContext)
    {
	
    }
    
    
    
    
    
    
    
    
          /// <summary>
          /// Holds the server-maintained Timestamp column. HasNewerVersion compares it, and
          /// SaveChanges and Delete pass it to their stored procedures.
          /// </summary>
          public byte[] PRowid 
		  {
		    get 
		    { 
		      // A null rowid is first replaced with an empty array, so the cast below reads a byte
		      // array instead of a null slot.
		      if (IsNull(Col(CPRowid))) 
		      {
		          PRowid = new byte[0]; 
		      }
              return (byte[])this[Col(CPRowid)];
            }
		    set 
		    { 
				SetValue(Col(CPRowid), value, false);
			}
		  }









          /// <summary>
          /// The getter writes 0 through the setter when the slot is null. A plain read therefore
          /// changes the stored value from null to 0 before returning it; the other int and decimal
          /// columns below follow the same pattern.
          /// </summary>
          public int PBaZuordNrIntKey 
		  {
		    get 
		    { 
		      if (IsNull(Col(CPBaZuordNrIntKey))) 
		      {
		          PBaZuordNrIntKey = 0; 
		      }
              return (int)this[Col(CPBaZuordNrIntKey)];
            }
		    set 
		    { 
				// This is part of the composite key. Insert overwrites it with the next number
				// from ALNummerator unless numbering is disabled.
				SetValue(Col(CPBaZuordNrIntKey), value);
			}
		  }

          public int PBaAuswNr 
		  {
		    get 
		    { 
		      if (IsNull(Col(CPBaAuswNr))) 
		      {
		          PBaAuswNr = 0; 
		      }
              return (int)this[Col(CPBaAuswNr)];
            }
		    set 
		    { 
				SetValue(Col(CPBaAuswNr), value);
			}
		  }

          public int PBaBevFoNr 
		  {
		    get 
		    { 
		      if (IsNull(Col(CPBaBevFoNr))) 
		      {
		          PBaBevFoNr = 0; 
		      }
              return (int)this[Col(CPBaBevFoNr)];
            }
		    set 
		    { 
				SetValue(Col(CPBaBevFoNr), value);
			}
		  }

          public int PBaVpNr 
		  {
		    get 
		    { 
		      if (IsNull(Col(CPBaVpNr))) 
		      {
		          PBaVpNr = 0; 
		      }
              return (int)this[Col(CPBaVpNr)];
            }
		    set 
		    { 
				SetValue(Col(CPBaVpNr), value);
			}
		  }

          public int PBaBevVpNr 
		  {
		    get 
		    { 
		      if (IsNull(Col(CPBaBevVpNr))) 
		      {
		          PBaBevVpNr = 0; 
		      }
              return (int)this[Col(CPBaBevVpNr)];
            }
		    set 
		    { 
				SetValue(Col(CPBaBevVpNr), value);
			}
		  }

          public int PModulKey 
		  {
		    get 
		    { 
		      // Unlike the plain columns, this tests IsFilled and falls back to the logged-in
		      // user's module. A new entity read before being set therefore takes the current
		      // user's module; a user in module 3 gets PModulKey = 3.
		      if (! IsFilled(Col(CPModulKey))) 
		      {
					PModulKey = LoginUser.PUserInfo.PModul;
			  }
              return (int)this[Col(CPModulKey)];
            }
		    set 
		    { 
				SetValue(Col(CPModulKey), value);
			}
		  }

          public int PMandantKey 
		  {
		    get 
		    { 
		      // Same fallback as PModulKey, but the default is the logged-in user's mandant; this
		      // value forms the third part of the key.
		      if (! IsFilled(Col(CPMandantKey))) 
		      {
					PMandantKey = LoginUser.PUserInfo.PMandant;
			  }
              return (int)this[Col(CPMandantKey)];
            }
		    set 
		    { 
				SetValue(Col(CPMandantKey), value);
			}
		  }










          /// <summary>
          /// The property is read-only and typed object, so that a missing date can come back as
          /// DBNull.Value. Only RefreshTimeStamp (slot 8) fills it in memory; SetMDate writes the
          /// column in the database only.
          /// </summary>
          public object PMutdatetime 
		  {
		    get 
		    { 
				      if (IsNullDate(Col(CPMutdatetime)))
				      {
					      return DBNull.Value;
				      }
				      else
				      {
						  return (DateTime)this[Col(CPMutdatetime)]; 
					  }
				  
        }
      }

      public string PMutdatetimeFormattedStringDate
      {
        get
        {
          // This uses the object overload of IsNull on the property value, so the DBNull returned
          // above yields an empty string.
          if (IsNull(PMutdatetime))
          {
            return "";
          }
          else
          {
            // Invariant culture keeps the separators fixed no matter which culture the thread runs
            // under.
            return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
          }
        }
      }


          public int PMutUser 
		  {
		    get 
		    { 
		      // Defaults to 0 rather than to the logged-in user. The setter passes false as a
		      // third argument, like the PRowid and PErfUser setters and unlike the other columns.
		      if (! IsFilled(Col(CPMutUser))) 
		      {
		          PMutUser = 0; 
		      }
              return (int)this[Col(CPMutUser)];
            }
		    set 
		    { 
				SetValue(Col(CPMutUser), value, false);
			}
		  }

        // fuer CheckBox-Anzeigen
        public bool PMutUserBooleanValue
        {
          get
          {
            // Only a stored value of exactly 1 maps to true; 0 and any other number map to false.
            // Setting true writes 1 and setting false writes 0, replacing whatever number was
            // stored.
            if (PMutUser == 1)
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          set
          {
            if (value == true)
            {
              PMutUser = 1;
            }
            else
            {
              PMutUser = 0;
            }
          }
        }

		public string PMutUserNameVorname
		{
		  get 
		  { 
	  		// Looks up the user by the numeric PMutUser; when the service returns no UserInfo, the
	  		// display name falls back to an empty string.
	  		UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
			if(aUserInfo != null)
			{
			  return aUserInfo.PBenutzerNameVorname;
			}
			else 
			{
			  return "";
			}
          }

		}


          public int PMandHerk 
		  {
		    get 
		    { 
		      // An unfilled value defaults to the logged-in user's mandant, in the same way as
		      // PMandantKey, but this column is not part of the key.
		      if (! IsFilled(Col(CPMandHerk))) 
		      {
					PMandHerk = LoginUser.PUserInfo.PMandant;
			  }
              return (int)this[Col(CPMandHerk)];
            }
		    set 
		    { 
				SetValue(Col(CPMandHerk), value);
			}
		  }

          public int PArtikelVerrSh 
		  {
		    get 
		    { 
		      if (IsNull(Col(CPArtikelVerrSh))) 
		      {
		          PArtikelVerrSh = 0; 
		      }
              return (int)this[Col(CPArtikelVerrSh)];
            }
		    set 
		    { 
				SetValue(Col(CPArtikelVerrSh), value);
			}
		  }

          public int PBaVerrShNbev 
		  {
		    get 
		    { 
		      if (IsNull(Col(CPBaVerrShNbev))) 
		      {
		          PBaVerrShNbev = 0; 
		      }
              return (int)this[Col(CPBaVerrShNbev)];
            }
		    set 
		    { 
				SetValue(Col(CPBaVerrShNbev), value);
			}
		  }

          public int PBaGebuehr 
		  {
		    get 
		    { 
		      if (IsNull(Col(CPBaGebuehr))) 
		      {
		          PBaGebuehr = 0; 
		      }
              return (int)this[Col(CPBaGebuehr)];
            }
		    set 
		    { 
				SetValue(Col(CPBaGebuehr), value);
			}
		  }

          public decimal PGebuehrProz 
		  {
		    get 
		    { 
		      // A null decimal reads as 0 after being written back through the setter.
		      if (IsNull(Col(CPGebuehrProz))) 
		      {
		          PGebuehrProz = 0; 
		      }
              return (decimal)this[Col(CPGebuehrProz)];
            }
		    set 
		    { 
				SetValue(Col(CPGebuehrProz), value);
			}
		  }

          public decimal PGebuehrBetr 
		  {
		    get 
		    { 
		      if (IsNull(Col(CPGebuehrBetr))) 
		      {
		          PGebuehrBetr = 0; 
		      }
              return (decimal)this[Col(CPGebuehrBetr)];
            }
		    set 
		    { 
				SetValue(Col(CPGebuehrBetr), value);
			}
		  }










          public object PErfDatum 
		  {
		    get 
		    { 
				      // Mirrors PMutdatetime for slot 16. RefreshTimeStamp fills it in memory,
				      // while SetCDate updates the database column directly.
				      if (IsNullDate(Col(CPErfDatum)))
				      {
					      return DBNull.Value;
				      }
				      else
				      {
						  return (DateTime)this[Col(CPErfDatum)]; 
					  }
				  
        }
      }

      public string PErfDatumFormattedStringDate
      {
        get
        {
          if (IsNull(PErfDatum))
          {
            return "";
          }
          else
          {
            return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
          }
        }
      }


          public int PErfUser 
		  {
		    get 
		    { 
		      // Same default and the same third SetValue argument as PMutUser, but for slot 17.
		      if (! IsFilled(Col(CPErfUser))) 
		      {
		          PErfUser = 0; 
		      }
              return (int)this[Col(CPErfUser)];
            }
		    set 
		    { 
				SetValue(Col(CPErfUser), value, false);
			}
		  }

        // fuer CheckBox-Anzeigen
        public bool PErfUserBooleanValue
        {
          get
          {
            // Only a value of exactly 1 counts as true; the setter stores 1 or 0.
            if (PErfUser == 1)
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          set
          {
            if (value == true)
            {
              PErfUser = 1;
            }
            else
            {
              PErfUser = 0;
            }
          }
        }

		public string PErfUserNameVorname
		{
		  get 
		  { 
	  		// Resolves the name for the PErfUser number and gives an empty string when no user is
	  		// found.
	  		UserInfo aUserInfo = ISServices.GetUserInfoTryMiaPartner(PErfUser);
			if(aUserInfo != null)
			{
			  return aUserInfo.PBenutzerNameVorname;
			}
			else 
			{
			  return "";
			}
          }

		}



    
    
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
    {
      // Serialization is left entirely to the base class.
      base.GetObjectData(pInfo, pContext);
    }



    // Cache-Methoden
    public static void ClearCache()
    {
      // Empties the single cache shared by GetAll, GetById and both query methods, so their next
      // calls go back to the database.
      GetIGCache().Clear(false);
    }
    
 	public static ALBaZuordAlimSet GetAll ( DataBaseHandler pHandler, params string[] pSelectColumns )
    {
      LoggerIG.StartPerformance(typeof(ALBaZuordAlimBase), "GetAll ");

	  string methodName = "GetAll";
      
      // The method name is the cache key, so there is only one cached GetAll result, whatever
      // handler is passed.
      ALBaZuordAlimSet aSet = (ALBaZuordAlimSet)GetIGCache().GetSet(methodName);
      if (aSet == null)
      {
        LoggerIG.Perform(typeof(ALBaZuordAlimBase), "(uncached) GetAll " ,  LoggerIG.Priority.DEBUG );
        
        aSet = new ALBaZuordAlimSet();
        aSet.Tables.Add( CTableName );
        ALDataSetHelper.FillSchemaForTableBaZuordAlim(aSet.PTable, "");
        

        aSet = (ALBaZuordAlimSet)ALStoredProcCallBase.ALe0068GetAll(pHandler ,aSet.PTable , pSelectColumns);

        // Only a result with all columns is stored. Otherwise a set holding only the requested
        // columns would later be served to callers of GetAll who expect every column.
        if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns) )
        {
	        // The instance returned by AddSet replaces the local set, so the caller receives
	        // whatever object the cache keeps.
	        aSet = (ALBaZuordAlimSet)GetIGCache().AddSet(methodName , aSet);
	    }
      }
      else
      {
        LoggerIG.Perform(typeof(ALBaZuordAlimBase), "(cached) get GetAll " ,  LoggerIG.Priority.DEBUG);
      }
      LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "GetAll aSet.PCount: {0}" ,   aSet.PCount);
      return aSet;
    }

	public static ALBaZuordAlim GetById ( DataBaseHandler pHandler, int pBaZuordNrInt , params string[] pSelectColumns)
	{
          // Fills module and mandant from the logged-in user, so the same key number can return
          // different rows for users of different mandants.
          return GetById(pHandler , pBaZuordNrInt  , LoginUser.PUserInfo.PModul , LoginUser.PUserInfo.PMandant , pSelectColumns);
    }

	public static ALBaZuordAlim GetById ( DataBaseHandler pHandler, int pBaZuordNrInt  , int pModul , int pMandant , params string[] pSelectColumns )
	{
      LoggerIG.StartPerformance(typeof(ALBaZuordAlimBase), "GetById ");

      // When the cache is set to load everything on GetById and that has not happened yet, a full
      // GetAll runs first. An empty column list is passed so that the full set is eligible for
      // caching.
      if (GetIGCache().PLoadOnGetById && !GetIGCache().PAllDone)
      {
		 // use GetAll! cache full was not accurate!
         GetAll(pHandler , new string[0] );
      }

	  // The key has the same form as GetIGCacheKey, so entries created here and entries touched by
	  // Save coincide. For number 42, module 3 and mandant 7 it joins the three GetString results
	  // with underscores.
	  string cKey = Entity.GetString(pBaZuordNrInt) + "_" + Entity.GetString(pModul) + "_" + Entity.GetString(pMandant);

	  ALBaZuordAlim aEntity = (ALBaZuordAlim)GetIGCache().GetEntity(cKey);

	  // A key that is present but maps to no entity counts as a cached miss: control goes to the
	  // cached branch and null is returned without asking the database.
	  if (aEntity == null && !GetIGCache().ContainsEntityKey(cKey))
	  {
        // Once the whole table is in the cache, no query is made. aEntity stays null, and the
        // AddEntity below records the absent row so that later calls take the cached branch.
        if ( ! GetIGCache().PAllDone )
        {
          LoggerIG.Perform(typeof(ALBaZuordAlimBase), "(uncached) GetById pBaZuordNrInt: {0},pModul: {1},pMandant: {2}" ,  pBaZuordNrInt , pModul , pMandant);

	      ALBaZuordAlimSet aSet = new ALBaZuordAlimSet();
          aSet.Tables.Add( CTableName );
          ALDataSetHelper.FillSchemaForTableBaZuordAlim(aSet.PTable, "");

          aSet = (ALBaZuordAlimSet)ALStoredProcCallBase.ALe0068GetById(pHandler ,aSet.PTable , pBaZuordNrInt , pModul , pMandant , pSelectColumns );
	      // Takes the first row of the returned set as the entity.
	      aEntity = (ALBaZuordAlim)aSet.GetEntity(0);
        }
        if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns) )
        {
	      aEntity = (ALBaZuordAlim)GetIGCache().AddEntity(cKey , aEntity);
	    }

      }
      else
      {
        LoggerIG.Perform(typeof(ALBaZuordAlimBase), "(cached) GetById: pBaZuordNrInt: {0},pModul: {1},pMandant: {2}" ,  pBaZuordNrInt , pModul , pMandant);
      }
      LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "GetById ");
      return aEntity;
	}







        // Methoden fuer Concurrency - Check
        public override bool HasNewerVersion(DataBaseHandler pHandler)
        {
           // Compares the rowid held in memory with the one currently stored for the same key. If
           // the row no longer exists, the database stamp stays an empty array.
           byte[] pCurrentTimeStamp = new byte[0];
           byte[] pDBTimeStamp = new byte[0];

           pCurrentTimeStamp = PRowid;
	      // The three key values are written into the SQL text as integers; for 42, 3 and 7 the
	      // condition reads BA_ZUORD_NR_INT=42 and MODUL=3 and MANDANT=7.
	      string cSql = "Select rowid From BA_ZUORD_ALIM where BA_ZUORD_NR_INT="+ PBaZuordNrIntKey +" and MODUL="+ PModulKey +" and MANDANT="+ PMandantKey ;

           DataTable aTab = new DataTable();
           // The single column is typed as a byte array so that the Timestamp value can be cast
           // and compared directly.
           DataHelper.AddNewColumn(aTab ,  "rowid", Type.GetType("System.Byte[]"));

           ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler, cSql,  aTab);

           if (aTab.Rows.Count > 0) 
           {
              pDBTimeStamp = (byte[])aTab.Rows[0][0];
           }


            // Any difference between the two stamps reports that the database holds a newer
            // version.
            if (!IGCompare.AssertEqual(pCurrentTimeStamp, pDBTimeStamp))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

	// Daten-Manipulations-Methoden
    public override void SetCDate(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.DateTime pValue)
    {
      // Writes ERF_DATUM in the database only; slot 16 in memory keeps its old value until a
      // RefreshTimeStamp.
      UpdateField(pHandler , "ERF_DATUM" , pValue);
    }

    public override void SetMDate(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, System.DateTime pValue)
    {
      UpdateField(pHandler , "MUTDATETIME" , pValue);
	}

	/// <summary>
	/// With a null handler, the method creates its own ALDataBaseHandler, opens a transaction and
	/// commits after the statement. With a caller's handler, committing is left to the caller.
	/// </summary>
	public override void UpdateField( DataBaseHandler pHandler, string pFieldName, object pValue )
	{
      DataBaseHandler aHandler = pHandler;
      if (aHandler == null)
      {
        aHandler = new ALDataBaseHandler();
        aHandler.BeginTransaction();
      }

      // The field name becomes both the SET column and the parameter name. For MUTDATETIME the
      // statement reads Update <dbo>BA_ZUORD_ALIM SET MUTDATETIME=@MUTDATETIME WHERE followed by
      // the three key conditions.
      string sSql = string.Format("Update {0}{1} SET {2}=@{2} WHERE {3}" , DataBaseFactory.GetDBO(aHandler) , CTableName , pFieldName, "BA_ZUORD_NR_INT=@BA_ZUORD_NR_INT AND MODUL=@MODUL AND MANDANT=@MANDANT");
	  
	  System.Data.IDbCommand aCommand = DataBaseFactory.CreateTextCommand(aHandler ,  sSql);

	  DataBaseFactory.AddParameter(aCommand , aHandler , "BA_ZUORD_NR_INT" ,  PBaZuordNrIntKey  , false);
	  DataBaseFactory.AddParameter(aCommand , aHandler , "MODUL" ,  PModulKey  , false);
	  DataBaseFactory.AddParameter(aCommand , aHandler , "MANDANT" ,  PMandantKey  , false);
	  // The new value is bound as a parameter, while the field name itself is inserted into the
	  // SQL text.
	  DataBaseFactory.AddParameter(aCommand , aHandler , pFieldName , pValue , false);

      ALCommandExecutorBase.ExecuteSqlCommand(aHandler, aCommand);

      if (pHandler == null)
      {
        // This commit runs only when this method opened the transaction itself.
        aHandler.Commit();
      }
	}

        public override string GetWhereClause()
        {
            // Returns the clause with a leading space so it can be appended straight after a table
            // name; for key 42, 3, 7 it yields " where BA_ZUORD_NR_INT=42 and MODUL=3 and
            // MANDANT=7".
            return " where BA_ZUORD_NR_INT=" + PBaZuordNrIntKey  + " and MODUL=" + PModulKey  + " and MANDANT=" + PMandantKey ;
        }

    // query - Methoden
	public static ALBaZuordAlimSet QueryByBuArtNr ( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pBaAuswNr , int pMandant , int pModul, params string[] pSelectColumns )
	{
      LoggerIG.StartPerformance(typeof(ALBaZuordAlimBase), "QueryByBuArtNr ");
	  
	  string cKey = null;

      try 
      {
        // The procedure name is part of the key, so the sets cached by different queries stay
        // apart. The order here is mandant, then module, the reverse of the GetById key.
        cKey = "ALe0068ByBuArtNr" + "_" + Entity.GetString(pBaAuswNr)  + "_" + Entity.GetString(pMandant)  + "_" + Entity.GetString(pModul);
      } 
      catch 
      {
        // no monitor
      }


      // On a miss, the set is loaded through ALe0068ByBuArtNr and, as in GetAll, cached only when
      // no column list was given.
      ALBaZuordAlimSet aSet = (ALBaZuordAlimSet)GetIGCache().GetSet(cKey , false);
      if (aSet == null)
      {
        LoggerIG.Perform(typeof(ALBaZuordAlimBase), "(uncached) QueryByBuArtNr pBaAuswNr: {0},pMandant: {1},pModul: {2}" , pBaAuswNr , pMandant , pModul);

        aSet = new ALBaZuordAlimSet();
        aSet.Tables.Add( CTableName );
        ALDataSetHelper.FillSchemaForTableBaZuordAlim(aSet.PTable, "");

        // Tables[0] is the same table as PTable, because only one table was added to the new set.
        aSet = (ALBaZuordAlimSet)ALStoredProcCallBase.ALe0068ByBuArtNr(pHandler ,aSet.Tables[0] , pBaAuswNr , pMandant , pModul , pSelectColumns);

        if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns) )
        {
	        aSet = (ALBaZuordAlimSet)GetIGCache().AddSet(cKey , aSet, false); 
	    }
      }
      else
      {
        LoggerIG.Perform(typeof(ALBaZuordAlimBase), "(cached) QueryByBuArtNr pBaAuswNr: {0},pMandant: {1},pModul: {2}" , pBaAuswNr , pMandant , pModul);
      }
      LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "QueryByBuArtNr aSet.PCount: {0}" , aSet.PCount);
      return aSet;
	}
	public static ALBaZuordAlimSet QueryMandantModul ( Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pMandant , int pModul, params string[] pSelectColumns )
	{
      LoggerIG.StartPerformance(typeof(ALBaZuordAlimBase), "QueryMandantModul ");
	  
	  string cKey = null;

      try 
      {
        // The key combines the procedure name with mandant and module, so each pair gets its own
        // cached set.
        cKey = "ALe0068MandantModul" + "_" + Entity.GetString(pMandant)  + "_" + Entity.GetString(pModul);
      } 
      catch 
      {
        // no monitor
      }


      // Follows the same miss, load and cache-only-full-column pattern as QueryByBuArtNr.
      ALBaZuordAlimSet aSet = (ALBaZuordAlimSet)GetIGCache().GetSet(cKey , false);
      if (aSet == null)
      {
        LoggerIG.Perform(typeof(ALBaZuordAlimBase), "(uncached) QueryMandantModul pMandant: {0},pModul: {1}" , pMandant , pModul);

        aSet = new ALBaZuordAlimSet();
        aSet.Tables.Add( CTableName );
        ALDataSetHelper.FillSchemaForTableBaZuordAlim(aSet.PTable, "");

        aSet = (ALBaZuordAlimSet)ALStoredProcCallBase.ALe0068MandantModul(pHandler ,aSet.Tables[0] , pMandant , pModul , pSelectColumns);

        if ( ! StoredProcCallBase.HasSelectColumns(pSelectColumns) )
        {
	        aSet = (ALBaZuordAlimSet)GetIGCache().AddSet(cKey , aSet, false); 
	    }
      }
      else
      {
        LoggerIG.Perform(typeof(ALBaZuordAlimBase), "(cached) QueryMandantModul pMandant: {0},pModul: {1}" , pMandant , pModul);
      }
      LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "QueryMandantModul aSet.PCount: {0}" , aSet.PCount);
      return aSet;
	}


    public Object[] GetPKs()
    {
      // Returns the key values in the order number, module, mandant, matching GetIGCacheKey and
      // the key columns flagged in GetTableInfo. Reading them runs the getters' defaults.
      ArrayList aValues = new ArrayList();

      aValues.Add( PBaZuordNrIntKey);  
      aValues.Add( PModulKey);  
      aValues.Add( PMandantKey);  
      return (Object[])aValues.ToArray(typeof(Object));
    }
    
    public int Save(DataBaseHandler pHandler)
    {
      // A failed pre-save check returns 0 without touching the database.
      if (! CheckBeforeSave())
      {
        return 0;
      }
      
      // Deletion is checked before newness, so a new entity marked for deletion goes to Delete,
      // not Insert.
      if (PIsToDelete)
      {
        return Delete(pHandler);
      }

      if (PIsNew)
      {
        return Insert(pHandler);
      }

	  
	  // Reading every property here also runs each getter's defaulting, such as null to 0 and
	  // module or mandant from the logged-in user, before the dirty check.
	  Object[] aNewValues  = new Object[] { PRowid , PBaZuordNrIntKey , PBaAuswNr , PBaBevFoNr , PBaVpNr , PBaBevVpNr , PModulKey , PMandantKey , PMutdatetime , PMutUser , PMandHerk , PArtikelVerrSh , PBaVerrShNbev , PBaGebuehr , PGebuehrProz , PGebuehrBetr , PErfDatum , PErfUser };

      if (PIsDirty)
      {
	    return SaveChanges(pHandler);
      }
      else
      {
        // An unchanged existing entity is skipped, and 0 is returned just as for a failed pre-save
        // check.
        LoggerIG.Debug(typeof(ALBaZuordAlimBase), "Save ignored object is not dirty " ,  LoggerIG.Priority.INFO );
        return 0;
      }
    }
    
    // methods for insert, update and delete
    private int Insert(DataBaseHandler pHandler)
    {
      // Assigns the key, creates the row and then reads back the server-set columns.
      LoggerIG.StartPerformance(typeof(ALBaZuordAlimBase), "Insert ");
      
      if ( ! disableNumerator)
      {
        // Replaces any key number the caller set with the next number for this table.
        PBaZuordNrIntKey = ALNummerator.GetNextNr(pHandler , CTableName );
      }
       
      // The rowid and both dates are not passed; RefreshTimeStamp reads them back from the
      // database afterwards. The current user's ID appears in two argument positions.
      int returnValue = ALStoredProcCallBase.ALe0068Create(pHandler , PBaZuordNrIntKey , PBaAuswNr , PBaBevFoNr , PBaVpNr , PBaBevVpNr , PModulKey , PMandantKey , PUserInfo.PBenutzerID , PMandHerk , PArtikelVerrSh , PBaVerrShNbev , PBaGebuehr , PGebuehrProz , PGebuehrBetr , PUserInfo.PBenutzerID );
      // A result of zero or less marks the entity as failed in the cache and throws a localized
      // message. The flags are not reset, so the entity stays new.
      if (returnValue <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "Insert ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
      }

      // The server values are loaded before the cache is told about the insert, so the cache sees
      // the stored rowid and dates.
      RefreshTimeStamp(pHandler);
      GetIGCache().EntityInserted(this);
      // The entity is now treated as existing and clean, so the next Save goes to the update path
      // only after changes.
      PIsNew = false;
      PIsDirty = false;
      FillJournalKeyInterface(ProcessTyp.PROCESS_TYP_INSERT);
      IGDBEvents.EntityInserted(pHandler, this);
      LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "Insert ");
      return returnValue;      
    }
    /// <summary>
    /// Sends the current values together with the rowid read earlier. Afterwards it reloads the
    /// server-set columns, updates the cache and clears the dirty flag.
    /// </summary>
    private int SaveChanges(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALBaZuordAlimBase), "SaveChanges ");
      
      int returnValue = ALStoredProcCallBase.ALe0068Update(pHandler , PRowid , PBaZuordNrIntKey , PBaAuswNr , PBaBevFoNr , PBaVpNr , PBaBevVpNr , PModulKey , PMandantKey , PUserInfo.PBenutzerID , PMandHerk , PArtikelVerrSh , PBaVerrShNbev , PBaGebuehr , PGebuehrProz , PGebuehrBetr );
      // On failure the entity is marked as failed in the cache and an exception is thrown;
      // PIsDirty stays set.
      if (returnValue <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "Update ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
      }

      RefreshTimeStamp(pHandler);
      GetIGCache().EntityUpdated(this);
      PIsDirty = false;
      FillJournalKeyInterface(ProcessTyp.PROCESS_TYP_UPDATE);
      IGDBEvents.EntityChanged(pHandler, this);
      LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "SaveChanges ");
      return returnValue;      
	}
    /// <summary>
    /// Deletes by rowid and composite key; unlike Insert and SaveChanges, it does not refresh the
    /// server-set columns, since the row is gone.
    /// </summary>
    private int Delete(DataBaseHandler pHandler)
    {
      LoggerIG.StartPerformance(typeof(ALBaZuordAlimBase), "Delete ");
      int returnValue = ALStoredProcCallBase.ALe0068Delete(pHandler , PRowid , PBaZuordNrIntKey , PModulKey , PMandantKey );
      if (returnValue <= 0)
      {
        GetIGCache().EntityError(this);
        LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "Delete ");
        throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
      }
      GetIGCache().EntityDeleted(this);
      // The entity is flagged as new again and protected with PROTECTED_DELETED, which marks it as
      // deleted.
      PIsNew = true;
      PIsDirty = false;
      PIsToDelete = false;
      SetSaveProtected(ProtectReason.PROTECTED_DELETED);

      FillJournalKeyInterface(ProcessTyp.PROCESS_TYP_DELETE);
      IGDBEvents.EntityDeleted(pHandler, this);
      LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "Delete ");
      return returnValue;          
    }
    

    // clone-method
    public ALBaZuordAlim CloneEntity(bool pIncludeVirtual)
    {
      // Creates a fresh subclass instance and lets the base copy the values; pIncludeVirtual is
      // passed through unchanged.
      ALBaZuordAlim aEntity = new ALBaZuordAlim();
      CloneEntityBase(aEntity, pIncludeVirtual);
      return aEntity;
    }

	// helper methods

    private void RefreshTimeStamp(Ch.Norrolix.DBLayer.DataBaseHandler pHandler)
    {
      // Reads back the five server-maintained values and writes them into their slots through the
      // indexer.
      LoggerIG.StartPerformance(typeof(ALBaZuordAlimBase), "RefreshTimeStamp ");
      try
      {
        DataSet aSet = new DataSet();
        aSet.Tables.Add("RefreshTimeStampBaZuordAlim");
        ALDataSetHelper.FillSchemaForALe0068RefTime(aSet.Tables[0] , "");
        aSet = ALStoredProcCallBase.ALe0068RefTime(pHandler , aSet.Tables[0] , PBaZuordNrIntKey , PModulKey , PMandantKey );
	    // The result columns are mapped in order: 0 to slot 0 (rowid), 1 to slot 8 (MUTDATETIME),
	    // 2 to slot 9 (MUT_USER), 3 to slot 16 (ERF_DATUM) and 4 to slot 17 (ERF_USER), following
	    // the positions in GetTableInfo.
	    this[0] = aSet.Tables[0].Rows[0][0];
	    this[8] = aSet.Tables[0].Rows[0][1];
	    this[9] = aSet.Tables[0].Rows[0][2];
	    this[16] = aSet.Tables[0].Rows[0][3];
	    this[17] = aSet.Tables[0].Rows[0][4];
      }
      finally
      {
        // Runs even if the procedure returns no row and Rows[0] throws, so the timing entry is
        // always closed.
        LoggerIG.EndPerformance(typeof(ALBaZuordAlimBase), "RefreshTimeStamp ");
      }
    }

            public static IGCache GetIGCache()
	{
      // Prefers the cache attached to the table info. Failing that it looks the type up in
      // IGCacheCollection and creates a GENERAL cache only when none exists. The result is not
      // stored back into the table info here.
      IGCache pCache = GetTableInfo().PIGCache;
	  
      if (pCache == null)
      {
        pCache = IGCacheCollection.PInstance.GetCache(typeof(ALBaZuordAlim));

        if (pCache == null)
        {
         pCache = IGCacheCollection.PInstance.CreateCache(typeof(ALBaZuordAlim), typeof(ALBaZuordAlimSet), IGCache.IGCacheTyp.GENERAL , 500, false);
        }
      }
      return pCache;
    }

    public override string GetIGCacheKey()
    {
      // Builds the same number_module_mandant form as the key in GetById, so a saved entity and a
      // looked-up entity share one cache entry.
      return Entity.GetString(PBaZuordNrIntKey) + "_" + Entity.GetString(PModulKey) + "_" + Entity.GetString(PMandantKey);
    }

    private static Entity.TableInfo sTableInfo = null;
    public static Entity.TableInfo GetTableInfo() 
    {
       // Once built, the same instance is returned on every later call, and Col depends on it for
       // every property access.
       if (sTableInfo != null) return sTableInfo;

	   Entity.TableInfo aTableInfo = new Entity.TableInfo(CTableName , typeof(ALBaZuordAlim) , typeof(ALBaZuordAlimSet) , "AL_" , true , false , false);
       Entity.ColumnInfoCollection aColumnInfos = new Entity.ColumnInfoCollection();
       // The first constructor argument is the slot position. The 24 entries map onto 18 slots,
       // because the formatted-date, boolean and name entries reuse the positions of MUTDATETIME
       // (8), MUT_USER (9), ERF_DATUM (16) and ERF_USER (17).
       aColumnInfos.Add(new Entity.ColumnInfo(0 , "rowid" , CPRowid , typeof(byte[]) , typeof(System.Byte[]) , System.Data.SqlDbType.Timestamp , -1 , -1 , "", -1 , "PColCRowid" ,  "PColPRowid" ,false ,true ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       // The first flag is set only for BA_ZUORD_NR_INT, MODUL and MANDANT, the three columns that
       // form the key used by GetPKs, GetWhereClause and the cache keys.
       aColumnInfos.Add(new Entity.ColumnInfo(1 , "BA_ZUORD_NR_INT" , CPBaZuordNrIntKey , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCBaZuordNrInt" ,  "PColPBaZuordNrIntKey" ,true ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(2 , "BA_AUSW_NR" , CPBaAuswNr , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCBaAuswNr" ,  "PColPBaAuswNr" ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(3 , "BA_BEV_FO_NR" , CPBaBevFoNr , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCBaBevFoNr" ,  "PColPBaBevFoNr" ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(4 , "BA_VP_NR" , CPBaVpNr , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCBaVpNr" ,  "PColPBaVpNr" ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(5 , "BA_BEV_VP_NR" , CPBaBevVpNr , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCBaBevVpNr" ,  "PColPBaBevVpNr" ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(6 , "MODUL" , CPModulKey , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCModul" ,  "PColPModulKey" ,true ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(7 , "MANDANT" , CPMandantKey , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCMandant" ,  "PColPMandantKey" ,true ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       // The property type is object while the data type is DateTime, matching the read-only
       // PMutdatetime that can return DBNull.Value.
       aColumnInfos.Add(new Entity.ColumnInfo(8 , "MUTDATETIME" , CPMutdatetime , typeof(object) , typeof(DateTime) , System.Data.SqlDbType.DateTime , -1 , -1 , "", -1 , "PColCMutdatetime" ,  "PColPMutdatetime" ,false ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(8 , "MutdatetimeFormattedStringDate" , CPMutdatetimeFormattedStringDate , typeof(string) , typeof(DateTime) , System.Data.SqlDbType.DateTime , -1 , -1 , "", -1 , "PColCMutdatetimeFormattedStringDate" ,  "PColPMutdatetimeFormattedStringDate" ,false ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(9 , "MUT_USER" , CPMutUser , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCMutUser" ,  "PColPMutUser" ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(9 , "MUT_USER" , CPMutUserBooleanValue , typeof(bool) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", -1 , "PColCMutUserCheckBox" ,  "PColPMutUserCheckBox" ,false ,false ,false ,false ,true ,false ,false ,false ,false ,true ,false ,false ,false ,false ,true ,false ,false ,true ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(9 , "MutUserNameVorname" , CPMutUserNameVorname , typeof(string) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", -1 , "PColCMutUserNameVorname" ,  "PColPMutUserNameVorname" ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(10 , "MAND_HERK" , CPMandHerk , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCMandHerk" ,  "PColPMandHerk" ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(11 , "ARTIKEL_VERR_SH" , CPArtikelVerrSh , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCArtikelVerrSh" ,  "PColPArtikelVerrSh" ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(12 , "BA_VERR_SH_NBEV" , CPBaVerrShNbev , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCBaVerrShNbev" ,  "PColPBaVerrShNbev" ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(13 , "BA_GEBUEHR" , CPBaGebuehr , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCBaGebuehr" ,  "PColPBaGebuehr" ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       // The decimal columns are the only ones given a length and scale: 4 and 2 here, and 6 and 2
       // for GEBUEHR_BETR.
       aColumnInfos.Add(new Entity.ColumnInfo(14 , "GEBUEHR_PROZ" , CPGebuehrProz , typeof(decimal) , typeof(decimal) , System.Data.SqlDbType.Decimal , CPGebuehrProzMaxLength , CPGebuehrProzNumericScale , "", CPGebuehrProzMaxLength , "PColCGebuehrProz" ,  "PColPGebuehrProz" ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(15 , "GEBUEHR_BETR" , CPGebuehrBetr , typeof(decimal) , typeof(decimal) , System.Data.SqlDbType.Decimal , CPGebuehrBetrMaxLength , CPGebuehrBetrNumericScale , "", CPGebuehrBetrMaxLength , "PColCGebuehrBetr" ,  "PColPGebuehrBetr" ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(16 , "ERF_DATUM" , CPErfDatum , typeof(object) , typeof(DateTime) , System.Data.SqlDbType.DateTime , -1 , -1 , "", -1 , "PColCErfDatum" ,  "PColPErfDatum" ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(16 , "ErfDatumFormattedStringDate" , CPErfDatumFormattedStringDate , typeof(string) , typeof(DateTime) , System.Data.SqlDbType.DateTime , -1 , -1 , "", -1 , "PColCErfDatumFormattedStringDate" ,  "PColPErfDatumFormattedStringDate" ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(17 , "ERF_USER" , CPErfUser , typeof(int) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", 10 , "PColCErfUser" ,  "PColPErfUser" ,false ,false ,false ,true ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(17 , "ERF_USER" , CPErfUserBooleanValue , typeof(bool) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", -1 , "PColCErfUserCheckBox" ,  "PColPErfUserCheckBox" ,false ,false ,false ,true ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,true ,false ,false ,true ,false ,false ,false ,false ,false , aTableInfo ));
       aColumnInfos.Add(new Entity.ColumnInfo(17 , "ErfUserNameVorname" , CPErfUserNameVorname , typeof(string) , typeof(int) , System.Data.SqlDbType.Int , -1 , -1 , "", -1 , "PColCErfUserNameVorname" ,  "PColPErfUserNameVorname" ,false ,false ,false ,true ,false ,false ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false ,true ,false ,false ,false ,false ,false , aTableInfo ));

       // The collection stays empty, so no foreign keys are described for this table.
       Entity.FKInfoCollection aFKInfos = new Entity.FKInfoCollection();

       aTableInfo.PColumnInfos = aColumnInfos;
       aTableInfo.PFKInfos = aFKInfos;
       aTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
       // The static field is set only after the columns are attached, so a caller never receives a
       // table info without column metadata.
       sTableInfo = aTableInfo;
       return sTableInfo;
    }
    
    public static Entity.ColumnInfo GetColumnInfoForProperty(string pPropertyName)
    {
      try
      {
        // Any failure in the lookup, including an unknown property name, is turned into a null
        // return.
        return GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
      }
      catch
      {
        return null;
      }
    }
    
    public static Entity.ColumnInfo GetColumnInfoForColumn(string pColumnName)
    {
       try
      {
        // Searches by database column name. Because MUT_USER and ERF_USER each appear twice, which
        // entry comes back depends on Find.
        return GetTableInfo().PColumnInfos.Find(pColumnName);
      }
      catch
      {
        return null;
      }
    }
    
    public static System.Data.DataTable FillSchema(DataSet pDataSet , string pPrefix)
    {
      DataTable aTable = null;

      // The table and its schema are added only when the DataSet lacks the table, so pPrefix takes
      // effect only on that first creation.
      if (! pDataSet.Tables.Contains(CTableName))
      {
        aTable = pDataSet.Tables.Add(CTableName);
        ALDataSetHelper.FillSchemaForTableBaZuordAlim(aTable, pPrefix);
      }
     // An existing table is returned as it is, without its schema being filled again.
     aTable = pDataSet.Tables[CTableName];
     return aTable;
    }

  } // end of ALBaZuordAlimBase
  // end of generated class ALBaZuordAlimBase
  

} // end of namespace OpenEyeAL.DbObjects
