using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Globalization;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;


namespace Ch.Norrolix.OpenEyeAL.DbObjects 
{

    /// <summary>
    /// Base class for a <see cref="Ch.Norrolix.DBLayer.Entity"/> that represents the er_stras table.<br></br>
    /// NOTE: this class is partly generated, to refresh them generate from schema with 'Refresh partly'<br></br>
    /// </summary>
    public class ALStrassenverzeichnisBase : Entity, IConcurrentEntity, IEntity
    {
	
        /// <summary>
        /// Textmarken-Prefix for the class ALStrassenverzeichnis
        /// </summary>
        public const string txtMarkenPrefix = @"";

        #region TableInfos and column names
		
        /// <summary>
        /// Returns the Type of the entity ALStrassenverzeichnis 
        /// </summary>
        public static Type PEntityType
        {
            get { return typeof(ALStrassenverzeichnis); }
        }

        /// <summary>
        /// Returns the Tablename to the class ALStrassenverzeichnis 
        /// </summary>
        public const string CTableName = @"Strassenverzeichnis";

		/// <summary>
		/// Returns the Column Name RowIndex of the Property object 
		/// </summary>
		public const string CPRowIndex = @"PRowIndex";
	/// <summary>
        /// Returns the Column Name RowID of the Property PRowID 
        /// </summary>
	public const string CPRowID = @"PRowID";
	/// <summary>
        /// Returns the Column Name StrassenID of the Property PStrassenIDKey 
        /// </summary>
	public const string CPStrassenIDKey = @"PStrassenIDKey";
	/// <summary>
        /// Returns the Column Name StrassenZusatz of the Property PStrassenZusatz 
        /// </summary>
	public const string CPStrassenZusatz = @"PStrassenZusatz";
	/// <summary>
        /// Returns the MaxLength of the Property PStrassenZusatz 
        /// </summary>
	public const int CPStrassenZusatzMaxLength = 10;
	/// <summary>
        /// Returns the Column Name Region of the Property PRegion 
        /// </summary>
	public const string CPRegion = @"PRegion";
	/// <summary>
        /// Returns the MaxLength of the Property PRegion 
        /// </summary>
	public const int CPRegionMaxLength = 10;
	/// <summary>
        /// Returns the Column Name BFSNummer of the Property PBFSNummer 
        /// </summary>
	public const string CPBFSNummer = @"PBFSNummer";
	/// <summary>
        /// Returns the Column Name PLZ of the Property PPlz 
        /// </summary>
	public const string CPPlz = @"PPlz";
	/// <summary>
        /// Returns the MaxLength of the Property PPlz 
        /// </summary>
	public const int CPPlzMaxLength = 10;
	/// <summary>
        /// Returns the Column Name PLZZusatz of the Property PPLZZusatz 
        /// </summary>
	public const string CPPLZZusatz = @"PPLZZusatz";
	/// <summary>
        /// Returns the MaxLength of the Property PPLZZusatz 
        /// </summary>
	public const int CPPLZZusatzMaxLength = 10;
	/// <summary>
        /// Returns the Column Name Strassenname1 of the Property PStrassenname1 
        /// </summary>
	public const string CPStrassenname1 = @"PStrassenname1";
	/// <summary>
        /// Returns the MaxLength of the Property PStrassenname1 
        /// </summary>
	public const int CPStrassenname1MaxLength = 100;
	/// <summary>
        /// Returns the Column Name Strassenname2 of the Property PStrassenname2 
        /// </summary>
	public const string CPStrassenname2 = @"PStrassenname2";
	/// <summary>
        /// Returns the MaxLength of the Property PStrassenname2 
        /// </summary>
	public const int CPStrassenname2MaxLength = 100;
	/// <summary>
        /// Returns the Column Name Strassenname1old of the Property PStrassenname1old 
        /// </summary>
	public const string CPStrassenname1old = @"PStrassenname1old";
	/// <summary>
        /// Returns the MaxLength of the Property PStrassenname1old 
        /// </summary>
	public const int CPStrassenname1oldMaxLength = 100;
	/// <summary>
        /// Returns the Column Name Strassenname2old of the Property PStrassenname2old 
        /// </summary>
	public const string CPStrassenname2old = @"PStrassenname2old";
	/// <summary>
        /// Returns the MaxLength of the Property PStrassenname2old 
        /// </summary>
	public const int CPStrassenname2oldMaxLength = 100;
	/// <summary>
        /// Returns the Column Name PTTFileImport of the Property PPTTFileImport 
        /// </summary>
	public const string CPPTTFileImport = @"PPTTFileImport";
	/// <summary>
	/// Returns the Control Type in the Column Info for the Property PPTTFileImport 
	/// </summary>
	public const string CPPTTFileImportBooleanValue = "PPTTFileImportBooleanValue";
	/// <summary>
        /// Returns the Column Name CUser of the Property PCUser 
        /// </summary>
	public const string CPCUser = @"PCUser";
	/// <summary>
        /// Returns the Column Name CUserNameVorname of the Property PCUserNameVorname 
        /// </summary>
	public const string CPCUserNameVorname = @"PCUserNameVorname";
	/// <summary>
        /// Returns the Column Name CDate of the Property PCDate 
        /// </summary>
	public const string CPCDate = @"PCDate";
	/// <summary>
	/// Returns the Control Type in the Column Info for the Property PCDate 
	/// </summary>
	public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
	/// <summary>
        /// Returns the Column Name MUser of the Property PMUser 
        /// </summary>
	public const string CPMUser = @"PMUser";
	/// <summary>
        /// Returns the Column Name MUserNameVorname of the Property PMUserNameVorname 
        /// </summary>
	public const string CPMUserNameVorname = @"PMUserNameVorname";
	/// <summary>
        /// Returns the Column Name MDate of the Property PMDate 
        /// </summary>
	public const string CPMDate = @"PMDate";
	/// <summary>
	/// Returns the Control Type in the Column Info for the Property PMDate 
	/// </summary>
	public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
#endregion
        
        /// <summary>
        /// Returns the number of columns of this class.
        /// </summary>
		public const int CColumnCount = 16;

        /// <summary>
        /// Backing field for <see cref="PJournalKeyInterface"/>.
        /// </summary>
        private JournalKeyInterface journalKeyInterface = null;

        /// <summary>
        /// Backing field for <see cref="PIGKeyBase"/>.
        /// </summary>
        private IGKeyBase igKeyBase = null;

        /// <summary>
        /// Hidden constructor to create a new entity.
        /// </summary>
        protected ALStrassenverzeichnisBase() : base() 
        { 
            // do not use the GetTableInfo member here, because it causes a loop
            ObjectData = CColumnCount;
        }

