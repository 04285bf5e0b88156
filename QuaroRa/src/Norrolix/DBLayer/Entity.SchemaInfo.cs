/*
 * Nested types of Entity that describe a table and its columns, and derive from that description
 * DataTable layouts, comma-separated column lists and a label table with one caption row per
 * language. TableInfo holds the table-level data and a ColumnInfoCollection of ColumnInfo objects,
 * plus an FKInfoCollection of relations. ColumnInfo ties one column to an entity property, a
 * data-row column and a service-object property through lazily resolved reflection, and finds its
 * caption from a GridEX column on an entity-set template or from resource strings. PColumnInfos
 * must be assigned before anything else reads it; its setter appends three virtual flag columns,
 * and every read hands out a shallow copy. The label methods temporarily switch
 * LoginUser.PUserInfo.PTempSprache and the resource manager's caption dialog flag, and set both
 * back afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using System.Collections.Generic;

using CX = Ch.Norrolix.DBLayer;
using Ch.Norrolix.DBLayer;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Klasse die Informationen über eine Tabelle enthält
    /// </summary>

    public partial class Entity
    {
        #region .. TableInfo ...

        
        /// <summary>
        /// class TableInfo represent the Information of a table [table name, prefix, caption, etc.]
        /// </summary>
        public class TableInfo
        {
            /// <summary>
            /// Names the shared label table in a DataSet and its int language column;
            /// FillLabelColumns makes that column the primary key so that each language has exactly
            /// one row.
            /// </summary>
            public const string CLabelLanguage = "LabelLanguage";
            public const string CLabelTable = "LabelTable";

            /// <summary>
            /// This constructor leaves entitySetType null; only the next one sets it.
            /// PEntitySetTemplate needs that type, so for tables built here ColumnInfo.PCaption
            /// gets no GridEX caption and falls through to the resource lookup.
            /// </summary>
            public TableInfo(string pTableName, Type pEntityType, string pCaptionPrefix, bool pKeyByNumerator, bool pKeyByIncrement, bool pKeyByManuel)
            {
                name = pTableName;
                entityType = pEntityType;
                captionPrefix = pCaptionPrefix;
                keyByNumerator = pKeyByNumerator;
                keyByIncrement = pKeyByIncrement;
                keyByManuel = pKeyByManuel;
            }
            public TableInfo(string pTableName, Type pEntityType, Type pEntitySetType, string pCaptionPrefix, bool pKeyByNumerator, bool pKeyByIncrement, bool pKeyByManuel)
            {
                name = pTableName;
                entityType = pEntityType;
                entitySetType = pEntitySetType;
                captionPrefix = pCaptionPrefix;
                keyByNumerator = pKeyByNumerator;
                keyByIncrement = pKeyByIncrement;
                keyByManuel = pKeyByManuel;
            }

            private string name = "";
            private Type entityType = null;
            private Type entitySetType = null;
            private Type serviceObjType = null;
            private string captionPrefix = "";
            /// <summary>
            /// Empty until SetPrefix2 runs, and SetPrefix2 always leaves it ending in an
            /// underscore; PPrefix appends it after the entity type name.
            /// </summary>
            private string prefix2 = "";
            private bool keyByNumerator = false;
            private bool keyByIncrement = false;
            private bool keyByManuel = false;
            /// <summary>
            /// Master column list. Readers get shallow copies through PColumnInfos, so sorting or
            /// adding to a copy leaves this list unchanged, while the ColumnInfo objects themselves
            /// are shared.
            /// </summary>
            private ColumnInfoCollection ciCol = null;
            private FKInfoCollection fkiCol = null;
            /// <summary>
            /// Built once by PEntitySetTemplate and never handed out directly; each caller receives
            /// a clone.
            /// </summary>
            private EntitySet entitySetTemplate = null;
            private IGCache igcache = null;
            private Type databaseHandlerType = null;
            /// <summary>
            /// Per-prefix cache of GetColumnList results, created on first use; reassigning
            /// PColumnInfos does not clear it.
            /// </summary>
            private Hashtable columnStrings = null;


            public Type PEntityType
            {
                get { return entityType; }
            }

            /// <summary>
            /// Entity.FillServiceObject and FillFromServiceObject set this from the service
            /// object's runtime type; ColumnInfo resolves its service-object PropertyInfos against
            /// it.
            /// </summary>
            internal Type PServiceObjType
            {
                get { return serviceObjType; }
                set { serviceObjType = value; }
            }

            public Type PDataBaseHandlerType
            {
                get { return databaseHandlerType; }
                set { databaseHandlerType = value; }
            }

            public DataBaseHandler PDataBaseHandler
            {
                get
                {
                    // Creates a new handler on every read, so two reads never share one. The type
                    // needs a public parameterless constructor and must derive from
                    // DataBaseHandler, otherwise Activator or the cast throws.
                    object obj = Activator.CreateInstance(PDataBaseHandlerType);
                    return (DataBaseHandler)obj;
                }
            }
            /// <summary>
            /// Returns the name of the key.
            /// </summary>
            public string PTableName
            {
                // Returns the table name given to the constructor; it also names the table that
                // PEntitySetTemplate and CreateSchema create.
                get { return name; }
            }

            /// <summary>
            /// Returns the name of the key + an underscore character
            /// </summary>
            public string PPrefix
            {
                // For example, entity type Adresse without a SetPrefix2 call gives "Adresse_", and
                // after SetPrefix2("gv") it gives "Adresse_gv_". Label-table column names are
                // PPrefix plus the column name.
                get { return PEntityType.Name + "_" + prefix2; }
            }
            /// <summary>
            /// AddLabelColumn swaps PPrefix for this value to build a resource key.
            /// </summary>
            public string PCaptionPrefix
            {
                get { return captionPrefix; }
            }
            public bool PKeyByNumerator
            {
                get { return keyByNumerator; }
            }
            public bool PKeyByIncrement
            {
                get { return keyByIncrement; }
            }
            public bool PKeyByManuel
            {
                get { return keyByManuel; }
            }

            public Type PEntitySetType
            {
                get { return entitySetType; }
            }

            public EntitySet PEntitySetTemplate
            {
                get
                {
                    // Built on first read: an EntitySet of entitySetType gets one table named
                    // PTableName, with a column of PColumnType for every non-virtual column info.
                    if (entitySetTemplate == null)
                    {
                        // Table etc. only needed for metadata
                        EntitySet es = (EntitySet)Activator.CreateInstance(entitySetType);
                        DataTable dt = es.Tables.Add(PTableName);
                        foreach (ColumnInfo ci in PColumnInfos)
                        {
                            // Virtual columns get no DataTable column here, so the template holds
                            // only the non-virtual layout.
                            if (ci.PIsVirtual) continue;
                            DataHelper.AddNewColumn(dt, ci.PColumnName, ci.PColumnType);
                        }
                        entitySetTemplate = es;
                    }
                    // Every read returns Clone() of the cached set rather than the set itself, so
                    // callers such as ColumnInfo.PCaption each get their own instance.
                    return (EntitySet)entitySetTemplate.Clone();
                }
            }

            /// <summary>
            /// Cache of this table, maybe null.
            /// </summary>
            public IGCache PIGCache
            {
                get { return igcache; }
                set { igcache = value; }
            }

            public ColumnInfoCollection PColumnInfos
            {
                get
                {
                    // Returns ciCol.Clone(): a new collection holding the same ColumnInfo objects.
                    // The setter must have run first, because a null ciCol makes this read throw.
                    // Each loop below that reads PColumnInfos therefore copies the list once per
                    // call.
                    return ciCol.Clone();
                }
                set
                {
                    // Assigning stores the given collection object itself and then appends three
                    // virtual bool columns to it, so the caller's collection gains them too.
                    // Assigning null clears the list and adds nothing.
                    ciCol = value;
                    if (ciCol != null)
                    {
                        ColumnInfo ci = null;
                        // The 22 flags select the constructor with the journal flag: sixteen
                        // false, then true for pIsVirtual, then false for the update, import and
                        // journal flags. The index -1 and the virtual flag keep these entries out
                        // of GetDBColumns, PIsDBColumn and GetColumnList.
                        ci = ciCol.Add(new ColumnInfo(-1, Entity.CPIsToDelete, Entity.CPIsToDelete, typeof(bool), typeof(bool), System.Data.SqlDbType.SmallInt, 0, 0, "", -1, "PColPIsToDelete", "PColPIsToDelete", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, this));
                        // PIsEntityProperty is not a constructor argument, so it is set on the
                        // instance that Add returns.
                        ci.PIsEntityProperty = true;
                        ci = ciCol.Add(new ColumnInfo(-1, Entity.CPIsViewSelected, Entity.CPIsViewSelected, typeof(bool), typeof(bool), System.Data.SqlDbType.SmallInt, 0, 0, "", -1, "PColPIsViewSelected", "PColPIsViewSelected", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, this));
                        ci.PIsEntityProperty = true;
                        ci = ciCol.Add(new ColumnInfo(-1, Entity.CPHasTermineOrAufgabenVerweis, Entity.CPHasTermineOrAufgabenVerweis, typeof(bool), typeof(bool), System.Data.SqlDbType.SmallInt, 0, 0, "", -1, "PColPHasTermineOrAufgabenVerweis", "PColPHasTermineOrAufgabenVerweis", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false, false, false, false, this));
                        ci.PIsEntityProperty = true;

                    }
                }
            }

            public FKInfoCollection PFKInfos
            {
                get
                {
                    // Unlike PColumnInfos, this returns the stored collection itself, so callers'
                    // changes affect this table info.
                    return fkiCol;
                }
                set
                {
                    fkiCol = value;
                }
            }


            /// <summary>
            /// Gibt zurück, ob in der Tabelle überhaupt ein LastImportDate-Feld vorhanden ist
            /// </summary>
            public bool PHasLastImportDate
            {
                get
                {
                    // Returns true as soon as one column's PIsLastImportDate matches, and that
                    // test looks only at the column name; an empty list gives false.
                    foreach (ColumnInfo ci in PColumnInfos)
                    {
                        if (ci.PIsLastImportDate)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            public bool PHasIgnoreCustomerChanges
            {
                get
                {
                    // Returns true if any column was built with pOnImportIgnoreIfDateChanged set;
                    // an empty list gives false.
                    foreach (ColumnInfo ci in PColumnInfos)
                    {
                        if (ci.POnImportIgnoreIfDateChanged)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            /// <summary>
            /// Gets a new DataBaseHandler-Instance from the DataBaseHandler-Type represented by an entity
            /// </summary>
            public DataBaseHandler PNewDataBaseHandler
            {
                get
                {
                    // Same as PDataBaseHandler, a fresh instance on each read, but it reads the
                    // field directly; with no handler type set, Activator throws.
                    Object obj = Activator.CreateInstance(this.databaseHandlerType);
                    return (DataBaseHandler)obj;
                }
            }

            /// <summary>
            /// Set the prefix after the prefix 
            /// </summary>
            /// <param name="pPrefix2"></param>
            public void SetPrefix2(string pPrefix2)
            {
                prefix2 = pPrefix2;
                // Appends an underscore only when one is missing, so "gv" and "gv_" both store
                // "gv_". An empty string becomes "_", and PPrefix then reads "Adresse__".
                if (!prefix2.EndsWith("_"))
                {
                    prefix2 += "_";
                }
            }

            public Entity.ColumnInfo Find(string pColumnName)
            {
                // Looks up the column name, ignoring case, in a new copy, so the copy's name
                // dictionary is rebuilt on every call.
                return PColumnInfos.Find(pColumnName);
            }
            public Entity.ColumnInfo FindProperty(string pPropertyName)
            {
                // Looks up the property name, ignoring case. When two columns share a property
                // name the later one wins, whereas Find returns the first match for a shared
                // column name.
                return PColumnInfos.FindProperty(pPropertyName);
            }


            public string GetColumnList()
            {
                // Unprefixed list, cached under the empty-string key.
                return GetColumnList("");
            }

            /// <summary>
            /// Gets the columns separated by comma
            /// </summary>
            /// <returns>a list of all properties with the given prefix (can be empty string).</returns>
            public string GetColumnList(string pPrefix)
            {
                if (columnStrings == null)
                {
                    columnStrings = new Hashtable();
                }
                // Asterisks are stripped before use, so "a.*" and "a." share one cache entry and
                // yield a list of the form "a.Col1,a.Col2".
                pPrefix = pPrefix.Replace("*", "");
                // Cached strings are returned as they stand; later changes to PColumnInfos do not
                // reach them.
                if (columnStrings.Contains(pPrefix))
                {
                    return (string)columnStrings[pPrefix];
                }
                ArrayList columns = new ArrayList();
                foreach (ColumnInfo col in PColumnInfos)
                {
                    // PIsDBColumn also drops columns with a negative index and the derived
                    // boolean, boolean-text, name and formatted-date columns, which is stricter
                    // than GetDBColumns.
                    if (!col.PIsDBColumn) continue;
                    columns.Add(pPrefix + col.PColumnName);
                }

                // Stored before returning, so the next call with the same prefix skips the loop.
                columnStrings[pPrefix] = StringHandler.ArrayListToString(columns, ',');
                return (string)columnStrings[pPrefix];
            }

            public List<string> GetColumnNames(params string[] pExcludeColumns)
            {
                // Returns names in collection order from GetDBColumns, so non-virtual entries that
                // PIsDBColumn would reject are included. Exclusions match exactly and
                // case-sensitively; a null array excludes nothing.
                List<string> cols = new List<string>();
                List<string> excludeCols = new List<string>();
                if (pExcludeColumns != null)
                {
                    excludeCols.AddRange(pExcludeColumns);
                }
                foreach (ColumnInfo ci in PColumnInfos.GetDBColumns())
                {
                    if (excludeCols.Contains(ci.PColumnName)) continue;
                    cols.Add(ci.PColumnName);
                }
                return cols;
            }

            /// <summary>
            /// Inits a data set schema table - creates one if needed - all base columns will be created, too with Caption *** will be removed from caption.
            /// </summary>
            /// <param name="pDataSet">The data set to create the table.</param>
            /// <param name="pDbColumns">Determines whether db columns (true) should be included</param>
            /// <param name="pVirtualColumns">Determines whether virtual columns (true) should be included</param>
            public DataTable CreateSchema(DataSet pDataSet, bool pDbColumns, bool pVirtualColumns)
            {
                // Returns the table named PTableName in pDataSet, adding it if absent.
                DataTable dt = null;
                if (!pDataSet.Tables.Contains(PTableName))
                {
                    dt = pDataSet.Tables.Add(PTableName);
                }
                else
                {
                    dt = pDataSet.Tables[PTableName];
                }
                // Removing the existing columns first is what sets CreateSchema apart from
                // FillSchema, which only adds missing columns; the result has exactly the
                // requested layout.
                dt.Columns.Clear();

                FillSchema(dt, pDbColumns, pVirtualColumns);
                return dt;
            }


            public void FillSchemaForPartialSelect(DataTable pDataTable, string pPrefix, params string[] pColumns)
            {
                // A null or empty pColumns leaves the table untouched, rows included.
                if ((pColumns == null || pColumns.Length == 0)) return;
                // DataTable.Clear removes rows only; existing columns stay and are skipped below.
                pDataTable.Clear();
                if (pColumns != null)
                {
                    List<string> cols = new List<string>(pColumns);
                    // Keying by PIndex puts the columns in the entity's own order, whatever order
                    // pColumns has; if two columns share an index, only the later one is kept.
                    SortedDictionary<int, ColumnInfo> sortedCols = new SortedDictionary<int, ColumnInfo>();
                    foreach (ColumnInfo ci in PColumnInfos.GetDBColumns())
                    {
                        // Requested DB columns are kept, and so is every key, FK and timestamp
                        // column. For example, pColumns {"Name"} with key ID at index 0, Name at 2
                        // and timestamp TS at 5 yields ID, Name, TS. Matching against pColumns is
                        // exact and case-sensitive.
                        if (!cols.Contains(ci.PColumnName) && !ci.PIsKey && !ci.PIsFK && !ci.PIsTimeStamp) continue;
                        sortedCols[ci.PIndex] = ci;
                    }
                    foreach (ColumnInfo ci in sortedCols.Values)
                    {
                        // pPrefix is used as given; unlike FillSchema, no underscore is appended.
                        if (pDataTable.Columns.Contains(pPrefix + ci.PColumnName)) continue;
                        pDataTable.Columns.Add(new DataColumn(pPrefix + ci.PColumnName, ci.PColumnType));
                    }
                }

            }

            public void FillSchema(DataSet pDataSet, bool pDbColumns, bool pVirtualColumns)
            {
                FillSchema(pDataSet, "", pDbColumns, pVirtualColumns);
            }
            public void FillSchema(DataSet pDataSet, string pPrefix, bool pDbColumns, bool pVirtualColumns)
            {
                DataTable dt = null;
                // Adds the table if it is missing but, unlike CreateSchema, keeps its existing
                // columns.
                if (!pDataSet.Tables.Contains(PTableName))
                {
                    pDataSet.Tables.Add(PTableName);
                }
                dt = pDataSet.Tables[PTableName];

                FillSchema(dt, pPrefix, pDbColumns, pVirtualColumns);
            }

            public void FillSchema(DataTable pDataTable, bool pDbColumns, bool pVirtualColumns)
            {
                FillSchema(pDataTable, "", pDbColumns, pVirtualColumns);
            }
            public void FillSchema(DataTable pDataTable, string pPrefix, bool pDbColumns, bool pVirtualColumns)
            {
                // Normalizes the prefix: "adr" becomes "adr_" and "adr_" stays as it is. A prefix
                // that StringHandler.IsFilled rejects is used unchanged.
                if ((StringHandler.IsFilled(pPrefix) && !pPrefix.EndsWith("_")))
                {
                    pPrefix += "_";
                }

                if (pDbColumns)
                {
                    foreach (ColumnInfo ci in PColumnInfos.GetDBColumns())
                    {
                        string pName = pPrefix + ci.PColumnName;
                        // Only missing columns are added; an existing column of the same name
                        // keeps its type.
                        if (!pDataTable.Columns.Contains(pName))
                        {
                            pDataTable.Columns.Add(new DataColumn(pName, ci.PColumnType));
                        }
                    }
                }

                if (pVirtualColumns)
                {
                    // GetVirtualColumns also returns the three flag columns that the PColumnInfos
                    // setter appends.
                    foreach (ColumnInfo ci in PColumnInfos.GetVirtualColumns())
                    {
                        // Virtual columns that share another column get no DataColumn of their
                        // own.
                        if (ci.PHasSharedColumn) continue;
                        string pName = pPrefix + ci.PColumnName;
                        if (!pDataTable.Columns.Contains(pName))
                        {
                            // Virtual columns take PDataRowType, which is the column type only
                            // when the property is typed object, and otherwise the property type.
                            pDataTable.Columns.Add(new DataColumn(pName, ci.PDataRowType));
                        }
                    }
                }
            }

            /// <summary>
            /// Fully featured LabelTable.
            /// Includes Prefix, ColumnNames, FrenchCaption, GermanCaption and ItalianCaption.
            /// Caption is not available for many entities, or only caption to custom datagrids
            /// </summary>
            /// <returns>
            /// returns LabelTable - maybe empty if there are no captionstates
            /// </returns>
            public DataTable GetLabelTable(DataSet pDataSet)
            {
                DataTable dt = null;
                // The label table is shared by every TableInfo that fills into the same DataSet;
                // PPrefix keeps their columns apart. When the table is missing it is created
                // without columns, and FillLabelSchema and FillLabelColumns add columns and rows.
                if (!DataHelper.ContainsTable(pDataSet, CLabelTable))
                {
                    dt = new DataTable(CLabelTable);
                    pDataSet.Tables.Add(dt);
                }
                else
                {
                    dt = pDataSet.Tables[CLabelTable];
                }
                return dt;

            }

            /// <summary>
            /// Fully featured LabelTable.
            /// Includes Prefix, ColumnNames, FrenchCaption, GermanCaption and ItalianCaption.
            /// Caption is not available for many entities, or only caption to custom datagrids
            /// </summary>
            public void FillLabelSchema(DataSet pDataSet)
            {
                DataTable labelTable = GetLabelTable(pDataSet);
                FillLabelSchema(labelTable);
            }
            /// <summary>
            /// Fully featured LabelTable.
            /// Includes Prefix, ColumnNames, FrenchCaption, GermanCaption and ItalianCaption.
            /// Caption is not available for many entities, or only caption to custom datagrids
            /// </summary>
            public void FillLabelSchema(DataTable pLabelTable)
            {
                try
                {
                    // The int language column is added before the caption columns;
                    // FillLabelColumns later makes it the primary key.
                    DataHelper.AddNewColumn(pLabelTable, CLabelLanguage, typeof(int));
                    DataRowWriter dw = new DataRowWriter();
                    dw.PTable = pLabelTable;
                    // This is a copy, so the sorts below reorder only this local list and not
                    // ciCol.
                    ColumnInfoCollection columns = this.PColumnInfos;
                    // Sorting by column name makes the string columns appear alphabetically in the
                    // label table, for example Adresse_Name before Adresse_Ort.
                    columns.SortColumnName();
                    foreach (ColumnInfo ci in columns)
                    {
                        // Every column info, including virtual ones and the three flag columns,
                        // gets a string column named PPrefix plus the column name.
                        dw.EnsureColumn(PPrefix + ci.PColumnName, typeof(string));
                    }
                    columns.SortIndex();

                    // only the first row with data - the caption - for each sprache
                    DataRow captionRow = pLabelTable.NewRow();
                    pLabelTable.Rows.Add(captionRow);
                    // Hook for subclasses; in this class FillLabelColumns(DataRow) does nothing.
                    FillLabelColumns(captionRow);
                }
                catch (Exception ex)
                {
                    // Errors are logged and not rethrown, so the caller gets no exception even
                    // when the schema is only partly built.
                    LoggerIG.FatalEx(this, ex);
                }
            }
            /// <summary>
            /// Fully featured LabelTable.
            /// Includes Prefix, ColumnNames, FrenchCaption, GermanCaption and ItalianCaption.
            /// Caption is not available for many entities, or only caption to custom datagrids
            /// </summary>
            /// <param name="pDataSet">DataTable with Schema, maybe emtpy</param>
            public void FillLabelTable(DataSet pDataSet, SpracheInfo[] pSprachen)
            {
                DataTable labelTable = GetLabelTable(pDataSet);
                // Fills or updates one row per given language in the shared label table.
                FillLabelColumns(labelTable, pSprachen);
            }

            /// <summary>
            /// Fully featured LabelTable.
            /// Includes Prefix, ColumnNames, FrenchCaption, GermanCaption and ItalianCaption.
            /// Caption is not available for many entities, or only caption to custom datagrids
            /// </summary>
            /// <param name="pDataSet">DataTable with Schema, maybe emtpy</param>
            public void FillLabelTable(DataSet pDataSet, SpracheInfo pSprache)
            {
                FillLabelTable(pDataSet, new SpracheInfo[] { pSprache });
            }
            /// <summary>
            /// fast implementation on first row of label-table
            /// </summary>
            /// <param name="pLabelRow"></param>
            /// <param name="pColumnName"></param>
            protected void AddLabelColumn(DataRow pLabelRow, string pColumnName)
            {
                // Forwards to the DataSet of the row's table. The row must belong to a table
                // inside a DataSet, and the caption then goes to every label row there, not only
                // to pLabelRow.
                AddLabelColumn(pLabelRow.Table.DataSet, pColumnName);
            }
            protected void AddLabelColumn(DataRow pLabelRow, string pColumnName, string pColumnCaptionConstantOrValue, bool pUseResourceManager)
            {
                AddLabelColumn(pLabelRow.Table.DataSet, pColumnName, pColumnCaptionConstantOrValue, pUseResourceManager);
            }
            protected void AddLabelColumn(DataSet pDataSet, string pColumnName)
            {
                try
                {
                    // For example, PPrefix "Adresse_", captionPrefix "cp_" and column
                    // "Adresse_Ort" give the resource key "cp_Ort". A column that does not start
                    // with PPrefix is ignored.
                    string pColumnCaption = pColumnName;

                    if (pColumnCaption.StartsWith(PPrefix))
                    {
                        pColumnCaption = pColumnCaption.Substring(PPrefix.Length);
                        pColumnCaption = captionPrefix + pColumnCaption;
                        // Always goes through the resource manager, so the derived key is looked
                        // up once per language row.
                        AddLabelColumn(pDataSet, pColumnName, pColumnCaption, true);
                    }
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(this, ex);
                }
            }

            /// <summary>
            /// Fully featured LabelTable.
            /// Includes Prefix, ColumnNames, FrenchCaption, GermanCaption and ItalianCaption.
            /// Caption is not available for many entities, or only caption to custom datagrids
            /// </summary>
            protected void AddLabelColumn(DataSet pDataSet, string pColumnName, string pColumnCaptionConstantOrValue, bool pUseResourceManager)
            {
                DataTable labelTable = GetLabelTable(pDataSet);
                // The user's temporary language is saved here and restored after the catch, so it
                // is reset even after a logged failure.
                int tempsprache = LoginUser.PUserInfo.PTempSprache;
                try
                {
                    // With no rows the loop writes nothing, and the fatal log entry is the only
                    // effect.
                    if (!(labelTable.Rows.Count > 0))
                    {
                        LoggerIG.Fatal(this, "Es muss zuerst die FillLabelTable-Methode aufgerufen werden, damit eine sprachabhängige DataRow vorhanden ist");
                    }
                    DataRowWriter dw = new DataRowWriter();
                    foreach (DataRow labelRow in labelTable.Rows)
                    {
                        dw.PRow = labelRow;
                        // Each row must hold an int in LabelLanguage, as FillLabelColumns writes
                        // it; the cast is direct.
                        int sprache = (int)labelRow[CLabelLanguage];
                        // The resource lookup below runs while PTempSprache holds this row's
                        // language.
                        LoginUser.PUserInfo.PTempSprache = sprache;
                        // With pUseResourceManager set, the value is a resource key; otherwise it
                        // is a literal caption written unchanged into every language row.
                        if (pUseResourceManager)
                        {
                            dw.SetString(pColumnName, ResourceManagerIG.GetStringWithoutMnemonic(pColumnCaptionConstantOrValue));
                        }
                        else
                        {
                            dw.SetString(pColumnName, pColumnCaptionConstantOrValue);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(this, ex);
                }
                LoginUser.PUserInfo.PTempSprache = tempsprache;
            }

            /// <summary>
            /// Fully featured LabelTable.
            /// Includes Prefix, ColumnNames, FrenchCaption, GermanCaption and ItalianCaption.
            /// Caption is not available for many entities, or only caption to custom datagrids
            /// </summary>
            protected virtual void FillLabelColumns(DataTable pLabelTable, SpracheInfo[] pSprachen)
            {
                // The language list is built only when debug logging is on; each entry has the
                // form id(short name).
                if (LoggerIG.PDebugEnabled)
                {
                    ArrayList list = new ArrayList();
                    foreach (SpracheInfo si in pSprachen)
                    {
                        list.Add(si.PSpracheID + "(" + si.PSpracheBezKurz + ")");
                    }
                    LoggerIG.Debug(this, "FillLabelColumns for lang: " + StringHandler.ArrayListToString(list, ", ") + ", prefix: " + PPrefix, LoggerIG.Priority.DEBUG);
                }

                // Saved here and restored at the end, outside the try, so the temporary language
                // is reset after any logged exception too.
                int tempsprache = LoginUser.PUserInfo.PTempSprache;
                try
                {
                    // first row has the sprache
                    DataHelper.AddNewColumn(pLabelTable, CLabelLanguage, typeof(int));
                    // Making the language column the primary key lets Rows.Contains and Rows.Find
                    // locate a row by language id. Calling this method again therefore updates
                    // rows instead of adding duplicates.
                    pLabelTable.PrimaryKey = new DataColumn[] { pLabelTable.Columns[CLabelLanguage] };
                    // A language listed twice resolves to the same row the second time and is
                    // written again.
                    foreach (SpracheInfo si in pSprachen)
                    {
                        // PCaption for every column below is read while PTempSprache is this
                        // language.
                        LoginUser.PUserInfo.PTempSprache = si.PSpracheID;

                        DataRow SpracheRow = null;
                        // Existing rows are reused. New rows get the id in LabelLanguage before
                        // Rows.Add, because the primary key needs it.
                        if (pLabelTable.Rows.Contains(si.PSpracheID))
                        {
                            SpracheRow = pLabelTable.Rows.Find(si.PSpracheID);
                        }
                        else
                        {
                            SpracheRow = pLabelTable.NewRow();
                            DataHelper.SetDataRowValue(SpracheRow, CLabelLanguage, si.PSpracheID, typeof(int));
                            pLabelTable.Rows.Add(SpracheRow);
                        }

                        // The caption dialog is off while captions are read. The finally block
                        // sets it to true, not back to its earlier value.
                        ResourceManagerIG.PEnableCaptionDialog = false;
                        try
                        {
                            DataRowWriter dw = new DataRowWriter(SpracheRow);
                            // Writes each caption into the string column named PPrefix plus the
                            // column name, which FillLabelSchema creates; virtual columns are
                            // included.
                            foreach (ColumnInfo ci in PColumnInfos)
                            {
                                try
                                {
                                    string caption = ci.PCaption;
                                    dw.SetString(PPrefix + ci.PColumnName, caption);
                                }
                                catch (Exception ex)
                                {
                                    // A failing column is logged and skipped, so the remaining
                                    // columns of this language are still written.
                                    LoggerIG.FatalEx(this, ex);
                                }
                            }
                        }
                        finally
                        {
                            ResourceManagerIG.PEnableCaptionDialog = true;
                        }
                        // Called after the generic captions are written, so values the hook writes
                        // replace them.
                        FillLabelColumns(SpracheRow);
                    }
                }
                catch (Exception ex)
                {
                    LoggerIG.FatalEx(this, ex);
                }
                LoginUser.PUserInfo.PTempSprache = tempsprache;


            }

            protected virtual void FillLabelColumns(DataTable pLabelTable, SpracheInfo pSprache)
            {
                FillLabelColumns(pLabelTable, new SpracheInfo[] { pSprache });
            }

            /// <summary>
            /// Empty hook; subclasses add captions for extra columns of one language row.
            /// </summary>
            protected virtual void FillLabelColumns(DataRow pLabelRow)
            {
            }

        }
        #endregion

        #region .. ColumnInfo ..
        /// <summary>
        /// class to descripe any column
        /// </summary>
        public class ColumnInfo : IComparable
        {
            /// <summary>
            /// Form der älteren Entities ohne das Journal-Flag; die Spalte wird nicht ins Journal geschrieben.
            /// </summary>
            public ColumnInfo(int pIndex, string pColumnName, string pPropertyName, Type pPropertyType, Type pColumnType, SqlDbType pSqlType, int pSize, int pScale, string pFormat, int pEditSize, string pGridexPropNameView, string pGridexPropNameEntity,
                bool pIsKey, bool pIsTimeStamp, bool pIsFK, bool pIsCUser, bool pIsMUser, bool pIsCDate, bool pIsMDate, bool pIsReleaseGuid, bool pIsBooleanProperty, bool pIsBooleanTextProperty, bool pIsNameVornameProperty, bool pIsFormattedDateProperty, bool pIsDateTimeValueProperty, bool pHasSharedColumn, bool pIsSetServiceObjectProperty, bool pIsGetServiceObjectProperty,
                bool pIsVirtual, bool pNoUpdateDataRow, bool pAlwaysUpdateToFromDataRow, bool pOnImportIgnoreIfDateChanged, bool pOnImportIgnoreAlways, TableInfo pTableInfo)
                : this(pIndex, pColumnName, pPropertyName, pPropertyType, pColumnType, pSqlType, pSize, pScale, pFormat, pEditSize, pGridexPropNameView, pGridexPropNameEntity,
                pIsKey, pIsTimeStamp, pIsFK, pIsCUser, pIsMUser, pIsCDate, pIsMDate, pIsReleaseGuid, pIsBooleanProperty, pIsBooleanTextProperty, pIsNameVornameProperty, pIsFormattedDateProperty, pIsDateTimeValueProperty, pHasSharedColumn, pIsSetServiceObjectProperty, pIsGetServiceObjectProperty,
                pIsVirtual, pNoUpdateDataRow, pAlwaysUpdateToFromDataRow, pOnImportIgnoreIfDateChanged, pOnImportIgnoreAlways, false, pTableInfo)
            { }

            /// <summary>
            /// Form with the journal flag but without pIsCaptionKeyCol, for which it forwards
            /// false. The TableInfo column setter uses this form for its flag columns.
            /// </summary>
            public ColumnInfo(int pIndex, string pColumnName, string pPropertyName, Type pPropertyType, Type pColumnType, SqlDbType pSqlType, int pSize, int pScale, string pFormat, int pEditSize, string pGridexPropNameView, string pGridexPropNameEntity,
                bool pIsKey, bool pIsTimeStamp, bool pIsFK, bool pIsCUser, bool pIsMUser, bool pIsCDate, bool pIsMDate, bool pIsReleaseGuid, bool pIsBooleanProperty, bool pIsBooleanTextProperty, bool pIsNameVornameProperty, bool pIsFormattedDateProperty, bool pIsDateTimeValueProperty, bool pHasSharedColumn, bool pIsSetServiceObjectProperty, bool pIsGetServiceObjectProperty,
                bool pIsVirtual, bool pNoUpdateDataRow, bool pAlwaysUpdateToFromDataRow, bool pOnImportIgnoreIfDateChanged, bool pOnImportIgnoreAlways, bool pWriteToJournal, TableInfo pTableInfo)
                : this(pIndex, pColumnName, pPropertyName, pPropertyType, pColumnType, pSqlType, pSize, pScale, pFormat, pEditSize, pGridexPropNameView, pGridexPropNameEntity,
                pIsKey, pIsTimeStamp, pIsFK, pIsCUser, pIsMUser, pIsCDate, pIsMDate, pIsReleaseGuid, false, pIsBooleanProperty, pIsBooleanTextProperty, pIsNameVornameProperty, pIsFormattedDateProperty, pIsDateTimeValueProperty, pHasSharedColumn, pIsSetServiceObjectProperty, pIsGetServiceObjectProperty, pIsVirtual,
                pNoUpdateDataRow, pAlwaysUpdateToFromDataRow, pOnImportIgnoreIfDateChanged, pOnImportIgnoreAlways, pWriteToJournal, pTableInfo)
            { }

            /// <summary>
            /// Form neuerer Entities mit einem bzw. zwei weiteren Flags hinter dem Journal-Flag; die Klasse wertet sie nicht aus
            /// (die generierten Aufrufe übergeben dort immer false).
            /// </summary>
            public ColumnInfo(int pIndex, string pColumnName, string pPropertyName, Type pPropertyType, Type pColumnType, SqlDbType pSqlType, int pSize, int pScale, string pFormat, int pEditSize, string pGridexPropNameView, string pGridexPropNameEntity,
                bool pIsKey, bool pIsTimeStamp, bool pIsFK, bool pIsCUser, bool pIsMUser, bool pIsCDate, bool pIsMDate, bool pIsReleaseGuid, bool pIsCaptionKeyCol, bool pIsBooleanProperty, bool pIsBooleanTextProperty, bool pIsNameVornameProperty, bool pIsFormattedDateProperty, bool pIsDateTimeValueProperty, bool pHasSharedColumn, bool pIsSetServiceObjectProperty, bool pIsGetServiceObjectProperty,
                bool pIsVirtual, bool pNoUpdateDataRow, bool pAlwaysUpdateToFromDataRow, bool pOnImportIgnoreIfDateChanged, bool pOnImportIgnoreAlways, bool pWriteToJournal, bool pZusatzFlag1, TableInfo pTableInfo)
                : this(pIndex, pColumnName, pPropertyName, pPropertyType, pColumnType, pSqlType, pSize, pScale, pFormat, pEditSize, pGridexPropNameView, pGridexPropNameEntity,
                pIsKey, pIsTimeStamp, pIsFK, pIsCUser, pIsMUser, pIsCDate, pIsMDate, pIsReleaseGuid, pIsCaptionKeyCol, pIsBooleanProperty, pIsBooleanTextProperty, pIsNameVornameProperty, pIsFormattedDateProperty, pIsDateTimeValueProperty, pHasSharedColumn, pIsSetServiceObjectProperty, pIsGetServiceObjectProperty, pIsVirtual,
                pNoUpdateDataRow, pAlwaysUpdateToFromDataRow, pOnImportIgnoreIfDateChanged, pOnImportIgnoreAlways, pWriteToJournal, pTableInfo)
            { }

            /// <summary>
            /// Takes both extra flags after the journal flag and drops them before forwarding.
            /// </summary>
            public ColumnInfo(int pIndex, string pColumnName, string pPropertyName, Type pPropertyType, Type pColumnType, SqlDbType pSqlType, int pSize, int pScale, string pFormat, int pEditSize, string pGridexPropNameView, string pGridexPropNameEntity,
                bool pIsKey, bool pIsTimeStamp, bool pIsFK, bool pIsCUser, bool pIsMUser, bool pIsCDate, bool pIsMDate, bool pIsReleaseGuid, bool pIsCaptionKeyCol, bool pIsBooleanProperty, bool pIsBooleanTextProperty, bool pIsNameVornameProperty, bool pIsFormattedDateProperty, bool pIsDateTimeValueProperty, bool pHasSharedColumn, bool pIsSetServiceObjectProperty, bool pIsGetServiceObjectProperty,
                bool pIsVirtual, bool pNoUpdateDataRow, bool pAlwaysUpdateToFromDataRow, bool pOnImportIgnoreIfDateChanged, bool pOnImportIgnoreAlways, bool pWriteToJournal, bool pZusatzFlag1, bool pZusatzFlag2, TableInfo pTableInfo)
                : this(pIndex, pColumnName, pPropertyName, pPropertyType, pColumnType, pSqlType, pSize, pScale, pFormat, pEditSize, pGridexPropNameView, pGridexPropNameEntity,
                pIsKey, pIsTimeStamp, pIsFK, pIsCUser, pIsMUser, pIsCDate, pIsMDate, pIsReleaseGuid, pIsCaptionKeyCol, pIsBooleanProperty, pIsBooleanTextProperty, pIsNameVornameProperty, pIsFormattedDateProperty, pIsDateTimeValueProperty, pHasSharedColumn, pIsSetServiceObjectProperty, pIsGetServiceObjectProperty, pIsVirtual,
                pNoUpdateDataRow, pAlwaysUpdateToFromDataRow, pOnImportIgnoreIfDateChanged, pOnImportIgnoreAlways, pWriteToJournal, pTableInfo)
            { }

            /// <summary>
            /// The only constructor that stores values; every other overload ends here, and flags
            /// that a shorter form does not take arrive as false.
            /// </summary>
            public ColumnInfo(int pIndex, string pColumnName, string pPropertyName, Type pPropertyType, Type pColumnType, SqlDbType pSqlType, int pSize, int pScale, string pFormat, int pEditSize, string pGridexPropNameView, string pGridexPropNameEntity,
                bool pIsKey, bool pIsTimeStamp, bool pIsFK, bool pIsCUser, bool pIsMUser, bool pIsCDate, bool pIsMDate, bool pIsReleaseGuid, bool pIsCaptionKeyCol, bool pIsBooleanProperty, bool pIsBooleanTextProperty, bool pIsNameVornameProperty, bool pIsFormattedDateProperty, bool pIsDateTimeValueProperty, bool pHasSharedColumn, bool pIsSetServiceObjectProperty, bool pIsGetServiceObjectProperty,
                bool pIsVirtual, bool pNoUpdateDataRow, bool pAlwaysUpdateToFromDataRow, bool pOnImportIgnoreIfDateChanged, bool pOnImportIgnoreAlways, bool pWriteToJournal, TableInfo pTableInfo)
            {
                index = pIndex;
                columnName = pColumnName;
                propertyName = pPropertyName;
                propertyType = pPropertyType;
                columnType = pColumnType;
                sqlType = pSqlType;
                size = pSize;
                scale = pScale;
                format = pFormat;
                editSize = pEditSize;
                gridexPropNameView = pGridexPropNameView;
                gridexPropNameEntity = pGridexPropNameEntity;
                isKey = pIsKey;
                isTimeStamp = pIsTimeStamp;
                isFK = pIsFK;
                isCUser = pIsCUser;
                isMUser = pIsMUser;
                isCDate = pIsCDate;
                isMDate = pIsMDate;
                isReleaseGuid = pIsReleaseGuid;
                isCaptionKeyCol = pIsCaptionKeyCol;
                isBooleanProperty = pIsBooleanProperty;
                isBooleanTextProperty = pIsBooleanTextProperty;
                isNameVornameProperty = pIsNameVornameProperty;
                isFormattedDateProperty = pIsFormattedDateProperty;
                isDateTimeValueProperty = pIsDateTimeValueProperty;
                hasSharedColumn = pHasSharedColumn;
                isSetServiceObjectProperty = pIsSetServiceObjectProperty;
                isGetServiceObjectProperty = pIsGetServiceObjectProperty;
                isVirtual = pIsVirtual;
                noUpdateDataRow = pNoUpdateDataRow;
                alwaysUpdateToFromDataRow = pAlwaysUpdateToFromDataRow;
                onImportIgnoreIfDateChanged = pOnImportIgnoreIfDateChanged;
                onImportIgnoreAlways = pOnImportIgnoreAlways;
                writeToJournal = pWriteToJournal;

                tableInfo = pTableInfo;
            }
            /// <summary>
            /// Back-reference used for reflection on PEntityType, PServiceObjType and
            /// PEntitySetTemplate.
            /// </summary>
            private TableInfo tableInfo = null;
            /// <summary>
            /// Defaults to -1; a negative index makes PIsDBColumn false.
            /// </summary>
            private int index = -1;
            private string columnName = "";
            private string propertyName = "";
            private Type propertyType = null;
            private Type columnType = null;
            private int size = -1;
            private int scale = 0;
            private string format = "";
            private int editSize = -1;
            private string gridexPropNameView = "";
            private string gridexPropNameEntity = "";
            private bool isKey = false;
            private bool isTimeStamp = false;
            private bool isFK = false;
            private bool isCUser = false;
            private bool isMUser = false;
            private bool isCDate = false;
            private bool isMDate = false;
            private bool isReleaseGuid = false;
            private bool isCaptionKeyCol = false;
            private SqlDbType sqlType;
            private bool isBooleanProperty = false;
            private bool isBooleanTextProperty = false;
            private bool isNameVornameProperty = false;
            private bool isFormattedDateProperty = false;
            private bool isDateTimeValueProperty = false;
            private bool hasSharedColumn = false;
            private bool isSetServiceObjectProperty = false;
            private bool isGetServiceObjectProperty = false;
            private bool isVirtual = false;
            private bool noUpdateDataRow = false;
            private bool alwaysUpdateToFromDataRow = false;
            private bool onImportIgnoreIfDateChanged = false;
            private bool onImportIgnoreAlways = false;
            private bool writeToJournal = false;
            /// <summary>
            /// Not a constructor argument; it is set afterwards, as the TableInfo column setter
            /// does for its flag columns.
            /// </summary>
            private bool isEntityProperty = false;

            /// <summary>
            /// Lazily resolved reflection handles. A null result is not cached, so a failed lookup
            /// is retried on the next read.
            /// </summary>
            private PropertyInfo getPropInfo = null;
            private PropertyInfo setPropInfo = null;
            private PropertyInfo getSObjPropInfo = null;
            private PropertyInfo setSObjPropInfo = null;

            public TableInfo PTableInfo
            {
                get { return tableInfo; }
            }
            public int PIndex
            {
                get { return index; }
            }
            public string PColumnName
            {
                get { return columnName; }
            }

            public string PPropertyName
            {
                get { return propertyName; }
            }

            public Type PPropertyType
            {
                get { return propertyType; }
            }

            /// <summary>
            /// public Type PPropertyType
            /// if Virtual, the DataRow Type is used for DataRows (GetPropertyType can be a database-Enum).
            /// </summary>
            public Type PDataRowType
            {
                get
                {
                    // For example, a DB column whose property is an enum and whose column type is
                    // int yields int. A virtual column with property type object yields its column
                    // type, and any other non-DB column yields its property type.
                    if (PIsDBColumn || (PIsVirtual && propertyType == typeof(object)))
                    {
                        return columnType;
                    }
                    return propertyType;
                }
            }

            public Type PColumnType
            {
                get { return columnType; }
            }

            public SqlDbType PSqlType
            {
                get { return sqlType; }
            }

            public int PSize
            {
                get { return size; }
            }

            public int PScale
            {
                get { return scale; }
            }
            public string PFormat
            {
                get { return format; }
            }
            public int PEditSize
            {
                get { return editSize; }
            }

            public string PGridExPropNameView
            {
                get { return gridexPropNameView; }
            }

            public string PGridExPropNameEntity
            {
                get { return gridexPropNameEntity; }
            }

            public bool PIsKey
            {
                get { return isKey; }
            }

            public bool PIsCUser
            {
                get { return isCUser; }
            }

            public bool PIsMUser
            {
                get { return isMUser; }
            }

            public bool PIsCDate
            {
                get { return isCDate; }
            }

            public bool PIsMDate
            {
                get { return isMDate; }
            }

            public bool PIsLastImportDate
            {
                get
                {
                    // Matches only by name, ignoring case: LastImportDate or
                    // LastImportDateFormattedStringDate. No constructor flag is involved.
                    if (PColumnName.ToLower().Equals("lastimportdate") || PColumnName.ToLower().Equals("lastimportdateformattedstringdate"))
                    {
                        return true;
                    }
                    return false;
                }
            }
            public bool PIsFK
            {
                get { return isFK; }
            }

            public bool PIsTimeStamp
            {
                get { return isTimeStamp; }
            }

            public bool PIsReleaseGuid
            {
                get { return isReleaseGuid; }
            }

            public bool PIsCaptionKeyCol
            {
                get { return isCaptionKeyCol; }

            }

            public bool PIsVirtual
            {
                get { return isVirtual; }
            }
            public bool PIsEntityProperty
            {
                get { return isEntityProperty; }
                set { isEntityProperty = value; }
            }
            public bool PNoUpdateDataRow
            {
                get { return noUpdateDataRow; }
            }
            public bool PAlwaysUpdateToFromDataRow
            {
                get { return alwaysUpdateToFromDataRow; }
            }

            public bool PIsBooleanProperty
            {
                get { return isBooleanProperty; }
            }
            public bool PIsBooleanTextProperty
            {
                get { return isBooleanTextProperty; }
            }
            public bool PIsNameVornameProperty
            {
                get { return isNameVornameProperty; }
            }
            public bool PIsFormattedDateProperty
            {
                get { return isFormattedDateProperty; }
            }
            public bool PIsDateTimeValueProperty
            {
                get { return isDateTimeValueProperty; }
            }

            public bool PHasSharedColumn
            {
                get { return hasSharedColumn; }
            }
            public bool PIsSetServiceObjectProperty
            {
                get { return isSetServiceObjectProperty; }
            }
            public bool PIsGetServiceObjectProperty
            {
                get { return isGetServiceObjectProperty; }
            }
            public bool POnImportIgnoreIfDateChanged
            {
                get { return onImportIgnoreIfDateChanged; }
            }
            public bool POnImportIgnoreAlways
            {
                get { return onImportIgnoreAlways; }
            }
            public bool PWriteToJournal
            {
                get
                {
                    // Returns false for any column that is not a DB column, whatever was stored.
                    // The setter stores the raw value, which counts only while PIsDBColumn is
                    // true.
                    if (!PIsDBColumn) return false;
                    return writeToJournal;
                }
                set { writeToJournal = value; }
            }
            public bool PIsAdditionalProperty
            {
                get
                {
                    // FK columns count as additional, together with the derived boolean, name and
                    // date properties.
                    if (PIsBooleanProperty || PIsBooleanTextProperty || PIsNameVornameProperty || PIsFormattedDateProperty || PIsDateTimeValueProperty || PIsFK)
                    {
                        return true;
                    }
                    return false;
                }
            }

            public bool PIsSaveUserOrDate
            {
                get
                {
                    if (PIsCUser || PIsCDate || PIsMUser || PIsMDate)
                    {
                        return true;
                    }
                    return false;
                }
            }
            public bool PCanSet
            {
                get
                {
                    // Entity.UpdateFromDataRowBase writes virtual columns back only when this is
                    // true. Created and modified user and date columns and the derived text, name
                    // and formatted-date columns are excluded, while boolean and DateTime-value
                    // properties stay settable.
                    if (PIsSaveUserOrDate || PIsBooleanTextProperty || PIsNameVornameProperty || PIsFormattedDateProperty)
                    {
                        return false;
                    }
                    return true;
                }
            }

            public bool PIsDBColumn
            {
                // A column reaches the database only when it is not virtual, has a non-negative
                // index and is none of the derived boolean, boolean-text, name or formatted-date
                // properties. The three flag columns fail on both the virtual and the index test.
                get
                {
                    // wegen 
                    //  Adresse_CreationDateFormattedStringDate
                    //  Adresse_CreationDateString
                    //  Adresse_ModificationDateFormattedStringDate
                    //  Adresse_ModificationDateString
                    //  Adresse_BooleanProperty
                    //  Adresse_BooleanTextProperty
                    //  Adresse_NameVorname

                    //wenn nicht reinkommen in die Datenbank!!!! da virtual mit Property-Methoden Set- Get 
                    if (PIsVirtual || PIndex < 0 || PIsBooleanProperty || PIsBooleanTextProperty || PIsNameVornameProperty || PIsFormattedDateProperty)
                    {
                        return false;
                    }
                    return true;
                }
            }


            public string PCaption
            {
                get
                {
                    string labelCaption = "";
                    // The prefix is the first two letters of the entity type name plus an
                    // underscore, so Adresse gives "Ad_". A caption that still starts with it
                    // counts as unresolved.
                    string captionPrefix = PTableInfo.PEntityType.Name.Substring(0, 2) + "_";

                    // Abfrage und zuweisung des Captions welches im EntitySet defniniert ist
                    // Brauchen wir unseres Wissens nur noch für Columns die nach aussen hin in der DataLabelTable als gvPrefix_colname-Label
                    // auftauchen

                    try
                    {
                        // First source: a GridEX column exposed as a property named
                        // PGridExPropNameEntity on a clone of the entity-set template.
                        ResourceManagerIG.PEnableCaptionDialog = false;
                        string name = PGridExPropNameEntity;
                        // PEntitySetTemplate is read again for GetValue, which makes a second
                        // clone. Any failure, including a missing entity-set type, lands in the
                        // empty catch.
                        PropertyInfo gridexPropEntity = PTableInfo.PEntitySetTemplate.GetType().GetProperty(name);

                        if (gridexPropEntity != null)
                        {
                            GridEXColumn gridexcol = (GridEXColumn)gridexPropEntity.GetValue(PTableInfo.PEntitySetTemplate, null);
                            labelCaption = gridexcol.Caption;
                        }

                        // A second attempt runs only for virtual columns that still have no
                        // caption. It tries the same property name and, if that is absent, the
                        // name with known suffixes removed.
                        if (!StringHandler.IsFilled(labelCaption) && PIsVirtual)
                        {
                            name = PGridExPropNameEntity;
                            gridexPropEntity = PTableInfo.PEntitySetTemplate.GetType().GetProperty(name);

                            if (gridexPropEntity == null)
                            {
                                // evtl. virtuelle Column mal im bestehenden LabelTable speichern zum finden
                                name = name.Replace("FormattedStringDate", "");
                                // Order matters: BooleanValue is removed before Value, otherwise
                                // "XBooleanValue" would become "XBoolean". For example,
                                // "PColOrtFormattedStringDate" becomes "PColOrt".
                                name = name.Replace("BooleanProperty", "");
                                name = name.Replace("BooleanValue", "");
                                name = name.Replace("BooleanText", "");
                                name = name.Replace("Value", "");

                                gridexPropEntity = PTableInfo.PEntitySetTemplate.GetType().GetProperty(name);
                            }

                            if (gridexPropEntity != null)
                            {
                                GridEXColumn gridexcol = (GridEXColumn)gridexPropEntity.GetValue(PTableInfo.PEntitySetTemplate, null);
                                labelCaption = gridexcol.Caption;
                            }
                        }
                    }
                    catch { }
                    finally
                    {
                        // Runs even after the empty catch, so the dialog flag is always set back
                        // to true.
                        ResourceManagerIG.PEnableCaptionDialog = true;
                    }

                    // fals für labelCaption kein Wert oder Tabellenprefix (gvPrefix) im CaptionWert
                    // lade Waerte aus dem Resource-String-Table
                    if (!StringHandler.IsFilled(labelCaption) || labelCaption.StartsWith(captionPrefix))
                    {
                        // Hier wird versucht den Columwert des Colums im empfangenem EntitySet ob im Table
                        // vorhandenaus dem Resource-String-Table zu laden der "gvPrefix_prop" beinhaltet .. p.e gvMZK_Bezeichnung.
                        // gvMZK wä hierbei ein caption string wie: gvDE_MZK_Bezeichnung
                        // aus dem Resource-String-Table
                        try
                        {
                            // Third source, used when no caption was found or the caption found
                            // still starts with the caption prefix: the resource string table.
                            ResourceManagerIG.PEnableCaptionDialog = false;
                            string key = PColumnName;
                            if (PIsVirtual)
                            {
                                key = PColumnName;
                            }

                            // Label aus der Columnname der Column extrahieren
                            // z.B. der Klarname für die Column NutzbarkeitID das Label wäre dann  = Nutzbarkeit

                            string gv = string.Format("{0}{1}_{2}", captionPrefix, PTableInfo.PEntityType.Name, key);
                            // The first key is prefix, entity name, underscore and column name;
                            // for example "Ad_", Adresse and Ort give "Ad_Adresse_Ort".
                            labelCaption = ResourceManagerIG.GetString(gv);

                            // A result equal to the key is treated as not found, and the shorter
                            // key without the entity name, such as "Ad_Ort", is tried next.
                            if (labelCaption.Equals(gv))
                            {
                                gv = string.Format("{0}{1}", captionPrefix, key);
                                labelCaption = ResourceManagerIG.GetString(gv);
                            }
                            // If the fallback key also comes back unchanged, the caption is
                            // emptied.
                            if (labelCaption.Equals(gv))
                            {
                                labelCaption = "";
                            }
                        }
                        catch
                        {
                        }
                        finally
                        {
                            ResourceManagerIG.PEnableCaptionDialog = true;
                        }
                    }

                    //fals immer noch kein Caption-Wert oder im Value  als Prefix-Wert .. gvMZK-beinhaltet, .. 
                    // setze keines Columaption Wert, damit wird im Column-Header dann das automatisch generierte Columnname angezeigt.
                    if (labelCaption != null && labelCaption.StartsWith(captionPrefix))
                    {
                        labelCaption = "";
                    }

                    // The result is either a resolved caption or the empty string; GetDataColumn
                    // then falls back to the caller's caption or the column name.
                    return labelCaption;
                }
            }


            /// <summary>
            /// Gets the getter property info of the column for entity (business property instance).
            /// </summary>
            public System.Reflection.PropertyInfo PGetPropertyInfo
            {
                get
                {
                    // Searches PEntityType first, then its base type when the property is missing
                    // or not readable; the result is cached once it is non-null. Reflection
                    // exceptions are swallowed and leave null.
                    if (getPropInfo == null)
                    {
                        try
                        {
                            getPropInfo = PTableInfo.PEntityType.GetProperty(PPropertyName);
                            if (getPropInfo == null || !getPropInfo.CanRead)
                            {
                                getPropInfo = PTableInfo.PEntityType.BaseType.GetProperty(PPropertyName);
                            }
                        }
                        catch { }
                    }

                    return getPropInfo;
                }
            }

            /// <summary>
            /// Gets the setter property info of the column for entity (business property instance).
            /// </summary>
            public System.Reflection.PropertyInfo PSetPropertyInfo
            {
                get
                {
                    // Same shape as the getter but checks CanWrite, so the getter and setter may
                    // resolve to different properties, for example a read-only one on the entity
                    // type and a writable one on its base.
                    if (setPropInfo == null)
                    {
                        try
                        {
                            setPropInfo = PTableInfo.PEntityType.GetProperty(PPropertyName);
                            if (setPropInfo == null || !setPropInfo.CanWrite)
                            {
                                setPropInfo = PTableInfo.PEntityType.BaseType.GetProperty(PPropertyName);
                            }
                        }
                        catch { }
                    }
                    return setPropInfo;
                }
            }
            #region .. Property values ..

            /// <summary>
            /// Gets the property value of the column for entity (property instance).
            /// </summary>
            /// <param name="pEntity">The entity to get the property value from.</param>
            public object GetPropertyValue(Entity pEntity)
            {
                // Returns null with a debug log when no readable property was found, so a missing
                // property reads as null. Exceptions thrown inside the property getter surface as
                // TargetInvocationException.
                System.Reflection.PropertyInfo pi = PGetPropertyInfo;
                if (pi != null && pi.CanRead)
                {
                    return pi.GetValue(pEntity, null);
                }
                else
                {
                    LoggerIG.Debug(this, "GetPropertyValue: Column: {0} not readable",PPropertyName);
                    return null;
                }
            }
            public void SetPropertyValue(Entity pEntity, object pValue)
            {
                // A property name that starts with PFK and contains an underscore, such as
                // PFK_Adresse, is never written; the call returns silently.
                if (PPropertyName.StartsWith("PFK") && PPropertyName.Contains("_"))
                {
                    //to avoid broken PFK_ properties
                    return;
                }
                System.Reflection.PropertyInfo pi = PSetPropertyInfo;
                // Without a writable property the value is dropped and only a debug line is
                // logged.
                if (pi != null && pi.CanWrite)
                {
                    pi.SetValue(pEntity, pValue, null);
                }
                else
                {
                    LoggerIG.Debug(this, "SetPropertyValue: Column: {0} not writeable", PPropertyName);
                }
            }
            #endregion
            /// <summary>
            /// Gets the getter property info of the column for service objects (information property instance).
            /// This property can always be null.
            /// </summary>
            public System.Reflection.PropertyInfo PGetServiceObjPropertyInfo
            {
                get
                {
                    // Resolved against PTableInfo.PServiceObjType. With no type set, the lookup
                    // throws inside the try and the result stays null. Once found, the
                    // PropertyInfo stays bound to that first service type even if PServiceObjType
                    // changes later.
                    if (getSObjPropInfo == null)
                    {
                        try
                        {
                            getSObjPropInfo = PTableInfo.PServiceObjType.GetProperty(PPropertyName);
                            if (getSObjPropInfo == null || !getSObjPropInfo.CanRead)
                            {
                                getSObjPropInfo = PTableInfo.PServiceObjType.BaseType.GetProperty(PPropertyName);
                            }
                        }
                        catch { }
                    }
                    return getSObjPropInfo;
                }
            }

            /// <summary>
            /// Gets the setter property info of the column for service objects (information property instance).
            /// This property can always be null.
            /// </summary>
            public System.Reflection.PropertyInfo PSetServiceObjPropertyInfo
            {
                get
                {
                    // Setter counterpart with the same caching rule, checking CanWrite instead of
                    // CanRead.
                    if (setSObjPropInfo == null)
                    {
                        try
                        {
                            setSObjPropInfo = PTableInfo.PServiceObjType.GetProperty(PPropertyName);
                            if (setSObjPropInfo == null || !setSObjPropInfo.CanWrite)
                            {
                                setSObjPropInfo = PTableInfo.PServiceObjType.BaseType.GetProperty(PPropertyName);
                            }
                        }
                        catch { }
                    }
                    return setSObjPropInfo;
                }
            }

            /// <summary>
            /// Gets the property value of the column for service object.
            /// </summary>
            public object GetServiceObjPropertyValue(CX.InfoServiceBase pServiceObj)
            {
                // Unlike GetPropertyValue, a missing property returns null without logging.
                System.Reflection.PropertyInfo pi = PGetServiceObjPropertyInfo;
                if (pi != null && pi.CanRead)
                {
                    return pi.GetValue(pServiceObj, null);
                }
                return null;
            }
            public void SetServiceObjPropertyValue(CX.InfoServiceBase pServiceObj, object pValue)
            {
                System.Reflection.PropertyInfo pi = PSetServiceObjPropertyInfo;
                // A missing or read-only property is skipped silently.
                if (pi != null && pi.CanWrite)
                {
                    pi.SetValue(pServiceObj, pValue, null);
                }
            }
            /// <summary>
            /// Gets the value from data row.
            /// </summary>
            /// <param name="pRow">The row.</param>
            /// <param name="pViewPrefix">The view prefix.</param>
            /// <returns></returns>
            public object GetRowValue(DataRow pRow, string pViewPrefix)
            {
                // Delegates with null as the value to return for missing data.
                return GetRowValue(pRow, pViewPrefix, null);
            }
            /// <summary>
            /// Gets the value from data row.
            /// </summary>
            /// <param name="pRow">The row.</param>
            /// <param name="pViewPrefix">The view prefix.</param>
            /// <returns></returns>
            public object GetRowValue(DataRow pRow, string pViewPrefix, object pReturnIfNull)
            {
                DataRowReader drr = new DataRowReader(pRow, false);
                // Reads the column named view prefix plus column name, so "adr_" and "Ort" give
                // "adr_Ort". No underscore is added here, so pViewPrefix must already end with
                // one.
                return drr.GetValue(pViewPrefix + PColumnName, pReturnIfNull);
            }
            /// <summary>
            /// Sets the value into data row.
            /// </summary>
            /// <param name="pRow">The row.</param>
            /// <param name="pViewPrefix">The view prefix.</param>
            /// <param name="pValue">The value.</param>
            public void SetRowValue(DataRow pRow, string pViewPrefix, object pValue)
            {
                SetRowValue(pRow, pViewPrefix, pValue, false);
            }
            public void SetRowValue(DataRow pRow, string pViewPrefix, object pValue, bool pAddIfNew)
            {
                DataRowWriter drr = new DataRowWriter(pRow, false);
                drr.PAddColumnIfNew = pAddIfNew;
                // The value is written as PColumnType; pAddIfNew is passed to the writer's
                // PAddColumnIfNew.
                drr.SetValue(pViewPrefix + PColumnName, pValue, PColumnType);
            }


            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix)
            {
                // Defaults: automatic caption on, no fallback caption.
                return GetDataColumn(pUseDataColumn, pPrefix, true, "");
            }
            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix, bool pAutoCaption)
            {
                return GetDataColumn(pUseDataColumn, pPrefix, pAutoCaption, "");
            }
            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix, string pCaption)
            {
                return GetDataColumn(pUseDataColumn, pPrefix, true, pCaption);
            }
            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix, bool pAutoCaption, string pCaption)
            {
                // Builds a detached DataColumn. Its name is the prefix plus the column or property
                // name, its type is PColumnType, or PDataRowType for virtual columns, and its
                // caption is PCaption, else pCaption, else the unprefixed name.
                DataColumn dataCol = null;
                string caption = "";
                // With pAutoCaption false, PCaption is never read, which skips its reflection and
                // resource lookups.
                if (pAutoCaption)
                {
                    caption = this.PCaption;
                }
                if (!StringHandler.IsFilled(caption))
                {
                    caption = pCaption;
                }
                string colName = "";
                // For example, prefix "adr", pUseDataColumn false, property POrt and no caption
                // found give a column named "adr_POrt" with the caption "POrt".
                if (StringHandler.IsFilled(pPrefix) && !pPrefix.EndsWith("_"))
                {
                    pPrefix += "_";
                }

                string dataColName = this.PColumnName;
                if (!pUseDataColumn)
                {
                    dataColName = this.PPropertyName;
                }
                Type propertyType = this.PColumnType;
                if (this.PIsVirtual)
                {
                    propertyType = this.PDataRowType;
                }
                dataCol = new DataColumn(pPrefix + dataColName, propertyType);
                colName = dataColName;
                dataCol.Caption = caption;
                if (!StringHandler.IsFilled(caption))
                {
                    dataCol.Caption = colName;
                }
                return dataCol;
            }

            /// <summary>
            /// Gets the default Format of decimal, integer columns for USA (point) and Swizs (comma)
            /// </summary>
            private string PFormatDefault
            {
                get
                {
                    // Starts from a date pattern: date and time for creation, modification and
                    // last-import columns, date only otherwise. Decimal and integer types then
                    // replace it, so other columns end with the date-only pattern.
                    string format = "";
                    if (PIsCDate || PIsMDate || PIsLastImportDate)
                    {
                        format = "\"dd.MM.yyyy HH:mm:ss\"";
                    }
                    else
                    {
                        format = "\"dd.MM.yyyy\"";
                    }
                    if (PPropertyType != null && PPropertyType.Equals(typeof(decimal)))
                    {
                        format = "0";
                        int count = 1;
                        // Builds the integer part from right to left: a 0, then a # for each
                        // further digit, with a comma after every third digit. With PSize 7 and
                        // PScale 2 there are five integer digits, giving "##,##0".
                        for (int i = 1; i < PSize - PScale; i++)
                        {
                            if (count >= 3)
                            {
                                format = "," + format;
                                count = 0;
                            }
                            format = "#" + format;
                            count++;
                        }
                        // Appends a point and PScale zeros, so PScale 2 adds ".00" and the example
                        // ends as "##,##0.00". The source string allows PScale up to 18.
                        if (PScale > 0)
                        {
                            string points = ".000000000000000000";
                            format += points.Substring(0, Convert.ToInt32(PScale) + 1);
                        }
                    }
                    // Integer types override everything: Int32, with length 10, gives nine # and a
                    // 0, "#########0".
                    if (PSizeForInt > 0)
                    {
                        format = "".PadLeft(PSizeForInt - 1, '#');
                        format += "0";
                    }
                    return format;
                }
            }
            private int PSizeForInt
            {
                get
                {
                    // Returns -1 for any other type, including decimal, byte and nullable
                    // integers, which leaves PFormatDefault's earlier result in place.
                    int size = -1;
                    if (PPropertyType != null)
                    {
                        if (PPropertyType.Equals(typeof(Int16)) || PPropertyType.Equals(typeof(UInt16)))
                        {
                            // Signed and unsigned 16- and 32-bit types share the signed length
                            // constants, 5 and 10; only UInt64 has its own, 20 against 19 for
                            // Int64.
                            size = Entity.CInt16MaxLength;
                        }
                        else if (PPropertyType.Equals(typeof(Int32)) || PPropertyType.Equals(typeof(UInt32)))
                        {
                            size = Entity.CInt32MaxLength;
                        }

                        else if (PPropertyType.Equals(typeof(Int64)))
                        {
                            size = Entity.CInt64MaxLength;
                        }

                        else if (PPropertyType.Equals(typeof(UInt64)))
                        {
                            size = Entity.CInt64UMaxLength;
                        }
                    }
                    return size;
                }
            }


            #region .. Interface IComparable ..

            public int CompareTo(Object obj)
            {
                // Orders by PIndex, which ColumnInfoCollection.SortIndex uses; comparing with an
                // object that is not a ColumnInfo throws InvalidCastException.
                return PIndex.CompareTo(((ColumnInfo)obj).PIndex);
            }

            #endregion
        }
        #endregion

        #region .. ColumnInfoCollection ..
        /// <summary>
        /// Summary description for ColumnInfoCollection.
        /// </summary>
        public class ColumnInfoCollection : System.Collections.CollectionBase
        {
            /// <summary>
            /// Typed list with two lookup caches, by upper-cased column name and by upper-cased
            /// property name. Add, Insert and Remove drop both caches, which are rebuilt on the
            /// next lookup.
            /// </summary>
            public ColumnInfoCollection()
            {
            }

            #region .. List, Add, Remove ..
            public ColumnInfo Add(ColumnInfo pColumnInfo)
            {
                // Duplicates are allowed. The argument is returned so callers can set further
                // properties on it.
                List.Add(pColumnInfo);
                cnList = null;
                pnList = null;
                return pColumnInfo;
            }
            public void AddRange(ColumnInfoCollection pCollection)
            {
                // Adds one item at a time through Add, which resets the caches after each; an
                // empty source adds nothing.
                foreach (ColumnInfo col in pCollection)
                {
                    this.Add(col);
                }
            }

            public ColumnInfo Insert(ColumnInfo pColumnInfo)
            {
                int PIndex = 0;
                // Inserts before the first entry with a larger PIndex, that is, after any equal
                // ones, so a list sorted by index stays sorted. For example, indices 0, 2, 2, 5
                // and a new 2 give position 3, before the 5.
                for (PIndex = 0; PIndex < List.Count; PIndex++)
                {
                    if (((ColumnInfo)List[PIndex]).PIndex > pColumnInfo.PIndex)
                    {
                        break;
                    }
                }

                List.Insert(PIndex, pColumnInfo);
                cnList = null;
                pnList = null;
                return pColumnInfo;
            }

            public void Remove(ColumnInfo pColumnInfo)
            {
                // Removes only when some column with the same name, ignoring case, exists; the
                // removal itself then targets the given instance.
                if (this.Find(pColumnInfo.PColumnName) != null)
                {
                    List.Remove(pColumnInfo);
                    cnList = null;
                    pnList = null;
                }
            }
            public ColumnInfoCollection Clone()
            {
                // Shallow copy: a new collection with empty caches holding the same ColumnInfo
                // objects.
                ColumnInfoCollection another = new ColumnInfoCollection();
                another.AddRange(this);
                return another;
            }

            public ColumnInfo this[int index]
            {
                get
                {
                    return (ColumnInfo)List[index];
                }
                set
                {
                    // Replacing an entry here does not reset the lookup caches, so Find and
                    // FindProperty return what they built before until the next Add, Insert or
                    // Remove.
                    List[index] = value;
                }
            }

            #endregion
            #region .. Find ..

            private Dictionary<string, ColumnInfo> PColumnNamesDict
            {
                get
                {

                    // Built from InnerList on first use; when two columns share an upper-cased
                    // name, the first one wins.
                    if (cnList == null)
                    {
                        cnList = new Dictionary<string, CX.Entity.ColumnInfo>();
                        foreach (ColumnInfo ci in base.InnerList)
                        {
                            if (!cnList.ContainsKey(ci.PColumnName.ToUpper()))
                            {
                                cnList[ci.PColumnName.ToUpper()] = ci;
                            }
                        }
                    }
                    return cnList;
                }
            }
            private Dictionary<string, ColumnInfo> PPropertyNamesDict
            {
                get
                {
                    if (pnList == null)
                    {
                        pnList = new Dictionary<string, CX.Entity.ColumnInfo>();
                        foreach (ColumnInfo ci in base.InnerList)
                        {
                            // Unlike the column-name cache, later entries overwrite earlier ones,
                            // so for a shared property name the last column wins.
                            pnList[ci.PPropertyName.ToUpper()] = ci;
                        }
                    }
                    return pnList;
                }
            }

            public ColumnInfo Find(string pColumnName)
            {
                // Upper-casing the key makes the lookup ignore case, so "ort", "Ort" and "ORT"
                // find the same column.
                string foundKey = pColumnName.ToUpper();
                if (this.PColumnNamesDict.ContainsKey(foundKey))
                {
                    return PColumnNamesDict[foundKey];
                }
                return null;
            }
            public ColumnInfo Find(int pIndex)
            {
                // Linear scan without a cache that returns the first column with that index. In a
                // list from TableInfo.PColumnInfos, -1 finds the first of the appended flag
                // columns.
                foreach (ColumnInfo ci in base.InnerList)
                {
                    if (ci.PIndex == pIndex)
                    {
                        return ci;
                    }
                }
                return null;
            }
            public ColumnInfo FindProperty(string pPropertyName)
            {
                string foundKey = pPropertyName.ToUpper();
                if (PPropertyNamesDict.ContainsKey(foundKey))
                {
                    return PPropertyNamesDict[foundKey];
                }

                return null;
            }
            #endregion

            #region .. get columns ..
            public ColumnInfoCollection GetVirtualColumns()
            {
                // GetVirtualColumns and GetDBColumns split on PIsVirtual alone, so every entry
                // lands in exactly one of them, in list order.
                ColumnInfoCollection res = new ColumnInfoCollection();
                foreach (ColumnInfo ci in base.InnerList)
                {
                    if (ci.PIsVirtual)
                    {
                        res.Add(ci);
                    }
                }
                return res;
            }
            public ColumnInfoCollection GetDBColumns()
            {
                ColumnInfoCollection res = new ColumnInfoCollection();
                foreach (ColumnInfo ci in base.InnerList)
                {
                    if (!ci.PIsVirtual)
                    {
                        res.Add(ci);
                    }
                }
                return res;
            }

            public ColumnInfoCollection GetIDColumns()
            {
                // Key columns in list order; a composite key returns several.
                ColumnInfoCollection res = new ColumnInfoCollection();
                foreach (ColumnInfo ci in base.InnerList)
                {
                    if (ci.PIsKey)
                    {
                        res.Add(ci);
                    }
                }
                return res;
            }

            public ColumnInfoCollection GetFKColumns()
            {
                ColumnInfoCollection res = new ColumnInfoCollection();
                foreach (ColumnInfo ci in base.InnerList)
                {
                    if (ci.PIsFK)
                    {
                        res.Add(ci);
                    }
                }
                return res;
            }

            #endregion

            #region .. get data column ..
            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix, string pProperty, Type pType)
            {
                // These overloads build a column for a property name; pType is the fallback type
                // when neither a column info nor one of the three flag names matches.
                return GetDataColumn(pUseDataColumn, pPrefix, pProperty, true, "", pType);
            }
            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix, string pProperty, bool pAutoCaption, Type pType)
            {
                return GetDataColumn(pUseDataColumn, pPrefix, pProperty, pAutoCaption, "", pType);
            }
            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix, string pProperty, string pCaption, Type pType)
            {
                return GetDataColumn(pUseDataColumn, pPrefix, pProperty, true, pCaption, pType);
            }
            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix, string pProperty, bool pAutoCaption, string pCaption, Type pType)
            {
                DataColumn dataCol = GetDataColumn(pUseDataColumn, pPrefix, pProperty, pAutoCaption, pCaption);
                // Fallback column: prefix and property are joined as given, without adding an
                // underscore, and the caption is pCaption even when it is empty.
                if (dataCol == null)
                {
                    dataCol = new DataColumn(pPrefix + pProperty, pType);
                    dataCol.Caption = pCaption;
                }
                return dataCol;
            }

            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix, string pProperty)
            {
                return GetDataColumn(pUseDataColumn, pPrefix, pProperty, true, "");
            }
            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix, string pProperty, string pCaption)
            {
                return GetDataColumn(pUseDataColumn, pPrefix, pProperty, true, pCaption);
            }
            public DataColumn GetDataColumn(bool pUseDataColumn, string pPrefix, string pProperty, bool pAutoCaption, string pCaption)
            {
                // Property lookup ignores case; on a match it delegates to
                // ColumnInfo.GetDataColumn, which also normalizes the prefix.
                ColumnInfo ci = FindProperty(pProperty);
                if (ci != null)
                {
                    return ci.GetDataColumn(pUseDataColumn, pPrefix, pAutoCaption, pCaption);
                }
                // The three flag names get a bool column even in a collection without their column
                // infos. In a collection from TableInfo.PColumnInfos they are found above instead.
                // This comparison is case-sensitive.
                if (pProperty.Equals(Entity.CPIsToDelete) || pProperty.Equals(Entity.CPIsViewSelected) || pProperty.Equals(Entity.CPHasTermineOrAufgabenVerweis))
                {
                    DataColumn dataCol = new DataColumn(pPrefix + pProperty, typeof(bool));
                    dataCol.Caption = pCaption;
                    if (!StringHandler.IsFilled(dataCol.Caption))
                    {
                        dataCol.Caption = pProperty;
                    }
                    return dataCol;
                }

                // Any other unknown property yields null, which the pType overload replaces with
                // its fallback column.
                return null;
            }

            #endregion

            #region .. Sorting ..
            public void SortIndex()
            {
                // Uses ColumnInfo.CompareTo, that is, PIndex. ArrayList.Sort is not stable, so
                // entries with equal indices may change places.
                InnerList.Sort();
            }
            /// <summary>
            /// Sortiert nach den Columnnamen in der DB
            /// </summary>
            public void SortColumnName()
            {
                // Culture-aware comparison of column names through ColumnNameSorter.
                InnerList.Sort(new ColumnNameSorter());
            }
            /// <summary>
            /// Sortiert nach den Propertynamen in der Entity (nicht in der DB)
            /// </summary>
            public void SortPropertyName()
            {
                InnerList.Sort(new PropertyNameSorter());
            }

            private class ColumnNameSorter : IComparer
            {
                public int Compare(Object obj1, Object obj2)
                {
                    // Casts both objects, so only ColumnInfo entries can be sorted this way.
                    return ((ColumnInfo)obj1).PColumnName.CompareTo(((ColumnInfo)obj2).PColumnName);
                }
            }
            private class PropertyNameSorter : IComparer
            {
                public int Compare(Object obj1, Object obj2)
                {
                    return ((ColumnInfo)obj1).PPropertyName.CompareTo(((ColumnInfo)obj2).PPropertyName);
                }
            }
            #endregion
            /// <summary>
            /// Caches behind PColumnNamesDict and PPropertyNamesDict; null means they are rebuilt
            /// on the next lookup.
            /// </summary>
            private Dictionary<string, ColumnInfo> cnList = null;
            private Dictionary<string, ColumnInfo> pnList = null;
        }
        #endregion

        #region .. FKInfo ..
        /// <summary>
        /// Describes a relation property of an entity: its property name, the name of the
        /// referenced table and the TableInfo of the owning entity.
        /// </summary>
        public class FKInfo : IComparable
        {
            private TableInfo tableInfo = null;
            private string propertyName = "";
            private string tableName = "";

            public FKInfo(string pPropertyName, string pTableName, TableInfo pTableInfo)
            {
                propertyName = pPropertyName;
                tableName = pTableName;
                tableInfo = pTableInfo;
            }

            public TableInfo PTableInfo
            {
                get { return tableInfo; }
            }

            public string PPropertyName
            {
                get { return propertyName; }
            }
            /// <summary>
            /// Gets the table name of the referenced table. (zu welcher Tabelle zeigt sie? -> zb. 'institut')
            /// </summary>
            public string PTableName
            {
                get { return tableName; }
            }

            /// <summary>
            /// Gets the property info of the relational reference.
            /// </summary>
            public PropertyInfo PPropertyInfo
            {
                get
                {
                    // Resolved on every read, not cached. Reflection exceptions, such as a null
                    // table info or entity type, give null.
                    PropertyInfo res = null;
                    try
                    {
                        res = PTableInfo.PEntityType.GetProperty(PPropertyName);
                    }
                    catch { }
                    return res;
                }
            }

            #region .. Interface IComparables ..

            public int CompareTo(Object obj)
            {
                // Orders by property name with a culture-aware comparison; FKInfoCollection.Sort
                // uses it.
                return PPropertyName.CompareTo(((FKInfo)obj).PPropertyName);
            }

            #endregion

        }
        #endregion

        #region .. FKInfoCollection ..
        /// <summary>
        /// Plain list of FKInfo without lookup caches; every search is linear.
        /// </summary>
        public class FKInfoCollection : System.Collections.CollectionBase
        {
            public void Add(FKInfo pFKInfo)
            {
                List.Add(pFKInfo);
            }
            public void AddRange(FKInfoCollection pCollection)
            {
                foreach (FKInfo col in pCollection)
                {
                    this.Add(col);
                }
            }

            public void Remove(FKInfo pFKInfo)
            {
                // Removes only when an entry with the same property name, ignoring case, exists.
                if (this.Find(pFKInfo.PPropertyName) != null)
                {
                    List.Remove(pFKInfo);
                }
            }

            public FKInfo this[int index]
            {
                get
                {
                    return (FKInfo)List[index];
                }
                set
                {
                    List[index] = value;
                }
            }

            public FKInfo Find(string pPropertyName)
            {
                foreach (FKInfo item in base.InnerList)
                {
                    // String.Compare with ignoreCase true, so the first entry whose name differs
                    // only in case is returned.
                    if (String.Compare(item.PPropertyName, pPropertyName, true) == 0)
                    {
                        return item;
                    }
                }
                return null;
            }

            public FKInfo FindProperty(string pPropertyName)
            {
                // Performs the same case-insensitive, first-match search as Find.
                foreach (FKInfo item in base.InnerList)
                {
                    if (String.Compare(item.PPropertyName, pPropertyName, true) == 0)
                    {
                        return item;
                    }
                }
                return null;
            }

            public FKInfoCollection FindPropertyTyp(Type pPropertyReturnType)
            {
                // Collects the relations whose reflected property type equals pPropertyReturnType
                // exactly, so derived or interface types do not match. A null type or no match
                // gives an empty collection, never null.
                FKInfoCollection result = new FKInfoCollection();
                if (pPropertyReturnType != null)
                {
                    foreach (FKInfo item in base.InnerList)
                    {
                        // PPropertyInfo runs a new reflection lookup on each of its two reads per
                        // item.
                        if (item.PPropertyInfo != null && item.PPropertyInfo.PropertyType == pPropertyReturnType)
                        {
                            result.Add(item);
                        }
                    }
                }
                return result;
            }

            public void Sort()
            {
                // Sorts by property name through FKInfo.CompareTo.
                InnerList.Sort();
            }
        }

        #endregion
    }
}
