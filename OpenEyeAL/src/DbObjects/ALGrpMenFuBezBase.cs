/*
 * Maps rows of the GRP_MEN_FU_BEZ table onto an entity identified by three key columns (number,
 * MANDANT, MODUL), with typed properties that read and write numbered slots 0 to 15 of the base
 * Entity's value store. Reads go through GetById, which checks a per-type IGCache keyed by
 * "number_mandant_modul" before calling a stored procedure. Writes go through Save, which picks
 * Insert, SaveChanges or Delete from the entity's flags; Insert and SaveChanges then pull the
 * server-set audit columns and rowid back through RefreshTimeStamp. Column metadata is built once
 * in GetTableInfo, kept in a static field, and also locates the shared cache. The slot numbers in
 * the accessors, in RefreshTimeStamp and in the ColumnInfo entries must stay aligned.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Ch.Norrolix.Services;

using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// translates the table/view GRP_MEN_FU_BEZ
    /// 
    /// This is the base class for the business entity ALGrpMenFuBez. This business
    /// entity is identifiable by the unique pk fields GRP_MEN_FU_BEZ_NR, MANDANT, MODUL.
    /// 
    /// In this entity you will find the Get methods to read an object from the database or from a variety 
    /// of search criterias. Further properties giving controll about the 'dirty'-state and
    /// the save protection flags whether an object can be saved (object is instance of a view)
    /// or deleted (object is instance of a view) or does not contain defined values and thus
    /// needs to be protected until the undefined fields get initialized. You also find virtual properties
    /// like foreign key entities calculated and selcted from a db-view. Tgese calculated and virtual fields
    /// are readonly and cannot be updated.
    /// 
    /// </summary>
    public class ALGrpMenFuBezBase : Entity, IConcurrentEntity, IEntity
    {
		public const string txtMarkenPrefix = "";
		
		#region Field definitions

        /// <summary>
        /// Used as the table name in UpdateField's SQL, as the numerator key in Insert, and as the
        /// DataTable name in GetById and FillSchema.
        /// </summary>
        public const string CTableName = "GRP_MEN_FU_BEZ";

        /// <summary>
        /// The CP constants are the property names that GetTableInfo registers for each column,
        /// which is how GetColumnInfoForProperty finds them; CPRowIndex is not registered there.
        /// </summary>
        public const string CPRowIndex = "PRowIndex";
        public const string CPGrpMenFuBezNrKey = "PGrpMenFuBezNrKey";
        public const string CPGruppeMenueNr = "PGruppeMenueNr";
        public const string CPMenueFunktionNr = "PMenueFunktionNr";
        public const string CPBezeichnung = "PBezeichnung";
        /// <summary>
        /// Used in the BEZEICHNUNG ColumnInfo both as the column length and as the display length.
        /// </summary>
        public const int CPBezeichnungMaxLength = 254; 
        public const string CPErfassUser = "PErfassUser";
        public const string CPMandantKey = "PMandantKey";
        public const string CPModulKey = "PModulKey";
        public const string CPMutdatetime = "PMutdatetime";
        public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
        public const string CPMutUser = "PMutUser";
        public const string CPMutUserNameVorname = "PMutUserNameVorname";
        public const string CPMandHerk = "PMandHerk";
        public const string CPPrio = "PPrio";
        public const string CPErfDatum = "PErfDatum";
        public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
        public const string CPErfUser = "PErfUser";
        public const string CPErfUserNameVorname = "PErfUserNameVorname";
        public const string CPAbfrageNrInt = "PAbfrageNrInt";
        public const string CPGrpMenFuGlob = "PGrpMenFuGlob";
        public const string CPRowid = "PRowid";
        
        /// <summary>
        /// Equals the number of slots, 0 through 15, that the property accessors use; it must stay
        /// at highest slot index plus one if a column is added.
        /// </summary>
        public const int CColumnCount = 16;
        
		#endregion //Field definitions
		
		
		protected ALGrpMenFuBezBase() : base()
		{
			// Gives the base class the column count before any accessor reads or writes slots 0 to
			// 15.
			ObjectData = CColumnCount;
		}
		//GetObjectData is needed fo base-Classes with inheritance
		protected ALGrpMenFuBezBase( SerializationInfo pInfo, StreamingContext pContext )	: base ( pInfo, pContext )
		{
		}


		/// <summary>
		/// Type of the entity for the table "GrpMenFuBez"
		/// </summary>
		public static Type PEntityType
		{
			get
			{
				// Reports the derived ALGrpMenFuBez rather than this base class, so code working
				// from the type builds and casts the concrete entity.
				return typeof(ALGrpMenFuBez);
			}
		}

		/// <summary>
        /// Cache of this entity
		/// </summary>
		public override IGCache PIGCache
		{
			get 
			{
				// Delegates to the static GetIGCache, so instance and static callers reach the
				// same cache object.
				return GetIGCache();
			}
		}

		/// <summary>
		/// Meta information of the table in database
		/// </summary>
		public override TableInfo PTableInfo
		{
			get 
			{
				return GetTableInfo(); 
			}
		}

		/// <summary>
		/// Prefix for text marks
		/// </summary>
		public override string PTextmarkenPrefix
		{
			get 
			{
				return txtMarkenPrefix; 
			}
		}

		private JournalKeyInterface journalKeyInterface = null ; 

		/// <summary>
		/// Key for logging data changes
		/// </summary>
		public override Ch.Norrolix.Services.JournalKeyInterface PJournalKeyInterface
		{
			get 
			{
			    // Created on first read; if the setter is given null, the next read creates a
			    // fresh instance, so this getter never returns null.
			    if (journalKeyInterface == null) 
			    {
				    journalKeyInterface = new JournalKeyInterface();
			    }
				return journalKeyInterface;
			}

            set
			{
                journalKeyInterface = value ;
			}
		}

		private IGKeyBase igKeyBase = null;

		/// <summary>
		/// Object identification
		/// </summary>
		public override Ch.Norrolix.Services.IGKeyBase PIGKeyBase
		{
			get 
			{
				// Has no default; returns null until a caller assigns it.
				return igKeyBase;
			}

			set 
			{
				igKeyBase = value;
			}
		}

		#region Getter/Setter
		                                                                                                                  
		//------------------------------------------------------ 
		// PGrpMenFuBezNrKey
		//------------------------------------------------------ 

		public int PGrpMenFuBezNrKey
		{
			get	
			{
                // An empty key slot is first filled with 0 through the setter, because the (int)
                // cast on the next line would fail on an empty slot; the later int getters follow
                // the same pattern.
                if (IsNull(0)) 
				{
					PGrpMenFuBezNrKey = 0 ; 
				}
				return (int)this[0];
			}
			set
			{
				SetValue(0, value);
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PGruppeMenueNr
		//------------------------------------------------------ 

		public int PGruppeMenueNr
		{
			get	
			{
                if (IsNull(1)) 
				{
					PGruppeMenueNr = 0 ; 
				}
				return (int)this[1];
			}
			set
			{
				SetValue(1, value);
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PMenueFunktionNr
		//------------------------------------------------------ 

		public int PMenueFunktionNr
		{
			get	
			{
                if (IsNull(2)) 
				{
					PMenueFunktionNr = 0 ; 
				}
				return (int)this[2];
			}
			set
			{
				SetValue(2, value);
			}
		}
																		                                                                                                                  
        //------------------------------------------------------
        // PBezeichnung
        //------------------------------------------------------

        public string PBezeichnung
        {
            get
            {
                if (IsNull(3))
                {
                    // Same pattern for text: an empty slot becomes "" so the string cast returns
                    // an empty string instead of null.
                    PBezeichnung = "";
                }
                return (string)this[3];
            }
            set
            {
                SetValue(3, value);
            }
        }
																		                                                                                                                  
		//------------------------------------------------------ 
		// PErfassUser
		//------------------------------------------------------ 

		public int PErfassUser
		{
			get	
			{
                if (IsNull(4)) 
				{
					PErfassUser = 0 ; 
				}
				return (int)this[4];
			}
			set
			{
				SetValue(4, value);
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PMandantKey
		//------------------------------------------------------ 

		public int PMandantKey
		{
			get	
			{
                // Uses IsFilled rather than IsNull and defaults to the logged-in user's mandant,
                // so a new entity gets the session's mandant as part of its key unless one is set
                // first.
                if (!IsFilled(5)) 
				{
                    PMandantKey = LoginUser.PUserInfo.PMandant ; 
				}
				return (int)this[5];
			}
			set
			{
				SetValue(5, value);
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PModulKey
		//------------------------------------------------------ 

		public int PModulKey
		{
			get	
			{
                if (!IsFilled(6)) 
				{
                    // Like PMandantKey, an unfilled module key falls back to the logged-in user's
                    // module.
                    PModulKey = LoginUser.PUserInfo.PModul ; 
				}
				return (int)this[6];
			}
			set
			{
				SetValue(6, value);
			}
		}
																		                                                                                                                  
        //------------------------------------------------------
        // PMutdatetime
        //------------------------------------------------------

        public object PMutdatetime
        {
            get
            {
                // Has no setter; slot 7 is written only by RefreshTimeStamp through the base
                // indexer. An empty date comes back as DBNull.Value, which is why the property
                // type is object rather than DateTime.
                if (IsNullDate(7))
                {
                    return DBNull.Value;
                }
                return (DateTime)this[7];
            }
        }

        public string PMutdatetimeDateFormat
        {
            // Backed by a static field, so setting the format on one instance changes it for every
            // instance of this class.
            get { return pmutdatetimeDateFormat; }
            set { pmutdatetimeDateFormat = value; }
        }
										                                                                                                                  
		//------------------------------------------------------ 
		// PMutdatetimeFormattedStringDate
		//------------------------------------------------------ 

		/// <summary> 
		/// formats the date as string in the format of PMutdatetimeDateFormat
		/// </summary>
		public string PMutdatetimeFormattedStringDate
		{
			get 
			{
				// An empty date yields "". Otherwise the default pattern gives two-digit day and
				// month, a four-digit year and 24-hour time, and the invariant culture keeps the
				// dots and colons exactly as written in the pattern.
				if (IsNull(PMutdatetime))
				{
					return "" ; 
				}
				return ((DateTime)PMutdatetime).ToString(PMutdatetimeDateFormat ,System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PMutUser
		//------------------------------------------------------ 

		public int PMutUser
		{
			get	
			{
                if (!IsFilled(8)) 
				{
                    // An unfilled modifying user defaults to -1, not 0, unlike the other int
                    // columns.
                    PMutUser = -1 ; 
				}
				return (int)this[8];
			}
			set
			{
				// Unlike most setters, passes false as a third argument to SetValue; PErfUser and
				// PRowid do the same, and all three are also filled from the database by
				// RefreshTimeStamp.
				SetValue(8, value , false);
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PMutUserNameVorname
		//------------------------------------------------------ 
		/// <summary>
        /// return formatted PBenutzerNameVorname for userid in PMutUser
		/// </summary>
		public string PMutUserNameVorname
		{
			get 
			{
				// Looks the user up on every read, with nothing cached here; if PMutUser is
				// unfilled the lookup runs for -1, and a null UserInfo yields "".
				UserInfo userInfo = ISServices.GetUserInfoTryMiaPartner(PMutUser);
				if ( userInfo != null )
				{
					return userInfo.PBenutzerNameVorname ; 
				}  
				return "" ; 
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PMandHerk
		//------------------------------------------------------ 

		public int PMandHerk
		{
			get	
			{
                if (!IsFilled(9)) 
				{
                    // Defaults to the logged-in user's mandant, the same source as PMandantKey.
                    PMandHerk = LoginUser.PUserInfo.PMandant ; 
				}
				return (int)this[9];
			}
			set
			{
				SetValue(9, value);
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PPrio
		//------------------------------------------------------ 

		public int PPrio
		{
			get	
			{
                // Uses IsFilled rather than IsNull, then defaults to 0.
                if (!IsFilled(10)) 
				{
					PPrio = 0 ; 
				}
				return (int)this[10];
			}
			set
			{
				SetValue(10, value);
			}
		}
																		                                                                                                                  
        //------------------------------------------------------
        // PErfDatum
        //------------------------------------------------------

        public object PErfDatum
        {
            get
            {
                // Slot 11 has no setter either and is filled by RefreshTimeStamp; an empty value
                // is returned as DBNull.Value.
                if (IsNullDate(11))
                {
                    return DBNull.Value;
                }
                return (DateTime)this[11];
            }
        }

        public string PErfDatumDateFormat
        {
            // Static backing field, shared by all instances like the modification date format.
            get { return perfdatumDateFormat; }
            set { perfdatumDateFormat = value; }
        }
																														                                                                                                                  
		//------------------------------------------------------ 
		// PErfDatumFormattedStringDate
		//------------------------------------------------------ 

		/// <summary> 
		/// formats the date as string in the format of PErfDatumDateFormat
		/// </summary>
		public string PErfDatumFormattedStringDate
		{
			get 
			{
				// Returns "" for an empty creation date, otherwise formats with
				// PErfDatumDateFormat and the invariant culture.
				if (IsNull(PErfDatum))
				{
					return "" ; 
				}
				return ((DateTime)PErfDatum).ToString(PErfDatumDateFormat ,System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PErfUser
		//------------------------------------------------------ 

		public int PErfUser
		{
			get	
			{
                if (!IsFilled(12)) 
				{
                    // An unfilled creating user also defaults to -1.
                    PErfUser = -1 ; 
				}
				return (int)this[12];
			}
			set
			{
				SetValue(12, value , false);
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PErfUserNameVorname
		//------------------------------------------------------ 
		/// <summary>
        /// return formatted PBenutzerNameVorname for userid in PErfUser
		/// </summary>
		public string PErfUserNameVorname
		{
			get 
			{
				// Same lookup as PMutUserNameVorname, keyed on PErfUser, giving "" when no
				// UserInfo is found.
				UserInfo userInfo =  ISServices.GetUserInfoTryMiaPartner(PErfUser);
				if ( userInfo != null )
				{
					return userInfo.PBenutzerNameVorname ; 
				}  
				return "" ; 
			}
		}
																		                                                                                                                  
		//------------------------------------------------------ 
		// PAbfrageNrInt
		//------------------------------------------------------ 

		public int PAbfrageNrInt
		{
			get	
			{
                if (IsNull(13)) 
				{
					PAbfrageNrInt = 0 ; 
				}
				return (int)this[13];
			}
			set
			{
				SetValue(13, value);
			}
		}

		//------------------------------------------------------ 
		// PGrpMenFuGlob
		//------------------------------------------------------ 

		public int PGrpMenFuGlob
		{
			get	
			{
                if (IsNull(14)) 
				{
					PGrpMenFuGlob = 0 ; 
				}
				return (int)this[14];
			}
			set
			{
				SetValue(14, value);
			}
		}
																				                                                                                                                  
		//------------------------------------------------------ 
		// PRowid
		//------------------------------------------------------ 

		public byte[] PRowid
		{
			get	
			{
                if (IsNull(15)) 
				{
					// An empty rowid slot is replaced by a zero-length array, so HasNewerVersion
					// and the update and delete calls always receive an array.
					PRowid = new byte[0] ; 
				}
				return (byte[])this[15];
			}
			set
			{
				SetValue(15, value, false);
			}
		}		
		
		# endregion

        #region Implemented Entity Methods

		#region Serialization		                                        
                    
        /// <summary>
        /// Requires the serialization formatter permission and adds nothing beyond what the base
        /// class writes.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand,Flags = SecurityPermissionFlag.SerializationFormatter)]   
        public override void GetObjectData(SerializationInfo pInfo , StreamingContext pContext)
        {
            base.GetObjectData( pInfo, pContext );            
        }

        #endregion


		/// <summary>
		/// forces all cached Lsm-Objects to reload their data from the database
		/// </summary>
		public static void ClearCache()
		{
		    // Empties the shared cache used by GetById and GetIGCache; entities are reloaded from
		    // the database on their next lookup.
		    GetIGCache().Clear(false);
		}

        /// <summary>
        /// Instantiates an entity selected by a primary key  
        /// </summary>
        /// <param name="pHandler">An instance of a DataBaseHandler. Deprecated. Use "null" instead.</param>
        /// <param name="pGrpMenFuBezNr"></param>
        /// 
        public static ALGrpMenFuBez GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pGrpMenFuBezNr, params string[] pSelectColumns)
        {
            // Convenience overload that takes mandant and module from the logged-in user, then
            // calls the full three-key overload.
            return GetById(pHandler, pGrpMenFuBezNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul, pSelectColumns );
        }

        /// <summary>
        /// Instantiates an entity selected by a primary key  
        /// </summary>
        /// <param name="pHandler">An instance of a DataBaseHandler. Deprecated. Use "null" instead.</param>
        /// <param name="pGrpMenFuBezNr"></param>
        /// 
        public static ALGrpMenFuBez GetById(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, int pGrpMenFuBezNr, int pMandant, int pModul, params string[] pSelectColumns)
        {
            LoggerIG.StartPerformance(typeof(ALGrpMenFuBezBase), "GetById ");
            ALGrpMenFuBez grpMenFuBez = null;
            // Built the same way as GetIGCacheKey, with the three key values joined by
            // underscores; the two must stay in the same format or cached entries are never found.
            string cacheKey = GetString(pGrpMenFuBezNr) + "_" + GetString(pMandant) + "_" +  GetString(pModul);
            grpMenFuBez = (ALGrpMenFuBez) GetIGCache().GetEntity( cacheKey);
            // A null entity whose key is still in the cache is a remembered miss: it takes the
            // else branch and returns null without a database call.
            if (grpMenFuBez == null && !GetIGCache().ContainsEntityKey(cacheKey))
            {
                // When the cache reports PAllDone, the database is skipped and grpMenFuBez stays
                // null, which is then cached as a miss.
                if (!GetIGCache().PAllDone)
                {
                    LoggerIG.Perform(typeof(ALGrpMenFuBezBase), "(uncached) GetById " + "pGrpMenFuBezNr: {0},pMandant: {1},pModul: {2}", pGrpMenFuBezNr, pMandant, pModul);
                    ALGrpMenFuBezSet tmpSet = new ALGrpMenFuBezSet();
                    tmpSet.Tables.Add(ALGrpMenFuBezBase.CTableName);
                    ALDataSetHelper.FillSchemaForTableGrpMenFuBez(tmpSet.PTable, "");
                    // Loads the row through the stored procedure into a schema-filled table;
                    // GetEntity(0) takes the first row as the entity.
                    tmpSet = (ALGrpMenFuBezSet) ALStoredProcCallBase.ALe0096GetById(pHandler, tmpSet.PTable ,pGrpMenFuBezNr, pMandant, pModul, pSelectColumns);
                    grpMenFuBez = tmpSet.GetEntity(0);
                }
                // Only a fetch without column restrictions is cached, so an entity holding just
                // some columns is never stored. AddEntity's return value replaces the local
                // reference, so the caller gets the instance the cache keeps.
                if ( !StoredProcCallBase.HasSelectColumns(pSelectColumns) )
                {
                   grpMenFuBez = (ALGrpMenFuBez) GetIGCache().AddEntity( cacheKey, grpMenFuBez ) ;
                }
            }
            else
            {
                LoggerIG.Perform(typeof(ALGrpMenFuBezBase), "(cached) GetById: " + "pGrpMenFuBezNr: {0},pMandant: {1},pModul: {2}", pGrpMenFuBezNr, pMandant, pModul);
            }
            // Both branches reach this line, so every StartPerformance call above is paired with
            // an end.
            LoggerIG.EndPerformance(typeof(ALGrpMenFuBezBase), "GetById ");
            return grpMenFuBez;
        }




		/// <summary>
		/// Compares the rowid field from the db with the locally stored rowid field.
		/// If a newer version is in the db the function returns true
        /// only available for entity based on table
		/// </summary>
		/// <param name="pHandler"></param>
		/// <returns></returns>
		public override bool HasNewerVersion( DataBaseHandler pHandler )
		{
			Byte[] dbRowId = new Byte[0];	
			Byte[] entitiRowId = new Byte[0];	
			// The rowid this instance was loaded or last refreshed with; an empty slot reads as a
			// zero-length array.
			entitiRowId = PRowid;

            // Reads only the current rowid of the same row, selected by the three key values.
            string sqlCommand = "Select rowid From GRP_MEN_FU_BEZ where GRP_MEN_FU_BEZ_NR="+PGrpMenFuBezNrKey+" and "+"MANDANT="+PMandantKey+" and "+"MODUL="+PModulKey+"";
			DataTable im = new DataTable();
            DataHelper.AddNewColumn(im, "rowid", typeof(Byte[]) );
			ALCommandExecutorBase.FillDataTableForSqlCommand(pHandler,sqlCommand,im);
			// If the row no longer exists, no row is returned and dbRowId stays a zero-length
			// array, which is then compared against the entity's rowid.
			if ( im.Rows.Count > 0 )
			{
				dbRowId = (Byte[])im.Rows[0][0]; 
			}
           
			// Any difference reported by AssertEqual between the stored and current rowid counts
			// as a newer version in the database.
			if ( ! IGCompare.AssertEqual( entitiRowId,  dbRowId) )
			{
				// a newer version is in the database
				return true;
			}			
			return false;
		}


        /// <summary>
        /// Set CDate implicit without result in the entity.
        /// After that call CDate has the key. Date Element long enough to hold a Date (8 Chars) 
        /// </summary> 
        /// <param name="pHandler">An instance of a DataBaseHandler. Deprecated. Use "null" instead.</param>
        public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
        {
            // Writes ERF_DATUM in the database only; slot 11 of this instance is not changed.
            UpdateField(pHandler, "ERF_DATUM", pValue);
	    }

        /// <summary>
        /// Set MDate implicit without result in the entity.
        /// After that call MDate has the key. Date Element long enough to hold a Date (8 Chars) 
        /// </summary> 
        /// <param name="pHandler">An instance of a DataBaseHandler. Deprecated. Use "null" instead.</param>
        public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
        {
            // Writes MUTDATETIME in the database only, leaving slot 7 of this instance unchanged.
            UpdateField(pHandler, "MUTDATETIME", pValue);
	    }

		/// <summary>
        /// Update single Date in database-entity
        /// This function uses a new clean DataBaseHandler when no existing DataBaseHandler was provided.
		/// </summary>
		/// <param name="pHandler"> An instance of a DataBaseHandler. Deprecated. Use "null" instead.</param>
		/// <param name="pFieldName">Fieldname from database </param>
		/// <param name="pValue">the new Value </param>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {
            DataBaseHandler dbHandler = pHandler;
            // Without a caller's handler, a new handler with its own transaction is opened and
            // committed below; a caller's handler is used as is and left for the caller to commit.
            if (dbHandler == null)
            {
                dbHandler = new ALDataBaseHandler();
                dbHandler.BeginTransaction();
            }

            // pFieldName is used both as the column name and as the parameter name: "MUTDATETIME"
            // becomes "SET MUTDATETIME=@MUTDATETIME". The prefix comes from GetDBO for the
            // handler, and the row is matched on the three key columns.
            string sqlStatement =
                string.Format(
                    "Update {0}{1} SET {2}=@{2} WHERE {3}",
                    DataBaseFactory.GetDBO(dbHandler),
                    CTableName,
                    pFieldName,
                     "GRP_MEN_FU_BEZ_NR=@GRP_MEN_FU_BEZ_NR AND " +"MANDANT=@MANDANT AND " +"MODUL=@MODUL");

            IDbCommand updateCommand = DataBaseFactory.CreateTextCommand(dbHandler, sqlStatement);
            // Key parameters come from the current property values, so the update hits the row
            // this instance was loaded with or last saved as.
            DataBaseFactory.AddParameter(updateCommand, dbHandler, "GRP_MEN_FU_BEZ_NR", PGrpMenFuBezNrKey, false);
            DataBaseFactory.AddParameter(updateCommand, dbHandler, "MANDANT", PMandantKey, false);
            DataBaseFactory.AddParameter(updateCommand, dbHandler, "MODUL", PModulKey, false);
            DataBaseFactory.AddParameter(updateCommand, dbHandler, pFieldName, pValue, false);
            ALCommandExecutorBase.ExecuteSqlCommand(dbHandler, updateCommand);

            // Commits only the transaction opened above; it is keyed on pHandler, not on
            // dbHandler.
            if (pHandler == null)
            {
                dbHandler.Commit();
            }
        }

		
		
		#endregion //Implemented Entity Methods


        #region Helper Methods

		/// <summary>
		/// Returns the where clause to identify current instance in DB
		/// </summary>
        public override string GetWhereClause()
		{
            // Starts with a space and "where" so it can be appended directly to a statement; the
            // key values are written straight into the text.
            return " where GRP_MEN_FU_BEZ_NR="+PGrpMenFuBezNrKey+" and "+"MANDANT="+PMandantKey+" and "+"MODUL="+PModulKey+"";
		}

        /// <summary>
        /// Returns Array of primary keys to identify current instance in DB
        /// </summary>
        public Object[] GetPKs()
        {
            ArrayList arPkList = new ArrayList();
	        // Order matches the key order used everywhere else in this class: number, mandant,
	        // module.
	        arPkList.Add(PGrpMenFuBezNrKey);
	        arPkList.Add(PMandantKey);
	        arPkList.Add(PModulKey);

            return (Object[])arPkList.ToArray(typeof(Object));
        }

		#endregion //Helper Methods

		
		#region Save BE
		
		/// <summary>
		/// Choses the correct operation for the given request based on the entity status (new, changed, deleted)
		/// </summary>
		public int Save( DataBaseHandler pHandler)
		{
            // When CheckBeforeSave refuses, nothing is written and 0 is returned.
            if (! CheckBeforeSave())
            {
                return 0;
            }

		    // The delete flag is checked before the new flag, so an entity flagged both ways is
		    // sent to Delete.
		    if (PIsToDelete)
		    {
			    return Delete( pHandler );
		    }

		    if (PIsNew)
		    {
			    return Insert( pHandler);
		    }

            // Test on Dirty condition temporarely not used (Property PDataRow not availible for Entity)
            // Testvalue for dirty test: commented values must be provided in calling logic
            object[] oldValue = new object[] 
                                {
									PGrpMenFuBezNrKey, 
									PGruppeMenueNr, 
									PMenueFunktionNr, 
									PBezeichnung, 
									PErfassUser, 
									PMandantKey, 
									PModulKey, 
									PMutdatetime,
									PMutUser, 
									PMandHerk, 
									PPrio, 
									PErfDatum,
									PErfUser, 
									PAbfrageNrInt, 
									PGrpMenFuGlob, 
									PRowid
                                };


            // A loaded entity with no changes is not written; the call is logged and returns 0,
            // the same value as a refused save.
            if (PIsDirty)
            {
                return SaveChanges(pHandler);
            }
            LoggerIG.Debug(typeof(ALGrpMenFuBezBase), "Save ignored object is not dirty ", LoggerIG.Priority.LOW);
		    return 0;
		}

		/// <summary>
		/// Choses the operation for the given request based on the entity status equals "new"
		/// </summary>
		private int Insert( DataBaseHandler pHandler)
		{
            LoggerIG.StartPerformance(typeof(ALGrpMenFuBezBase), "Insert ");

            // Unless numbering is disabled, a new key is drawn from ALNummerator for this table,
            // overwriting any number set on the instance before saving.
            if ( ! disableNumerator )
            {
                PGrpMenFuBezNrKey = ALNummerator.GetNextNr(pHandler, CTableName);
            }
		    int ret;

		    {
				// The current user's PBenutzerID is passed at two positions; the entity's own
				// PMutUser and PErfUser values are not sent.
				ret = ALStoredProcCallBase.ALe0096Create(
					pHandler, PGrpMenFuBezNrKey, PGruppeMenueNr, PMenueFunktionNr, PBezeichnung, PErfassUser, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PPrio, PUserInfo.PBenutzerID, PAbfrageNrInt, PGrpMenFuGlob);
			}

			// A result of zero or less reports the entity to the cache as an error, ends the
			// timing and throws; PIsNew stays true, so the entity can be saved again.
			if ( ret <=0  )
			{
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALGrpMenFuBezBase), "Insert ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			}
            // Reads back the server-set dates, users and rowid before the cache is told of the
            // insert, so the cached entity holds the stored values.
            RefreshTimeStamp(pHandler);
            GetIGCache().EntityInserted(this);

            // Flags are cleared only after the insert succeeded, so the next Save on an unchanged
            // entity is ignored.
            PIsNew = false;
            PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.CREATE);

            // Listeners are notified last, after the flags and journal key reflect the saved
            // state.
            IGDBEvents.EntityInserted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALGrpMenFuBezBase), "Insert ");
            return ret;
		}

		/// <summary>
		/// Choses the operation for the given request based on the entity status equals "changed"
		/// </summary>
		private int SaveChanges( DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALGrpMenFuBezBase), "SaveChanges ");

			int ret;
            // Sends the rowid from the last load or refresh along with all editable columns; the
            // current user id goes in the position where Insert passes it first.
            ret = ALStoredProcCallBase.ALe0096Update(
					pHandler, PGrpMenFuBezNrKey, PGruppeMenueNr, PMenueFunktionNr, PBezeichnung, PErfassUser, PMandantKey, PModulKey, PUserInfo.PBenutzerID, PMandHerk, PPrio, PAbfrageNrInt, PGrpMenFuGlob, PRowid);
			// Zero or less means no row was updated: the cache records the error and an exception
			// is thrown with PIsDirty still set.
			if ( ret <=0  )
			{
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALGrpMenFuBezBase), "Update ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));
			}

            // Fetches the new rowid and modification fields; without this the next update or
            // delete would send the old rowid.
            RefreshTimeStamp(pHandler);
			GetIGCache().EntityUpdated( this) ;

            PIsDirty = false;
            FillJournalKeyInterface(ProcessTyp.CHANGE);

            IGDBEvents.EntityChanged(pHandler, this);
			LoggerIG.EndPerformance(typeof(ALGrpMenFuBezBase), "SaveChanges ");
            return ret;
		}

		/// <summary>
		/// Choses the operation for the given request based on the entity status equals "delete"
		/// </summary>
		private int Delete( DataBaseHandler pHandler)
		{
			LoggerIG.StartPerformance(typeof(ALGrpMenFuBezBase), "Delete ");

			int ret;
			// Deletes by the three key values together with the rowid held by this instance.
			ret = ALStoredProcCallBase.ALe0096Delete(
					pHandler, PGrpMenFuBezNrKey, PMandantKey, PModulKey, PRowid);
            if (ret <= 0  )
			{
                GetIGCache().EntityError(this);
                LoggerIG.EndPerformance(typeof(ALGrpMenFuBezBase), "Delete ");
				throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
			}

			GetIGCache().EntityDeleted( this) ;
            // Leaves the object marked as new and save-protected after delete, and clears its
            // dirty and delete flags. No RefreshTimeStamp follows, because the row is gone.
            PIsNew = true;
            PIsDirty = false;
            PIsToDelete = false;
            SetSaveProtected(Entity.ProtectReason.SAVE_PROTECT_AFTER_DELETE);
            FillJournalKeyInterface(ProcessTyp.DELETE);

            IGDBEvents.EntityDeleted(pHandler, this);
            LoggerIG.EndPerformance(typeof(ALGrpMenFuBezBase), "Delete ");
		    return ret;
		}

		/// <summary>
		/// Updates the rowid, mut_user, mut_datetime, erf_user and erf_datum fields in this instance from the database
		/// </summary>
        private void RefreshTimeStamp(DataBaseHandler pHandler)
		{
            LoggerIG.StartPerformance(typeof(ALGrpMenFuBezBase), "RefreshTimeStamp ");
		    try
		    {
                DataSet ds = new DataSet();
                // The DataSet exists only to carry the stored procedure's result table, whose
                // schema is prepared first.
                ds.Tables.Add("RefreshTimeStampGrpMenFuBez");
				ALDataSetHelper.FillSchemaForALe0096RefTime(ds.Tables[0], "");
				ds = ALStoredProcCallBase.ALe0096RefTime(pHandler,ds.Tables[0],PGrpMenFuBezNrKey, PMandantKey, PModulKey);
                // Writes through the base indexer because PMutdatetime and PErfDatum have no
                // setters. Result columns 0 to 4 map to slots 7, 8, 11, 12 and 15: MUTDATETIME,
                // MUT_USER, ERF_DATUM, ERF_USER and rowid.
                base[7] = ds.Tables[0].Rows[0][0];
                base[8] = ds.Tables[0].Rows[0][1];
                base[11] = ds.Tables[0].Rows[0][2];
                base[12] = ds.Tables[0].Rows[0][3];
                base[15] = ds.Tables[0].Rows[0][4];
            }
		    finally
		    {
                // Runs even when the procedure call or the row access throws, so the timing is
                // always closed.
                LoggerIG.EndPerformance(typeof(ALGrpMenFuBezBase), "RefreshTimeStamp ");
            }
		}
		#endregion
		
        #region Clone Methods        

        /// <summary>
        /// Returns a CloneEntity of an Entity, copies all Fields and Dependencies.
        /// determines only in such cases a deepcopy to up; in other cases the Dependencies will be randomly splitted to the different instances.
        /// </summary>
        public ALGrpMenFuBez CloneEntity(bool pIncludeVirtual)
        {
            // Creates the concrete type, and CloneEntityBase copies the fields into it;
            // pIncludeVirtual is passed on unchanged.
            ALGrpMenFuBez newClone = new ALGrpMenFuBez();
            CloneEntityBase(newClone, pIncludeVirtual);
            return newClone;
        }
		#endregion
        

        #region Cache Methods
        /// <summary>
        ///  Instance of cache, to support singlton functionality of cache
        /// </summary>
		/// <returns>The IDCache instance</returns>        
        public static IGCache GetIGCache()
		{
            // Looks in three places in order: the cache attached to the table metadata, then the
            // global collection by entity type, and only if both are empty creates a cache with
            // the arguments shown. All callers in this class go through here.
            IGCache cache = GetTableInfo().PIGCache;
            if ( cache == null )
            {
                cache = IGCacheCollection.PInstance.GetCache(typeof(ALGrpMenFuBez));
                if (cache == null)
                {
                    cache = IGCacheCollection.PInstance.CreateCache(typeof(ALGrpMenFuBez), typeof(ALGrpMenFuBezSet), IGCache.IGCacheTyp.NHASMANY, 500, false);
                }
            }
            return cache;
		}

        /// <summary>
        /// Key for the Cache, based on primary keys.
        /// </summary>
        /// <returns></returns>
        public override string GetIGCacheKey()
        {
            // Must produce the same text as the key built in GetById, or entities inserted or
            // updated through Save would sit under a different key than lookups use.
            return GetString(PGrpMenFuBezNrKey) + "_" + GetString(PMandantKey) + "_" + GetString(PModulKey);
        }


        #endregion //Cache Methods

        #region TableMetaData

        /// <summary>
        /// Reflection of tablefields against defined fields in this class
        /// </summary>
        /// <returns>Object with meta information about columns like sql type, length etc.</returns>
        public static TableInfo GetTableInfo()
        {
            // Built on the first call and kept in sTableInfo; later calls return that same object.
            if (sTableInfo != null)
            {
                return sTableInfo;
            }

            TableInfo tableInfo = new TableInfo(CTableName, typeof(ALGrpMenFuBez), typeof(ALGrpMenFuBezSet), "AL_", true, false, false);
                        
            ColumnInfoCollection c = new ColumnInfoCollection();
                        
            // The first argument is the slot number used by the property accessors. Only the three
            // key columns, slots 0, 5 and 6, have the first boolean flag set to true.
            c.Add(new ColumnInfo(0, "GRP_MEN_FU_BEZ_NR", CPGrpMenFuBezNrKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCGrpMenFuBezNr", "PColPGrpMenFuBezNrKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(1, "GRUPPE_MENUE_NR", CPGruppeMenueNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCGruppeMenueNr", "PColPGruppeMenueNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(2, "MENUE_FUNKTION_NR", CPMenueFunktionNr, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMenueFunktionNr", "PColPMenueFunktionNr", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(3, "BEZEICHNUNG", CPBezeichnung, typeof(string), typeof(string), SqlDbType.VarChar, CPBezeichnungMaxLength, -1, "", CPBezeichnungMaxLength, "PColCBezeichnung", "PColPBezeichnung", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(4, "ERFASS_USER", CPErfassUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfassUser", "PColPErfassUser", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(5, "MANDANT", CPMandantKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandant", "PColPMandantKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(6, "MODUL", CPModulKey, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCModul", "PColPModulKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(7, "MUTDATETIME", CPMutdatetime, typeof(Object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetime", "PColPMutdatetime", false, false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            // Derived display properties reuse the slot of their source column: the formatted date
            // shares slot 7 with MUTDATETIME.
            c.Add(new ColumnInfo(7, "MutdatetimeFormattedStringDate", CPMutdatetimeFormattedStringDate, typeof(String), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCMutdatetimeFormattedStringDate", "PColPMutdatetimeFormattedStringDate", false, false, false, false, false, false, true, false, false, false, false, false , true , false , false , false , false , true, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(8, "MUT_USER", CPMutUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMutUser", "PColPMutUser", false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            // The user name entry shares slot 8 with MUT_USER, with a string property type over an
            // int column.
            c.Add(new ColumnInfo(8, "MutUserNameVorname", CPMutUserNameVorname, typeof(String), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCMutUserNameVorname", "PColPMutUserNameVorname", false, false, false, false, true, false, false, false, false, false, false , true , false , false , false , false , false, true, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(9, "MAND_HERK", CPMandHerk, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCMandHerk", "PColPMandHerk", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(10, "PRIO", CPPrio, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCPrio", "PColPPrio", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(11, "ERF_DATUM", CPErfDatum, typeof(Object), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatum", "PColPErfDatum", false, false, false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(11, "ErfDatumFormattedStringDate", CPErfDatumFormattedStringDate, typeof(String), typeof(DateTime), SqlDbType.DateTime, -1, -1, "", -1, "PColCErfDatumFormattedStringDate", "PColPErfDatumFormattedStringDate", false, false, false, false, false, true, false, false, false, false, false, false , true , false , false , false , false , true, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(12, "ERF_USER", CPErfUser, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCErfUser", "PColPErfUser", false, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(12, "ErfUserNameVorname", CPErfUserNameVorname, typeof(String), typeof(int), SqlDbType.Int, -1, -1, "", -1, "PColCErfUserNameVorname", "PColPErfUserNameVorname", false, false, false, true, false, false, false, false, false, false, false , true , false , false , false , false , false, true, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(13, "ABFRAGE_NR_INT", CPAbfrageNrInt, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCAbfrageNrInt", "PColPAbfrageNrInt", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            c.Add(new ColumnInfo(14, "GRP_MEN_FU_GLOB", CPGrpMenFuGlob, typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCGrpMenFuGlob", "PColPGrpMenFuGlob", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            // The rowid column is declared as SqlDbType.Timestamp and is the only one with the
            // second boolean flag set.
            c.Add(new ColumnInfo(15, "rowid", CPRowid, typeof(byte[]), typeof(byte[]), SqlDbType.Timestamp, -1, -1, "", -1, "PColCRowid", "PColPRowid", false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));

            //no foreign keys

            FKInfoCollection f = new FKInfoCollection();

            tableInfo.PColumnInfos = c;
            tableInfo.PFKInfos = f;
            tableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);

            sTableInfo = tableInfo;
            return sTableInfo;
        }

		/// <summary>
		/// return FieldSchema for a given Property
		/// </summary>
		/// <param name="pPropertyName">Name of property </param>
		/// <returns>ColumnInfo of Column in TableInfo or null, if no Property found</returns>
		public static ColumnInfo GetColumnInfoForProperty ( string pPropertyName ) 
		{
			ColumnInfo columnInfo;
		    try 
            {
			    // Looks up by property name, such as the value of CPBezeichnung; any exception
			    // during the lookup is turned into a null result.
			    columnInfo = GetTableInfo().PColumnInfos.FindProperty(pPropertyName);
            }
		    catch 
            {
			    columnInfo = null;
            }
            return columnInfo;
        }
        

		/// <summary>
		/// return FieldSchema for a given Columnname
		/// </summary>
		/// <param name="pColumnName">Name of column </param>
		/// <returns>ColumnInfo of Column in TableInfo</returns>
		public static ColumnInfo GetColumnInfoForColumn ( string pColumnName )
		{
            ColumnInfo columnInfo;
		    try
            {
			    // Looks up by database column name, such as "BEZEICHNUNG", and also returns null
			    // on any exception.
			    columnInfo = GetTableInfo().PColumnInfos.Find(pColumnName);
            }
            catch
		    {
			    columnInfo = null;
            }
            return columnInfo;  
		}

        /// <summary>
        /// Create the tableSchema with convenient data transfer columns in pDataSet
        /// </summary>
        public static DataTable FillSchema(DataSet pDataSet, string pPrefix)
        {
            DataTable table = null;
            // The schema is filled only when the table is added; an existing table of that name is
            // returned as it is, without its columns being checked or filled.
            if (! pDataSet.Tables.Contains(CTableName))
            {
                table = pDataSet.Tables.Add(CTableName);
			    ALDataSetHelper.FillSchemaForTableGrpMenFuBez(table, pPrefix);
            }
            table = pDataSet.Tables[CTableName];
            return table;
        }
			
        #endregion //TableMetaData

        #region Static Class Variables        
        
        /// <summary>
        /// Shared by all instances; set once by GetTableInfo.
        /// </summary>
        private static TableInfo sTableInfo = null;
        /// <summary>
        /// Both formats are static and shared by every instance; the setters on
        /// PMutdatetimeDateFormat and PErfDatumDateFormat change them for all instances.
        /// </summary>
        private static string pmutdatetimeDateFormat = "dd.MM.yyyy HH:mm:ss";
        private static string perfdatumDateFormat = "dd.MM.yyyy HH:mm:ss";
                
        #endregion //Static Class Variables    

	}
}