        /// <summary>
        /// Protected constructor for serialisation, implementation for ISerializable
        /// </summary>
        /// <param name="pInfo">Serialization info</param>
        /// <param name="pContext">Serialization context</param>
        protected ALStrassenverzeichnisBase(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
        
        /// <summary>
        /// Returns the internal Cache for this class.
        /// </summary>
        override public IGCache PIGCache
        {
            get { return GetIGCache(); }
        }

        /// <summary>
        /// Accesses the table info for this class.
        /// </summary>
        public override Entity.TableInfo PTableInfo
        {
            get { return GetTableInfo(); }
        }

        /// <summary>
        /// Returns the textmarken pre fix variable for this class.
        /// </summary>
		override public String PTextmarkenPrefix { get { return txtMarkenPrefix; } }
		
		/// <summary>
        /// Returns which database and which access method should be used.
        /// </summary>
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
        /// Property to set the key based object where the JournalKey is coming from 
        /// </summary>
        public override IGKeyBase PIGKeyBase
        {
            get { return igKeyBase; }
            set { igKeyBase = value; }
        }

        /// <summary>
        /// Static variable for <see cref="PCDateDateFormat"/>.
        /// </summary>
        private static string pcdateDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// Property for the date format string of the property <see cref="PCDate"/>
        /// <para>Initial Value: dd.MM.yyyy HH:mm:ss </para>
        /// </summary>
        public string PCDateDateFormat
        {
            // The format field is static, so setting it on one instance changes the format for
            // every instance of this class.
            set { pcdateDateFormat = value; }
            get { return pcdateDateFormat; }
        }

        /// <summary>
        /// Static variable for <see cref="PMDateDateFormat"/>.
        /// </summary>
        private static string pmdateDateFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// Property for the date format string of the property <see cref="PMDate"/>
        /// <para>Initial Value: dd.MM.yyyy HH:mm:ss </para>
        /// </summary>
        public string PMDateDateFormat
        {
            set { pmdateDateFormat = value; }
            get { return pmdateDateFormat; }
        }


        #region Typed properties

		/// <summary>
        /// Gets or sets the value <b>PRowID</b> of the ER_STRAS.RowID column.
        /// </summary>
        public byte[] PRowID
        {			
			get 
			{
			    // A null RowID reads as an empty array and is written back without marking the
			    // entity dirty, because SetValue is called with false.
			    if (IsNull(0)) { PRowID = new byte[0]; }
                return (byte[]) this[0];
			} 
			

			set { SetValue(0, value, false); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PStrassenIDKey</b> of the ER_STRAS.STRASSE_IDENT column.
        /// </summary>
        public int PStrassenIDKey
        {			
			get 
			{
			    // Null columns are replaced by a default on read, so reading a null column writes
			    // 0 or "" into the entity.
			    if (IsNull(1)) { PStrassenIDKey = 0; }
                return (int) this[1];
			} 
			

			set { SetValue(1, value); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PStrassenZusatz</b> of the ER_STRAS.STRASSE_ZUSATZ column.
        /// </summary>
        public string PStrassenZusatz
        {			
			get 
			{
			    if (IsNull(2)) { PStrassenZusatz = ""; }
                return (string) this[2];
			} 
			

			set { SetValue(2, value); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PRegion</b> of the ER_STRAS.REGION column.
        /// </summary>
        public string PRegion
        {			
			get 
			{
			    if (IsNull(3)) { PRegion = ""; }
                return (string) this[3];
			} 
			

			set { SetValue(3, value); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PBFSNummer</b> of the ER_STRAS.BFS_NUMMER column.
        /// </summary>
        public int PBFSNummer
        {			
			get 
			{
			    if (IsNull(4)) { PBFSNummer = 0; }
                return (int) this[4];
			} 
			

			set { SetValue(4, value); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PPlz</b> of the ER_STRAS.POSTLEITZAHL column.
        /// </summary>
        public string PPlz
        {			
			get 
			{
			    if (IsNull(5)) { PPlz = ""; }
                return (string) this[5];
			} 
			

			set { SetValue(5, value); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PPLZZusatz</b> of the ER_STRAS.POSTLEITZAHL_ZUSATZ column.
        /// </summary>
        public string PPLZZusatz
        {			
			get 
			{
			    if (IsNull(6)) { PPLZZusatz = ""; }
                return (string) this[6];
			} 
			

			set { SetValue(6, value); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PStrassenname1</b> of the ER_STRAS.STRASSE_NAME1 column.
        /// </summary>
        public string PStrassenname1
        {			
			get 
			{
			    if (IsNull(7)) { PStrassenname1 = ""; }
                return (string) this[7];
			} 
			

			set { SetValue(7, value); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PStrassenname2</b> of the ER_STRAS.STRASSE_NAME2 column.
        /// </summary>
        public string PStrassenname2
        {			
			get 
			{
			    if (IsNull(8)) { PStrassenname2 = ""; }
                return (string) this[8];
			} 
			

			set { SetValue(8, value); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PStrassenname1old</b> of the ER_STRAS.STRASSE_NAME1_ALT column.
        /// </summary>
        public string PStrassenname1old
        {			
			get 
			{
			    if (IsNull(9)) { PStrassenname1old = ""; }
                return (string) this[9];
			} 
			

			set { SetValue(9, value); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PStrassenname2old</b> of the ER_STRAS.STRASSE_NAME2_ALT column.
        /// </summary>
        public string PStrassenname2old
        {			
			get 
			{
			    if (IsNull(10)) { PStrassenname2old = ""; }
                return (string) this[10];
			} 
			

			set { SetValue(10, value); }
		}
		

		/// <summary>
        /// Gets or sets the value <b>PPTTFileImport</b> of the ER_STRAS.PPT_FILE_IMPORT column.
        /// </summary>
        public short PPTTFileImport
        {			
			get 
			{
			    if (IsNull(11)) { PPTTFileImport = 0; }
                return (short) this[11];
			} 
			

			set { SetValue(11, value); }
		}
		
		/// <summary>
        /// Works like an Checkbox for <b>PPTTFileImport</b>
        /// <para>Gets or sets the short value of <b>PPTTFileImport</b></para>
        /// <para>short has to be 1 or 0 (no true or false)</para>
        /// </summary>
        public bool PPTTFileImportBooleanValue
        {
		    // Only the value 1 counts as true; any other stored number, such as 2, reads as false.
		    get   { if (PPTTFileImport == 1) { return true; } else { return false; } }
		    set   { if (value == true) { PPTTFileImport = 1; } else {PPTTFileImport = 0; } }	
        }
        

							
		/// <summary>
        /// Gets or sets the value <b>PCUser</b> of the column ER_STRAS.INFO_OPERATOR_CREATE
        /// </summary>
		public int PCUser
        {			
			get 
			{
			    // Audit user columns that were never filled read as -1, stored without marking the
			    // entity dirty.
			    if (!IsFilled(12))
			    {
			        PCUser = -1;
			    }
                return (int) this[12];
			} 
			set { SetValue(12, value, false); }
		}


		/// <summary>
        /// Gets the value <b>PCUserNameVorname</b> of the column ER_STRAS.INFO_OPERATOR_CREATE
        /// </summary>
		public string  PCUserNameVorname
        {
            // The name is looked up on every read; an unknown user id, including -1, yields "".
            get { UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PCUser); if (ui != null) {return ui.PBenutzerNameVorname;} else {return "";} }
        }
		
		
		/// <summary>
        /// Gets or sets the value <b>PCDate</b> of the column ER_STRAS.INFO_DATE_CREATE
        /// </summary>
		public object PCDate
        {			
			get 
			{
			    // Dates return DBNull.Value rather than a default DateTime so callers can tell a
			    // missing audit date from a real one.
			    if (IsNullDate(13))
			    {
			        return DBNull.Value;
			    }
                else
			    {
                return (DateTime) this[13]; 
			    }
			} 
		}

		/// <summary>
        /// Gets as string of the property PCDate
        /// <para>The Format is set  by the static public property <see cref="PCDateDateFormat"/></para>
        /// </summary>
		public string PCDateFormattedStringDate
        {
            get 
			{
                if (IsNull(PCDate))
                {
                    return "";
                }
                else
			    {
                // The invariant culture keeps the output independent of the thread culture, e.g.
                // "05.03.2024 14:07:09" with the default format.
                return ((DateTime)PCDate).ToString(PCDateDateFormat, DateTimeFormatInfo.InvariantInfo);
			    }
            } 
        }
			
							
		/// <summary>
        /// Gets or sets the value <b>PMUser</b> of the column ER_STRAS.INFO_OPERATOR_CHANGE
        /// </summary>
		public int PMUser
        {			
			get 
			{
			    if (!IsFilled(14))
			    {
			        PMUser = -1;
			    }
                return (int) this[14];
			} 
			set { SetValue(14, value, false); }
		}


		/// <summary>
        /// Gets the value <b>PMUserNameVorname</b> of the column ER_STRAS.INFO_OPERATOR_CHANGE
        /// </summary>
		public string  PMUserNameVorname
        {
            get { UserInfo ui = ISServices.GetUserInfoTryMiaPartner(PMUser); if (ui != null) {return ui.PBenutzerNameVorname;} else {return "";} }
        }
		
		
		/// <summary>
        /// Gets or sets the value <b>PMDate</b> of the column ER_STRAS.INFO_DATE_CHANGE
        /// </summary>
		public object PMDate
        {			
			get 
			{
			    if (IsNullDate(15))
			    {
			        return DBNull.Value;
			    }
                else
			    {
                return (DateTime) this[15]; 
			    }
			} 
		}

		/// <summary>
        /// Gets as string of the property PMDate
        /// <para>The Format is set  by the static public property <see cref="PMDateDateFormat"/></para>
        /// </summary>
		public string PMDateFormattedStringDate
        {
            get 
			{
                if (IsNull(PMDate))
                {
                    return "";
                }
                else
			    {
                return ((DateTime)PMDate).ToString(PMDateDateFormat, DateTimeFormatInfo.InvariantInfo);
			    }
            } 
        }
			

        #endregion



        /// <summary>
        /// Implementation of <see cref="ISerializable"/>.
        /// <para>Don't use this method in your code. It's called automatically by the runtime.</para>
        /// </summary>
        /// <param name="pInfo">Serialization info</param>
        /// <param name="pContext">Serialization context</param>
        public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        /// <summary>
        /// Clears the internal cache for this object.
        /// </summary>
        public static void ClearCache()
        {
            // False keeps the cached column selections while the cached entities and sets are
            // dropped.
            GetIGCache().Clear(false); // do not clear set columns cache
        }

        /// <summary>
        /// Gets a typed collection with all entities of the er_stras table.
        /// </summary>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <param name="pSelectColumns">Choose columns to view, empty vor all.</param>
        /// <returns>Collection of type ALStrassenverzeichnisSet or empty set if nothing was found.</returns>
        public static ALStrassenverzeichnisSet GetAll(DataBaseHandler pHandler, params string[] pSelectColumns) 
        {
LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "GetAll ");
			String vKey = "GetAll";
	  	    
  	  	    ALStrassenverzeichnisSet vSet   = (ALStrassenverzeichnisSet)GetIGCache().GetSet(vKey);
  		    
			if (vSet == null) 
			{
LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(uncached) GetAll ", LoggerIG.Priority.HI );
				vSet = new ALStrassenverzeichnisSet();
				vSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableStrassenverzeichnis(vSet.PTable, "");
				vSet = (ALStrassenverzeichnisSet)ALStoredProcCallBase.ALe0069GetAll(pHandler, vSet.PTable, pSelectColumns);
				
				// A restricted column list would leave the cached "GetAll" set incomplete, so only
				// full loads are stored.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) // do not fill cache, if a selectstring is available
				{
				    // AddSet's return value replaces vSet, so the caller receives the instance
				    // held by the cache.
				    vSet = (ALStrassenverzeichnisSet)GetIGCache().AddSet(vKey, vSet);
				}
			}
            else
			{
LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(cached) get GetAll ", LoggerIG.Priority.HI  );
			}
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "GetAll aSet.PCount: {0}", new object[] {vSet.PCount} );
            return vSet;
        }


        /// <summary>
        /// Gets a <see cref="ALStrassenverzeichnis"/> entity by the primary key.
        /// </summary>
        /// <param name="pStrassenID">Value for primary key column StrassenID</param>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <param name="pSelectColumns">Choose columns to view, empty for all.</param>
        /// <returns>Entity of the type ALStrassenverzeichnis or null if entity was not found.</returns>
		public static ALStrassenverzeichnis GetById(DataBaseHandler pHandler, int pStrassenID, params string[] pSelectColumns) 
		{
LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "GetById ");
			// With PLoadOnGetById set, the first lookup loads the whole table into the cache, so
			// later ids are answered without a query.
			if (GetIGCache().PLoadOnGetById && ! GetIGCache().PAllDone)
			{
				GetAll(pHandler); // fills cache automatically		
			}

			ALStrassenverzeichnis vEntity = (ALStrassenverzeichnis)GetIGCache().GetEntity(GetString(pStrassenID));
            
			// ContainsEntityKey distinguishes "cached as not found" from "not cached", so a
			// missing id is not queried again on every call.
			if (vEntity == null && ! GetIGCache().ContainsEntityKey(GetString(pStrassenID)))
			{
                // When the whole table is cached and the key is absent, the id does not exist and
                // no query is made; vEntity stays null and that null is cached for the key.
                if (!GetIGCache().PAllDone)
                {
LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(uncached) GetById pStrassenID: {0}", new object[] {pStrassenID} );
                    ALStrassenverzeichnisSet vSet = new ALStrassenverzeichnisSet();
				    vSet.Tables.Add(CTableName);
				    ALDataSetHelper.FillSchemaForTableStrassenverzeichnis(vSet.PTable, "");
                    vSet = (ALStrassenverzeichnisSet)ALStoredProcCallBase.ALe0069GetById(pHandler, vSet.PTable, pStrassenID, pSelectColumns);
				    // GetEntity(0) on an empty result is expected to yield null for an unknown id,
				    // matching the documented null return.
				    vEntity = vSet.GetEntity(0);
                }

				// Partial column loads are never cached, because a later full lookup would
				// otherwise receive an entity with columns missing.
				if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) // do not fill cache, if a selectstring is available
				{
				    vEntity = (ALStrassenverzeichnis)GetIGCache().AddEntity(GetString(pStrassenID), vEntity);
				}
			}
            else
			{
LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(cached) GetById: pStrassenID: {0}", new object[] {pStrassenID} );
			}

LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "GetById ");
            return vEntity;
        }


        /// <summary>
        /// Checks if a newer version of this object is available.
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <returns>True if newer version of this object is available in the database.</returns>
        public override bool HasNewerVersion(DataBaseHandler pHandler) 
        {
			byte[] vRowID         = new byte[0];
		    byte[] vCurrentRowID  = new byte[0];
			
			vCurrentRowID = PRowID;
		    // retrieve sequence number for comparison from database
			string vStoredProcedure  = "Select RowID From Strassenverzeichnis where StrassenID=" + PStrassenIDKey;
		
	        DataTable vTable = new DataTable();
            DataHelper.AddNewColumn(vTable, "RowID", typeof(byte[]));
            ALCommandExecutorBase.FillDataTableForSqlCommand(
            pHandler, vStoredProcedure, vTable );
            // If the row no longer exists, vRowID stays empty and differs from the loaded RowID,
            // so a deleted row also reports a newer version.
            if (vTable.Rows.Count > 0)
            {
                vRowID = (byte[]) vTable.Rows[0][0];
            }


			// Any byte difference in the timestamp means the row was written after this entity was
			// loaded.
			if ( (! IGCompare.AssertEqual(vCurrentRowID, vRowID) ))
			{
				return true;
			}
			
			return false;
        }
        
        /// <summary>
        /// Sets the property <see cref="ALStrassenverzeichnis.PCDate"/> to <paramref name="pValue"/>.
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <param name="pValue">The value to set.</param>
		public override void SetCDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "CDate", pValue);
		}
        
        /// <summary>
        /// Sets the property <see cref="ALStrassenverzeichnis.PMDate"/> to <paramref name="pValue"/>.
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <param name="pValue">The value to set.</param>
		public override void SetMDate(DataBaseHandler pHandler, DateTime pValue)
		{
			UpdateField(pHandler, "MDate", pValue);
		}
        
        /// <summary>
        /// Updates a single field in the ER_STRAS table.
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <param name="pFieldName">the name of the field</param>
        /// <param name="pValue">The value to set.</param>
        public override void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue) 
        {
            // The column name is checked against the column infos before being put into the SQL
            // text, so only known column names reach the UPDATE statement.
            if (GetColumnInfoForColumn(pFieldName) == null)
            {
                throw new ArgumentException("Unknown column: " + pFieldName, "pFieldName");
            }

            // haveToCommit is true when the caller supplied the handler and owns its transaction;
            // only a handler created here is committed here.
            bool haveToCommit = true;
			if (pHandler == null ) 
			{
                // A missing handler gets its own transaction, which is committed after the single
                // UPDATE.
                pHandler = new ALDataBaseHandler();
    			pHandler.BeginTransaction();
                haveToCommit = false;
			}
	
			string vSQLSTring     = string.Format
		            ("Update {0}{1} SET {2}=@{2} WHERE {3}"
		             , DataBaseFactory.GetDBO(pHandler)
					 , CTableName
		             , pFieldName
		             , "StrassenID=@StrassenID"
       	             ); 
		   

            IDbCommand vCommand = DataBaseFactory.CreateTextCommand(pHandler, vSQLSTring);
	
			// Both values are passed as parameters; only the checked column name is placed in the
			// SQL text.
			DataBaseFactory.AddParameter(vCommand, pHandler, "StrassenID", PStrassenIDKey, false);
			DataBaseFactory.AddParameter(vCommand, pHandler, pFieldName, pValue, false);

		    ALCommandExecutorBase.ExecuteSqlCommand(pHandler, vCommand);

            if (!haveToCommit)
            {
			    pHandler.Commit();
			}
        }
        
        /// <summary>
        /// Returns the where clause with the own primary key
        /// </summary>
	    public override string GetWhereClause () 
	    {
		    return (" where StrassenID="+ PStrassenIDKey);
	    }
        
      
        /// <summary>
        /// Executes the stored proc. <b>ALe0069Name1</b>.
		/// <para><seealso cref="ALStoredProcCallBase.ALe0069Name1"/></para>
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <param name="pStrassenname1">The value for the Column Strassenname1 used in the stored proc.</param>
        /// <param name="pSelectColumns">Choose the column to view, empty for all.</param>
        /// <returns>Collection of type ALStrassenverzeichnisSet or empty set if nothing was found.</returns>
	public static ALStrassenverzeichnisSet QueryName1(DataBaseHandler pHandler, string  pStrassenname1, params string[] pSelectColumns) 
	{
        LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "QueryName1 ");

        String vKey= null;

		try 
		{   
            // The cache key is "ALe0069Name1_" plus the name, so each distinct name gets its own
            // cached set; if building the key throws, vKey stays null and GetSet is called with a
            // null key.
            vKey  =  "ALe0069Name1_" + GetString(pStrassenname1);

		}
		catch {}
             
        ALStrassenverzeichnisSet vSet = (ALStrassenverzeichnisSet)GetIGCache().GetSet(vKey, false);

	    if (vSet == null) 
	    {
 LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(uncached) QueryName1 pStrassenname1: {0}", new object[] {pStrassenname1} );

            vSet = new ALStrassenverzeichnisSet();
            vSet.Tables.Add(CTableName);
		    ALDataSetHelper.FillSchemaForTableStrassenverzeichnis(vSet.PTable, "");
		    vSet = (ALStrassenverzeichnisSet)ALStoredProcCallBase.ALe0069Name1(pHandler, vSet.Tables[0], pStrassenname1          , pSelectColumns);
      

			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) // do not fill cache, if a selectstring is available
			{
		        vSet = (ALStrassenverzeichnisSet)GetIGCache().AddSet(vKey, vSet, false);
			}
	    }
	    else 
	    {
LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(cached) QueryName1 pStrassenname1: {0}", new object[] {pStrassenname1} );
	    }
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "QueryName1 aSet.PCount: {0}", new object[] {vSet.PCount} );
			
	    return vSet;
	}

        /// <summary>
        /// Executes the stored proc. <b>ALe0069Name2</b>.
		/// <para><seealso cref="ALStoredProcCallBase.ALe0069Name2"/></para>
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <param name="pStrassenname2">The value for the Column Strassenname2 used in the stored proc.</param>
        /// <param name="pSelectColumns">Choose the column to view, empty for all.</param>
        /// <returns>Collection of type ALStrassenverzeichnisSet or empty set if nothing was found.</returns>
	public static ALStrassenverzeichnisSet QueryName2(DataBaseHandler pHandler, string  pStrassenname2, params string[] pSelectColumns) 
	{
        LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "QueryName2 ");

        String vKey= null;

		try 
		{   
            vKey  =  "ALe0069Name2_" + GetString(pStrassenname2);

		}
		catch {}
             
        ALStrassenverzeichnisSet vSet = (ALStrassenverzeichnisSet)GetIGCache().GetSet(vKey, false);

	    if (vSet == null) 
	    {
 LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(uncached) QueryName2 pStrassenname2: {0}", new object[] {pStrassenname2} );

            vSet = new ALStrassenverzeichnisSet();
            vSet.Tables.Add(CTableName);
		    ALDataSetHelper.FillSchemaForTableStrassenverzeichnis(vSet.PTable, "");
		    vSet = (ALStrassenverzeichnisSet)ALStoredProcCallBase.ALe0069Name2(pHandler, vSet.Tables[0], pStrassenname2          , pSelectColumns);
      

			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) // do not fill cache, if a selectstring is available
			{
		        vSet = (ALStrassenverzeichnisSet)GetIGCache().AddSet(vKey, vSet, false);
			}
	    }
	    else 
	    {
LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(cached) QueryName2 pStrassenname2: {0}", new object[] {pStrassenname2} );
	    }
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "QueryName2 aSet.PCount: {0}", new object[] {vSet.PCount} );
			
	    return vSet;
	}

        /// <summary>
        /// Executes the stored proc. <b>ALe0069PLZ</b>.
		/// <para><seealso cref="ALStoredProcCallBase.ALe0069PLZ"/></para>
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <param name="pPlz">The value for the Column Plz used in the stored proc.</param>
        /// <param name="pSelectColumns">Choose the column to view, empty for all.</param>
        /// <returns>Collection of type ALStrassenverzeichnisSet or empty set if nothing was found.</returns>
	public static ALStrassenverzeichnisSet QueryPLZ(DataBaseHandler pHandler, string  pPlz, params string[] pSelectColumns) 
	{
        LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "QueryPLZ ");

        String vKey= null;

		try 
		{   
            // Keys are built per postal code, e.g. "ALe0069PLZ_" followed by the code, so
            // different codes never share a cached set.
            vKey  =  "ALe0069PLZ_" + GetString(pPlz);

		}
		catch {}
             
        ALStrassenverzeichnisSet vSet = (ALStrassenverzeichnisSet)GetIGCache().GetSet(vKey, false);

	    if (vSet == null) 
	    {
 LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(uncached) QueryPLZ pPlz: {0}", new object[] {pPlz} );

            vSet = new ALStrassenverzeichnisSet();
            vSet.Tables.Add(CTableName);
		    ALDataSetHelper.FillSchemaForTableStrassenverzeichnis(vSet.PTable, "");
		    vSet = (ALStrassenverzeichnisSet)ALStoredProcCallBase.ALe0069PLZ(pHandler, vSet.Tables[0], pPlz          , pSelectColumns);
      

			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) // do not fill cache, if a selectstring is available
			{
		        vSet = (ALStrassenverzeichnisSet)GetIGCache().AddSet(vKey, vSet, false);
			}
	    }
	    else 
	    {
LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(cached) QueryPLZ pPlz: {0}", new object[] {pPlz} );
	    }
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "QueryPLZ aSet.PCount: {0}", new object[] {vSet.PCount} );
			
	    return vSet;
	}

        /// <summary>
        /// Executes the stored proc. <b>ALuStrasseForPlzStrasse</b>.
		/// <para><seealso cref="ALStoredProcCallBase.ALuStrasseForPlzStrasse"/></para>
        /// <para>Query should return 0-1 entities or else is an exception thrown.</para>
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <param name="pPlz">The value for the Column Plz used in the stored proc.</param>
        /// <param name="pStrasse">The value for the Column Strasse used in the stored proc.</param>
        /// <param name="pSelectColumns">Choose the column to view, empty for all.</param>
        /// <returns>The entity of type ALStrassenverzeichnis or null if nothing was found.</returns>
		public static ALStrassenverzeichnis ALuStrasseForPlzStrasse(DataBaseHandler pHandler, string  pPlz, string  pStrasse, params string[] pSelectColumns) 
		{
        LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "ALuStrasseForPlzStrasse ");

        String vKey= null;

		try 
		{   
            // The key joins both values with "_", e.g. postal code and street become
            // "ALuStrasseForPlzStrasse_<plz>_<strasse>".
            vKey  =  "ALuStrasseForPlzStrasse_" + GetString(pPlz) +  "_" + GetString(pStrasse);

		}
		catch {}
             
        // Unlike the other queries this one passes true to GetSet and AddSet, so its cache entry
        // is handled differently from the list queries.
        ALStrassenverzeichnisSet vSet = (ALStrassenverzeichnisSet)GetIGCache().GetSet(vKey,true);

	    if (vSet == null) 
	    {
 LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(uncached) ALuStrasseForPlzStrasse pPlz: {0},pStrasse: {1}", new object[] {pPlz,pStrasse} );

            vSet = new ALStrassenverzeichnisSet();
            vSet.Tables.Add(CTableName);
		    ALDataSetHelper.FillSchemaForTableStrassenverzeichnis(vSet.PTable, "");
		    vSet = (ALStrassenverzeichnisSet)ALStoredProcCallBase.ALuStrasseForPlzStrasse(pHandler, vSet.Tables[0], pPlz          , pStrasse          , pSelectColumns);
      

			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) // do not fill cache, if a selectstring is available
			{
		        vSet = (ALStrassenverzeichnisSet)GetIGCache().AddSet(vKey, vSet,true);
			}
	    }
	    else 
	    {
LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(cached) ALuStrasseForPlzStrasse pPlz: {0},pStrasse: {1}", new object[] {pPlz,pStrasse} );
	    }
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "ALuStrasseForPlzStrasse aSet.PCount: {0}", new object[] {vSet.PCount} );
			
	    // The query is defined as returning 0 or 1 rows; more than one is logged as fatal and
	    // thrown rather than silently picking the first.
	    if (vSet.PCount > 1)
	    {
            LoggerIG.Fatal(typeof(ALStrassenverzeichnisBase), "Query: ALuStrasseForPlzStrasse should return 0-1 but returns  aSet.PCount: {0},pPlz: {1},pStrasse: {2}", new object[] {vSet.PCount,pPlz,pStrasse} );
		    string vMessage = LoggerIG.GetRawMessageString("Query: ALuStrasseForPlzStrasse should return 0-1 but returns  aSet.PCount: {0},pPlz: {1},pStrasse: {2}", new object[] {vSet.PCount,pPlz,pStrasse} );
            throw new Exception(vMessage);
	    }
	
	    if (vSet.PCount == 1)
	    {
	        return vSet.GetEntity(0);
	    }
	    
	    // Zero rows is a normal outcome and yields null, not an exception.
	    return null; // 0 entities
	}

