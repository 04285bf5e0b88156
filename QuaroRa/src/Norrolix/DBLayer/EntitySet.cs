using System;
using System.IO;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Summary description for EntitySet.
    /// </summary>
    /// <remarks>
    /// It's a base class for shaping collection of Entities.
    /// </remarks>
    public abstract class EntitySet : DataSet, IEnumerable
    {
        public const string CPCount = "PCount";
        public const string CMappingName = "ArrayList";
        private Hashtable boundCollections;

        private const string EntitySetsPerSecondCounterName = "EntitySetsPerSecond";

        private DateTime createTime = DateTime.Now;

        private Type entityType = typeof(Entity);
        private Dictionary<DataRow, Entity> entityCache = null;
        private bool useCaching = true;
        private GridEXColumn[] defaultGridExColumns = null;
        private Dictionary<string, List<Entity>> relateBy = null;

        private BindingSource filter = null;
        private bool rowHasVirtualColumns = false;

        private bool loadedFromXml = false;
        private bool isPartialLoaded = false;
        private bool colCountChecked = false;
        private Dictionary<string, Entity.ColumnInfo> partialCols = null;

        protected EntitySet(string pTableName)
        {
            // The first table is created only if no table with this name exists yet. PTable always
            // means Tables[0].
            if (Tables.Count <= 0 || !Tables.Contains(pTableName))
            {
                Tables.Add(pTableName);
            }

            InstanceCounter.Increase(this);
        }

        /// <summary>
        /// Returns a System.String that represents the current EntitySet.
        /// </summary>
        /// <returns>A System.String that represents the current EntitySet.</returns>
        public override string ToString()
        {
            return string.Format("{0} ({1})", base.ToString(), this.PCount);
        }

        private Dictionary<DataRow, Entity> PEntityCache
        {
            get
            {
                if (entityCache == null)
                {
                    entityCache = new Dictionary<DataRow, Entity>();
                }
                return this.entityCache;
            }
        }

        private void EnsureTable(string pTableName)
        {
            if (Tables.Count <= 0 || !Tables.Contains(pTableName))
            {
                Tables.Add(pTableName);
            }
        }

        public DataTable PTable
        {
            get
            {
                if (Tables.Count <= 0)
                {
                    // With no table yet, reading PTable creates a schema from the entity's DB
                    // columns.
                    this.CreateDataTableSchema(true, "", true, false);
                }
                return Tables[0];
            }
        }

        public Entity PTemplate
        {
            get
            {
                // A new template entity is created on each access, and PTableInfo comes from such
                // a template.
                return (Entity)Activator.CreateInstance(entityType);
            }
        }

        public Entity.TableInfo PTableInfo
        {
            get
            {
                return PTemplate.PTableInfo;
            }
        }

        /// <summary>
        /// Clears all Table-Data, deletes cached Entities and resets all other generated parameter.
        /// </summary>
        public new void Clear()
        {
            // Also drops the filter and the virtual-column flag; a following AddEntity then writes
            // DB columns only.
            entityCache = null;
            loadedFromXml = false;
            rowHasVirtualColumns = false;
            filter = null;
            base.Clear();
        }

        /// <summary>
        /// Create a dataset containing all columns from the specified tables metadata.
        /// </summary>
        /// <param name="pDBColumns">Include columns that are part of the database.</param>
        /// <param name="pVirtualColumns">Include columns that are virtual properties.</param>
        /// <returns>A DataSet containing a DataTable with the specified columns.</returns>
        public DataSet CreateDataSet(bool pDBColumns, bool pVirtualColumns)
        {
            DataSet result = new DataSet();
            DataTable tbl = this.CreateDataTable(pDBColumns, pVirtualColumns);
            result.Tables.Add(tbl);
            return result;
        }

        public DataSet CreateDataSet(params string[] pProperties)
        {
            DataSet result = new DataSet();
            DataTable tbl = CreateDataTable(pProperties);
            result.Tables.Add(tbl);
            return result;
        }

        /// <summary>
        /// Create a datatable containing all columns from the specified tables metadata.
        /// </summary>
        /// <param name="pDBColumns">Include columns that are part of the database.</param>
        /// <param name="pVirtualColumns">Include columns that are virtual properties.</param>
        /// <returns>A DataTable with the specified columns.</returns>
        public DataTable CreateDataTable(bool pDBColumns, bool pVirtualColumns)
        {
            List<String> cols = new List<string>();
            foreach (Entity.ColumnInfo ci in this.PTableInfo.PColumnInfos)
            {
                if (ci.PIsDBColumn & pDBColumns)
                    cols.Add(ci.PPropertyName);
                else if (ci.PIsVirtual & pVirtualColumns)
                    cols.Add(ci.PPropertyName);
                else
                {
                }
            }
            return CreateDataTable(cols.ToArray());
        }

        /// <summary>
        /// Create a DataTable containing all specified Columns. If not any columns are specified than all columns from the specified table's metadata will be included.
        /// </summary>
        /// <param name="pProperties">Properties to include, NULL Then all.</param>
        /// <returns>A DataTable with the specified columns.</returns>
        public DataTable CreateDataTable(params string[] pProperties)
        {
            // Unlike the summary says, an empty or null list does not mean all columns. With no
            // properties given, no virtual columns are added and the removal step is skipped, so
            // the copy keeps only the columns it already had.
            ArrayList properties = null;
            if (pProperties != null)
                properties = new ArrayList(pProperties);
            else
                properties = new ArrayList();

            Entity.TableInfo tableInfo = this.PTableInfo;
            // Works on a copy, so the set's own table is not changed. Entities are looked up by
            // row position in the original table, regardless of any filter.
            DataTable dt = this.PTable.Copy();

            Dictionary<DataRow, Entity> entities = new Dictionary<DataRow, Entity>();
            foreach (DataRow sr in dt.Rows)
            {
                int i = dt.Rows.IndexOf(sr);
                Entity e = GetEntityAtTableIndex(i);
                entities[sr] = e;
            }

            // Add virtual columns
            ArrayList virtucalValues = new ArrayList();
            foreach (Entity.ColumnInfo ci in tableInfo.PColumnInfos)
            {
                try
                {
                    if (ci.PIsVirtual)
                    {
                        if (!properties.Contains(ci.PPropertyName))
                            continue;

                        if (!dt.Columns.Contains(ci.PPropertyName))
                            dt.Columns.Add(new DataColumn(ci.PPropertyName, ci.PPropertyType));

                        virtucalValues.Add(ci);
                    }
                }
                catch
                {
                }
            }
            if (virtucalValues.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Entity e = entities[dr];
                    foreach (Entity.ColumnInfo ci in virtucalValues)
                    {
                        DataHelper.SetDataRowValue(dr, ci.PPropertyName, ci.PGetPropertyInfo.GetValue(e, null), false);
                    }
                }
            }

            // remove not included columns
            if (properties.Count > 0)
            {
                // Iterates over a snapshot of the columns because columns are removed inside the
                // loop. Only columns known to the table info can be removed; unknown columns
                // always stay.
                foreach (DataColumn dc in new ArrayList(dt.Columns))
                {
                    foreach (Entity.ColumnInfo ci in tableInfo.PColumnInfos)
                    {
                        if (dc.ColumnName == ci.PColumnName && !properties.Contains(ci.PPropertyName))
                        {
                            dt.Columns.Remove(dc);
                        }
                    }
                }
            }

            Entity template = this.PTemplate;
            // Each column's default is taken from a fresh template entity. Columns whose property
            // getter throws keep no default.
            foreach (DataColumn dc in dt.Columns)
            {
                foreach (Entity.ColumnInfo ci in tableInfo.PColumnInfos)
                {
                    if (dc.ColumnName.Equals(ci.PColumnName))
                    {
                        try
                        {
                            dc.DefaultValue = ci.GetPropertyValue(template);
                        }
                        catch { }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Create the tables schema for a given tablename with the specified entity-properties based on the entitie's properties.
        /// </summary>
        /// <param name="pUseDataColumns">Indicates if every column in the entitie's taleinfo has a corresponding datacolumn-property name.</param>
        /// <param name="pPrefix">Prefix for the columns.</param>
        /// <param name="pProperties">Properties to include. Only the listed properties are added.</param>
        public void AddDataTableSchema(DataTable pTable, bool pUseDataColumns, string pPrefix, params string[] pProperties)
        {
            ArrayList properties = null;
            if (pProperties != null)
                properties = new ArrayList(pProperties);
            else
                properties = new ArrayList();

            Entity.TableInfo tableInfo = this.PTableInfo;
            foreach (Entity.ColumnInfo ci in tableInfo.PColumnInfos)
            {
                try
                {
                    if (properties.Contains(ci.PPropertyName))
                    {
                        DataColumn dc = ci.GetDataColumn(pUseDataColumns, pPrefix, false, "");
                        if (!pTable.Columns.Contains(dc.ColumnName))
                        {
                            pTable.Columns.Add(dc);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Adds only the listed properties to the first table, creating that table under the
        /// entity's table name if none exists. Columns already present are kept, not replaced.
        /// </summary>
        public DataTable CreateDataTableSchema(bool pUseDataColumns, string pPrefix, params string[] pProperties)
        {
            Entity.TableInfo tableInfo = this.PTableInfo;

            if (Tables.Count <= 0)
            {
                // if i'm not already in
                Tables.Add(tableInfo.PTableName);
            }

            AddDataTableSchema(this.PTable, pUseDataColumns, pPrefix, pProperties);

            return this.PTable;
        }

        public DataTable CreateDataTableSchema(bool pUseDataColumns, string pPrefix, bool pDBColumns, bool pVirtualColumns)
        {
            Entity.TableInfo tableInfo = this.PTableInfo;

            if (Tables.Count <= 0)
            {
                // if i'm not already in
                Tables.Add(tableInfo.PTableName);
            }

            ArrayList props = new ArrayList();

            foreach (Entity.ColumnInfo ci in tableInfo.PColumnInfos)
            {
                if (ci.PIsDBColumn & pDBColumns)
                {
                    props.Add(ci.PPropertyName);
                }
                else if (ci.PIsVirtual & pVirtualColumns)
                {
                    props.Add(ci.PPropertyName);
                    // Setting this makes AddEntity write virtual property values into new rows as
                    // well.
                    rowHasVirtualColumns = true;
                }
                else
                {
                }
            }


            AddDataTableSchema(this.PTable, pUseDataColumns, pPrefix, (string[])props.ToArray(typeof(string)));
            return this.PTable;
        }

        /// <summary>
        /// Cache an entity in the entity-cache.
        /// </summary>
        /// <param name="pEntity">Entity to cache.</param>
        /// <param name="pRow">It's associated data-row.</param>
        private void RegisterEntity(Entity pEntity, DataRow pRow)
        {
            // Registering an entity switches caching back on, even if it was turned off by
            // PUseCaching.
            useCaching = true;
            if (entityCache == null)
            {
                entityCache = new Dictionary<DataRow, Entity>();
            }
            if (pRow.Table == null)
            {
                this.PTable.Rows.Add(pRow);
            }
            entityCache[pRow] = pEntity;
        }

        public void AddEntities(EntitySet pEntities)
        {
            foreach (Entity e in pEntities)
            {
                AddEntity(e, -1);
            }
        }

        public void AddEntities(List<Entity> pEntities)
        {
            foreach (Entity e in pEntities)
            {
                AddEntity(e, -1);
            }
        }

        public void AddEntities(Entity[] pEntities)
        {
            foreach (Entity e in new ArrayList(pEntities))
            {
                AddEntity(e, -1);
            }
        }

        public void AddEntity(Entity pEntity)
        {
            AddEntity(pEntity, -1);
        }

        public void InsertEntity(Entity pEntity, int pPosition)
        {
            AddEntity(pEntity, pPosition);
        }

        /// <summary>
        /// Adds the entity as a new row and caches it against that row. A null entity is ignored.
        /// An entity whose table info names a different set type is rejected with an exception.
        /// </summary>
        private void AddEntity(Entity pEntity, int pPosition)
        {
            if (pEntity == null)
            {
                return;
            }

            if (pEntity.PTableInfo.PEntitySetType != this.GetType())
            {
                throw new Exception(string.Format("Add-/Insert-Entity for entity-type: {0} not supported in set-type: {1}", pEntity.GetType().FullName, this.GetType().FullName));
            }

            // Builds the schema from DB columns only, so rowHasVirtualColumns stays false unless a
            // schema with virtual columns was built earlier.
            if (Tables.Count <= 0)
            {
                this.CreateDataTableSchema(true, "", true, false);
            }

            DataRow peRow = this.PTable.NewRow();
            pEntity.PopulateToDataRow(peRow);
            // Virtual values are written only when the schema includes virtual columns. Each is
            // matched first by column name, then by property name.
            if (rowHasVirtualColumns)
            {
                DataRowWriter drw = new DataRowWriter(peRow);
                foreach (Entity.ColumnInfo ci in pEntity.PTableInfo.PColumnInfos.GetVirtualColumns())
                {
                    if (peRow.Table.Columns.Contains(ci.PColumnName))
                    {
                        drw.SetValue(ci.PColumnName, ci.GetPropertyValue(pEntity));
                    }
                    else if (peRow.Table.Columns.Contains(ci.PPropertyName))
                    {
                        drw.SetValue(ci.PPropertyName, ci.GetPropertyValue(pEntity));
                    }
                }
            }


            // An insert position out of range does not throw; the catch makes it fall back to
            // appending at the end.
            if (pPosition >= 0)
            {
                try
                {
                    this.PTable.Rows.InsertAt(peRow, pPosition);
                }
                catch
                {
                    pPosition = -1;
                }
            }

            if (pPosition < 0)
            {
                this.PTable.Rows.Add(peRow);
            }

            // RegisterEntity adds the row again only if it has no table, which is never the case
            // here, since the row was added just above.
            this.RegisterEntity(pEntity, peRow);

            if (pEntity.PIGCache.PCacheType == IGCache.IGCacheTyp.DataSetCache)
            {

            }
        }

        /// <summary>
        /// Finds the entity's row by reference in the cache, then deletes the row and accepts the
        /// change, so the row is gone at once rather than marked deleted. Entities that are not in
        /// the cache are silently ignored. When the cache becomes empty it is reset to null.
        /// </summary>
        public void RemoveEntity(Entity pEntity)
        {
            if (pEntity == null)
            {
                return;
            }
            if (entityCache != null)
            {
                DataRow dr = null;
                foreach (KeyValuePair<DataRow, Entity> kvp in entityCache)
                {
                    if (kvp.Value == pEntity)
                    {
                        dr = kvp.Key;
                        break;
                    }
                }
                if (dr != null)
                {
                    entityCache.Remove(dr);
                    dr.Delete();
                    // AcceptChanges is applied to the whole table, so any other pending row
                    // changes in it are committed too.
                    this.PTable.AcceptChanges();
                }
                if (entityCache.Count <= 0)
                {
                    entityCache = null;
                }
            }
        }

        public void UpdateDataRows(bool pIncludeVirtualColumns)
        {
            UpdateDataRows(pIncludeVirtualColumns, null);
        }

        public void UpdateDataRows(bool pIncludeVirtualColumns, ProgressBarIG pProgBar)
        {
            if (Tables.Count <= 0)
            {
                this.CreateDataTableSchema(true, "", true, false);
            }

            LoadCache();

            if (pProgBar != null)
            {
                pProgBar.Init(PTable.Rows.Count);
            }

            foreach (DataRow dr in PTable.Rows)
            {
                if (pProgBar != null)
                {
                    pProgBar.PerformStep();
                }
                // GetRowIndex is a table index, so the entity is looked up by table position,
                // regardless of any filter.
                Entity e = GetEntityAtTableIndex(GetRowIndex(dr));
                e.UpdateDataRow(dr, "", pIncludeVirtualColumns);
            }
        }

        public void UpdateDataRow(Entity pEntity, bool pIncludeVirtualColumns)
        {
            LoadCache();

            DataRow dr = GetRow(pEntity);
            if (dr != null)
            {
                pEntity.UpdateDataRow(dr, "", pIncludeVirtualColumns);
            }
        }

        public void UpdateDataRow(Entity pEntity, GridEXColumn[] pColumns)
        {
            LoadCache();

            DataRow dr = GetRow(pEntity);
            if (dr != null)
            {
                pEntity.UpdateDataRow(dr, "", pColumns);
            }
        }

        /// <summary>
        /// Touching PEntities creates and caches an entity for every row in the current view. The
        /// count check skips this when the cache already holds at least as many entries as the
        /// table has rows.
        /// </summary>
        private void LoadCache()
        {
            useCaching = true;
            // With a filter set, PEntities covers only the filtered rows, so the cache can stay
            // smaller than the table and this reload repeats on each call.
            if (entityCache == null || entityCache.Count < PTable.Rows.Count)
            {
                ArrayList ar = PEntities;
            }


        }

        public static DataTable MergeDataTable(DataSet pMain, DataTable pToMerge, string pPrefix, string[] pPKs, string[] pFKs)
        {
            return MergeDataTable(pMain.Tables[0], pToMerge, pPrefix, pPKs, pFKs);
        }

        /// <summary>
        /// Adds a copy of each pToMerge column to pMain under the name prefix_column, then links
        /// the tables by a relation from pPKs in pToMerge to pFKs in pMain. Every child row then
        /// receives the values of its parent row. pMain must belong to a DataSet, and pToMerge must
        /// not already be in another one.
        /// </summary>
        public static DataTable MergeDataTable(DataTable pMain, DataTable pToMerge, string pPrefix, string[] pPKs, string[] pFKs)
        {
            foreach (DataColumn dc in pToMerge.Columns)
            {
                DataColumn ndc = pMain.Columns.Add(pPrefix + "_" + dc.ColumnName, dc.DataType);
                ndc.DefaultValue = dc.DefaultValue;
            }
            // pToMerge is moved into pMain's DataSet for good, because DataRelation needs both
            // tables in one set.
            pMain.DataSet.Tables.Add(pToMerge);
            DataRelation dr = null;
            try
            {
                DataTable pk = pToMerge;
                DataTable fk = pMain;
                DataColumn[] dcpk = new DataColumn[pPKs.Length];
                DataColumn[] dcfk = new DataColumn[pFKs.Length];
                int i = 0;
                foreach (string col in pPKs)
                {
                    // A key name missing from its table leaves a null slot in the column array, so
                    // creating the relation throws. The catch then returns pMain with the new
                    // columns added but left empty.
                    if(DataHelper.ColumnExists(pk, col))
                        dcpk[i] = pk.Columns[col];
                    i++;
                }
                i = 0;
                foreach (string col in pFKs)
                {
                    if(DataHelper.ColumnExists(fk,col))
                        dcfk[i] = fk.Columns[col];
                    i++;
                }
                // The relation is created without constraints (false), so child rows with no
                // matching parent are allowed and keep the default values.
                dr = new DataRelation("", dcpk, dcfk, false);
                pMain.DataSet.Relations.Add(dr);
                // A primary key is set only if pToMerge has none yet, so an existing key is kept.
                if (pk.PrimaryKey.Length <= 0)
                {
                    pk.PrimaryKey = dcpk;
                }
            }
            catch (Exception e)
            {
                String du = e.Message;
                return pMain;
            }

            // fill in the values
            string pre = pPrefix + "_";

            foreach (DataRow drtm in pToMerge.Rows)
            {
                foreach (DataRow ndr in drtm.GetChildRows(dr))
                {
                    foreach (DataColumn dc in pToMerge.Columns)
                    {
                        ndr[pre + dc.ColumnName] = drtm[dc.ColumnName];
                    }
                }
            }
            return pMain;
        }

        public static DataTable MergeDataTable(DataSet pMain, DataTable pToMerge, string pPrefix, string pWhereMain, string pWhereToMerge, params string[] pWhereCols)
        {
            return MergeDataTable(pMain.Tables[0], pToMerge, pPrefix, pWhereMain, pWhereToMerge, pWhereCols);
        }

        /// <summary>
        /// Fills the prefixed columns by building a Select filter for each main row: pWhereToMerge
        /// is a format string and pWhereCols supply its {0}, {1}… arguments. For example "ID = {0}"
        /// with main value 7 gives "ID = 7". Only the first matching row is used.
        /// </summary>
        public static DataTable MergeDataTable(DataTable pMain, DataTable pToMerge, string pPrefix, string pWhereMain, string pWhereToMerge, params string[] pWhereCols)
        {
            foreach (DataColumn dc in pToMerge.Columns)
            {
                DataColumn ndc = pMain.Columns.Add(pPrefix + "_" + dc.ColumnName, dc.DataType);
                ndc.DefaultValue = dc.DefaultValue;
            }

            // fill in the values
            Hashtable cache = new Hashtable();
            ArrayList rows = new ArrayList();
            if (StringHandler.IsFilled(pWhereMain))
            {
                rows = new ArrayList(pMain.Select(pWhereMain));
            }
            else
            {
                // no where clause, so all rows
                rows = new ArrayList(pMain.Rows);
            }
            foreach (DataRow dr in rows)
            {
                object[] obj = new object[pWhereCols.Length];
                int i = 0;
                foreach (string wc in pWhereCols)
                {
                    obj[i] = dr[wc];
                    i++;
                }
                // Values are put into the filter text as plain strings, so strings must be quoted
                // by the pattern itself.
                String wStr = String.Format(pWhereToMerge, obj);
                DataRow dr2 = null;
                // Results are cached by the finished filter text, so main rows that give the same
                // text share one lookup, including a lookup that found nothing.
                if (cache.ContainsKey(wStr))
                {
                    dr2 = (DataRow)cache[wStr];
                }
                else
                {
                    DataRow[] drs2 = pToMerge.Select(wStr);
                    if (drs2.Length > 0)
                    {
                        dr2 = drs2[0];
                    }
                    else
                    {
                        //In case the messay where condition filters out all values
                        //from pToMerge.Rows, we just creaete a new row so we will
                        //have at least the columns from pToMerge.
                        dr2 = pToMerge.NewRow();
                    }
                    cache[wStr] = dr2;
                }

                foreach (DataColumn dc in pToMerge.Columns)
                {
                    dr[pPrefix + "_" + dc.ColumnName] = dr2[dc.ColumnName];
                }
            }
            return pMain;
        }

        /// <summary>
        /// Each ReadXml first reads into a throwaway DataSet only to get the XML text, then loads
        /// it through LoadXml. The return value is the read mode that the temporary read used.
        /// </summary>
        public XmlReadMode ReadXml(Stream stream)
        {
            XmlReadMode result = XmlReadMode.Auto;
            DataSet d = new DataSet();
            using (d)
            {
                result = d.ReadXml(stream);
                LoadXml(d.GetXml());
            }
            return result;
        }

        public XmlReadMode ReadXml(string fileName)
        {
            XmlReadMode result = XmlReadMode.Auto;
            DataSet d = new DataSet();
            using (d)
            {
                result = d.ReadXml(fileName);
                LoadXml(d.GetXml());
            }
            return result;
        }

        public XmlReadMode ReadXml(XmlReader reader)
        {
            XmlReadMode result = XmlReadMode.Auto;
            DataSet d = new DataSet();
            using (d)
            {
                result = d.ReadXml(reader);
                LoadXml(d.GetXml());
            }
            return result;
        }

        public XmlReadMode ReadXml(TextReader reader)
        {
            XmlReadMode result = XmlReadMode.Auto;
            DataSet d = new DataSet();
            using (d)
            {
                result = d.ReadXml(reader);
                LoadXml(d.GetXml());
            }
            return result;
        }

        public XmlReadMode ReadXml(Stream stream, XmlReadMode mode)
        {
            XmlReadMode result = XmlReadMode.Auto;
            DataSet d = new DataSet();
            using (d)
            {
                result = d.ReadXml(stream, mode);
                LoadXml(d.GetXml(), mode);
            }
            // LoadXml already sets both flags; setting them again here changes nothing.
            loadedFromXml = true;
            colCountChecked = false;
            return result;
        }

        public XmlReadMode ReadXml(string fileName, XmlReadMode mode)
        {
            XmlReadMode result = XmlReadMode.Auto;
            DataSet d = new DataSet();
            using (d)
            {
                result = d.ReadXml(fileName, mode);
                LoadXml(d.GetXml(), mode);
            }
            return result;
        }

        public XmlReadMode ReadXml(XmlReader reader, XmlReadMode mode)
        {
            XmlReadMode result = XmlReadMode.Auto;
            DataSet d = new DataSet();
            using (d)
            {
                result = d.ReadXml(reader, mode);
                LoadXml(d.GetXml(), mode);
            }
            return result;
        }

        public XmlReadMode ReadXml(TextReader reader, XmlReadMode mode)
        {
            XmlReadMode result = XmlReadMode.Auto;
            DataSet d = new DataSet();
            using (d)
            {
                result = d.ReadXml(reader, mode);
                LoadXml(d.GetXml(), mode);
            }
            return result;
        }

        public void LoadXml(FileInfo pXmlFileName)
        {
            this.ReadXml(pXmlFileName.FullName);
        }

        public void LoadXml(FileInfo pXmlFileName, XmlReadMode pMode)
        {
            this.ReadXml(pXmlFileName.FullName, pMode);
        }

        public void LoadXml(string pXmlString)
        {
            this.LoadXml(pXmlString, XmlReadMode.IgnoreSchema);
        }

        /// <summary>
        /// Creates a new Set of entities from xml.
        /// </summary>
        /// <param name="pXmlString">The xml string containing all item data.</param>
        /// <param name="pMode">The ReadMode for the DataSet-Reader.</param>
        /// <example>
        /// <code>DataSet myDataSet = new DataSet();
        /// myDataSet.LoadXml("<tablename><column></column></tablename>", XmlReadMode.IgnoreSchema);</code>
        /// </example>
        public void LoadXml(string pXmlString, XmlReadMode pMode)
        {
            LoadXml(pXmlString, pMode, false);
        }

        /// <summary>
        /// Drops every table and rebuilds the schema from the entity's DB columns before loading.
        /// Any previous data, extra tables and virtual columns are lost.
        /// </summary>
        public void LoadXml(string pXmlString, XmlReadMode pMode, bool pUsePartialMode)
        {
            Tables.Clear();

            if (!Tables.Contains(this.PTableInfo.PTableName))
            {
                // if i'm not already in
                this.CreateDataTableSchema(true, "", true, false);
            }

            PTable.Clear();

            // XML whose column names were compressed by GetXml(true) is expanded first, so that
            // its columns match the schema names.
            if (pXmlString.Contains("CompressedColumnNames"))
            {
                DataSet dsC = DataSetHelper.LoadXml(pXmlString, XmlReadMode.Auto);
                DataSetHelper.DecompressColumnNames(dsC);
                pXmlString = dsC.GetXml();
            }

            DataSetHelper.LoadXml(this, pXmlString, pMode);

            // When no row matched the schema's table name but the XML contains elements named
            // after the entity type, the table is renamed to that type name and the load is
            // retried.
            if (PTable.Rows.Count <= 0 && pXmlString.Contains("<" + this.PTableInfo.PEntityType.Name + ">"))
            {
                // We are in trouble, we got a unknowen tablename, so try to guess it out of the entity
                PTable.Clear();
                PTable.TableName = this.PTableInfo.PEntityType.Name;
                DataSetHelper.LoadXml(this, pXmlString, pMode);
            }

            // These flags drive the mapping in GetEntity: loadedFromXml selects UpdateFromDataRow,
            // and clearing colCountChecked forces the one-time schema repair on the next access.
            loadedFromXml = true;
            isPartialLoaded = pUsePartialMode;
            colCountChecked = false;
        }

        public string GetXml(bool pCompressDataColumnames)
        {
            DataSet ds = this.Copy();
            if (pCompressDataColumnames)
            {
                DataSetHelper.CompressColumnNames(ds);
            }
            return ds.GetXml();
        }

        /// <summary>
        /// Renames all item-columns to their column names.
        /// </summary>
        public void RenamePropertyToColumnNames()
        {
            this.RenamePropertyToColumnNames(PTable, "", "");
        }

        public void RenamePropertyToColumnNames(DataTable pTable)
        {
            this.RenamePropertyToColumnNames(pTable, "", "");
        }

        public void RenamePropertyToColumnNames(DataTable pTable, string pPrefix)
        {
            this.RenamePropertyToColumnNames(pTable, "", pPrefix);
        }

        /// <summary>
        /// Columns are renamed in place, and a column whose stripped name is not a known property
        /// is left as it is.
        /// </summary>
        public void RenamePropertyToColumnNames(DataTable pTable, string pOldPrefix, string pNewPrefix)
        {
            Entity.TableInfo tableInfo = this.PTableInfo;

            foreach (DataColumn c in pTable.Columns)
            {
                String key = GetRenameKey(c.ColumnName, pOldPrefix);
                if (key == null)
                {
                    continue;
                }
                Entity.ColumnInfo ci = tableInfo.FindProperty(key);
                if (ci != null)
                {
                    c.ColumnName = pNewPrefix + ci.PColumnName;
                }
            }
        }

        /// <summary>
        /// Renames all item-columns to their property names.
        /// </summary>
        public void RenameColumnToPropertyNames()
        {
            this.RenameColumnToPropertyNames(PTable, "", "");
        }

        public void RenameColumnToPropertyNames(DataTable pTable)
        {
            this.RenameColumnToPropertyNames(pTable, "", "");
        }

        public void RenameColumnToPropertyNames(DataTable pTable, string pPrefix)
        {
            this.RenameColumnToPropertyNames(pTable, "", pPrefix);
        }

        public void RenameColumnToPropertyNames(DataTable pTable, string pOldPrefix, string pNewPrefix)
        {
            Entity.TableInfo tableInfo = this.PTableInfo;

            foreach (DataColumn c in pTable.Columns)
            {
                String key = GetRenameKey(c.ColumnName, pOldPrefix);
                if (key == null)
                {
                    continue;
                }
                Entity.ColumnInfo ci = tableInfo.Find(key);
                if (ci != null)
                {
                    c.ColumnName = pNewPrefix + ci.PPropertyName;
                }
            }
        }

        public void SetPrefixToColumnNames(string pPrefix)
        {
            foreach (DataColumn c in this.PTable.Columns)
            {
                c.ColumnName = pPrefix + c.ColumnName;
            }
        }

        #region GridEX

        /// <summary>
        /// The default is an empty array, never null, so the add and remove helpers always get an
        /// array to work with.
        /// </summary>
        public virtual GridEXColumn[] PDefaultGridExColumns
        {
            get
            {
                if (defaultGridExColumns == null)
                {
                    // Get the Default GridEX grid columns
                    defaultGridExColumns = new GridEXColumn[0];
                }
                return defaultGridExColumns;
            }
            set
            {
                defaultGridExColumns = value;
            }
        }


        /// <summary>
        /// Gets a default GridEX Checkbox column for a delete action column.
        /// </summary>
        public GridEXColumn PColPIsToDelete
        {
            get
            {
                return GetColPIsToDelete(ResourceManagerIG.GetString("IC_Delete"));
            }
        }

        /// <summary>
        /// Gets a default GridEX Checkbox column for a delete action column. You can specify the caption.
        /// </summary>
        /// <param name="pCaption">The caption of the column.</param>
        /// <returns></returns>
        public static GridEXColumn GetColPIsToDelete(string pCaption)
        {
            if (pCaption == null)
            {
                pCaption = ResourceManagerIG.GetString("IC_Delete");
            }
            return GridEXColumnHelper.GetGridExColumnCheckBox("PIsToDelete", pCaption, true, false);
        }

        /// <summary>
        /// Gets a default GridEX Checkbox column for a view-selected column.
        /// </summary>
        public GridEXColumn PColPIsViewSelected
        {
            get
            {
                return GetColPIsViewSelected(ResourceManagerIG.GetString("IC_Select"));
            }
        }

        /// <summary>
        /// Gets a default GridEX Checkbox column for a view-selected column. You can specify the caption.
        /// </summary>
        /// <param name="pCaption">The caption of the column.</param>
        /// <returns></returns>
        public static GridEXColumn GetColPIsViewSelected(string pCaption)
        {
            if (pCaption == null)
            {
                pCaption = ResourceManagerIG.GetString("IC_Select");
            }
            return GridEXColumnHelper.GetGridExColumnCheckBox("PIsViewSelected", pCaption, true, false);
        }

        /// <summary>
        /// Gets a default GridEX Checkbox column for a Alert Column.
        /// </summary>
        public GridEXColumn PColPHasTermineOrAufgabenVerweis
        {
            get
            {
                return GetColPHasTermineOrAufgabenVerweis("");
            }
        }

        /// <summary>
        /// Gets a default GridEX Checkbox column for a Alert Column
        /// </summary>
        /// <param name="pCaption">The caption of the column.</param>
        /// <returns></returns>
        public static GridEXColumn GetColPHasTermineOrAufgabenVerweis(string pCaption)
        {
            if (pCaption == null)
            {
                pCaption = "";
            }
            GridEXColumn gec = GridEXColumnHelper.GetGridExColumnCheckBox("PHasTermineOrAufgabenVerweis", pCaption, true, false);
            gec.HeaderImage = ISServices.GetImageForIconTyp(IconTyp.Termin2);
            return gec;
        }

        #endregion

        #region CTOR & DTOR

        /// <summary>
        /// CTOR
        /// </summary>
        public EntitySet()
        {
            InstanceCounter.Increase(this);
        }

        /// <summary>
        /// DTOR
        /// </summary>
        ~EntitySet()
        {
            InstanceCounter.Decrease(this);
        }

        /// <summary>
        /// Dropping the cache on dispose releases the entity references held per row.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.entityCache = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region IEnumerable Members

        public virtual IEnumerator GetEnumerator()
        {
            return this.GetEnumerator(0);
        }

        public virtual IEnumerator GetEnumerator(int tableIndex)
        {
            return new EntitySetEnumerator(tableIndex, this);
        }

        /// <summary>
        /// The number of entities in this set, respecting an active filter.
        /// </summary>
        public int PCount
        {
            get
            {
                return this.GetCount();
            }
        }

        /// <summary>
        /// The time this object was created.
        /// </summary>
        public DateTime CreateTime
        {
            get
            {
                return createTime;
            }
        }

        public bool PUseCaching
        {
            get
            {
                return this.useCaching;
            }
            set
            {
                useCaching = value;
            }
        }

        /// <summary>
        /// The entity-type that is contained in this EntitySet!
        /// </summary>
        public Type PEntityType
        {
            get
            {
                return entityType;
            }
            set
            {
                this.entityType = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// With a filter set, the count is the filter's count, even if the table holds more rows.
        /// Without any table it is 0, and no schema is created as a side effect.
        /// </summary>
        protected internal int GetCount()
        {
            if (filter != null)
            {
                return filter.Count;
            }
            else if (Tables.Count <= 0)
            {
                return 0;
            }
            return PTable.Rows.Count;
        }

        public int GetRowIndex(DataRow pRow)
        {
            if (pRow == null)
            {
                return -1;
            }
            return PTable.Rows.IndexOf(pRow);
        }

        public DataRow GetRow(Entity pEntity)
        {
            // GetRow does a linear search of the cache, so it only finds entities that were cached
            // or added through this set; others give null.
            if (entityCache != null && pEntity != null && entityCache.ContainsValue(pEntity))
            {
                foreach (KeyValuePair<DataRow, Entity> kvp in entityCache)
                {
                    if (kvp.Value == pEntity)
                    {
                        return kvp.Key;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the datarow for the given row-index.
        /// </summary>
        /// <param name="pIndex"></param>
        /// <returns></returns>
        private DataRow GetRow(int pIndex)
        {
            // With a filter set, the index refers to the filtered and sorted view, not to the raw
            // table. An index past the end gives null rather than an exception.
            if (filter != null && filter.Count > pIndex)
            {
                return ((DataRowView)filter[pIndex]).Row;
            }
            else if (PTable.Rows.Count > pIndex)
            {
                return PTable.Rows[pIndex];
            }
            else
            {
                return null;
            }
        }

        private Entity GetEntityAtTableIndex(int pTableIndex)
        {
            BindingSource savedFilter = filter;
            filter = null;
            try
            {
                return GetEntity(pTableIndex);
            }
            finally
            {
                filter = savedFilter;
            }
        }

        /// <summary>
        /// Unlike GetEntity(int), this never throws to the caller and returns null on an empty set.
        /// With pReturnNewObject it hands back a fresh, unattached entity instead of null.
        /// </summary>
        public Entity GetEntity(int index, bool pReturnNewObject)
        {
            Entity entity = null;
            try
            {
                if (this.PCount > 0)
                {
                    entity = this.GetEntity(index);
                }
            }
            catch (Exception)
            {
            }
            if (entity == null && pReturnNewObject)
            {
                entity = (Entity)Activator.CreateInstance(PEntityType);
            }
            return entity;
        }

        /// <summary>
        /// Returns the entity for a position in the current view: with a filter set, the index
        /// counts filtered rows, otherwise table rows. An entity already cached for the row is
        /// returned as is, so repeated calls give the same object; otherwise a new one is built
        /// from the row and cached while caching is on. Any exception is logged and yields null.
        /// </summary>
        public Entity GetEntity(int index)
        {
            Entity entity = null;
            DataRow row = null;
            try
            {
                //when we remove the entities from the DataSet, we get a null value, so lets check this!!!
                row = GetRow(index);
                if (row != null)
                {
                    if (entityCache != null)
                    {
                        if (entityCache.ContainsKey(row))
                        {
                            return entityCache[row];
                        }
                    }
                    entity = (Entity)Activator.CreateInstance(PEntityType);



                    if (!isPartialLoaded)
                    {
                        // A row with fewer columns than the entity has data slots marks the set as
                        // partially loaded. Once true, it stays true until the next XML load
                        // resets it.
                        isPartialLoaded = row.Table.Columns.Count < entity._data.Length;
                    }

                    // The schema repair below runs at most once per load: colCountChecked is
                    // cleared by every XML load and set after the first repair.
                    if (!colCountChecked)
                    {
                        if (loadedFromXml || isPartialLoaded)
                        {
                            // partialCols keeps, by lower-case column name, only the DB columns
                            // that were really present in the loaded data. These are the columns a
                            // partially loaded entity is allowed to carry.
                            partialCols = new Dictionary<string, Entity.ColumnInfo>();
                            List<string> fopCols = new List<string>();
                            foreach (Entity.ColumnInfo ci in PTableInfo.PColumnInfos.GetDBColumns())
                            {
                                if (!row.Table.Columns.Contains(ci.PColumnName))
                                {
                                    // Missing DB columns are added empty so that Populate and
                                    // UpdateFromDataRow find every expected column.
                                    row.Table.Columns.Add(ci.PColumnName, ci.PColumnType);
                                }
                                else
                                {
                                    partialCols[ci.PColumnName.ToLower()] = ci;
                                }
                                fopCols.Add(ci.PColumnName.ToLower());
                            }
                            // Iterates over a copy because columns are removed from the collection
                            // while looping. Columns that are not DB columns of the entity,
                            // compared without regard to case, are dropped.
                            foreach (DataColumn dc in new ArrayList(row.Table.Columns))
                            {
                                if (!fopCols.Contains(dc.ColumnName.ToLower()))
                                {
                                    row.Table.Columns.Remove(dc);
                                }
                            }
                            foreach (Entity.ColumnInfo ci in PTableInfo.PColumnInfos.GetDBColumns())
                            {
                                // Column order is forced to each column's PIndex. This assumes the
                                // PIndex values of the DB columns form a valid ordinal range for
                                // the table after the add and remove steps above.
                                row.Table.Columns[ci.PColumnName].SetOrdinal(ci.PIndex);
                            }
                            colCountChecked = true;
                        }
                    }

                    // A full XML load maps row values through UpdateFromDataRow. All other cases
                    // use Populate. Only a partial load that did not come from XML marks the
                    // entity save-protected and records which columns it really holds.
                    if (loadedFromXml && !isPartialLoaded)
                    {
                        entity.UpdateFromDataRow(row, "", true);
                    }
                    else
                    {
                        entity.Populate(row);

                        entity.LastCacheAccess = DateTime.Now;
                        if (isPartialLoaded && !loadedFromXml)
                        {
                            entity.SetSaveProtected(Entity.ProtectReason.PartialLoaded);
                            entity.AddPartialColumn(new List<Entity.ColumnInfo>(partialCols.Values));
                        }
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                Ch.QuaroRa.LoggerIG.FatalEx(this, e);
                return null;
            }

            // register the newly entity...
            if (useCaching && row != null)
            {
                // Caching happens only after a successful build; a failed build returned null
                // above and leaves nothing in the cache.
                PEntityCache[row] = entity;
            }

            if (entity == null)
            {
                entity = (Entity)Activator.CreateInstance(PEntityType);
            }

            // PRowIndex is set on every call, cached entities excepted, since those return early.
            // For a cached entity, PRowIndex keeps the value from the call that created it, which
            // can be stale after rows are inserted or removed.
            entity.PRowIndex = index;

            return entity;
        }

        /// <summary>
        /// Keeps one bound collection per table index, created on first request. A later request
        /// with another collectionType still returns the first instance.
        /// </summary>
        private EntityBoundCollection GetBoundCollection(EntitySet entitySet, int tableIndex, Type collectionType)
        {
            bool contained = false;
            if (this.boundCollections != null)
            {
                contained = this.boundCollections.Contains(tableIndex);
            }
            else
            {
                this.boundCollections = new Hashtable();
            }

            if (!contained)
            {
                EntityBoundCollection boundCollection = (EntityBoundCollection)Activator.CreateInstance(collectionType);
                boundCollection.EntitySet = entitySet;
                boundCollection.TableIndex = tableIndex;
                this.boundCollections.Add(tableIndex, boundCollection);
            }

            return (EntityBoundCollection)this.boundCollections[tableIndex];
        }

        public GridEXColumn GetPrefixedColumn(GridEXColumn pColumn, string pPrefix)
        {
            pColumn.DataMember = pPrefix + pColumn.DataMember;
            pColumn.Key = pPrefix + pColumn.Key;
            return pColumn;
        }

        /// <summary>
        /// Prefixes are applied to the given column objects themselves, so calling this twice
        /// prefixes them twice.
        /// </summary>
        public GridEXColumn[] GetPrefixedColumn(GridEXColumn[] pColumns, string pPrefix)
        {
            foreach (GridEXColumn gec in pColumns)
            {
                gec.DataMember = pPrefix + gec.DataMember;
                gec.Key = pPrefix + gec.Key;
            }
            return pColumns;
        }

        public GridEXColumn RenameColumnToPropertyNames(GridEXColumn pColumn)
        {
            GridEXColumn[] cols = RenameColumnToPropertyNames(new GridEXColumn[] { pColumn }, "", "");
            return cols[0];
        }

        public GridEXColumn RenameColumnToPropertyNames(GridEXColumn pColumn, string pPrefix)
        {
            GridEXColumn[] cols = RenameColumnToPropertyNames(new GridEXColumn[] { pColumn }, "", pPrefix);
            return cols[0];
        }

        public GridEXColumn RenameColumnToPropertyNames(GridEXColumn pColumn, string pOldPrefix, string pNewPrefix)
        {
            GridEXColumn[] cols = RenameColumnToPropertyNames(new GridEXColumn[] { pColumn }, pOldPrefix, pNewPrefix);
            return cols[0];
        }

        public GridEXColumn[] RenameColumnToPropertyNames(GridEXColumn[] pColumns)
        {
            return RenameColumnToPropertyNames(pColumns, "", "");
        }

        public GridEXColumn[] RenameColumnToPropertyNames(GridEXColumn[] pColumns, string pPrefix)
        {
            return RenameColumnToPropertyNames(pColumns, "", pPrefix);
        }

        /// <summary>
        /// Looks the stripped name up by column name but writes ci.PColumnName back, so only the
        /// prefix changes here; DataMember and Key both become the new prefix plus the column name.
        /// </summary>
        public GridEXColumn[] RenameColumnToPropertyNames(GridEXColumn[] pColumns, string pOldPrefix, string pNewPrefix)
        {
            Entity.TableInfo tableInfo = this.PTableInfo;

            foreach (GridEXColumn gec in pColumns)
            {
                string key = GetRenameKey(gec.DataMember, pOldPrefix);
                if (key == null)
                {
                    continue;
                }
                Entity.ColumnInfo ci = tableInfo.Find(key);
                if (ci != null)
                {
                    gec.DataMember = pNewPrefix + ci.PColumnName;
                    gec.Key = pNewPrefix + ci.PColumnName;
                }
            }

            return pColumns;
        }

        public GridEXColumn RenamePropertyToColumnNames(GridEXColumn pColumn)
        {
            GridEXColumn[] cols = RenamePropertyToColumnNames(new GridEXColumn[] { pColumn }, "", "");
            return cols[0];
        }

        public GridEXColumn RenamePropertyToColumnNames(GridEXColumn pColumn, string pPrefix)
        {
            GridEXColumn[] cols = RenamePropertyToColumnNames(new GridEXColumn[] { pColumn }, pPrefix);
            return cols[0];
        }

        public GridEXColumn[] RenamePropertyToColumnNames(GridEXColumn[] pColumns)
        {
            return RenamePropertyToColumnNames(pColumns, "", "");
        }

        public GridEXColumn[] RenamePropertyToColumnNames(GridEXColumn[] pColumns, string pPrefix)
        {
            return RenamePropertyToColumnNames(pColumns, "", pPrefix);
        }

        public GridEXColumn[] RenamePropertyToColumnNames(GridEXColumn[] pColumns, string pOldPrefix, string pNewPrefix)
        {
            Entity.TableInfo tableInfo = this.PTableInfo;

            foreach (GridEXColumn gec in pColumns)
            {
                String key = GetRenameKey(gec.DataMember, pOldPrefix);
                if (key == null)
                {
                    continue;
                }
                Entity.ColumnInfo ci = tableInfo.FindProperty(key);
                if (ci != null)
                {
                    gec.DataMember = pNewPrefix + ci.PColumnName;
                    gec.Key = pNewPrefix + ci.PColumnName;
                }
            }

            return pColumns;
        }

        /// <summary>
        /// Returns null when an old prefix is given but the name does not start with it, so callers
        /// skip that column. With an empty prefix the name is returned unchanged.
        /// </summary>
        private string GetRenameKey(string pKey, string pOldPrefix)
        {
            String key = pKey;
            if (StringHandler.IsFilled(pOldPrefix))
            {
                if (key.StartsWith(pOldPrefix))
                {
                    key = key.Substring(pOldPrefix.Length);
                }
                else
                {
                    key = null;
                }
            }

            return key;
        }

        public GridEXColumn GetGridExColumn(string pDataMember, string pCaptionKey)
        {
            return GridEXColumnHelper.GetGridExColumn(pDataMember, pCaptionKey);
        }

        public GridEXColumn GetGridExColumnCheckBox(string pDataMember, string pCaptionKey)
        {
            return GridEXColumnHelper.GetGridExColumnCheckBox(pDataMember, pCaptionKey);
        }

        /// <summary>
        /// Clears the array of default GridEX columns. The DEFAULT columns all anyway virtual columns!
        /// </summary>
        public void ClearDefaultGridExColumns()
        {
            // Setting null makes the getter hand back a new empty array.
            this.PDefaultGridExColumns = null;
        }

        /// <summary>
        /// Appends a new GridEX column to the array of default GridEX columns. The DEFAULT columns all anyway virtual columns!
        /// </summary>
        /// <param name="pNewColumn">The GridEXColumn to append.</param>
        public void AddDefaultGridExColumn(GridEXColumn pNewColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnAt(PDefaultGridExColumns, pNewColumn, -1);
        }

        public void AddDefaultGridExColumnAt(GridEXColumn pNewColumn, int pPosition)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnAt(PDefaultGridExColumns, pNewColumn, pPosition);
        }

        public void AddDefaultGridExColumnBefore(GridEXColumn pBeforeColumn, GridEXColumn pNewColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnBefore(PDefaultGridExColumns, pBeforeColumn, pNewColumn);
        }

        public void AddDefaultGridExColumnBefore(string pBeforeColumnKey, GridEXColumn pNewColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnBefore(PDefaultGridExColumns, pBeforeColumnKey, pNewColumn);
        }

        public void AddDefaultGridExColumnAfter(GridEXColumn pAfterColumn, GridEXColumn pNewColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnAfter(PDefaultGridExColumns, pAfterColumn, pNewColumn);
        }

        public void AddDefaultGridExColumnAfter(string pAfterColumnKey, GridEXColumn pNewColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.AddGridExColumnAfter(PDefaultGridExColumns, pAfterColumnKey, pNewColumn);
        }

        public void RemoveDefaultGridExColumn(GridEXColumn pColumn)
        {
            PDefaultGridExColumns = GridEXColumnHelper.RemoveGridExColumn(PDefaultGridExColumns, pColumn);
        }
        public void RemoveDefaultGridExColumn(string pColumnKey)
        {
            PDefaultGridExColumns = GridEXColumnHelper.RemoveGridExColumn(PDefaultGridExColumns, pColumnKey);
        }

        /// <summary>
        /// Only rows of this set's first table are cached, and nothing is cached while caching is
        /// off.
        /// </summary>
        public void AddToCache(Entity pEntity, DataRow pRow)
        {
            if (useCaching && pRow != null && pRow.Table == this.PTable)
            {
                PEntityCache[pRow] = pEntity;
            }
        }

        public void ClearEntityCache()
        {
            this.entityCache = null;
        }

        /// <summary>
        /// Gets a complete list of all items in the entityset e.g. to fill comboboxes. The list is containing also one additional item at the
        /// first position, that has the property pDisplayProperty set to pEmptyElementText.
        /// </summary>
        /// <param name="pDisplayProperty">the display property</param>
        /// <param name="pEmptyElementText">the text for the empty element</param>
        /// <returns>an arraylist with entities, the first element is empty, and represents also "ALL"</returns>
        public ArrayList GetEntityArrayList(string pDisplayProperty, string pEmptyElementText)
        {
            return GetEntityArrayList(pDisplayProperty, pEmptyElementText, null, null);
        }

        /// <summary>
        /// Gets a complete list of all items in the entityset e.g. to fill comboboxes. The list is containing also one additional item at the
        /// first position, that has the properties: pDisplayProperty set to pEmptyElementText, pValueProperty is set to pValue param.
        /// The returned entities are also cached, so the performance will be peak!
        /// </summary>
        /// <param name="pDisplayProperty">the display property</param>
        /// <param name="pEmptyElementText">the text for the empty element</param>
        /// <param name="pValueProperty">the value property of the empty element</param>
        /// <param name="pValue">The value that is assigned to the empty element, as for pValueProperty</param>
        /// <returns>an arraylist with entities, containing also the first artificial empty entity.</returns>
        /// <example>
        ///  ddlStatus.ValueList.DataMember = "generic";
        ///  ddlStatus.ValueList.DisplayMember = Entscheid.PPropertyNames.Name;
        ///  ddlStatus.ValueList.ValueMember = Entscheid.PPropertyNames.PEntscheidID;
        ///  ddlStatus.ValueList.DataSource = this.myEntityOutOfEntscheidSet.GetEntityArrayList(Entscheid.PPropertyNames.Name, "== "+ResourceManagerIG.GetString("IC_All") + " ==", Entscheid.PPropertyNames.PEntscheidID, int.MinValue);
        /// </example>
        public ArrayList GetEntityArrayList(string pDisplayProperty, string pEmptyElementText, string pValueProperty, object pValue)
        {
            LoggerIG.StartPerformance(this,"GetEntityArrayList Count: "+PCount);
            // The list is one longer than PCount so the optional empty element at index 0 fits
            // without growing it.
            ArrayList ar = new ArrayList(this.PCount + 1);

            if (pDisplayProperty != null && pEmptyElementText != null)
            {
                Object o = System.Activator.CreateInstance(PEntityType);
                // Properties are set by name through reflection. A name that is missing or
                // read-only throws here, before any entity is added.
                PEntityType.InvokeMember(pDisplayProperty, System.Reflection.BindingFlags.SetProperty, null, o, new object[] { pEmptyElementText });
                if (pValueProperty != null && pValueProperty.Length > 0)
                {
                    PEntityType.InvokeMember(pValueProperty, System.Reflection.BindingFlags.SetProperty, null, o, new object[] { pValue });
                }
                ar.Add(o);
            }

            if (this.PUseCaching)
            {
            }

            for (int i = 0; i < this.PCount; i++)
            {
                ar.Add(this.GetEntity(i));
            }
            LoggerIG.EndPerformance(this);
            return ar;
        }

        public ArrayList PEntities
        {
            get
            {
                LoggerIG.StartPerformance(this,"PEntities Count: "+PCount);
                if (this.PUseCaching)
                {
                }

                // Covers only the filtered rows when a filter is set, and every entity built here
                // enters the cache while caching is on.
                ArrayList ar = new ArrayList(PCount);
                for (int i = 0; i < PCount; i++)
                {
                    ar.Add(GetEntity(i));
                }
                LoggerIG.EndPerformance(this);
                return ar;
            }
        }

        /// <summary>
        /// You need a list of all items in this entityset to connect Records to this entityset. Use this method to
        /// generate such a list that could than be used in a sql-statment like: select * from table1 where id in (<list>).
        /// </summary>
        /// <param name="pPropertyName">The name of the property in the Entity, that should be retrieved. Note that this datatype is not string!</param>
        /// <param name="pEnvelope">("'" is used to escape strings, "" the other evelope is normaly used to use numeric values.</param>
        /// <returns>a list of strings, e.g. "1","2","3" for the pPropertyName SachbearbeiterID in Akte and the range (one, two, three)</returns>
        public List<string> GetInList(string pPropertyName, string pEnvelope)
        {
            return GetInList(PEntities, pPropertyName, pEnvelope);
        }

        /// <summary>
        /// You need a list of all items in this entityset to connect Records to this entityset. Use this method to
        /// generate such a list that could than be used in a sql-statment like: select * from table1 where id in (<list>).
        /// </summary>
        /// <param name="pEntities">The list of entities to use to collect the values</param>
        /// <param name="pPropertyName">The name of the property in the Entity, that should be retrieved. Note that this datatype is not string!</param>
        /// <param name="pEnvelope">("'" is used to escape strings, "" the other evelope is normaly used to use numeric values.</param>
        /// <returns>a list of strings, e.g. "1","2","3" for the pPropertyName SachbearbeiterID in Akte and the range (one, two, three)</returns>
        public static List<string> GetInList(ArrayList pEntities, string pPropertyName, string pEnvelope)
        {
            return GetInList(new List<Entity>((Entity[])pEntities.ToArray(typeof(Entity))), pPropertyName, pEnvelope);
        }

        /// <summary>
        /// You need a list of all items in this entityset to connect Records to this entityset. Use this method to
        /// generate such a list that could than be used in a sql-statment like: select * from table1 where id in (<list>).
        /// </summary>
        /// <param name="pEntities">The list of entities to use to collect the values</param>
        /// <param name="pPropertyName">The name of the property in the Entity, that should be retrieved. Note that this datatype is not string!</param>
        /// <param name="pEnvelope">("'" is used to escape strings, "" the other evelope is normaly used to use numeric values.</param>
        /// <returns>a list of strings, e.g. "1","2","3" for the pPropertyName SachbearbeiterID in Akte and the range (one, two, three)</returns>
        public static List<string> GetInList(List<Entity> pEntities, string pPropertyName, string pEnvelope)
        {
            // Values are collected as dictionary keys, so duplicates appear once. Entities whose
            // value is null or whose getter throws are skipped. The property is resolved from the
            // first entity's table info only.
            Dictionary<String, Object> val = new Dictionary<string, object>();
            if (pEntities.Count > 0)
            {
                Entity.ColumnInfo ci = pEntities[0].PTableInfo.FindProperty(pPropertyName);
                if (ci != null)
                {
                    foreach (Entity e in pEntities)
                    {
                        try
                        {
                            // pEnvelope is simply put on both sides of the value. Envelope
                            // characters inside the value are doubled.
                            string sv = ci.GetPropertyValue(e).ToString();
                            if (!string.IsNullOrEmpty(pEnvelope))
                            {
                                sv = sv.Replace(pEnvelope, pEnvelope + pEnvelope);
                            }
                            val[pEnvelope + sv + pEnvelope] = null;
                        }
                        catch
                        {
                        }
                    }

                }
            }
            // If we don't have any entities, we give back a list, that has a guess unique value
            if (val.Count <= 0)
            {
                // An empty result still holds one entry, the enveloped int.MinValue, so an "in
                // (…)" list built from it never comes out empty.
                val[pEnvelope + int.MinValue.ToString() + pEnvelope] = null;
            }
            return new List<String>(val.Keys);
        }

        public string GetInString(string pPropertyName, string pEnvelope)
        {
            return GetInString(this.PEntities, pPropertyName, pEnvelope);
        }

        public static string GetInString(ArrayList pEntities, string pPropertyName, string pEnvelope)
        {
            return GetInString(new List<Entity>((Entity[])pEntities.ToArray(typeof(Entity))), pPropertyName, pEnvelope);
        }

        /// <summary>
        /// The values are joined with ",", for example "1,2,3", or "'a','b'" when pEnvelope is "'".
        /// </summary>
        public static string GetInString(List<Entity> pEntities, string pPropertyName, string pEnvelope)
        {
            List<string> lst = GetInList(pEntities, pPropertyName, pEnvelope);
            return StringHandler.ArrayListToString(new ArrayList(lst), ",");
        }

        /// <summary>
        /// Creates a relate-by Dictionary with the specified properties of the entities. All properties and
        /// columns must be of the entity.
        /// </summary>
        public void CreateRelateBy(params string[] pPropertyOrColumnNames)
        {
            List<Entity.ColumnInfo> lst = new List<Entity.ColumnInfo>();
            foreach (String pn in pPropertyOrColumnNames)
            {
                Entity.ColumnInfo ci = null;
                // Names starting with "P" are tried as property names first, then as column names.
                // A name that matches neither adds a null entry, and building the key then throws.
                if (pn.StartsWith("P"))
                {
                    ci = this.PTableInfo.FindProperty(pn);
                }
                if (ci == null)
                {
                    ci = this.PTableInfo.Find(pn);
                }
                lst.Add(ci);
            }
            relateBy = new Dictionary<string, List<Entity>>();
            foreach (Entity e in this.PEntities)
            {
                String key = GetGroupKey(e, lst);
                if (!relateBy.ContainsKey(key))
                {
                    relateBy[key] = new List<Entity>();
                }
                relateBy[key].Add(e);
            }
        }

        /// <summary>
        /// The key is the property values joined by "_", with trailing underscores trimmed. For
        /// example 5 and "A" give "5_A". Values that contain "_" or end in it can make different
        /// groups collide.
        /// </summary>
        private string GetGroupKey(Entity pEntity, List<Entity.ColumnInfo> pGroupProp)
        {
            StringBuilder key = new StringBuilder();
            foreach (Entity.ColumnInfo ci in pGroupProp)
            {
                key.Append(ci.GetPropertyValue(pEntity));
                key.Append("_");
            }
            return key.ToString().TrimEnd(new char[] { '_' });
        }

        /// <summary>
        /// Gets a list of "related" entities that are connected together by the given properties.
        /// </summary>
        /// <param name="pEntity">The entity for that we need relations.</param>
        /// <param name="pPropertyNames">The property names to relate by.</param>
        /// <returns></returns>
        public List<Entity> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            // The dictionary is built only on the first call. Later calls with other property
            // names build a key that is looked up in the old grouping and may match nothing.
            if (relateBy == null)
            {
                CreateRelateBy(pPropertyNames);
            }

            List<Entity.ColumnInfo> lst = new List<Entity.ColumnInfo>();
            foreach (String pn in pPropertyNames)
            {
                Entity.ColumnInfo ci = pEntity.PTableInfo.FindProperty(pn);
                lst.Add(ci);
            }
            String key = GetGroupKey(pEntity, lst);
            return GetRelatedFor(key);
        }

        /// <summary>
        /// This assumes CreateRelateBy has run; until then relateBy is null and the lookup throws.
        /// </summary>
        public List<Entity> GetRelatedFor(string pGroupKey)
        {
            if (relateBy.ContainsKey(pGroupKey))
            {
                return relateBy[pGroupKey];
            }
            return new List<Entity>();
        }

        /// <summary>
        /// Clears the specified filter in this entityset.
        /// </summary>
        public void ClearFilter()
        {
            filter = null;
        }

        /// <summary>
        /// Sets the BindingSource filter and makes all others unvalid. This Method updates all Data Rows first if
        /// filter or sort contains any virtual column so this should only be done if absolutly needed.
        /// </summary>
        /// <param name="pFilter"></param>
        public void SetFilter(BindingSource pFilter, bool pFilterOrSortHasVirtualColumns)
        {
            // A filter BindingSource is bound to this set and its table, so its Count and item
            // order replace the table's row order in GetCount and GetRow. Passing null clears the
            // filter.
            if (pFilter != null)
            {
                // update sort and filter to work with rows and not with entities!
                if (pFilterOrSortHasVirtualColumns)
                {
                    // Virtual property values are written into the rows first, because the
                    // BindingSource can only filter and sort on row data.
                    UpdateDataRows(true);
                }

                pFilter.DataSource = this;
                pFilter.DataMember = PTable.TableName;
                filter = pFilter;
            }
            else
            {
                filter = pFilter;
            }
        }

        /// <summary>
        /// Sets the DataView filter and makes all others uninvalid. This Method updates all Data Rows first if
        /// filter or sort contains any virtual column so this should only be done if absolutly needed.
        /// </summary>
        /// <param name="pFilter">The filter expression</param>
        /// <param name="pSort">The sort expression</param>
        public void SetFilter(string pFilter, string pSort, bool pFilterOrSortHasVirtualColumns)
        {
            // update sort and filter to work with rows and not with entities!
            if (pFilterOrSortHasVirtualColumns)
            {
                UpdateDataRows(true);
            }
            // An existing BindingSource is reused, so a BindingSource set earlier through the
            // other overload gets its filter and sort replaced.
            if (filter == null)
            {
                filter = new BindingSource();
            }

            filter.DataSource = this;
            filter.DataMember = PTable.TableName;
            filter.Filter = pFilter;
            filter.Sort = pSort;
        }
        #endregion

    }
}
