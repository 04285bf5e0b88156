using Common = Ch.QuaroRa;
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Reflection;
using NorroLix = Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using System.Data.SqlTypes;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Base class to provide a base for entity classes which map the database tables to classes and properties.
    /// </summary>
    public abstract partial class Entity : ISerializable
    {
        #region Entity-Properties
        public const int CInt16MaxLength = 5;
        /// <summary>
        /// UInt16 has max: 65535
        /// </summary>
        public const int CInt16UMaxLength = 5;
        /// <summary>
        /// Int32 has max: 2147483647, UInt32 has max: 4294967,295 
        /// </summary>
        public const int CInt32MaxLength = 10;
        /// <summary>
        /// UInt32 has max: 4294967,295 
        /// </summary>
        public const int CInt32UMaxLength = 10;
        /// <summary>
        /// Int64 has max: 9223372036854775807
        /// </summary>
        public const int CInt64MaxLength = 19;
        /// <summary>
        /// UInt64 has max: 18446744073709551615
        /// </summary>
        public const int CInt64UMaxLength = 20;

        public const string CPIsToDelete = "PIsToDelete";
        public const string CPIsNew = "PIsNew";
        public const string CPIsDirty = "PIsDirty";
        public const string CPIsViewSelected = "PIsViewSelected";
        public const string CPHasTermineOrAufgabenVerweis = "PHasTermineOrAufgabenVerweis";
        #endregion

        #region ... protected Daten ...

        /// <summary>
        /// Contains the data of this entity.
        /// </summary>
        protected internal object[] _data;

        /// <summary>
        /// The database handler used by this entity.
        /// </summary>
        private DataBaseHandler useThisHandler = null;
        /// <summary>
        /// Zwischengespeicherter Grund (AktProtectReason, IsSaveProtected). Soll nicht immer neu berechnet werden, da Änderungen möglich sind.
        /// </summary>
        private ProtectReason aktProtectReason = ProtectReason.None;
        private bool initDefaultValues = false;
        private Dictionary<int, object> dataOld = null;
        private bool boValiationError = false;
        private bool isSaveProtected = false;
        private bool isNew = false;
        private bool isDirty = false;
        private bool isToDelete = false;
        private bool forceIsDirty = false;

        /// <summary>
        /// The new Norrolix.DBLayer.Entity.RowIndex property gets the Index of this Item from the Collection
        /// </summary>
        private int rowIndex = 0;

        private bool isViewSelected = false;
        private Dictionary<string, int> partialColumns = null;
        private Dictionary<string, IICCaption> captiontextelist = null;
        private bool neverUpdateVirtualColumns = false;
        private object tag = null;
        public bool disableNumerator = false;


        private string dataRowPrefix = "";
        private DateTime createTime = DateTime.Now;
        private DateTime lastCacheAccess = DateTime.MaxValue;

        public class SaveChangesNotImplementedException : System.NotImplementedException
        {
            public SaveChangesNotImplementedException() : base("SaveChanges not implemented") { }
        }
        #endregion

        #region .. Constructors ..

        /// <summary>
        /// This constructor is for all classes marked as Internal and is created internally.
        /// It does not create a new key.
        /// </summary>
        /// <param name="pKey"></param>
        public Entity(IGKeyBase pKey)
        {
        }
        /// <summary>
        /// Initializes a new instance of the Ch.Norrolix.DBLayer.Entity class.
        /// </summary>
        public Entity()
        {
            PIsNew = true;
            InstanceCounter.Increase(this);
        }

        #endregion

        #region .. Destructor ..

        /// <summary>
        /// Gets called by the framework when you lose reference to this object and it gets disposed (garbage collected).
        /// </summary>
        ~Entity()
        {
            InstanceCounter.Decrease(this);
        }

        #endregion

        #region .. Properties, Indexers ..
        /// <summary>
        /// Index
        /// </summary>
        public int ObjectData
        {
            set
            {
                _data = new object[value];
            }

        }


        /// <summary>
        /// Zeigt an, daß bei einem Fehler im Code, der nicht abgefangen werden kann, das Objekt nicht persistiert werden darf.
        /// </summary>
        public bool PBoValidationError
        {
            get { return boValiationError; }
            set { boValiationError = value; }
        }
        public object this[int index]
        {
            get
            {
                return _data[index];
            }
            set
            {
                _data[index] = value;
            }
        }


        public UserInfo PUserInfo
        {
            get { return LoginUser.PUserInfo; }
        }

        /// <summary>
        /// if true the property 'AllowUpdate' will be ignored for virtual columns
        /// </summary>
        public bool PNeverUpdateVirtualColumns
        {
            get { return neverUpdateVirtualColumns; }
            set { neverUpdateVirtualColumns = value; }
        }
        protected DataBaseHandler PDataBaseHandler
        {
            get { return useThisHandler; }
            set { useThisHandler = value; }
        }
        /// <summary>
        /// Can be called to refresh all extra fields (join columns) of this entity.
        /// </summary>
        public virtual void Refresh()
        {
        }
        #endregion
        private void FillDefaultValues()
        {
            if (initDefaultValues) return;

            initDefaultValues = true;
            // gets the default values by the way
            foreach (ColumnInfo ci in PTableInfo.PColumnInfos)
            {
                if (ci.PIsVirtual) continue;

                ci.PGetPropertyInfo.GetValue(this, null);
            }

            bool isToDelete = this.isToDelete;

            //reset all changes
            ResetIsDirty();

            this.isToDelete = isToDelete;
        }

        #region .. Virtual methods ..

        /// <summary>
        /// Returns the table info of this entity.
        /// </summary>
        public virtual TableInfo PTableInfo
        {
            get
            {
                Common.LoggerIG.Fatal(this, "get PTableInfo not implemented");
                return null;
            }
        }

        /// <summary>
        /// Returns the journal key interface of this entity.
        /// </summary>
        public virtual JournalKeyInterface PJournalKeyInterface
        {
            get
            {
                Common.LoggerIG.Fatal(this, "get PJournalKeyInterface not implemented");
                return null;
            }
            set
            {
                Common.LoggerIG.Fatal(this, "set PJournalKeyInterface not implemented");
            }
        }

        /// <summary>
        /// Returns the key of this entity.
        /// </summary>
        public virtual IGKeyBase PIGKeyBase
        {
            get
            {
                Common.LoggerIG.Fatal(this, "get PIGKeyBase not implemented");
                return null;
            }
            set
            {
                Common.LoggerIG.Fatal(this, "set PIGKeyBase not implemented");
            }
        }

        /// <summary>
        /// Returns the cache of this entity type.
        /// </summary>
        public virtual IGCache PIGCache
        {
            get
            {
                Common.LoggerIG.Fatal(this, "get PIGCache not implemented");
                return new IGCache();
            }
        }


        /// <summary>
        /// Returns the prefix of this entity type.
        /// </summary>
        public virtual string PTextmarkenPrefix
        {
            get
            {
                Common.LoggerIG.Fatal(this, "get PTextmarkenPrefix not implemented");
                return "";
            }
        }
        /// <summary>
        /// Returns the cache key of this entity.
        /// </summary>
        /// <returns></returns>
        public virtual string GetIGCacheKey()
        {
            Common.LoggerIG.Fatal(this, "GetIGCacheKey not implemented");
            return "";
        }

        /// <summary>
        /// Creates a clone of the object.
        /// </summary>
        /// <returns></returns>
        public Entity Clone()
        {
            Entity e = (Entity)Activator.CreateInstance(GetType());
            e.Populate(this);
            e.PIsNew = PIsNew;
            e.PIsToDelete = PIsToDelete;
            e.PIsViewSelected = PIsViewSelected;
            e.PDataRowPrefix = PDataRowPrefix;
            e.disableNumerator = disableNumerator;
            e.dataOld = dataOld == null ? null : new Dictionary<int, object>(dataOld);
            e.initDefaultValues = true;
            return e;
        }
        /// <summary>
        /// Copies all values from this object to the other, in order of dependency. Usually simpliest types before complex type (in cascade order).
        /// </summary>
        /// <param name="pEntity"></param>
        /// <param name="pWithVirtualColumns"></param>
        /// <returns></returns>
        protected Entity CloneEntityBase(Entity pEntity, bool pWithVirtualColumns)
        {
            foreach (ColumnInfo col in PTableInfo.PColumnInfos.GetDBColumns())
            {
                if (col.PIsTimeStamp || col.PIsSaveUserOrDate || col.PIsReleaseGuid || col.PIsLastImportDate) continue;

                if (!col.PSetPropertyInfo.CanWrite) continue;
                if (!col.PGetPropertyInfo.CanRead) continue;

                try
                {
                    col.SetPropertyValue(pEntity, col.GetPropertyValue(this));
                }
                catch (Exception ex)
                {
                    LoggerIG.Fatal(this, "CloneEntityBase Column: {0}", col.PPropertyName);
                    LoggerIG.FatalEx(this, ex);
                    throw;
                }
            }
            if (pWithVirtualColumns)
            {
                foreach (ColumnInfo col in PTableInfo.PColumnInfos.GetVirtualColumns())
                {
                    if (col.PIsTimeStamp || col.PIsSaveUserOrDate || col.PNoUpdateDataRow || col.PIsBooleanTextProperty) continue;
                    if ((col.PGetPropertyInfo == null || col.PSetPropertyInfo == null || !col.PSetPropertyInfo.CanWrite)) continue;
                    if (!col.PGetPropertyInfo.CanRead) continue;

                    try
                    {
                        col.SetPropertyValue(pEntity, col.GetPropertyValue(this));
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.Fatal(this, "CloneEntityBase Column: {0}", col.PPropertyName);
                        LoggerIG.FatalEx(this, ex);
                        throw;
                    }
                }

            }
            return pEntity;
        }

        #endregion

        #region .. Generic methods ..

        /// <summary>
        /// This method adds additional cache items
        /// </summary>
        /// <returns></returns>
        public virtual void AddDependCaches()
        {
        }
        /// <summary>
        /// This method determines whether the entity from the database is newer in comparison to the entity in memory.
        /// The newest value in both cases is always the same but when the value in the database is different, changes has been commited. This 
        /// means that the instance in memory is outdated and a refresh is required.
        /// </summary>
        /// <param name="pHandler">The database handler manging communication with the database.</param>
        /// <returns><b>true</b> if a newer version exists in the database.</returns>
        public virtual bool HasNewerVersion(DataBaseHandler pHandler)
        {
            LoggerIG.Fatal(this, "HasNewerVersion not implemented");
            return true;
        }

        #endregion


        #region .. Set and update fields ..
        /// <summary>
        /// Sets the CDate (Creation Date) field of the entity.
        /// </summary>
        /// <param name="pHandler">The database handler used.</param>
        /// <param name="pDate">The new CDate field value.</param>
		public virtual void SetCDate(DataBaseHandler pHandler, DateTime pDate)
        {
        }
        /// <summary>
        /// Sets the MDate (Modification Date) field of the entity.
        /// </summary>
        /// <param name="pHandler">The database handler used.</param>
        /// <param name="pDate">The new MDate field value.</param>
		public virtual void SetMDate(DataBaseHandler pHandler, DateTime pDate)
        {
        }
        /// <summary>
        /// Sets the LastImportDate field of the entity.
        /// </summary>
        /// <param name="pHandler">The database handler used.</param>
        /// <param name="pDate">The new LastImportDate field value.</param>
		public virtual void SetLastImportDate(DataBaseHandler pHandler, DateTime pDate)
        {
        }

        /// <summary>
        /// Sets the value of the given field from the database. The entity must be resaved before it has an effect to the object.
        /// Partial fields are supported.
        /// </summary>
        /// <param name="pHandler">The database handler used.</param>
        /// <param name="pFieldName">The name of the field in DB/SQL (identifier [underscore] + identifier).</param>
        /// <param name="pValue">The value which should be set on the database.</param>
        public virtual void SetField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {
            UpdateField(pHandler, pFieldName, pValue);
        }

        /// <summary>
        /// Updates the value of a field from the database. The value is immediately saved to the database,
        /// no need to call save after calling this method. Does not mark the entity dirty.
        /// </summary>
        /// <param name="pHandler">The database handler used.</param>
        /// <param name="pFieldName">The name of the field in DB/SQL (identifier [underscore] + identifier).</param>
        /// <param name="pValue">The value which should be set on the database.</param>
		public virtual void UpdateField(DataBaseHandler pHandler, string pFieldName, object pValue)
        {
        }

        #endregion

        public virtual string GetWhereClause()
        {
            return "";
        }

        /// <summary>
        /// Returns the count of rows in the given the table.
        /// </summary>
        /// <param name="pHandler">The database handler.</param>
        /// <param name="pTableName">The table to get the rows from; not the entity name.</param>
        /// <returns>The number of rows in the given table.</returns>
         public static int GetCount(DataBaseHandler pHandler, string pTableName)
        {
            if (pTableName == null || !System.Text.RegularExpressions.Regex.IsMatch(pTableName, @"^[A-Za-z0-9_\.\[\]""]+$"))
            {
                throw new ArgumentException("Invalid table name: " + pTableName, "pTableName");
            }
            DataRowReader iDataRowReader = DataBaseFactory.GetResult(pHandler, String.Format("Select Count(*) from {0}", pTableName));
            return iDataRowReader.GetInt32(0, 0);
        }

        #region .. Partial loading support ..
        internal void AddPartialColumn(List<ColumnInfo> pColumns)
        {
            foreach (ColumnInfo col in pColumns)
            {
                AddPartialColumn(col);
            }
        }
        internal void AddPartialColumn(ColumnInfo pColumn)
        {
            if (partialColumns == null)
            {
                partialColumns = new Dictionary<string, int>();
            }
            partialColumns[pColumn.PColumnName.ToLower()] = pColumn.PIndex;
        }
        #endregion
        #region .. Journalisation ..

       
        /// <summary>
        /// Setzt das JournalKeyInterface
        /// </summary>
        protected void FillJournalKeyInterface()
        {
            FillJournalKeyInterface(ProcessTyp.None);
        }
        /// <summary>
        /// Setzt das JournalKeyInterface
        /// </summary>
        /// <param name="pProcessTyp">Wenn nicht None wird JPMainSaved auf True gesetzt.</param>
        protected void FillJournalKeyInterface(ProcessTyp pProcessTyp)
        {
            PJournalKeyInterface.PDatasetXml = "";

            if (!ConfigurationBase.PInstance.PJournalisationKey) return;

            PJournalKeyInterface.PProcessTyp = pProcessTyp;
            PJournalKeyInterface.PMainSaved = true; //Bei ProcessTyp.None wird das Journal trotzem dann erstellt wenn auch ein anderes Objekt von dem Prozess verändert wird

            //ProcessTyp.New erkennen (das IGKey kann durch optimistic concurrency checking trotzdem schon zugewiesen worden sein)
            if (pProcessTyp == ProcessTyp.New)
                PIGKeyBase = null;

            if (PJournalKeyInterface.PIGKeyBase == null)
                PJournalKeyInterface.PIGKeyBase = PIGKeyBase;

            try
            {
                DataSet ds = new DataSet();
                DataTable dt = ds.Tables.Add(this.GetType().FullName);
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);

                ColumnInfoCollection colInfos = new ColumnInfoCollection();
                bool entryAdded = false;

                foreach (ColumnInfo ci in PTableInfo.PColumnInfos)
                {
                    if (ci.PWriteToJournal)
                    {
                        try
                        {
                            dt.Columns.Add(ci.PColumnName, ci.PColumnType);
                            ci.SetRowValue(row, "", ci.GetPropertyValue(this));
                            entryAdded = true;
                        }
                        catch { } //Exception ignorieren
                    }
                }
                if (entryAdded)
                {
                    ds.AcceptChanges();
                    PJournalKeyInterface.PDatasetXml = ds.GetXml();
                }
            }
            catch { } //Exception ignorieren
        }


   

        #endregion


        #region .. Textmarken Support ..



        /// <summary>
        /// Gets all columns values as textmarken.
        /// Also includes virtual columns.
        /// PK's, Users and Dates will not be added (sie werden nicht ausgegeben im Serienbrief und 
        /// einen bestehenden Key soll man nicht überschreiben dürfen)
        /// </summary>
        /// <param name="pPrefix"></param>
        /// <param name="pTextmarken"></param>
        public virtual Hashtable GetTextmarken(string pPrefix, Hashtable pTextmarken, bool pIncludeVirtual)
        {
            ColumnInfoCollection cis = new ColumnInfoCollection();
            foreach (ColumnInfo ci in PTableInfo.PColumnInfos)
            {
                if ((!pIncludeVirtual && ci.PIsVirtual) || ci.PIsReleaseGuid || ci.PIsTimeStamp || ci.PIsLastImportDate || ci.PIsMUser || ci.PIsCUser || ci.PIsFK) continue;
                if (ci.PIsKey) continue;
                cis.Add(ci);
            }
            return GetTextmarken(pPrefix, pTextmarken, cis);
        }

        public virtual Hashtable GetTextmarken(string pPrefix, Hashtable pTextmarken)
        {
            ColumnInfoCollection cis = new ColumnInfoCollection();
            foreach (ColumnInfo ci in PTableInfo.PColumnInfos)
            {
                cis.Add(ci);
            }
            return GetTextmarken(pPrefix, pTextmarken, cis);
        }

        public Hashtable GetTextmarken(string pPrefix, Hashtable pTextmarken, params string[] pProperties)
        {
            ColumnInfoCollection cis = new ColumnInfoCollection();
            ArrayList al = new ArrayList(pProperties);
            foreach (ColumnInfo ci in PTableInfo.PColumnInfos)
            {
                if (al.Contains(ci.PPropertyName))
                {
                    cis.Add(ci);
                }
            }
            return GetTextmarken(pPrefix, pTextmarken, cis);
        }
        private Hashtable GetTextmarken(string pPrefix, Hashtable pTextmarken, ColumnInfoCollection pColumns)
        {
            if (StringHandler.NotIsFilled(pPrefix))
            {
                pPrefix = PTextmarkenPrefix;
            }
            if (StringHandler.NotIsFilled(pPrefix) && NorrolixDevCheck.PIsNorrolixDeveloper)
            {
                LoggerIG.Error(this, "Es wurde versucht ohne Textmarken-Prefix die Textmarken der Tabelle: '{0}' zu erstellen.", PTableInfo.PTableName);
            }
            foreach (ColumnInfo ci in pColumns)
            {
                object value = ci.GetPropertyValue(this);
                StringHandler.AddTextmarke(pTextmarken, pPrefix, ci.PPropertyName, value, true, true);
            }
            AddTextmarken(pPrefix, pTextmarken);
            return pTextmarken;
        }
        /// <summary>
        /// add own extra textmarken. 
        /// prefix foreign properties with an underscore.
        /// uses images where possible:  StringHandler.AddTextmarke(..., true);
        /// </summary>
        /// <param name="pPrefix"></param>
        /// <param name="pTextmarken"></param>
        public virtual Hashtable AddTextmarken(string pPrefix, Hashtable pTextmarken)
        {
            return pTextmarken;
        }
        #endregion

        #region .. Load and save ..

        /// <summary>
        /// Fills the attributes with the values of the database row
        /// </summary>
        /// <param name="pRow">Zeile aus DB</param>
        public void Populate(DataRow pRow)
        {
            try
            {
                while (pRow.Table.Columns.Count > _data.Length)
                {
                    pRow.Table.Columns.RemoveAt(pRow.Table.Columns.Count - 1);
                }
                pRow.ItemArray.CopyTo(_data, 0);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                throw;
            }
            PIsNew = false;
        }
        /// <summary>
        /// Fills the Object with the values of the given object
        /// </summary>        
        /// <param name="pEntity">from this entity</param>
        public void Populate(Entity pEntity)
        {
            pEntity._data.CopyTo(_data, 0);
            PIsNew = false;
        }
        /// <summary>
        /// Sets the values of a data row accordingly.
        /// </summary>
        /// <param name="pRow"></param>
        public void PopulateToDataRow(DataRow pRow)
        {
            for (int index = 0; index < _data.Length; ++index)
            {
                if (IsNull(_data[index]))
                {
                    pRow[index] = DBNull.Value;
                }
                else
                    pRow[index] = _data[index];
            }
        }

        #endregion
        #region .. Serialization Stuff ..
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (_data != null)
            {
                info.AddValue("Row", _data, typeof(object[]));
            }
            else
            {
                info.AddValue("Row", null, typeof(object[]));
            }
            info.AddValue("RowOld", dataOld, typeof(Dictionary<int, object>));
            info.AddValue("isNew", isNew, typeof(Boolean));
            info.AddValue("isDirty", isDirty, typeof(Boolean));
            info.AddValue("isToDelete", isToDelete, typeof(Boolean));
        }
        protected Entity(SerializationInfo info, StreamingContext context)
        {
            _data = (object[])info.GetValue("Row", typeof(object[]));
            dataOld = (Dictionary<int, object>)info.GetValue("RowOld", typeof(System.Collections.Generic.Dictionary<int, object>));
            isNew = (Boolean)info.GetValue("isNew", typeof(Boolean));
            isDirty = (Boolean)info.GetValue("isDirty", typeof(Boolean));
            isToDelete = (Boolean)info.GetValue("isToDelete", typeof(Boolean));
            InstanceCounter.Increase(this);
        }
        #endregion

        #region .. Tag & Cache Internal Properties ..


        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        public DateTime CreateTime
        {
            get { return createTime; }
        }

        public DateTime LastCacheAccess
        {
            get { return lastCacheAccess; }
            set { lastCacheAccess = value; }
        }
        #endregion

        #region .. Checks ..

        /// <summary>
        /// Gets the column prefix of the entity
        /// </summary>
        /// <param name="pPrefix"></param>
        /// <returns></returns>
        protected string GetColumnPrefix(string pPrefix)
        {
            if (!pPrefix.IsFilled())
            {
                pPrefix = "";
            }
            else
            {
                if (!pPrefix.EndsWith("_"))
                {
                    pPrefix += "_";
                }
            }
            PDataRowPrefix = pPrefix;
            return pPrefix;
        }

        private void CheckInit()
        {
            if (isNew)
            {
                if (!initDefaultValues)
                {
                    FillDefaultValues();
                }
            }
        }
        public bool IsFilled(int pIndex)
        {
            CheckPartial(pIndex);
            CheckInit();
            return IsFilled(this[pIndex]);
        }


        public bool IsFilled(object pString)
        {
            return (pString.IsFilled(false));
        }

        protected bool IsNull(int pIndex)
        {
            CheckPartial(pIndex);
            CheckInit();
            if (IsNull(this[pIndex]))
            {
                this[pIndex] = DBNull.Value;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Compares Numeric. If one argument is of type 32bit it is than assumed it represents a key.
        /// </summary>
        /// <param name="pArg1"></param>
        /// <param name="pArg2"></param>
        /// <returns></returns>
        protected int CompareNumeric(object pArg1, object pArg2)
        {
            try
            {
                Int64 arg1 = Convert.ToInt64(pArg1);
                Int64 arg2 = Convert.ToInt64(pArg2);
                if (arg1 < arg2)
                {
                    return 2;
                }
                if (arg1 > arg2)
                {
                    return 1;
                }
                return 0;
            }
            catch { }
            return -1;
        }

        protected int CompareNull(object pArg1, object pArg2)
        {
            return NullHandler.CompareNull(pArg1, pArg2);
        }
        protected bool IsNull(object pObject)
        {
            return NullHandler.IsNull(pObject);
        }

        protected bool IsNullDate(int pIndex)
        {
            CheckPartial(pIndex);
            CheckInit();
            if (IsNullDate(this[pIndex]))
            {
                this[pIndex] = DBNull.Value;
                return true;
            }
            else
                return false;
        }
        protected bool IsNullDate(object pObject)
        {
            if (IsNull(pObject) || ((DateTime)pObject).Equals(DateTime.MinValue))
            {
                return true;
            }
            else
                return false;
        }
        protected void SetToNull(int pIndex)
        {
            SetValue(pIndex, DBNull.Value);
        }
        protected void SetToNullDate(int pIndex)
        {
            SetDateValue(pIndex, DateTime.MinValue);
        }
        private bool CompareNullChangedDate(object pOldDateTime, object pNewDateTime)
        {
            if ((IsNullDate(pOldDateTime) && !IsNullDate(pNewDateTime)) || (!IsNullDate(pOldDateTime) && IsNullDate(pNewDateTime)))
            {
                return true;
            }
            return false;
        }

        private void CheckPartial(int pIndex)
        {
            if (!PIsToDelete && !PIsNew && partialColumns != null && partialColumns.Count > 0)
            {
                if (!partialColumns.ContainsValue(pIndex))
                {
                    ColumnInfo ci = PTableInfo.PColumnInfos.GetDBColumns().Find(pIndex);
                    if (ci != null)
                    {
                        if (NorrolixDevCheck.PIsInNorrolixDomain)
                        {
                            if (partialMessage == null)
                            {
                                partialMessage = new Dictionary<string, string>();
                            }
                            string key = PTableInfo.PTableName + "_" + ci.PColumnName + "_" + StringHandler.CutString(Environment.StackTrace, 1600, "");
                            if (!partialMessage.ContainsKey(key))
                            {
                                LoggerIG.Error(this, NorrolixDevCheck.PIsInNorrolixDomain, "Das Property:\n{0}.{1}\nmusste nachgeladen werden.\nEs sollte beim Partial-Reading mitgegeben werden.\nStack: {2}", PTableInfo.PTableName, ci.PColumnName, Environment.StackTrace);
                                partialMessage[key] = null;
                            }
                        }                           
                        
                            
                        ReloadFromDB(false, ci);
                    }
                }
            }
        }
        private static Dictionary<string, string> partialMessage = null;
        private bool CheckChanged(int pIndex)
        {
            if (dataOld == null || !dataOld.ContainsKey(pIndex))
                return false;

            return CheckChanged(pIndex, dataOld[pIndex]);
        }
        private bool CheckChanged(int pIndex, object pValue)
        {
            bool changed = false;
            object aktValue = this[pIndex];

            if (!IsNull(pValue) && pValue is string)
            {
                if (!StringHandler.IsFilled(aktValue, false))
                {
                    this[pIndex] = "";
                }
            }
            if (!IsNull(aktValue) && aktValue is string)
            {
                if (!StringHandler.IsFilled(pValue, false))
                {
                    pValue = "";
                }
            }

            if (CompareNull(aktValue, pValue) > 0)
            {
                // only a NULL values or additionally at least one is empty => return true
                return true;
            }
            // both NULL or both not => check equality
            else if (CompareNull(aktValue, pValue) == 0)
            {
                return false;
            }

            if (pValue is short)
            {
                changed = !AssertEqual((short)aktValue, (short)pValue);
            }
            else if (pValue is int)
            {
                changed = !AssertEqual((int)aktValue, (int)pValue);
            }
            else if (pValue is long)
            {
                changed = !AssertEqual((long)aktValue, (long)pValue);
            }
            else if (pValue is string)
            {
                changed = !AssertEqual((string)aktValue, (string)pValue);
            }
            else if (pValue is byte)
            {
                changed = !AssertEqual((short)((byte)aktValue), (short)((byte)pValue));
            }
            else if (pValue is byte[])
            {
                changed = !AssertEqual((byte[])aktValue, (byte[])pValue);
            }
            else if (pValue is Guid)
            {
                changed = !AssertEqual((Guid)aktValue, (Guid)pValue);
            }
            else if (pValue is bool)
            {
                changed = !AssertEqual((bool)aktValue, (bool)pValue);
            }
            else if (pValue is double)
            {
                changed = !AssertEqual((double)aktValue, (double)pValue);
            }
            else if (pValue is decimal)
            {
                changed = !AssertEqual((decimal)aktValue, (decimal)pValue);
            }
            else if (pValue is float)
            {
                changed = !AssertEqual((float)aktValue, (float)pValue);
            }
            else if (pValue is DateTime)
            {
                if (CompareNullChangedDate(aktValue, (DateTime)pValue))
                {
                    changed = true;
                }
                changed = !AssertEqual((DateTime)aktValue, (DateTime)pValue);
            }
            else if (pValue is char)
            {
                changed = !AssertEqual((char)aktValue, (char)pValue);
            }
            else
            {
                LoggerIG.Fatal(this, "No CheckDirty-Method for Type: " + pValue.GetType().FullName);
            }
            return changed;
        }


        protected bool IsChangedIndex(int pIndex)
        {
            if (dataOld == null || !dataOld.ContainsKey(pIndex)) return false;

            return true;
        }
        protected bool RejectIndex(int pIndex)
        {
            if (dataOld != null)
            {
                if (dataOld.ContainsKey(pIndex))
                {
                    this[pIndex] = dataOld[pIndex];
                    dataOld.Remove(pIndex);
                    if (dataOld.Count == 0)
                    {
                        dataOld = null;
                    }
                    return true;
                }
            }
            return false;
        }
        protected void SetValue(int pIndex, object pNewValue)
        {
            SetValue(pIndex, pNewValue, true);
        }
        protected void SetValue(int pIndex, object pNewValue, bool pKeepOldData)
        {
            if (PProtectReason == ProtectReason.PartialLoaded)
            {
                if (!partialColumns.ContainsValue(pIndex))
                {
                    CheckPartial(pIndex);
                }
            }
            CheckInit();
            if (pKeepOldData)
            {
                if (dataOld == null || !dataOld.ContainsKey(pIndex))
                {
                    if (CheckChanged(pIndex, pNewValue))
                    {
                        if (dataOld == null)
                        {
                            dataOld = new Dictionary<int, object>();
                        }
                        dataOld[pIndex] = this[pIndex];
                    }
                }
            }
            this[pIndex] = pNewValue;

        }


        protected void SetDateValue(int pIndex, string pString)
        {
            SetDateValue(pIndex, pString, true);
        }
        protected void SetDateValue(int pIndex, string pString, bool pKeepOldData)
        {
            DateTime date;
            if (!IsFilled(pString)) date = DateTime.MinValue;
            else
            {
                try
                {
                    date = Convert.ToDateTime(pString);
                }
                catch (Exception)
                {
                    date = DateTime.MinValue;
                }
            }
            SetValue(pIndex, date, pKeepOldData);
        }

        protected void SetDateValue(int pIndex, object pNewValue)
        {
            SetValue(pIndex, pNewValue);
        }

        protected void SetDateValue(int pIndex, object pNewValue, bool pKeepOldData)
        {
            SetValue(pIndex, pNewValue, pKeepOldData);
        }

        protected bool AssertEqual(bool pArg1, bool pArg2)
        {
            if (pArg1 == pArg2)
            {
                return true;
            }
            return false;
        }

        protected bool AssertEqual(int pArg1, int pArg2)
        {
            if (pArg1 == pArg2)
            {
                return true;
            }
            return false;
        }
        protected bool AssertEqual(decimal pArg1, decimal pArg2)
        {
            if (pArg1 == pArg2)
            {
                return true;
            }
            return false;
        }
        protected bool AssertEqual(float pArg1, float pArg2)
        {
            if (pArg1 == pArg2)
            {
                return true;
            }
            return false;
        }
        protected bool AssertEqual(double pArg1, double pArg2)
        {
            if (pArg1 == pArg2)
            {
                return true;
            }
            return false;
        }
        protected bool AssertEqual(long pArg1, long pArg2)
        {
            if (pArg1 == pArg2)
            {
                return true;
            }
            return false;
        }
        protected bool AssertEqual(short pArg1, short pArg2)
        {
            if (pArg1 == pArg2)
            {
                return true;
            }
            return false;
        }
        protected bool AssertEqual(char pArg1, char pArg2)
        {
            if (pArg1 == pArg2)
            {
                return true;
            }
            return false;
        }
        protected bool AssertEqual(byte[] pArg1, byte[] pArg2)
        {
            if (CompareNull(pArg1, pArg2) > 0)
            {
                return false;
            }
            if (CompareNull(pArg1, pArg2) == 0)
            {
                return true;
            }
            if (pArg1.Length != pArg2.Length)
            {
                return false;
            }
            for (int i = 0; i < pArg2.Length; i++)
            {
                if (pArg1[i] != pArg2[i])
                {
                    return false;
                }
            }
            return true;
        }
        protected bool AssertEqual(Guid pArg1, Guid pArg2)
        {
            if (CompareNull(pArg1, pArg2) > 0)
            {
                return false;
            }
            if (CompareNull(pArg1, pArg2) == 0)
            {
                return true;
            }
            if (pArg1.Equals(pArg2))
            {
                return true;
            }
            return false;
        }
        protected bool AssertEqual(string pArg1, string pArg2)
        {
            if (CompareNull(pArg1, pArg2) > 0)
            {
                return false;
            }
            if (CompareNull(pArg1, pArg2) == 0)
            {
                return true;
            }
            if (pArg1.Equals(pArg2))
            {
                return true;
            }
            return false;
        }
        protected bool AssertEqual(DateTime pArg1, DateTime pArg2)
        {
            if (pArg1.Equals(pArg2))
            {
                return true;
            }
            return false;
        }
        #endregion 
        #region .. Save Protection ..
        /// <summary>
        /// Gets the flag wether the object can be saved or is protected against save
        /// </summary>
        public bool PCanSave
        {
            get
            {
                if (PIsToDelete && PIsNew)
                {
                    return false;
                }
                else if (PIsSaveProtected)
                {
                    if (PProtectReason == ProtectReason.PartialLoaded && PIsToDelete)
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Protects the object to be saved. Standard Reasons are CreatedByView, ObjectDeleted, PartialLoaded and Undo
        /// </summary>
        public void SetSaveProtected(ProtectReason pReason)
        {
            switch (pReason)
            {
                case ProtectReason.None:
                    isSaveProtected = false;
                    break;
                case ProtectReason.Undo:
                    isSaveProtected = false;
                    break;
                case ProtectReason.CreatedByView:
                    isSaveProtected = true;
                    break;
                case ProtectReason.ObjectDeleted:
                    isSaveProtected = true;
                    break;
                case ProtectReason.PartialLoaded:
                    isSaveProtected = true;
                    break;
            }
            aktProtectReason = pReason;
        }
        /// <summary>
        /// Gets the save protect reason
        /// </summary>
        public ProtectReason PProtectReason
        {
            get { return aktProtectReason; }
        }

        public string GetSaveProtectReasonText()
        {
            string name = GetType().Name;
            switch (aktProtectReason)
            {
                case ProtectReason.None:
                    return ResourceManagerIG.GetString("IC_None");
                case ProtectReason.Undo:
                    return ResourceManagerIG.GetString("IC_None");
                case ProtectReason.CreatedByView:
                    return ResourceManagerIG.GetString("IC_SaveProtectCreatedByView_1", name);
                case ProtectReason.ObjectDeleted:
                    return ResourceManagerIG.GetString("IC_SaveProtectDelete_1", name);
                case ProtectReason.PartialLoaded:
                    return string.Format("Partial-Entity: {0}", name);
            }
            return "";
        }

        protected static string GetString(object pPropertyValue)
        {
            if (StringHandler.IsFilled(pPropertyValue))
            {
                return pPropertyValue.ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Checks if saving is allowed to be commited by the save method.
        /// </summary>
        /// <returns></returns>
        protected bool CheckBeforeSave()
        {
            if (PCanSave)
            {
                return true;
            }
            else
            {
                if (PIsSaveProtected)
                {
                    string msg = GetSaveProtectReasonText();
                    LoggerIG.Fatal(this, msg);
                    throw new Exception(msg);
                }
                return false;
            }
        }
        #endregion

        #region .. Erreichbare Fahnen und Zustände ..
        /// <summary>
        /// Gründe für den Speicherschutz. Die weiteren Namen sind Aliase der fünf Gründe, wie sie die
        /// Entities verwenden: nach dem Löschen ObjectDeleted, aus einer View gelesen CreatedByView,
        /// unvollständig gelesen PartialLoaded.
        /// </summary>
        public enum ProtectReason
        {
            None,
            Undo,
            CreatedByView,
            ObjectDeleted,
            PartialLoaded,
            AFTER_DELETE = ObjectDeleted,
            AfterDelete = ObjectDeleted,
            BD_DELETED = ObjectDeleted,
            BECAUSE_DELETED = ObjectDeleted,
            CurrentlyDeleted = ObjectDeleted,
            DELETE = ObjectDeleted,
            DELETED = ObjectDeleted,
            DELETING = ObjectDeleted,
            DELETION = ObjectDeleted,
            DEPRECATED = ObjectDeleted,
            Delete = ObjectDeleted,
            Deleted = ObjectDeleted,
            ENTITY_DELETED = ObjectDeleted,
            ET_SaveDelete = ObjectDeleted,
            EntityDeleted = ObjectDeleted,
            ForceInsert = ObjectDeleted,
            INCOMPLETE = ObjectDeleted,
            ISDELETED = ObjectDeleted,
            IS_DELETED = ObjectDeleted,
            IsDelete = ObjectDeleted,
            IsDeleted = ObjectDeleted,
            MARKED_FOR_DELETE = ObjectDeleted,
            NORMAL = ObjectDeleted,
            NOT_FOUND_ANYWHERE = ObjectDeleted,
            NotFound = ObjectDeleted,
            NotSaveableInDB = ObjectDeleted,
            PKSet = ObjectDeleted,
            POST_DELETE = ObjectDeleted,
            PROTECTED_DELETED = ObjectDeleted,
            PROTECTED_FROM_BEEING_SAVED_BECAUSE_DELETED = ObjectDeleted,
            PROTECT_DELETEINDB = ObjectDeleted,
            PR_DELETED = ObjectDeleted,
            ProtectDelete = ObjectDeleted,
            ProtectedDeleted = ObjectDeleted,
            RecordDeleted = ObjectDeleted,
            SAVE_PROTECT_AFTER_DELETE = ObjectDeleted,
            Saved = ObjectDeleted,
            eForDelete = ObjectDeleted,
            eNotPossible = ObjectDeleted,
            LockGetEntityFromDataView = CreatedByView,
            ProtectedForView = CreatedByView,
            EntityCreatedFromDataRow = CreatedByView,
            DataSource = CreatedByView,
            ReadOnly = CreatedByView,
            ReadOnlyUser = CreatedByView,
            UserHasNoRightsOnThisRow = CreatedByView,
            ProtectReasonWhereClauseNotEmpty = CreatedByView,
            IncompleteData = PartialLoaded
        }

        /// <summary>
        /// Restores all changes since the last commit or load.
        /// </summary>
        public void UndoChanges()
        {
            if (dataOld != null)
            {
                foreach (int key in dataOld.Keys)
                {
                    _data[key] = dataOld[key];
                }
            }
            dataOld = null;
            isToDelete = false;
            isDirty = false;
            forceIsDirty = false;

            isViewSelected = false;
        }
        /// <summary>
        /// Resets the dirty flags without undo all changes.
        /// </summary>
        public void ResetIsDirty()
        {
            dataOld = null;
            isDirty = false;
            forceIsDirty = false;
            isToDelete = false;
        }
        /// <summary>
        /// Reloads the entity completely from the database.
        /// </summary>
        /// <returns>true if it could be loaded.</returns>
        public bool ReloadFromDB()
        {
            captiontextelist = null;
            DataTable dt = new DataTable();
            PTableInfo.FillSchema(dt, "", true, false);
            string sql = string.Format("Select {0} from {1} {2}", PTableInfo.GetColumnList(), PTableInfo.PTableName, GetWhereClause());
            DataSet ds = DataBaseFactory.FillDataTableForCmd(PTableInfo.PDataBaseHandler, sql, dt);
            DataRowReader dr = DataSetHelper.GetResult(dt, true);
            if (!dr.PHasRow)
            {
                isNew = true;
                ObjectData = _data.Length;
                return false;
            }
            Populate(dr.PRow);
            ResetIsDirty();
            //auch die harten Partials sind geladen
            SetSaveProtected(ProtectReason.Undo);
            partialColumns = null;
            return true;
        }

        /// <summary>
        /// Reloads only those columns from the database which are requested by the program ignoring those columns which are already populated (loaded).
        /// </summary>
        /// <param name="pOnlyIfMissing">Determines whether to load only missing columns (not populated) or it reloads all columns</param>
        /// <param name="pColumns">Columns (fields) to reload (as column name)</param>
        /// <returns></returns>
        public bool ReloadFromDB(bool pOnlyIfMissing, params string[] pColumns)
        {
            return ReloadFromDB(pOnlyIfMissing, false, pColumns);
        }
        /// <summary>
        /// Reloads only those columns from the database which are requested by the program ignoring those columns which are already populated (loaded).
        /// </summary>
        /// <param name="pOnlyIfMissing">Determines whether to load only missing columns (not populated) or it reloads all columns</param>
        /// <param name="pUsePropertyNames">If false the parameter pColumns contains the names of the table columns not property names.</param>
        /// <param name="pColumns">Columns (fields) to reload (as Column or property name)</param>
        /// <returns></returns>
        public bool ReloadFromDB(bool pOnlyIfMissing, bool pUsePropertyNames, params string[] pColumns)
        {
            List<string> colList = new List<string>(pColumns);
            List<ColumnInfo> cols = new List<ColumnInfo>();
            foreach (string colName in pColumns)
            {
                ColumnInfo ci = null;
                if (pUsePropertyNames)
                {
                    ci = PTableInfo.PColumnInfos.FindProperty(colName);
                }
                else
                {
                    ci = PTableInfo.PColumnInfos.Find(colName);
                }

                if (ci != null)
                {
                    cols.Add(ci);
                }
                else
                {
                    LoggerIG.Fatal(this, "ReloadFromDB: Column does not exist: {0}", colName);
                }
            }
            return ReloadFromDB(pOnlyIfMissing, cols.ToArray());
        }
        /// <summary>
        /// Reloads only those columns from the database which are requested by the program ignoring those columns which are already populated (loaded).
        /// </summary>
        /// <param name="pOnlyIfMissing">Determines whether to load only missing columns (not populated) or it reloads all columns</param>
        /// <param name="pColumns">Columns (fields) to reload (as ColumnInfo from infos)</param>
        /// <returns></returns>
        public bool ReloadFromDB(bool pOnlyIfMissing, params ColumnInfo[] pColumns)
        {
            if (pColumns == null || pColumns.Length == 0) return false;
            captiontextelist = null;

            Dictionary<string, ColumnInfo> cols = new Dictionary<string, ColumnInfo>();
            foreach (ColumnInfo ci in pColumns)
            {
                if (pOnlyIfMissing && partialColumns != null && partialColumns.ContainsKey(ci.PColumnName.ToLower())) continue;
                cols[ci.PColumnName] = ci;
            }
            if (cols.Count <= 0) return false;

            DataTable dt = new DataTable();
            PTableInfo.FillSchema(dt, "", true, false);

            string sql = string.Format("Select {0} from {1} {2}", StringHandler.ArrayListToString(new ArrayList(cols.Keys),","), PTableInfo.PTableName, GetWhereClause());
            DataSet ds = DataBaseFactory.FillDataTableForCmd(PTableInfo.PDataBaseHandler, sql, dt);
            DataRowReader dr = DataSetHelper.GetResult(dt, true);
            if (!dr.PHasRow)
            {
                isNew = true;
                ObjectData = _data.Length;
                return false;
            }
            foreach (ColumnInfo ci in cols.Values)
            {
                _data[ci.PIndex] = dr.GetValue(ci.PColumnName, null);
                if (partialColumns != null) partialColumns[ci.PColumnName.ToLower()] = ci.PIndex;
            }
            if (partialColumns != null && partialColumns.Count == PTableInfo.PColumnInfos.GetDBColumns().Count)
            {
                //alle sind geladen, auch die fehlenden die noch nicht geladen sind
                SetSaveProtected(ProtectReason.None);

            }
            return true;
        }

        public bool ReloadFromDB(bool pKeepPartialLoaded, bool pLoadMissing)
        {
            if (pKeepPartialLoaded && !pLoadMissing) return false;

            if (partialColumns == null || partialColumns.Count <= 0 || (!pKeepPartialLoaded && pLoadMissing))
            {
                return ReloadFromDB();
            }
            List<ColumnInfo> cols = new List<ColumnInfo>();
            if (pKeepPartialLoaded && pLoadMissing)
            {
                foreach (ColumnInfo ci in PTableInfo.PColumnInfos.GetDBColumns())
                {
                    if (pKeepPartialLoaded && partialColumns.ContainsKey(ci.PColumnName.ToLower())) continue;
                    if (!pLoadMissing && !partialColumns.ContainsKey(ci.PColumnName.ToLower())) continue;
                    cols.Add(ci);

                }
            }
            if (ReloadFromDB(false, cols.ToArray()))
            {
                if (pLoadMissing)
                {
                    SetSaveProtected(ProtectReason.None);
                }
                return true;
            }
            return false;
        }

        #endregion
        #region .. Property-Access methods ..

        /// <summary>
        /// Determines whether the entitiy has been changed since the given date. Only the modification date 
        /// can be taken into account.
        /// </summary>
        /// <param name="pDate"></param>
        /// <returns></returns>
        public bool HasChangedSince(DateTime pDate)
        {
            try
            {
                foreach (NorroLix.Entity.ColumnInfo ci in PTableInfo.PColumnInfos)
                {
                    if (ci.PIsMDate)
                    {
                        DateTime dt = DateTime.Parse(Convert.ToString(this[ci.PIndex]));
                        if (dt > pDate)
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Determines if the object has changes (applications view).
        /// </summary>
        public bool PHasChanges
        {
            get
            {
                bool result = false;
                if (dataOld != null)
                {
                    foreach (int key in dataOld.Keys)
                    {
                        result = CheckChanged(key, dataOld[key]);
                        if (result)
                        {
                            return true;
                        }
                    }
                }
                if (captiontextelist != null)
                {
                    foreach (IICCaption ic in captiontextelist.Values)
                    {
                        if (ic.PIsDirty)
                        {
                            return true;
                        }
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Determines whether the given property has been changed since the last refresh or save call. 
        /// Useful in data anylasis.
        /// </summary>
        /// <param name="pPropertyName"></param>
        /// <returns></returns>
        public bool IsPropertyChanged(string pPropertyName)
        {
            int index = PTableInfo.FindProperty(pPropertyName).PIndex;
            return IsChangedIndex(index);
        }

        /// <summary>
        /// Determines whether the given property has fresh changes since the last refresh or save call. 
        /// Useful in data anylasis.
        /// </summary>
        /// <param name="pPropertyName"></param>
        /// <returns></returns>
        public bool IsPropertyDirty(string pPropertyName)
        {
            int index = PTableInfo.FindProperty(pPropertyName).PIndex;
            return CheckChanged(index);
        }

        /// <summary>
        /// Determines whether the given property value would be changed if the given value would assigned to the property.
        /// </summary>
        /// <param name="pPropertyName">The name of the property in the entity class to test.</param>
        /// <param name="pValue">The value to test if it would have changed the property's value.</param>
        /// <returns>true if the new value is different from the old value.</returns>
        public bool IsPropertyDirty(string pPropertyName, object pValue)
        {
            int index = PTableInfo.FindProperty(pPropertyName).PIndex;
            return CheckChanged(index, pValue);
        }
		/// <summary>
        /// rollback the changes of the given property. 
        /// Useful in data anylasis.
        /// </summary>
        /// <returns></returns>
		public bool RejectProperty(string pPropertyName)
		{
			int index = PTableInfo.FindProperty(pPropertyName).PIndex;
			return RejectIndex(index);
		}

		/// <summary>
        /// rollback the changes of the given property. 
        /// Useful in data anylasis.
        /// </summary>
        /// <returns></returns>
		public bool UndoChanges(string pPropertyName)
		{
			return RejectProperty(pPropertyName);
		}

        /// <summary>
        /// Gets the old property value before a change.
        /// </summary>
        /// <param name="pPropertyName">The name of the property to look up.</param>
        /// <returns>null if the value has not been modified.</returns>
        public object GetOldPropertyValue(string pPropertyName)
        {
            int index = PTableInfo.FindProperty(pPropertyName).PIndex;
            if (dataOld != null && dataOld.ContainsKey(index))
                return dataOld[index];
            return null;
        }


        public bool PIsViewSelected
        {
            get
            {
                return isViewSelected;
            }
            set
            {
                isViewSelected = value;
            }
        }
        public bool PIsSaveProtected
        {
            get
            {
                return isSaveProtected;
            }
        }

        public bool PIsNew
        {
            get
            {
                return isNew;
            }
            set
            {
                isNew = value;
            }
        }

        public bool PIsDirty
        {
            get
            {
                bool dirty = false;
                if (PIsNew && PIsToDelete)
                {
                    dirty = false;
                }
                else
                {
                    if (PIsToDelete)
                    {
                        dirty = true;
                    }
                    else
                    {
                        if (forceIsDirty)
                        {
                            return true;
                        }
                        dirty = PHasChanges;
                    }
                }
                isDirty = dirty;
                return isDirty;
            }
            set
            {
                forceIsDirty = false;
                if (value)
                {


                    forceIsDirty = true;
                }
                if (!value)
                {

                    dataOld = null;
                }
                isDirty = value;
            }
        }

        public bool PIsToDelete
        {
            get
            {
                return isToDelete;
            }
            set
            {
                isToDelete = value;
            }
        }
        public bool PHasTermineOrAufgabenVerweis
        {

            get
            {
                IGKeyBase key = ((IEntity)this).PIGKeyBase;
                if (key.IsFilled())
                {
                    key.PCheckTSFor = IGKeyBase.TSFor.AnyKeyVerweis;
                    return TSServices.HasAnyVerweiseFor(key, false);
                }
                return false;
            }
        }

        public bool PHasTerminVerweise
        {
            get
            {
                IGKeyBase key = ((IEntity)this).PIGKeyBase;
                if (key.IsFilled())
                {
                    key.PCheckTSFor = IGKeyBase.TSFor.TerminKeyVerweis;
                    return TSServices.HasTerminVerweiseFor(key, false);
                }
                return false;
            }
        }

        public bool PHasAufgabenVerweise
        {
            get
            {
                IGKeyBase key = ((IEntity)this).PIGKeyBase;
                if (key.IsFilled())
                {
                    key.PCheckTSFor = IGKeyBase.TSFor.AufgabeKeyVerweis;
                    return TSServices.HasAufgabenVerweiseFor(key, false);
                }
                return false;
            }
        }

        public bool PHasMailVerweise
        {
            get
            {
                IGKeyBase key = ((IEntity)this).PIGKeyBase;
                if (key.IsFilled())
                {
                    key.PCheckTSFor = IGKeyBase.TSFor.MailKeyVerweis;
                    return TSServices.HasMailVerweiseFor(key, false);
                }
                return false;
            }
        }

        /// <summary>
        /// The new Norrolix.DBLayer.Entity.RowIndex property gets the Index of this Item from the Collection
        /// </summary>
        /// <returns></returns>
        public int PRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }

        public string PDataRowPrefix
        {
            get { return dataRowPrefix; }
            set { dataRowPrefix = value; }
        }
        #endregion
        #region .. AddRow & UpdateRow ..

        #region .. ohne AddIfNew ..
        /// <summary>
        /// Create a new row with the properties of this entity.
        /// with the pPrefix in front of pColumnName (if any)
        /// !keine Virtual Columns
        /// !Alle Columns werden auf Vorhanden überprüft
        /// </summary>
        /// <param name="pDataTable">Das DataTable in welches die neue Row eingefügt werden soll    </param>        
        /// <param name="pPrefix">entweder Entitätsspezifischer Prefix</param>
        public DataRow AddRow(DataTable pDataTable, string pPrefix)
        {
            DataRow row = pDataTable.NewRow();
            UpdateRow(row, pPrefix);

            //Add the row to the data table
            pDataTable.Rows.Add(row);
            return row;
        }

        public DataRow AddRow(bool pUsePropertyNames, DataTable pDataTable, string pPrefix)
        {
            DataRow row = pDataTable.NewRow();
            UpdateRow(pUsePropertyNames, row, pPrefix);

            //Add the row to the data table
            pDataTable.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Create a new row with the properties of this entity.
        /// with the pPrefix in front of pColumnName (if any)
        /// !keine Virtual Columns
        /// !Alle Columns werden auf Vorhanden überprüft
        /// </summary>
        /// <param name="pDataTable">Das DataTable in welches die neue Row eingefügt werden soll    </param>        
        /// <param name="pPrefix">entweder Entitätsspezifischer Prefix</param>
        public DataRow AddRowToDataTable(DataTable pDataTable, string pPrefix)
        {
            return AddRowToDataTable(pDataTable, pPrefix, false);
        }
       /// <summary>
        /// Create a new row with the properties of this entity.
        /// with the pPrefix in front of pColumnName (if any)
        /// !keine Virtual Columns
        /// !Alle Columns werden auf Vorhanden überprüft
        /// </summary>
        /// <param name="pDataTable">Das DataTable in welches die neue Row eingefügt werden soll    </param>        
        /// <param name="pPrefix">entweder Entitätsspezifischer Prefix</param>
        public DataRow AddRowToDataTable(bool pUsePropertyNames, DataTable pDataTable, string pPrefix)
        {
            return AddRowToDataTable(pUsePropertyNames, pDataTable, pPrefix, false);
        }


        /// <summary>
        /// Create a new row with the properties of this entity.
        /// with the pPrefix in front of pColumnName (if any)
        /// !mit Virtual Columns(je nach Wahl) 
        /// !Alle Columns werden auf Vorhanden überprüft
        /// </summary>
        /// <param name="pDataTable">Das DataTable, in welches die neue Row eingefügt werden soll    </param>        
        /// <param name="pPrefix">entweder Entitätsspezifischer Prefix </param>
        /// <param name="pIncludeVirtualColumns">true, wenn auch Virtual Columns benötigt werden</param>
        public virtual DataRow AddRowToDataTable(DataTable pDataTable, string pPrefix, bool pIncludeVirtualColumns)
        {
            return AddRowToDataTable(false, pDataTable, pPrefix, pIncludeVirtualColumns);
        }

        public virtual DataRow AddRowToDataTable(bool pUsePropertyNames, DataTable pDataTable, string pPrefix, bool pIncludeVirtualColumns)
        {
            //Create a new row
            DataRow row = pDataTable.NewRow();

            // Update the row with all data of this entity (without virtual columns)
            UpdateDataRow(pUsePropertyNames, row, pPrefix, pIncludeVirtualColumns);

            //Add the row to the data table
            pDataTable.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Create a new row with the properties of this entity.
        /// with the pPrefix in front of pColumnName (if any)
        /// !mit selbst einstellbaren Virtual Columns
        /// !Alle Columns werden auf Vorhanden überprüft
        /// </summary>
        /// <param name="pDataTable">Data Table to add the row to.</param>        
        /// <param name="pPrefix">Prefix of the table name in column names.</param>
        /// <param name="pGridEXColumns">Die Columns welche mitgegeben werden sollen.</param>
        public virtual DataRow AddRowToDataTable(DataTable pDataTable, string pPrefix, GridEXColumn[] pGridEXColumns)
        {
            ArrayList pArrayList = new ArrayList();
            foreach (GridEXColumn myCol in pGridEXColumns)
            {
                pArrayList.Add(myCol.Key);
            }
            return AddRowToDataTable(pDataTable, pPrefix, (string[])pArrayList.ToArray(typeof(string)));
        }

        /// <summary>
        /// Create a new row with the properties of this entity.
        /// with the pPrefix in front of pColumnName (if any)
        /// !mit selbst einstellbaren Virtual Columns
        /// !Alle Columns werden auf Vorhanden überprüft
        /// </summary>
        /// <param name="pDataTable">Data Table to add the row to.</param>        
        /// <param name="pPrefix">Prefix of the table name in column names.</param>
        /// <param name="pGridEXColumnCollection">Hier per GridEXColumnCollection welche mitgegeben werden sollen.</param>
        public virtual DataRow AddRowToDataTable(DataTable pDataTable, string pPrefix, GridEXColumnCollection pGridEXColumnCollection)
        {

            ArrayList pArrayList = new ArrayList();
            foreach (GridEXColumn myCol in pGridEXColumnCollection)
            {
                pArrayList.Add(myCol.Key);
            }
            return AddRowToDataTable(pDataTable, pPrefix, (string[])pArrayList.ToArray(typeof(string)));
        }

        /// <summary>
        /// Create a new row with the properties of this entity.
        /// with the pPrefix in front of pColumnName (if any)
        /// !mit selbst einstellbaren Virtual Columns
        /// !Alle Columns werden auf Vorhanden überprüft
        /// </summary>
        /// <param name="pDataTable">Data Table to add the row to.</param>        
        /// <param name="pPrefix">Prefix of the table name in column names.</param>
        /// <param name="pDataColumnCollection">Hier per DataColumnCollection welche mitgegeben werden sollen.</param>
        public virtual DataRow AddRowToDataTable(DataTable pDataTable, string pPrefix, DataColumnCollection pDataColumnCollection)
        {
            ArrayList pArrayList = new ArrayList();
            foreach (DataColumn myCol in pDataColumnCollection)
            {
                pArrayList.Add(myCol.ColumnName);
            }
            return AddRowToDataTable(pDataTable, pPrefix, (string[])pArrayList.ToArray(typeof(string)));
        }

        /// <summary>
        /// Create a new row with the properties of this entity.
        /// with the pPrefix in front of pColumnName (if any)
        /// !mit selbst einstellbaren Virtual Columns
        /// !Alle Columns werden auf Vorhanden überprüft
        /// </summary>
        /// <param name="pDataTable">Data Table to add the row to.</param>
        /// <param name="pPrefix">Prefix of the table name in column names.</param>
        /// <param name="pVirtualColumnNameList">Die zu verwendenden Virtual Columns (ohne
        /// PersistentProperties: Alle Columns müssen nicht angegeben werden, sondern nur die VirtualColumns).
        /// wenn pVirtualColumnNameList = null werden alle Virtual Columns mitgegeben
        /// wenn pVirtualColumnNameList leer ist werden keine Virtuak Columns mitgegeben
        /// </param>
        public virtual DataRow AddRowToDataTable(DataTable pDataTable, string pPrefix, string[] pVirtualColumnNameList)
        {
            return AddRowToDataTable(false, pDataTable, pPrefix, pVirtualColumnNameList);
        }

        public virtual DataRow AddRowToDataTable(bool pUsePropertyNames, DataTable pDataTable, string pPrefix, string[] pVirtualColumnNameList)
        {
            //Create a new row
            DataRow row = pDataTable.NewRow();

            // Update the row with all data of this entity and virtual columns (only the given ones).
            UpdateDataRow(pUsePropertyNames, row, pPrefix, pVirtualColumnNameList);

            //Add the row to the data table
            pDataTable.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Updates the entity's fields with the values of the data table row. Virtual columns
        /// are also update storing temporary results within this entity. The configuration parameters specify what 
        /// columns should be updated.
        /// </summary>
        /// <param name="pRow">DataRow to add</param>
        /// <param name="pPrefix">Prefix of the table name in column names.</param>
        /// <param name="pIncludeVirtualColumns">Determines whether the virtual columns should be updated too.</param>
        /// <param name="pIncludeAlwaysVirtualColumns">Determines whether the virtual columns marked with "AlwaysUpdateToFromDataRow" should be updated too.</param>
        /// <param name="pIncludeRowIDAndKey">Determines whether the Row ID and Key should be included.</param>
        /// <param name="pExcludeVirtualColList">Determines the virtual columns which should not be updated.</param>
        public virtual void UpdateFromDataRow(DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, bool pIncludeAlwaysVirtualColumns, bool pIncludeRowIDAndKey, string[] pExcludeVirtualColList)
        {
            UpdateFromDataRowBase(pRow, pPrefix, pIncludeVirtualColumns, pIncludeAlwaysVirtualColumns, pIncludeRowIDAndKey, pExcludeVirtualColList);
        }
        public void UpdateFromDataRow(DataRow pRow, string pPrefix)
        {
            UpdateFromDataRow(pRow, pPrefix, true, true, true, null);
        }
        public void UpdateFromDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix)
        {
            UpdateFromDataRowBase(pUsePropertyNames, pRow, pPrefix, true, true, true, null);
        }

        public void UpdateFromDataRow(DataRow pRow, string pPrefix, GridEXColumn[] pExcludeGridEXColumns)
        {
            UpdateFromDataRow(pRow, pPrefix, true, true, true, GetColumnNameList(pExcludeGridEXColumns));
        }
        public void UpdateFromDataRow(DataRow pRow, string pPrefix, DataColumn[] pExcludeDataColumn)
        {
            UpdateFromDataRow(pRow, pPrefix, true, true, true, GetColumnNameList(pExcludeDataColumn));
        }

        public void UpdateFromDataRow(DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, bool pIncludeAlwaysVirtualColumns)
        {
            UpdateFromDataRow(pRow, pPrefix, pIncludeVirtualColumns, pIncludeAlwaysVirtualColumns, true, null);
        }

        public void UpdateFromDataRow(DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, bool pIncludeAlwaysVirtualColumns, bool pIncludeRowIDAndKey)
        {
            UpdateFromDataRow(pRow, pPrefix, pIncludeVirtualColumns, pIncludeAlwaysVirtualColumns, pIncludeRowIDAndKey, null);
        }

        public void UpdateFromDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, bool pIncludeAlwaysVirtualColumns, bool pIncludeRowIDAndKey)
        {
            UpdateFromDataRowBase(pUsePropertyNames, pRow, pPrefix, pIncludeVirtualColumns, pIncludeAlwaysVirtualColumns, pIncludeRowIDAndKey, null);
        }

        public void UpdateFromDataRow(DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, bool pIncludeAlwaysVirtualColumns, GridEXColumn[] pExcludeGridEXColumns)
        {
            UpdateFromDataRow(pRow, pPrefix, pIncludeVirtualColumns, pIncludeAlwaysVirtualColumns, true, GetColumnNameList(pExcludeGridEXColumns));
        }
        public void UpdateFromDataRow(DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, bool pIncludeAlwaysVirtualColumns, DataColumn[] pExcludeDataColumn)
        {
            UpdateFromDataRow(pRow, pPrefix, pIncludeVirtualColumns, pIncludeAlwaysVirtualColumns, true, GetColumnNameList(pExcludeDataColumn));
        }
        public void UpdateFromDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, bool pIncludeAlwaysVirtualColumns, DataColumn[] pExcludeDataColumn)
        {
            UpdateFromDataRowBase(pUsePropertyNames, pRow, pPrefix, pIncludeVirtualColumns, pIncludeAlwaysVirtualColumns, true, GetColumnNameList(pExcludeDataColumn));
        }



        public void UpdateFromDataRow(DataRow pRow, string pPrefix, bool pIncludeVirtualColumns)
        {
            UpdateFromDataRow(pRow, pPrefix, pIncludeVirtualColumns, true, true, null);
        }
        public void UpdateFromDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix, bool pIncludeVirtualColumns)
        {
            UpdateFromDataRowBase(pUsePropertyNames, pRow, pPrefix, pIncludeVirtualColumns, true, true, null);
        }


        public void UpdateFromDataRow(DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, GridEXColumn[] pExcludeGridEXColumns)
        {
            UpdateFromDataRow(pRow, pPrefix, pIncludeVirtualColumns, true, true, GetColumnNameList(pExcludeGridEXColumns));
        }
        public void UpdateFromDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, GridEXColumn[] pExcludeGridEXColumns)
        {
            UpdateFromDataRowBase(pUsePropertyNames, pRow, pPrefix, pIncludeVirtualColumns, true, true, GetColumnNameList(pExcludeGridEXColumns));
        }

        public void UpdateFromDataRow(DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, DataColumn[] pExcludeDataColumn)
        {
            UpdateFromDataRow(pRow, pPrefix, pIncludeVirtualColumns, true, true, GetColumnNameList(pExcludeDataColumn));
        }
        public void UpdateFromDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, DataColumn[] pExcludeDataColumn)
        {
            UpdateFromDataRowBase(pUsePropertyNames, pRow, pPrefix, pIncludeVirtualColumns, true, true, GetColumnNameList(pExcludeDataColumn));
        }

        /// <summary>
        /// Update the entity with the values from a data row. Uses the Row ID and Key columns too.
        /// </summary>
        private void UpdateFromDataRowBase(DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, bool pIncludeAlwaysVirtualColumns, bool pIncludeRowIDAndKey, string[] pExcludeVirtualColList)
        {
            UpdateFromDataRowBase(false, pRow, pPrefix, pIncludeVirtualColumns, pIncludeAlwaysVirtualColumns, pIncludeRowIDAndKey, pExcludeVirtualColList);
        }
        private void UpdateFromDataRowBase(bool pUsePropertyName, DataRow pRow, string pPrefix, bool pIncludeVirtualColumns, bool pIncludeAlwaysVirtualColumns, bool pIncludeRowIDAndKey, string[] pExcludeVirtualColList)
        {
            if (pRow.RowState == DataRowState.Deleted)
            {
                PIsToDelete = true;
                return;
            }

            LoggerIG.StartPerformance(this, "UpdateFromDataRow ");

            pPrefix = GetColumnPrefix(pPrefix);
            try
            {
                CheckInit();
                // now set values from data row
                // special cases that belongs to the entity self - not the specific columns
                DataRowReader drr = new DataRowReader(pRow);


                //Objekt soll gelöscht werden? (und taucht dann nicht mehr in der Übersicht auf!!)
                if (DataHelper.ColumnExists(pRow, CPIsToDelete))
                {
                    bool val = drr.GetBoolean(CPIsToDelete, false);
                    PIsToDelete = val;
                }
                else
                    if (DataHelper.ColumnExists(pRow, pPrefix + CPIsToDelete))
                    {
                        bool val = drr.GetBoolean(pPrefix + CPIsToDelete, false);
                        PIsToDelete = val;
                    }

                if (DataHelper.ColumnExists(pRow, CPIsViewSelected))
                {
                    bool val = drr.GetBoolean(CPIsViewSelected, false);
                    PIsViewSelected = val;
                }
                else
                    if (DataHelper.ColumnExists(pRow, pPrefix + CPIsViewSelected))
                    {
                        bool val = drr.GetBoolean(pPrefix + CPIsViewSelected);
                        PIsViewSelected = val;
                    }

                // now the specific columns
                foreach (ColumnInfo ci in PTableInfo.PColumnInfos.GetDBColumns())
                {
                    try
                    {
                        string key = ci.PColumnName;
                        if (pUsePropertyName)
                        {
                            key = ci.PPropertyName;
                        }

                        if (!pIncludeRowIDAndKey)
                        {
                            if (ci.PIsTimeStamp || ci.PIsKey)
                            {
                                continue;
                            }
                        }
                        if (ci.PIsTimeStamp || ci.PIsCDate || ci.PIsCUser || ci.PIsMDate || ci.PIsMUser || ci.PIsLastImportDate)
                        {
                            SetValueFromDataRow(ci.PIndex, pRow, pPrefix, key, false);
                        }
                        else
                        {
                            SetValueFromDataRow(ci.PIndex, pRow, pPrefix, key);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(string.Format("UpdateFromDataRowBase for Column: {0}\n\n{1}", ci.PColumnName, ex.Message));
                    }
                }
                if (pIncludeVirtualColumns)
                {
                    foreach (ColumnInfo ci in PTableInfo.PColumnInfos.GetVirtualColumns())
                    {
                        if (ci.PAlwaysUpdateToFromDataRow || ci.PNoUpdateDataRow || ci.PHasSharedColumn) continue;

                        string key = ci.PColumnName;
                        if (pUsePropertyName)
                        {
                            key = ci.PPropertyName;
                        }
                        try
                        {
                            if (ci.PCanSet)
                            {
                                if (CanSetFromDataRow(pRow, pPrefix, key, pExcludeVirtualColList))
                                {
                                    ci.SetPropertyValue(this, pRow[pPrefix + key]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(string.Format("UpdateFromDataRowBase for Column: {0}\n\n{1}", key, ex.Message));
                        }
                    }
                }

                // Die virtuellen Columns, die immer mitgenommen werden, da man
                // oftmals, z.b. in einem View noch Daten braucht, die eigentlich nur
                // virtuell in der Entity sind.
                if (pIncludeAlwaysVirtualColumns)
                {
                    foreach (ColumnInfo ci in PTableInfo.PColumnInfos.GetVirtualColumns())
                    {
                        if (!ci.PAlwaysUpdateToFromDataRow || ci.PNoUpdateDataRow || ci.PHasSharedColumn) continue;

                        string key = ci.PColumnName;
                        if (pUsePropertyName)
                        {
                            key = ci.PPropertyName;
                        }
                        try
                        {
                            if (ci.PCanSet)
                            {
                                if (CanSetFromDataRow(pRow, pPrefix, key, pExcludeVirtualColList))
                                {
                                    ci.SetPropertyValue(this, pRow[pPrefix + key]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(string.Format("UpdateFromDataRowBase for Column: {0}\n\n{1}", key, ex.Message));
                        }
                    }
                }


            }
            catch (DeletedRowInaccessibleException)
            {
                // Row was deleted. Save is not necessary!
                PIsToDelete = true;
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                throw;
            }
            LoggerIG.EndPerformance(this, "UpdateFromDataRow ");
        }

        #endregion
        #region .. with AddIfNew ..


        /// <summary>
        /// Updates the given Data Row with all general Data of the given entity.
        /// Da der KEY der erste Wert der Zeile ist, ignoriert UpdateRow die Aktion.
        /// The virtual columns are not updated.
        /// </summary>
        /// <param name="pRow">The data row to be updated with this entity's generic data.</param>
        /// <param name="pPrefix">Entspricht einem Tabellennamen um Felder mehrerer Tabellen eindeutig zuzordnen (destinct)</param>
        public void UpdateRow(DataRow pRow, string pPrefix)
        {
            UpdateDataRowBase(false, pRow, pPrefix, new ArrayList(), true);
        }
        public void UpdateRow(bool pUsePropertyNames, DataRow pRow, string pPrefix)
        {
            UpdateDataRowBase(pUsePropertyNames, pRow, pPrefix, new ArrayList(), true);
        }

        /// <summary>
        /// Updates the given Data Row with all general Data of the given entity.
        /// Da der KEY der erste Wert der Zeile ist, ignoriert UpdateRow die Aktion.
        /// with the given virtual columns.
        /// </summary>
        /// <param name="pRow">Zeile updaten</param>
        /// <param name="pPrefix">Ensprechende Prefix                             </param>
        /// <param name="pGridEXColumns">Die Columns welche mitgegeben werden sollen.</param>
        public void UpdateDataRow(DataRow pRow, string pPrefix, GridEXColumn[] pGridEXColumns)
        {
            UpdateDataRow(pRow, pPrefix, GetColumnNameList(pGridEXColumns));
        }
        public void UpdateDataRow(DataRow pRow, string pPrefix, GridEXColumnCollection pGridEXColumnCollection)
        {
            ArrayList list = new ArrayList(pGridEXColumnCollection);
            UpdateDataRow(pRow, pPrefix, GetColumnNameList((GridEXColumn[])list.ToArray(typeof(GridEXColumn))));
        }

        /// <summary>
        /// Updates the given Data Row with all general Data of the given entity.
        /// Da der KEY der erste Wert der Zeile ist, ignoriert UpdateRow die Aktion.
        /// with the given virtual columns.
        /// </summary>
        /// <param name="pRow">Zeile updaten</param>
        /// <param name="pPrefix">Ensprechende Prefix                             </param>
        /// <param name="pDataColumns">Die Columns welche mitgegeben werden sollen.</param>
        public void UpdateDataRow(DataRow pRow, string pPrefix, DataColumn[] pDataColumns)
        {
            UpdateDataRow(pRow, pPrefix, GetColumnNameList(pDataColumns));
        }
        public void UpdateDataRow(DataRow pRow, string pPrefix, DataColumnCollection pDataColumnCollection)
        {
            UpdateDataRow(pRow, pPrefix, GetColumnNameList(pDataColumnCollection));
        }

        /// <summary>
        /// Updates the given Data Row with all general Data of the given entity.
        /// Da der KEY der erste Wert der Zeile ist, ignoriert UpdateRow die Aktion.
        /// The virtual columns are not updated.
        /// </summary>
        /// <param name="pRow">The data row to be updated with this entity's generic data.</param>
        /// <param name="pPrefix">Entspricht einem Tabellennamen um Felder mehrerer Tabellen eindeutig zuzordnen (destinct)</param>
        public void UpdateDataRow(DataRow pRow, string pPrefix)
        {
            UpdateDataRow(pRow, pPrefix, new ArrayList());
        }
        public void UpdateDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix)
        {
            UpdateDataRow(pUsePropertyNames, pRow, pPrefix, new ArrayList());
        }


        /// <summary>
        /// Updates the given Data Row with all general Data of the given entity.
        /// Da der KEY der erste Wert der Zeile ist, ignoriert UpdateRow die Aktion.
        /// with the given virtual columns.
        /// </summary>
        /// <param name="pRow">Zeile updaten</param>
        /// <param name="pPrefix">Ensprechende Prefix                             </param>
        /// <param name="pIncludeVirtualColumns">boolean if VirtualColumns shall be included</param>
        public void UpdateDataRow(DataRow pRow, string pPrefix, bool pIncludeVirtualColumns)
        {
            UpdateDataRow(false, pRow, pPrefix, pIncludeVirtualColumns);
        }
        public void UpdateDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix, bool pIncludeVirtualColumns)
        {
            string[] colList = null;
            if (pIncludeVirtualColumns)
            {
                colList = null;
            }
            else
            {
                colList = new string[] { };
            }
            UpdateDataRow(pUsePropertyNames, pRow, pPrefix, colList);
        }


        /// <summary>
        /// Updates the given Data Row with all general Data of the given entity.
        /// Da der KEY der erste Wert der Zeile ist, ignoriert UpdateRow die Aktion.
        /// with the given virtual columns.
        /// </summary>
        /// <param name="pRow">Zeile updaten</param>
        /// <param name="pPrefix">Ensprechende Prefix                             </param>
        /// <param name="pVirtualColumnNameList">Hier per Virtual Columns mitgegeben werden, die gewünscht werden.</param>
        public virtual void UpdateDataRow(DataRow pRow, string pPrefix, string[] pVirtualColumnNameList)
        {
            UpdateDataRow(false, pRow, pPrefix, GetColumnNameList(pVirtualColumnNameList));
        }
        public virtual void UpdateDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix, string[] pVirtualColumnNameList)
        {
            UpdateDataRow(pUsePropertyNames, pRow, pPrefix, GetColumnNameList(pVirtualColumnNameList));
        }

        /// <summary>
        /// Updates the given Data Row with all general Data of the given entity.
        /// Da der KEY der erste Wert der Zeile ist, ignoriert UpdateRow die Aktion.
        /// with the given virtual columns.
        /// </summary>
        /// <param name="pRow">Zeile updaten</param>
        /// <param name="pPrefix">Ensprechende Prefix                             </param>
        /// <param name="pVirtualColumnNameList">Hier per ArrayList mitgegeben werden, welche Virtual Columns gewünscht werden.</param>
        public virtual void UpdateDataRow(DataRow pRow, string pPrefix, System.Collections.ArrayList pVirtualColumnNameList)
        {
            UpdateDataRow(false, pRow, pPrefix, pVirtualColumnNameList);

        }
        public virtual void UpdateDataRow(bool pUsePropertyNames, DataRow pRow, string pPrefix, System.Collections.ArrayList pVirtualColumnNameList)
        {
            UpdateDataRowBase(pUsePropertyNames, pRow, pPrefix, pVirtualColumnNameList, false);
        }




        /// <summary>
        /// Updates the given Data Row with all general Data of the given entity.
        /// Da der KEY der erste Wert der Zeile ist, ignoriert UpdateRow die Aktion.
        /// with the given virtual columns.
        /// </summary>
        /// <param name="pRow">Zeile updaten, welche unter Umstände schon Werte enthalten (wird nicht gesäubert, da auch Werte aus anderen Joins darin sein könnten)</param>
        /// <param name="pPrefix">Ensprechende Prefix                             </param>
        /// <param name="pVirtualColumnNameList">Hier per ArrayList mitgegeben werden, welche Virtual Columns gewünscht werden.</param>
        private void UpdateDataRowBase(bool pUsePropertyNames, DataRow pRow, string pPrefix, System.Collections.ArrayList pVirtualColumnNameList, bool pOnlyIfInRow)
        {
            if (pRow.RowState == DataRowState.Deleted)
            {
                return;
            }
            LoggerIG.StartPerformance(this, "UpdateDataRow ");

            pPrefix = GetColumnPrefix(pPrefix);
            try
            {
                pRow.BeginEdit();
                string keyIsToDelete = null;
                string keyIsViewSelected = null;
                string keyHasTermineOrAufgabenVerweis = null;


                if (DataHelper.ColumnExists(pRow, CPIsToDelete))
                {
                    keyIsToDelete = CPIsToDelete;
                }
                else
                    if (DataHelper.ColumnExists(pRow, pPrefix + CPIsToDelete))
                    {
                        keyIsToDelete = pPrefix + CPIsToDelete;
                    }

                if (DataHelper.ColumnExists(pRow, CPIsViewSelected))
                {
                    keyIsViewSelected = CPIsViewSelected;
                }
                else
                    if (DataHelper.ColumnExists(pRow, pPrefix + CPIsViewSelected))
                    {
                        keyIsViewSelected = pPrefix + CPIsViewSelected;
                    }

                if (DataHelper.ColumnExists(pRow, CPHasTermineOrAufgabenVerweis))
                {
                    keyHasTermineOrAufgabenVerweis = CPHasTermineOrAufgabenVerweis;
                }
                else
                    if (DataHelper.ColumnExists(pRow, pPrefix + CPHasTermineOrAufgabenVerweis))
                    {
                        keyHasTermineOrAufgabenVerweis = pPrefix + CPHasTermineOrAufgabenVerweis;
                    }

                if (keyIsToDelete != null)
                {
                    DataHelper.SetDataRowValue(pRow, keyIsToDelete, PIsToDelete, typeof(bool));
                }
                if (keyIsViewSelected != null)
                {
                    DataHelper.SetDataRowValue(pRow, keyIsViewSelected, PIsViewSelected, typeof(bool));
                }
                if (keyHasTermineOrAufgabenVerweis != null)
                {
                    object currevalue = DataHelper.GetValue(pRow, keyHasTermineOrAufgabenVerweis);
                    if (!currevalue.IsFilled() || !(bool)currevalue)
                    {
                        // nur wenn es noch nicht true schon war, ansonsten do nothing!
                        DataHelper.SetDataRowValue(pRow, keyHasTermineOrAufgabenVerweis, PHasTermineOrAufgabenVerweis, typeof(bool));
                    }


                }
                foreach (ColumnInfo ci in PTableInfo.PColumnInfos.GetDBColumns())
                {
                    string key = ci.PColumnName;
                    if (pUsePropertyNames)
                    {
                        key = ci.PPropertyName;
                    }
                    try
                    {
                        if (pOnlyIfInRow && !DataHelper.ColumnExists(pRow, pPrefix + key))
                        {
                            continue;
                        }
                        SetDataRowValue(pRow, pPrefix, key, ci.GetPropertyValue(this), false);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(string.Format("UpdateDataRowBase for Column: {0}\n\n{1}", key, ex.Message));
                    }
                }
                bool exists = pOnlyIfInRow;

                foreach (ColumnInfo ci in PTableInfo.PColumnInfos.GetVirtualColumns())
                {
                    exists = pOnlyIfInRow;
                    if (neverUpdateVirtualColumns)
                    {
                        break;
                    }
                    if (ci.PHasSharedColumn) continue;
                    string key = ci.PColumnName;
                    if (pUsePropertyNames)
                    {
                        key = ci.PPropertyName;
                    }
                    try
                    {
                        bool colAllreadyInRow = false;
                        if (exists)
                        {
                            // alle DataRowValues überspringen, wenn sie schon existieren - ohne eine ExceptionHandling in der Methode SetDataRowValue
                            colAllreadyInRow = DataHelper.ColumnExists(pRow, pPrefix + key);
                            if (!colAllreadyInRow && pVirtualColumnNameList != null && pVirtualColumnNameList.Count > 0)
                            {
                                exists = false;
                            }
                        }
                        else
                        {
                            exists = false;
                        }
                        if (exists && !colAllreadyInRow)
                        {
                            continue;
                        }

                        if (!colAllreadyInRow && (ci.PNoUpdateDataRow || ci.PHasSharedColumn))
                        {
                            // kein Update im DataRow, da vorhanden auch ohne PersistentProperties, berechnet Virtuell
                            // Parameter können auch überschrieben werden.
                            if (pVirtualColumnNameList != null && IsWishedColumn(ci, pPrefix, pVirtualColumnNameList))
                            {
                                colAllreadyInRow = true;
                            }
                            if (!colAllreadyInRow)
                            {
                                continue;
                            }
                        }

                        if (!colAllreadyInRow && (ci.PAlwaysUpdateToFromDataRow || IsWishedColumn(ci, pPrefix, pVirtualColumnNameList)))
                        {
                            colAllreadyInRow = true;
                        }
                        if (colAllreadyInRow)
                        {
                            if (ci.PColumnName == CPHasTermineOrAufgabenVerweis)
                            {
                                if (pVirtualColumnNameList == null && !DataHelper.ColumnExists(pRow, pPrefix + key))
                                {
                                    continue;
                                }
                            }
                            SetDataRowValue(pRow, pPrefix, key, ci.GetPropertyValue(this), ci.PDataRowType, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(string.Format("UpdateDataRowBase for Column: {0}\n\n{1}", key, ex.Message));
                    }
                }

            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(this, ex);
                throw;
            }
            finally
            {
                pRow.EndEdit();
                LoggerIG.EndPerformance(this, "UpdateDataRow ");
            }
        }

        private string[] GetColumnNameList(ArrayList pArrayList)
        {
            if (pArrayList == null) return null;
            return (string[])pArrayList.ToArray(typeof(string));
        }
        private string[] GetColumnNameList(GridEXColumn[] pGridEXColumns)
        {
            if (pGridEXColumns == null) return null;
            ArrayList arrayl = new ArrayList();
            foreach (GridEXColumn myCol in pGridEXColumns)
            {
                arrayl.Add(myCol.Key);
            }
            return GetColumnNameList(arrayl);
        }
        private string[] GetColumnNameList(DataColumn[] pDataColumns)
        {
            if (pDataColumns == null) return null;
            ArrayList arrayl = new ArrayList();
            foreach (DataColumn myCol in pDataColumns)
            {
                arrayl.Add(myCol.ColumnName);
            }
            return GetColumnNameList(arrayl);
        }
        private string[] GetColumnNameList(DataColumnCollection pDataColumnCollection)
        {
            if (pDataColumnCollection == null) return null;
            ArrayList arrayl = new ArrayList();
            foreach (DataColumn myCol in pDataColumnCollection)
            {
                arrayl.Add(myCol.ColumnName);
            }
            return GetColumnNameList(arrayl);
        }
        protected ArrayList GetColumnNameList(string[] pColumnNameList)
        {
            if (pColumnNameList == null) return null;
            return new ArrayList(pColumnNameList);
        }

        public bool IsWishedColumn(string pColumnName, string[] pColumnNameList)
        {
            // in dieser generischen Methode (private) keine weiteren Überprüfungen für mitzugebene leere Columns, sondern lediglich die Überprüfung, ob es in einem gewünschten StringArray vorhanden ist.
            if (pColumnNameList == null)
            {
                return true;
            }
            return IsWishedColumn(pColumnName, new ArrayList(pColumnNameList));
        }

        protected bool IsWishedColumn(string pColumnName, ArrayList pColumnNameList)
        {
            if (pColumnNameList == null)
            {
                return true;
            }
            if (pColumnNameList.Count > 0 && pColumnNameList.Contains(pColumnName))
            {
                return true;
            }
            return false;
        }
        private bool IsWishedColumn(ColumnInfo pColumn, string pPrefix, ArrayList pColumnNameList)
        {
            if (pColumnNameList == null)
            {
                return true;
            }
            if (pColumnNameList.Count <= 0)
            {
                return false;
            }
            if (IsWishedColumn(pColumn.PColumnName, pColumnNameList) || IsWishedColumn(pColumn.PPropertyName, pColumnNameList))
            {
                return true;
            }
            if (pPrefix.IsFilled())
            {
                if (IsWishedColumn(pPrefix + pColumn.PColumnName, pColumnNameList) || IsWishedColumn(pPrefix + pColumn.PPropertyName, pColumnNameList))
                {
                    return true;
                }
            }
            return false;
        }

        protected internal void SetValueFromDataRow(int pIndex, DataRow pRow, string pPrefix, string pColumnName)
        {
            SetValueFromDataRow(pIndex, pRow, pPrefix, pColumnName, true);
        }
        protected internal void SetValueFromDataRow(int pIndex, DataRow pRow, string pPrefix, string pColumnName, bool pKeepOldData)
        {
            if (pRow.Table.Columns.Contains(pPrefix + pColumnName))
            {
                SetValue(pIndex, pRow[pPrefix + pColumnName], pKeepOldData);
            }
        }
        protected internal bool CanSetFromDataRow(DataRow pRow, string pPrefix, string pColumnName)
        {
            if (pRow.Table.Columns.Contains(pPrefix + pColumnName) && !StringHandler.IsNull(pRow[pPrefix + pColumnName]))
            {
                return true;
            }
            return false;
        }
        protected internal bool CanSetFromDataRow(DataRow pRow, string pPrefix, string pColumnName, string[] pExcludeColList)
        {
            if (pExcludeColList != null)
            {
                ArrayList arrayl = new ArrayList(pExcludeColList);
                if (arrayl.Contains(pPrefix + pColumnName))
                {
                    return false;
                }
            }
            if (pRow.Table.Columns.Contains(pPrefix + pColumnName) && !StringHandler.IsNull(pRow[pPrefix + pColumnName]))
            {
                return true;
            }
            return false;
        }
        protected internal void SetDataRowValue(DataRow pRow, string pPrefix, string pColumnName, object pValue, bool pAddIfNew)
        {
            SetDataRowValue(pRow, pPrefix, pColumnName, pValue, null, pAddIfNew);
        }
        protected internal void SetDataRowValue(DataRow pRow, string pPrefix, string pColumnName, object pValue, Type pType, bool pAddIfNew)
        {
            if (pPrefix == null) pPrefix = "";
            DataHelper.SetDataRowValue(pRow, pPrefix + pColumnName, pValue, pType, pAddIfNew);
        }


        #endregion

        #endregion

        #region .. Serialization ..
        public void Serialize(string filename)
        {
            FileStream stream = new FileStream(filename, FileMode.Create);
            Serialize(stream);
            stream.Close();
        }

        public void Serialize(Stream stream)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            Serialize(stream, formatter);
        }

        public void Serialize(Stream stream, System.Runtime.Serialization.IFormatter formatter)
        {
            formatter.Serialize(stream, this);
        }

        public void Serialize(string filename, System.Runtime.Serialization.IFormatter formatter)
        {
            FileStream stream = new FileStream(filename, FileMode.Create);
            Serialize(stream, formatter);
            stream.Close();
        }

        public static EntitySet Deserialize(string filename)
        {
            FileStream stream = new FileStream(filename, FileMode.Open);
            EntitySet result = Deserialize(stream);
            stream.Close();
            return result;
        }

        public static EntitySet Deserialize(Stream stream)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            return Deserialize(stream, formatter);

        }

        public static EntitySet Deserialize(string filename, System.Runtime.Serialization.IFormatter formatter)
        {
            FileStream stream = new FileStream(filename, FileMode.Open);
            EntitySet result = Deserialize(stream, formatter);
            stream.Close();
            return result;
        }

        public static EntitySet Deserialize(Stream stream, System.Runtime.Serialization.IFormatter formatter)
        {
            return (EntitySet)formatter.Deserialize(stream);
        }

        #endregion
        #region .. Concurrency Checks ..

        public bool SupportsConcurrency() { if (this is IConcurrentEntity) return true; else return false; }

        #endregion

        #region .. ExImport ..

        /// <summary>
        /// Ruft die passende Export Methoden auf
        /// </summary>
        /// <returns></returns>
        public virtual void EntityExport(DataBaseExportImport pDataBaseImportExport)
        {
            throw new Exception(GetType().FullName + ":EntityExport(DataBaseExportImport pDataBaseExportImport) not implemented!");
        }
        /// <summary>
        /// Returns the ImportDifference messages if the original data in the Database does not match the
        /// values stored in the DataBase Row
        /// </summary>
        /// <param name="pRow">Original Row to compare location and name</param>
        /// <returns></returns>
        public virtual DataBaseExportImport.ImportDifference[] GetImportDifference(DataRow pRow)
        {
            throw new Exception(GetType().FullName + ":IsImportDirty(DataRow pRow) not implemented!");
        }

        /// <summary>
        /// Ruft die passende Import Methoden auf 
        /// kein pAllList bei BGutachter-Import
        /// </summary>
        public static void EntityImport(DataBaseExportImport pDataBaseImportExport, ArrayList pAllList)
        {
            throw new Exception(typeof(Entity) + ":EntityImport(DataBaseExportImport pDataBaseExportImport,ArrayList pAllList) not implemented!");
        }
        /// <summary>
        /// Schemainformationen in das DataSet, pro Tabelle der Entität einen Eintrag
        /// </summary>
        /// <param name="pDataSet"></param>
        /// <param name="pPrefix"></param>
        public static void FillSchema(DataSet pDataSet, string pPrefix)
        {
            throw new Exception(typeof(Entity) + ":FillSchema(DataSet pDataSet,string pPrefix) not implemented!");
        }

        /// <summary>
        /// Fills the schema of the given table with the requested columns of this entity (plus keys and timestamp).
        /// </summary>
        public void FillSchemaForPartialSelect(DataTable pDataTable, string pPrefix, params string[] pColumns)
        {
            PTableInfo.FillSchemaForPartialSelect(pDataTable, pPrefix, pColumns);
        }
        #endregion
        #region .. Entity changes and binding ..
        /// <summary>
        /// stellt das BoundProperty so um, dass die Columns ihren Prefix erhalten (Pfk_Prefix_Column)
        /// </summary>
        public void ChangeBoundProperty(MessageCollection pMessageCollection, object pBoundObject, string pPrefix)
        {
            LoggerIG.Debug(this, "ChangeBoundProperty ", LoggerIG.Priority.DEBUG);
            string prefix = GetColumnPrefix(pPrefix);
            foreach (MessageBase mb in pMessageCollection)
            {
                string[] propertys = mb.PPropertyNames;
                if (propertys.Length > 0)
                {
                    if (mb.PBoundObject == this)
                    {
                        foreach (string property in new ArrayList(propertys))
                        {
                            ColumnInfo ci = PTableInfo.FindProperty(property);
                            if (ci == null)
                            {
                                continue;
                            }
                            string pPropName = ci.PColumnName;
                            if (pPropName.IsFilled())
                            {
                                mb.AddPropertyName(prefix + pPropName);
                            }
                        }
                    }
                }
                mb.PBoundObject = pBoundObject;
            }
        }



        /// <summary>
        /// Gibt alle Änderungen zurück.
        /// One element contains:
        /// The property name, the old property value and the new property value.
        /// </summary>
        /// <returns></returns>
        public List<PropChanges> GetAllChanges()
        {
            List<PropChanges> changes = new List<PropChanges>();

            foreach (KeyValuePair<int, object> pair in dataOld ?? new Dictionary<int, object>())
            {
                string propName = PTableInfo.PColumnInfos.Find(pair.Key).PColumnName;

                PropChanges pc = new PropChanges(propName, pair.Value, this[pair.Key]);
                changes.Add(pc);
            }

            return changes;
        }

        /// <summary>
        /// Class PropChanges
        /// </summary>
        public class PropChanges
        {
            private string name = "";
            private object oldValue = "";
            private object newValue = "";

            public PropChanges(string pName, object pOldValue, object pNewValue)
            {
                name = pName;
                oldValue = pOldValue;
                newValue = pNewValue;
            }

            /// <summary>
            /// Returns the name of the property of the entity
            /// </summary>
            public string PName
            {
                get { return name; }
            }

            /// <summary>
            /// Gets the old Value from the property.
            /// </summary>
            public object POldValue
            {
                get { return oldValue; }
            }

            /// <summary>
            /// Returns the old value of the property as string
            /// </summary>
            public string POldValueString
            {
                get
                {
                    if (!oldValue.IsFilled())
                    {
                        return "";
                    }
                    else
                        return oldValue.ToString();
                }
            }

            /// <summary>
            /// Gets the new Value from the property.
            /// </summary>
            public object PNewValue
            {
                get { return newValue; }
            }
            /// <summary>
            /// Returns the new value of the property as string
            /// </summary>
            public string PNewValueString
            {
                get
                {
                    if (!newValue.IsFilled())
                    {
                        return "";
                    }
                    else
                        return newValue.ToString();
                }
            }
            public string ToString()
            {
                try
                {
                    return string.Format("Feld: '{0}' -Wert: '{1}' auf '{2}' geändert.", name, POldValue, PNewValue);
                }
                catch
                {
                    return string.Format("Feld: '{0}' -Wert: '{1}' auf '{2}' geändert.", name, POldValueString, PNewValueString);
                }
            }
        }
        /// <summary>
        /// Kopiert alle Werte aus diesem Object (DataBaseHandler) in die Werte des Zielobjekts (DataBaseHandler) p
        /// pEntity (Zielobjekt)
        /// PK and Timestamp (AIf) kommt jetzt mit raus, da es auch ein echter Clone sein muss.
        /// </summary>
        /// <param name="pEntity"></param>
        public void CopyValuesFrom(Entity pEntity)
        {

            if (pEntity == null) return;

            if (pEntity.GetType() != this.GetType())
            {
                throw new Exception("Typ must be equal: " + this.GetType().Name + "!=" + pEntity.GetType().Name);
            }

            foreach (ColumnInfo col in PTableInfo.PColumnInfos.GetDBColumns())
            {
                col.SetPropertyValue(this, col.GetPropertyValue(pEntity));
            }
        }
        /// <summary>
        /// Kopiert alle Werte aus diesem Object (DataBaseHandler) in die Werte des Zielobjekts (DataBaseHandler) p selektiv
        /// Einstellen, was kopiert werden soll PK/Timestamp(AIf),Keys (IGKey oder falls es sich nicht nachher in die Datenbank speichern lassen)
        /// pEntity (Zielobjekt)
        /// </summary>
        /// <param name="pEntity"></param>
        public void CopyValuesFrom(Entity pEntity, bool pRowID, bool pKeys, bool pValues)
            {
                if (pEntity == null) return;

                if (pEntity.GetType() != this.GetType())
                {
                    throw new Exception("Typ must be equal: " + this.GetType().Name + "!=" + pEntity.GetType().Name);
                }

                foreach (ColumnInfo col in PTableInfo.PColumnInfos.GetDBColumns())
                {
                    if (col.PIsTimeStamp && !pRowID) continue;
                    //Pk nicht übernehmen
                    if (col.PIsKey && !pKeys) continue;
                    //alle Felder außer PK (und Timestamp(AIf)) übernehmen
                    if (!(col.PIsTimeStamp || col.PIsKey) && !pValues) continue;
                    col.SetPropertyValue(this, col.GetPropertyValue(pEntity));
                }
            }
        #endregion


        /// <summary>
        /// wird innerhalb des eigentlich gewünschten ltcaptiontextelist befüllt, damit ich nichts kaputt mache.
        /// verbraucht jedoch wahrscheinlich mehr Rechenzeit.
        /// </summary>
        private Dictionary<string, IICCaption> PCaptionTexteList
        {
            get
            {
                if (captiontextelist == null)
                {
                    captiontextelist = new Dictionary<string, IICCaption>();
                }
                return captiontextelist;
            }
        }
        private void FillCapTexte(string pGuid)
        {
            string key = PTableInfo.PTableName + "_" + pGuid;
            string app = PTableInfo.PCaptionPrefix;

            //Aktuelle hinzufügen
            foreach (IICCaption icc in ICServices.GetCaptionInfoForCaptionKey(app, key))
            {
                string cachekey = app + "#" + key + "#" + icc.PSpracheKey;
                if (!PCaptionTexteList.ContainsKey(cachekey))
                {
                    PCaptionTexteList[cachekey] = icc;
                }
            }

            List<int> ids = new List<int>();
            foreach (IICCaption icc in PCaptionTexteList.Values)
            {
                if (icc.PAppPrefixKey == app && icc.PCaptionKeyKey == key)
                {
                    ids.Add(icc.PSpracheKey);
                }
            }

            //Alle anderen Initialisieren
            foreach (SpracheInfo si in ISServices.PSprachenAll)
            {
                if (ids.Contains(si.PSpracheID)) continue;
                IICCaption icc = IICServiceCreator.CreateIICCaption();
                icc.FillKey(app, key, si.PSpracheID);
                string cachekey = app + "#" + key + "#" + icc.PSpracheKey;
                PCaptionTexteList[cachekey] = icc;
            }
        }

        /// <summary>
        /// Gibt das Customertext-Object zur Guid zurück, erstellt jedoch einmalig alle Objects für alle Sprachen in der IG
        /// Das Attribute muss IsCaptionKeyCol gesetzt sein.
        /// </summary>
        /// <param name="pGuid"></param>
        /// <returns></returns>
        public Dictionary<int, IICCaption> GetCapTexte(string pGuid)
        {
            string key = PTableInfo.PTableName + "_" + pGuid;
            string app = PTableInfo.PCaptionPrefix;

            FillCapTexte(pGuid);
            Dictionary<int, IICCaption> result = new Dictionary<int, IICCaption>();
            foreach (IICCaption icc in PCaptionTexteList.Values)
            {
                if (icc.PAppPrefixKey == app && icc.PCaptionKeyKey == key)
                {
                    result[icc.PSpracheKey] = icc;
                }
            }
            return result;

        }
        public IICCaption GetCapObj(string pGuid, int pSpracheID)
        {
            string key = PTableInfo.PTableName + "_" + pGuid;
            string app = PTableInfo.PCaptionPrefix;

            string cachekey = app + "#" + key + "#" + pSpracheID;
            if (!PCaptionTexteList.ContainsKey(cachekey))
            {
                IICCaption icc = ICServices.GetCaptionInfo(app, key, pSpracheID);
                if (icc == null)
                {
                    icc = IICServiceCreator.CreateIICCaption();
                    icc.PAppPrefixKey = app;
                    icc.PCaptionKeyKey = key;
                    icc.PSpracheKey = pSpracheID;
                }
                PCaptionTexteList[cachekey] = icc;
            }
            return PCaptionTexteList[cachekey];
        }

        public string GetCapText(string pGuid, int pSpracheID)
        {
            IICCaption icc = GetCapObj(pGuid, pSpracheID);
            return icc.PCaptionOrCustomerText;
        }
        protected void SetCapText(string pGuid, int pSpracheID, string pText)
        {
            IICCaption icc = GetCapObj(pGuid, pSpracheID);
            icc.PCaptionText = pText;
        }

        protected void SaveICCaptions(DataBaseHandler pHandler)
        {
            if (captiontextelist != null)
            {
                foreach (IICCaption icc in captiontextelist.Values)
                {
                    if (icc.PIsDirty)
                    {
                        ICServices.SaveCaption(pHandler, icc);
                    }
                }
            }
        }

        protected void DeleteICCaptions(DataBaseHandler pHandler, string pGuid)
        {
            FillCapTexte(pGuid);
            foreach (IICCaption icc in PCaptionTexteList.Values)
            {
                if (!icc.PIsNew)
                {
                    ICServices.DeleteCaption(pHandler, icc);
                }
            }
            captiontextelist = null;
        }

        #region .. IGServices ..

        /// <summary>
        /// Wird in jeder Entity überschrieben was elemtar wichtig ist, bei virtuellen Columns!!!
        /// </summary>
        /// <param name="pWithVirtualColumns"></param>
        /// <returns></returns>
        public virtual InfoServiceBase GetIGServiceObjectBase(bool pWithVirtualColumns)
        {
            InfoServiceBase PTempIGServicesObject = new InfoServiceBase();
            PTempIGServicesObject.PIsNew = PIsNew;
            PTempIGServicesObject.PIsToDelete = PIsToDelete;
            PTempIGServicesObject.PIsDirty = PIsDirty;
            return PTempIGServicesObject;
        }


        public void FillVirtualColumns(InfoServiceBase pServiceObj)
        {
            FillServiceObject(pServiceObj, true);
        }
        protected void FillServiceObject(InfoServiceBase pServiceObj, bool pWithVirtualColumns)
        {
            pServiceObj.PIsFilledFromDBObject = true;
            pServiceObj.PIsNew = PIsNew;
            pServiceObj.PIsToDelete = PIsToDelete;
            pServiceObj.PIsDirty = PIsDirty;

            PTableInfo.PServiceObjType = pServiceObj.GetType();
            foreach (ColumnInfo ci in PTableInfo.PColumnInfos)
            {
                if (!ci.PIsSetServiceObjectProperty) continue;
                if (!pWithVirtualColumns && !ci.PAlwaysUpdateToFromDataRow && ci.PIsVirtual) continue;
                if (!ci.PSetServiceObjPropertyInfo.CanWrite) continue;
                if (!ci.PGetPropertyInfo.CanRead) continue;
                try
                {
                    ci.SetServiceObjPropertyValue(pServiceObj, ci.GetPropertyValue(this));
                }
                catch (Exception ex)
                {
                    LoggerIG.Fatal("FillServiceObject for Column: {0}", ci.PPropertyName);
                    LoggerIG.FatalEx(this, ex);
                    throw ex;
                }
            }
        }

        protected void FillFromServiceObject(InfoServiceBase pServiceObj)
        {
            PTableInfo.PServiceObjType = pServiceObj.GetType();
            PIsToDelete = pServiceObj.PIsToDelete;

            foreach (ColumnInfo ci in PTableInfo.PColumnInfos)
            {
                if (!ci.PIsGetServiceObjectProperty) continue;
                if (ci.PGetServiceObjPropertyInfo == null || ci.PSetPropertyInfo == null || !ci.PSetPropertyInfo.CanWrite) continue;
                if (!ci.PGetServiceObjPropertyInfo.CanRead) continue;
                try
                {
                    ci.SetPropertyValue(this, ci.GetServiceObjPropertyValue(pServiceObj));
                }
                catch (Exception ex)
                {
                    LoggerIG.Fatal("FillFromServiceObject for Column: {0}", ci.PPropertyName);
                    LoggerIG.FatalEx(this, ex);
                    throw;
                }
            }
        }

        #endregion
        /// <summary>
        /// setzt bei allen DateTime-Properties wo das Datum den angegebenen Wert hat auf den neuen Wert
        /// </summary>
        public void SetDates(object pValue)
        {
            PropertyDescriptorCollection pProps = TypeDescriptor.GetProperties(this.GetType());
            SetDates(pProps, pValue);
        }
        /// <summary>
        /// setzt bei allen DateTime-Properties wo das Datum den angegebenen Wert hat auf den neuen Wert
        /// </summary>
        public void SetDates(PropertyDescriptorCollection pPropertyDescriptors, object pValue)
        {
            SetDates(pPropertyDescriptors, new DateTime(1900, 1, 1), pValue);
        }
        /// <summary>
        /// setzt bei allen DateTime-Properties wo das Datum den angegebenen Wert hat auf den neuen Wert
        /// </summary>
        public void SetDates(DateTime pDate, object pValue)
        {
            PropertyDescriptorCollection pProps = TypeDescriptor.GetProperties(this.GetType());
            SetDates(pProps, pDate, pValue);
        }
        /// <summary>
        /// setzt bei allen DateTime-Properties wo das Datum den angegebenen Wert hat auf den neuen Wert
        /// </summary>
        public void SetDates(PropertyDescriptorCollection pPropertyDescriptors, DateTime pDate, object pValue)
        {
            foreach (PropertyDescriptor prop in pPropertyDescriptors)
            {
                if (prop.PropertyType == typeof(DateTime))
                {
                    DateTime val = (DateTime)prop.GetValue(this);
                    if (Object.Equals(val, pDate))
                    {
                        prop.SetValue(this, pValue);
                    }
                }
                else
                {
                    Nullable<DateTime> val = prop.GetValue(this) as Nullable<DateTime>;
                    if(val.HasValue){
                        if (Object.Equals(val, pDate))
                        {
                            prop.SetValue(this, pValue);
                        }
                    }
                }
            }
        }




    }
}