        /// <summary>
        /// Executes the stored proc. <b>ALuStrassenForPlz</b>.
		/// <para><seealso cref="ALStoredProcCallBase.ALuStrassenForPlz"/></para>
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <param name="pPlz">The value for the Column Plz used in the stored proc.</param>
        /// <param name="pSelectColumns">Choose the column to view, empty for all.</param>
        /// <returns>Collection of type ALStrassenverzeichnisSet or empty set if nothing was found.</returns>
	public static ALStrassenverzeichnisSet ALuStrassenForPlz(DataBaseHandler pHandler, string  pPlz, params string[] pSelectColumns) 
	{
        LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "ALuStrassenForPlz ");

        String vKey= null;

		try 
		{   
            vKey  =  "ALuStrassenForPlz_" + GetString(pPlz);

		}
		catch {}
             
        ALStrassenverzeichnisSet vSet = (ALStrassenverzeichnisSet)GetIGCache().GetSet(vKey, false);

	    if (vSet == null) 
	    {
 LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(uncached) ALuStrassenForPlz pPlz: {0}", new object[] {pPlz} );

            vSet = new ALStrassenverzeichnisSet();
            vSet.Tables.Add(CTableName);
		    ALDataSetHelper.FillSchemaForTableStrassenverzeichnis(vSet.PTable, "");
		    vSet = (ALStrassenverzeichnisSet)ALStoredProcCallBase.ALuStrassenForPlz(pHandler, vSet.Tables[0], pPlz          , pSelectColumns);
      

			if (!StoredProcCallBase.HasSelectColumns(pSelectColumns)) // do not fill cache, if a selectstring is available
			{
		        vSet = (ALStrassenverzeichnisSet)GetIGCache().AddSet(vKey, vSet, false);
			}
	    }
	    else 
	    {
LoggerIG.Perform(typeof(ALStrassenverzeichnisBase), "(cached) ALuStrassenForPlz pPlz: {0}", new object[] {pPlz} );
	    }
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "ALuStrassenForPlz aSet.PCount: {0}", new object[] {vSet.PCount} );
			
	    return vSet;
	}
	
        /// <summary>
        /// Sets the given properties in one call.
        /// </summary>
        public void Fill(int pStrassenID, int pBFSNummer, string pPlz, string pPLZZusatz, short pPTTFileImport)
	 {
	     PStrassenIDKey = pStrassenID;
	     PBFSNummer = pBFSNummer;
	     PPlz = pPlz;
	     PPLZZusatz = pPLZZusatz;
	     PPTTFileImport = pPTTFileImport;
	}
        /// <summary>
        /// Gets all pk properties in an object array.
        /// <para>Returns an array (never null) with the values of all PK fields.</para>
        /// </summary>
        /// <returns>An object array with the PK values.</returns>
	 public object[] GetPKs()
	 {
 	    // There is a single primary key column, so the array always has exactly one element.
 	    ArrayList vPkList = new ArrayList();
	    vPkList.Add(PStrassenIDKey);
		return (object[])vPkList.ToArray(typeof(object));
	}	
		/// <summary>
		/// Saves the changes on this object into database.
		/// <para>Throws an Exception if the entity was modified or deleted one: the modification is refused then; reload the entity then.</para>
		/// </summary>
		/// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
		/// <returns>1 if object was saved, otherwise 0; negative values are error codes.</returns>
		public int Save(DataBaseHandler pHandler) 
			{
			// check and do nothing here... this is done in CheckBeforeSave.
			if (! CheckBeforeSave()) // the siganature of the object or existence is  wrong
			{
			    // A failed CheckBeforeSave returns 0, the same value as the "not dirty" path, so
			    // callers cannot tell these two cases apart from the result.
			    return 0;
			}			
			// check if it should be Deleted
			if (PIsToDelete) 
			{
				// Delete is checked before PIsNew, so an entity flagged for deletion is deleted
				// even if other flags are set.
				return Delete(pHandler);		
			}
		
			// check if it is new 
			if (PIsNew)
			{
				return Insert(pHandler);
			}
				// This array is built on every update path but is never read.
				object[] VPkAndChangedValues = { 
				PRowID, PStrassenIDKey, PStrassenZusatz, PRegion, PBFSNummer, PPlz, PPLZZusatz, PStrassenname1, PStrassenname2, PStrassenname1old, PStrassenname2old, PPTTFileImport, PCUser, PCDate, PMUser, PMDate }; // key and column_names whic are changed

			// Only dirty entities reach SaveChanges; a clean, existing entity returns 0 without
			// touching the database.
			if (PIsDirty) 
			{
				return SaveChanges(pHandler);
			}
			
			LoggerIG.Debug(typeof(ALStrassenverzeichnisBase), "Save ignored object is not dirty ", LoggerIG.Priority.MID);
			return 0;
		}


  
        /// <summary>
        /// Inserts this entity into er_stras table.
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <returns>1 if insert was successful, otherwise negative values are error codes.</returns>
		private int Insert(DataBaseHandler pHandler) 
		{
LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "Insert ");
			// The current user id is passed twice, as creator and as modifier of the new row.
			int vReturn = ALStoredProcCallBase.ALe0069Create(pHandler,  
			     PStrassenIDKey, PStrassenZusatz, PRegion, PBFSNummer, PPlz, PPLZZusatz, PStrassenname1, PStrassenname2, PStrassenname1old, PStrassenname2old, PPTTFileImport, 			     PUserInfo.PBenutzerID, 			     PUserInfo.PBenutzerID); 
			if (vReturn > 0)
			{
				// The timestamp is refreshed before the cache and event calls so listeners and
				// cached copies see the RowID and audit fields the database assigned.
				RefreshTimeStamp(pHandler);
				GetIGCache().EntityInserted(this);
				// PIsNew is cleared only after a positive result; if it stayed true, the next Save
				// would call Insert again for the same key.
				PIsNew   = false;
				PIsDirty = false;
                FillJournalKeyInterface(ProcessTyp.PT_INSERT);
                IGDBEvents.EntityInserted(pHandler, this);
			}
			else 
			{	
			    GetIGCache().EntityError(this);	
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "Insert ");
							    // The cache is told of the error before throwing, so a failed
							    // insert does not leave this entity registered as valid in the
							    // cache.
							    throw new Exception(ResourceManagerIG.GetString("IC_CouldNotInsert"));
			    
			}
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "Insert ");			
			
			
			return vReturn;
		}

        /// <summary>
        /// Updates the changes of this entity in er_stras table.
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <returns>1 if update was successful, otherwise negative values are error codes.</returns>
        private int SaveChanges(DataBaseHandler pHandler) 
        {
LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "SaveChanges ");
			// PRowID is passed as the concurrency token; if another user saved the row since it
			// was loaded, the timestamp no longer matches, the result is not positive and the
			// exception below is thrown instead of overwriting their change.
			int vReturn = ALStoredProcCallBase.ALe0069Update(pHandler,  PRowID, 
         PStrassenIDKey, PStrassenZusatz, PRegion, PBFSNummer, PPlz, PPLZZusatz, PStrassenname1, PStrassenname2, PStrassenname1old, PStrassenname2old, PPTTFileImport, PUserInfo.PBenutzerID); 
			if (vReturn > 0)
			{
				RefreshTimeStamp(pHandler);
				GetIGCache().EntityUpdated(this);
				PIsDirty = false;
                FillJournalKeyInterface(ProcessTyp.PT_UPDATE);
                IGDBEvents.EntityChanged(pHandler, this);
			}
			else 
			{
				GetIGCache().EntityError(this);
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "Update ");
								throw new Exception(ResourceManagerIG.GetString("IC_CouldNotUpdate"));	
							}
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "SaveChanges ");
            return vReturn;
        }  

        /// <summary>
        /// Deletes this entity from er_stras table.
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
        /// <returns>1 if deletion was successful, otherwise negative values are error codes.</returns>
        private int Delete(DataBaseHandler pHandler) 
        {
LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "Delete ");

			// Delete also passes PRowID, so a row changed by someone else since loading is not
			// deleted; the caller must reload and retry.
			int vReturn = ALStoredProcCallBase.ALe0069Delete(pHandler, PRowID,
         PStrassenIDKey);
			if (vReturn > 0)
			{
                GetIGCache().EntityDeleted(this);
                // After deleting, the entity is marked new and save-protected with PR_DELETED, so
                // it cannot be saved again as if it still existed.
                PIsNew      = true;       
				PIsDirty    = false;
				PIsToDelete = false;
				SetSaveProtected(ProtectReason.PR_DELETED);
                FillJournalKeyInterface(ProcessTyp.PT_DELETE);
                IGDBEvents.EntityDeleted(pHandler, this);
			}
			else 
			{				
				GetIGCache().EntityError(this);
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "Delete ");
								throw new Exception(ResourceManagerIG.GetString("IC_CouldNotDelete"));
							}
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "Delete ");
            return vReturn;
        }

		/// <summary>
        /// Refreshes the timestamp columns.
        /// </summary>
        /// <param name="pHandler"><see cref="DataBaseHandler"/> to use.</param>
		private void RefreshTimeStamp(DataBaseHandler pHandler) 
		{
LoggerIG.StartPerformance(typeof(ALStrassenverzeichnisBase), "RefreshTimeStamp ");
			try
			{
			DataSet     vDataSet  = new DataSet();
	        vDataSet.Tables.Add("RefreshTimeStampStrassenverzeichnis");
			ALDataSetHelper.FillSchemaForALe0069RefTime(vDataSet.Tables[0],"");
	        // Assumes the stored procedure returns at least one row for this StrassenID; an empty
	        // result throws on Rows[0], after the insert or update has already been executed.
	        vDataSet = ALStoredProcCallBase.ALe0069RefTime(pHandler, vDataSet.Tables[0], PStrassenIDKey);
	          
			// Column 0 is the row timestamp used by SaveChanges, Delete and HasNewerVersion; it
			// must be refreshed after every write, or the next update or delete sends a stale
			// RowID and the stored procedure reports no row changed.
			this[0] = vDataSet.Tables[0].Rows[0][0];
// Indexes 12 to 15 are CUser, CDate, MUser and MDate; the result columns 1 to 4 of ALe0069RefTime
// are read in that order, so changing the stored procedure's column order silently swaps these
// audit values.
this[12] = vDataSet.Tables[0].Rows[0][1];
this[13] = vDataSet.Tables[0].Rows[0][2];
this[14] = vDataSet.Tables[0].Rows[0][3];
this[15] = vDataSet.Tables[0].Rows[0][4];
			}
			finally
			{
LoggerIG.EndPerformance(typeof(ALStrassenverzeichnisBase), "RefreshTimeStamp ");
			}
		}
		

        /// <summary>
        /// Makes a copy of this entity in a new object.
        /// </summary>
        /// <param name="pIncludeVirtual">Should the columns which are declared as virtual where also included?</param>
		public ALStrassenverzeichnis CloneEntity(bool pIncludeVirtual) 
		{
			ALStrassenverzeichnis vEntity = new ALStrassenverzeichnis ();
	
			CloneEntityBase(vEntity, pIncludeVirtual);
			
			return vEntity;
		}
		
		/// <summary>
		/// Gets the <see cref="IGCache"/> for this table or null if not existing.
		/// <para>Do not modify the cache in a thread!</para>
		/// </summary>
		public static IGCache GetIGCache() 
		{
		    // The cache is taken from the table info first, then from the shared collection, and
		    // only created when neither has one.
		    IGCache vCache = GetTableInfo().PIGCache;
		    if (vCache == null)
		    {
		        vCache = IGCacheCollection.PInstance.GetCache(typeof(ALStrassenverzeichnis));
		        if (vCache == null)
		        {
        		   // New caches hold up to 500 entities with strong references.
        		   vCache = IGCacheCollection.PInstance.CreateCache(typeof(ALStrassenverzeichnis), typeof(ALStrassenverzeichnisSet), IGCache.IGCacheTyp.PT_STRONG, 500, true);
    			}   
		    }
		    return vCache;
		}
		
        /// <summary>
        /// NOTE: this function is generated.
        /// <para>Returns a 'unique' key for a entity to put it into the igcache.</para>
       	/// <para>is used in the IGCache to store and retrieve its items.</para>
        /// </summary>
        /// <returns>A unique key for this object.</returns>
 		public override String GetIGCacheKey()
		{
     		// The cache key is the StrassenID as a string, the same key GetById uses, so inserted
     		// entities are found by later lookups.
     		return GetString(PStrassenIDKey);
		}

        /// <summary>
        /// Cached table info of this class.
        /// </summary>
        private static TableInfo sTableInfo = null;

        /// <summary>
        /// Accesses the table info.
        /// </summary>
        public static TableInfo GetTableInfo()
        {
            // The table info is built once and then reused; it is a static field with no locking,
            // so two threads may each build one on first use.
            if (sTableInfo != null)
            {
                return sTableInfo;
            }

	        TableInfo vTableInfo = new TableInfo(CTableName, typeof(ALStrassenverzeichnis), typeof(ALStrassenverzeichnisSet), "AL_", false, false, true);
	        
	        ColumnInfoCollection vColumnInfos = new ColumnInfoCollection();

			/* order of creation is the same as specified in the XML-Schema.
			*  If referenced columns cannot be found in the column info list then you have to create them together with the FKInfo,
			*  so that all referenced column infos will be found.
			*/
			   vColumnInfos.Add(new ColumnInfo(
			               0, 
						   "RowID", 
						   CPRowID, 
						   typeof(byte[]), 
						   typeof(byte[]),
	               		   SqlDbType.Timestamp,
		                   -1, 
        		           -1, 
		                   "",
		                   -1,
		                   "PColCRowID", "PColPRowID"
						   ,false, true, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               1, 
						   "StrassenID", 
						   CPStrassenIDKey, 
						   typeof(int), 
						   typeof(int),
	               		   SqlDbType.Int,
		                   -1, 
        		           -1, 
		                   "",
		                   10,					   
					       "PColCStrassenID", "PColPStrassenIDKey"
						   ,true, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               2, 
						   "StrassenZusatz", 
						   CPStrassenZusatz, 
						   typeof(string), 
						   typeof(string),
	               		   SqlDbType.VarChar,
		                   10, 
        		           -1, 
		                   "",
		                   10,					   
					       "PColCStrassenZusatz", "PColPStrassenZusatz"
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               3, 
						   "Region", 
						   CPRegion, 
						   typeof(string), 
						   typeof(string),
	               		   SqlDbType.VarChar,
		                   10, 
        		           -1, 
		                   "",
		                   10,					   
					       "PColCRegion", "PColPRegion"
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               4, 
						   "BFSNummer", 
						   CPBFSNummer, 
						   typeof(int), 
						   typeof(int),
	               		   SqlDbType.Int,
		                   -1, 
        		           -1, 
		                   "",
		                   10,					   
					       "PColCBFSNummer", "PColPBFSNummer"
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               5, 
						   "PLZ", 
						   CPPlz, 
						   typeof(string), 
						   typeof(string),
	               		   SqlDbType.VarChar,
		                   10, 
        		           -1, 
		                   "",
		                   10,					   
					       "PColCPlz", "PColPPlz"
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               6, 
						   "PLZZusatz", 
						   CPPLZZusatz, 
						   typeof(string), 
						   typeof(string),
	               		   SqlDbType.VarChar,
		                   10, 
        		           -1, 
		                   "",
		                   10,					   
					       "PColCPLZZusatz", "PColPPLZZusatz"
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               7, 
						   "Strassenname1", 
						   CPStrassenname1, 
						   typeof(string), 
						   typeof(string),
	               		   SqlDbType.VarChar,
		                   100, 
        		           -1, 
		                   "",
		                   100,					   
					       "PColCStrassenname1", "PColPStrassenname1"
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               8, 
						   "Strassenname2", 
						   CPStrassenname2, 
						   typeof(string), 
						   typeof(string),
	               		   SqlDbType.VarChar,
		                   100, 
        		           -1, 
		                   "",
		                   100,					   
					       "PColCStrassenname2", "PColPStrassenname2"
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               9, 
						   "Strassenname1old", 
						   CPStrassenname1old, 
						   typeof(string), 
						   typeof(string),
	               		   SqlDbType.VarChar,
		                   100, 
        		           -1, 
		                   "",
		                   100,					   
					       "PColCStrassenname1old", "PColPStrassenname1old"
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               10, 
						   "Strassenname2old", 
						   CPStrassenname2old, 
						   typeof(string), 
						   typeof(string),
	               		   SqlDbType.VarChar,
		                   100, 
        		           -1, 
		                   "",
		                   100,					   
					       "PColCStrassenname2old", "PColPStrassenname2old"
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
			   vColumnInfos.Add(new ColumnInfo(
			               11, 
						   "PTTFileImport", 
						   CPPTTFileImport, 
						   typeof(short), 
						   typeof(short),
	               		   SqlDbType.SmallInt,
		                   -1, 
        		           -1, 
		                   "",
		                   5,					   
					       "PColCPTTFileImport", "PColPPTTFileImport"
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));
		   // This second entry reuses index 11 to expose the same column as a checkbox bound to
		   // PPTTFileImportBooleanValue.
		   vColumnInfos.Add(new ColumnInfo(
						11, 
						"PTTFileImport", 
						CPPTTFileImportBooleanValue, 
						typeof(bool), 
						typeof(short),
	           			SqlDbType.SmallInt,
						-1, 
        				-1, 
		    			"",-1,
				        "PColCPTTFileImportCheckBox", "PColPPTTFileImportCheckBox"
					    ,false, false, false, false, false, false, false, false, false, true
					    ,false, false, false, false, true, false, false, true, false, false
					    ,false, false, false
					    ,vTableInfo
					));
			   vColumnInfos.Add(new ColumnInfo(
			               12, 
						   "CUser", 
						   CPCUser, 
						   typeof(int), 
						   typeof(int),
	               		   SqlDbType.Int,
		                   -1, 
        		           -1, 
		                   "",
		                   10,					   
					       "PColCCUser", "PColPCUser"
						   ,false, false, false, true, false, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));

		   // Index 12 is listed again for the display name derived from CUser; it maps to the same
		   // int column.
		   vColumnInfos.Add(new ColumnInfo(
						12, 
						"CUserNameVorname", 
						CPCUserNameVorname, 
						typeof(string), 
						typeof(int),
	           			SqlDbType.Int,
						-1, 
        				-1, 
		    			"",-1,
				        "PColCCUserNameVorname", "PColPCUserNameVorname"
					    ,false, false, false, true, false, false, false, false, false, false
					    ,false, true, false, false, false, false, false, true, false, false
					    ,false, false, false
					    ,vTableInfo
					));

			   vColumnInfos.Add(new ColumnInfo(
			               13, 
						   "CDate", 
						   CPCDate, 
						   typeof(object), 
						   typeof(System.DateTime),
	               		   SqlDbType.DateTime,
		                   -1, 
        		           -1, 
		                   "",
		                   -1,					   
					       "PColCCDate", "PColPCDate"
						   ,false, false, false, false, false, true, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));

		   // The formatted date entry shares index 13 with CDate, so both describe one database
		   // column.
		   vColumnInfos.Add(new ColumnInfo(
						13, 
						"CDateFormattedStringDate", 
						CPCDateFormattedStringDate, 
						typeof(string), 
						typeof(DateTime),
	           			SqlDbType.DateTime,
						-1, 
        				-1, 
		    			"",-1,
				        "PColCCDateFormattedStringDate", "PColPCDateFormattedStringDate"
					    ,false, false, false, false, false, true, false, false, false, false
					    ,false, false, true, false, false, false, false, true, false, false
					    ,false, false, false
					    ,vTableInfo
					));

			   vColumnInfos.Add(new ColumnInfo(
			               14, 
						   "MUser", 
						   CPMUser, 
						   typeof(int), 
						   typeof(int),
	               		   SqlDbType.Int,
		                   -1, 
        		           -1, 
		                   "",
		                   10,					   
					       "PColCMUser", "PColPMUser"
						   ,false, false, false, false, true, false, false, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));

		   vColumnInfos.Add(new ColumnInfo(
						14, 
						"MUserNameVorname", 
						CPMUserNameVorname, 
						typeof(string), 
						typeof(int),
	           			SqlDbType.Int,
						-1, 
        				-1, 
		    			"",-1,
				        "PColCMUserNameVorname", "PColPMUserNameVorname"
					    ,false, false, false, false, true, false, false, false, false, false
					    ,false, true, false, false, false, false, false, true, false, false
					    ,false, false, false
					    ,vTableInfo
					));

			   vColumnInfos.Add(new ColumnInfo(
			               15, 
						   "MDate", 
						   CPMDate, 
						   typeof(object), 
						   typeof(System.DateTime),
	               		   SqlDbType.DateTime,
		                   -1, 
        		           -1, 
		                   "",
		                   -1,					   
					       "PColCMDate", "PColPMDate"
						   ,false, false, false, false, false, false, true, false, false, false
						   ,false, false, false, false, false, false, false, false, false, false
						   ,false, false, false
						   ,vTableInfo));

		   vColumnInfos.Add(new ColumnInfo(
						15, 
						"MDateFormattedStringDate", 
						CPMDateFormattedStringDate, 
						typeof(string), 
						typeof(DateTime),
	           			SqlDbType.DateTime,
						-1, 
        				-1, 
		    			"",-1,
				        "PColCMDateFormattedStringDate", "PColPMDateFormattedStringDate"
					    ,false, false, false, false, false, false, true, false, false, false
					    ,false, false, true, false, false, false, false, true, false, false
					    ,false, false, false
					    ,vTableInfo
					));



			// This table has no foreign keys, so the collection stays empty.
			FKInfoCollection vForeignKeyInfos = new FKInfoCollection();
       
            vTableInfo.PColumnInfos = vColumnInfos;
            vTableInfo.PFKInfos     = vForeignKeyInfos;
            vTableInfo.PDataBaseHandlerType = typeof(ALDataBaseHandler);
              
	        sTableInfo = vTableInfo;

            return sTableInfo;
        }
	
 		/// <summary>
        /// Gets the <see cref="ColumnInfo"/> for the property specified in the <paramref name="pPropertyName"/> parameter.
        /// </summary>
        /// <param name="pPropertyName">The property name. If the property is available in more as one class the column info with the correct prefix is chosen</param>
        /// <returns>The ColumnInfo instance or null if not found.</returns>
		public static ColumnInfo GetColumnInfoForProperty (string pPropertyName) 
		{
		    // Any error during lookup is swallowed and reported as null, the same as an unknown
		    // property.
		    try 
		    {
		        return GetTableInfo().PColumnInfos.FindProperty (pPropertyName);
		    } 
		    catch {} // on error
			return null;		
		}
    	
        /// <summary>
        /// Gets the <see cref="ColumnInfo"/> for the column specified in the <paramref name="pColumnName"/> parameter.
        /// </summary>
        /// <param name="pColumnName">The column name. If the column is available in more as one class the column info with the correct prefix is chosen</param>
        /// <returns>The ColumnInfo instance or null if not found.</returns>
		public static ColumnInfo GetColumnInfoForColumn(string pColumnName)
		{
		    try 
		    {
		        return GetTableInfo().PColumnInfos.Find(pColumnName);
		    } 
		    catch {} // on error
			return null;		
		}

        /// <summary>
        /// Fills the dataset with the schema information from the stored procedure in the Strassenverzeichnis table.
        /// </summary>
        /// <param name="pDataSet">DataSet</param>
        /// <param name="pPrefix">table prfix used</param>
        public static DataTable FillSchema(DataSet pDataSet, String pPrefix)
        {
			DataTable vDataTable = null;
            // The schema is added only once per DataSet; an existing table of that name is
            // returned as is, without filling its schema again, and pPrefix is then ignored.
            if (!pDataSet.Tables.Contains(CTableName)) 
			{
				vDataTable = pDataSet.Tables.Add(CTableName);
				ALDataSetHelper.FillSchemaForTableStrassenverzeichnis( vDataTable, pPrefix);
			}
	        vDataTable = pDataSet.Tables[CTableName];
            return vDataTable;
        }

    }
}
