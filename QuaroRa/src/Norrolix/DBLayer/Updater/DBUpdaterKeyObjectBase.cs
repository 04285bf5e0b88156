/*
 * Base for index and primary-key objects: it holds key and include columns, maps them to the
 * table's columns, and compares them with indexes already on the database. Keys come from AddKey
 * or AddKeys, or from the catalogs through FillKeyColsFromDB: sysindexes, sysindexkeys and
 * syscolumns on SQL Server, all_ind_columns on Oracle. PIndexOrPKOnDB finds an existing index or
 * key with the same column set, whatever its name or column order. DBUpdaterIndex uses that to
 * decide whether to create or drop. Drop removes the table's primary key when its name matches, or
 * an index of this name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.DBLayer.Updater
{
    internal abstract class DBUpdaterKeyObjectBase : DBUpdaterObject
    {
        ~DBUpdaterKeyObjectBase()
        {
            keys = null;
        }
        private List<DBUpdaterKeyCol> keys = new List<DBUpdaterKeyCol>();
        private List<DBUpdaterIncludeCol> includeCols = new List<DBUpdaterIncludeCol>();

        internal DBUpdaterKeyObjectBase(DataBaseHandler pHandler, string pTableName, string pName):
            base(pHandler,pTableName,pName)
        {
        }

        /// <summary>
        /// Sorts the live list by PPos on every read and returns it, so changes made through the
        /// returned list change this object.
        /// </summary>
        internal List<DBUpdaterKeyCol> PKeys
        {
            get
            {
                keys.Sort();
                return keys;
            }
        }
        /// <summary>
        /// Sorted in place on every read with the element type's default comparison, like PKeys.
        /// </summary>
        internal List<DBUpdaterIncludeCol> PIncludeCols
        {
            get
            {
                includeCols.Sort();
                return includeCols;
            }
        }

        /// <summary>
        /// For each key in position order, takes the first table column whose name matches ignoring
        /// case. A key with no matching column is skipped, so the result can be shorter than PKeys.
        /// </summary>
        protected List<DBUpdaterColumn> PRefCols
        {
            get
            {
                List<DBUpdaterColumn> cols = new List<DBUpdaterColumn>();
                DBUpdaterTable myTable = PTable;
                foreach (DBUpdaterKeyCol col in PKeys)
                {
                    foreach (DBUpdaterColumn column in myTable.PColumns)
                    {
                        if (col.PColName.ToLower().Equals(column.PName.ToLower()))
                        {
                            cols.Add(column);
                            break;
                        }
                    }
                }
                return cols;
            }
        }
        /// <summary>
        /// Rebuilds the column list on each read.
        /// </summary>
        internal int PRefColsCount
        {
            get
            {
                return PRefCols.Count;
            }
        }
        protected bool HasNullCol
        {
            get
            {
                return PHasNullCol;
            }
        }
        /// <summary>
        /// Only matched columns count; a key without a table column never makes this true.
        /// </summary>
        protected bool PHasNullCol
        {
            get
            {
                foreach (DBUpdaterColumn column in PRefCols)
                {
                    if (column.PIsNullableOnDB)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Tries to make each nullable key column NOT NULL, logging failures and going on to the
        /// next column. The result re-checks the columns, so one column that could not be changed
        /// makes it return false.
        /// </summary>
        protected bool EnsureNotNull()
        {
            foreach (DBUpdaterColumn column in PRefCols)
            {
                if (column.PIsNullableOnDB)
                {
                    try
                    {
                        column.SetNullable(false);
                    }
                    catch
                    {
                        LoggerIG.Error(this, "Could not set col to not null: {0}/{1}", PTableName, column.PName);
                    }
                }
            }
            return !PHasNullCol;
        }
        /// <summary>
        /// Clears the keys first, and fills them only for index and primary-key objects; for any
        /// other subtype the list stays empty.
        /// </summary>
        protected void FillKeyColsFromDB()
        {
            keys.Clear();
            if (this is DBUpdaterIndex || this is DBUpdaterPK)
            {
                string cmd = "";
                if (PHandler.PIsMSSql)
                {
                    cmd = string.Format("select name,id from sysobjects where xtype='U' and name='{0}'",
                        PTableName);
                    DataRowReader r = DataBaseFactory.GetResult(PHandler, cmd, true);
                    // Finds the index by name within the table's object id. With no row, the
                    // object is marked invalid and left with no keys.
                    cmd = string.Format("select id,indid from sysindexes where name='{0}' and id={1}"
                        , PName, PTable.PTableSchemaIDSql);
                    DataRowReader r_index = DataBaseFactory.GetResult(PHandler, cmd);
                    if (!r_index.PHasRow)
                    {
                        PIsValid = false;
                        return;
                    }

                    long tableid = r_index.GetInt64("id", -1);
                    int indid = r_index.GetInt32("indid", -1);

                    // Ordered by keyno, so AddKey assigns positions 1, 2, … in the index's own key
                    // order.
                    cmd = string.Format("select * from sysindexkeys where id={0} and indid={1} order by id,indid,keyno"
                        , tableid, indid);
                    foreach (DataRowReader r2 in DataBaseFactory.GetResults(PHandler, cmd))
                    {
                        int keyno = r2.GetInt32("keyno", -1);
                        int colid = r2.GetInt32("colid", -1);

                        cmd = string.Format("select * from syscolumns where id={0} and colid={1}", tableid, colid);
                        DataRowReader r3 = DataBaseFactory.GetResult(PHandler, cmd);
                        // A colid with no syscolumns row is skipped; the columns that follow still
                        // get consecutive positions.
                        if (r3.PHasRow)
                        {
                            string colname = r3.GetString("name", "");
                            DBUpdaterKeyCol newKey = new DBUpdaterKeyCol(PTableName, colname);
                            AddKey(newKey);
                        }
                    }
                }
                if (PHandler.PIsOracle)
                {
                    // Filters by index name and by the database user as owner, both upper-cased.
                    // Without an ORDER BY, positions follow the order in which rows come back.
                    cmd = string.Format("select column_name from all_ind_columns where upper(index_name)='{1}' and upper(table_owner)='{0}'",
                        PHandler.PDataBaseUser.ToUpper(), PName.ToUpper());
                    foreach (DataRowReader r2 in DataBaseFactory.GetResults(PHandler, cmd))
                    {
                        {
                            string colname = r2.GetString("column_name", null);
                            DBUpdaterKeyCol newKey = new DBUpdaterKeyCol(PTableName, colname);
                            AddKey(newKey);
                        }
                    }
                }

            }
        }
        protected bool PHasIndexOrPKOnDB
        {
            get
            {
                if (PIndexOrPKOnDB != null)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Returns null when this object has no keys. Otherwise it scans the target table's
        /// existing indexes and keys, and returns the first one with the same column count whose
        /// every column, compared in upper case, is in this object's list. For example, a wanted
        /// (A,B) matches an existing (B,A). The match may be this object's own index on the
        /// database.
        /// </summary>
        public DBUpdaterKeyObjectBase PIndexOrPKOnDB
        {
            get
            {
                List<string> colList = PColList;
                if (!(PColList.Count > 0))
                {
                    return null;
                }

                DBUpdaterTable tab = PTable;
                foreach (DBUpdaterKeyObjectBase keyObject in tab.PTargetTable.PIndexOrPKOnDB)
                {
                    if (!(keyObject is DBUpdaterIndex) && !(keyObject is DBUpdaterPK))
                        continue;

                    // The count check together with the containment check below makes the two sets
                    // equal when neither has repeated columns.
                    if (keyObject.PKeys.Count != colList.Count)
                        continue;

                    bool isSameIndex = true;
                    foreach (DBUpdaterKeyCol existingCol in keyObject.PKeys)
                    {
                        if (!colList.Contains(existingCol.PColName.ToUpper()))
                        {
                            isSameIndex = false;
                            break;
                        }
                    }
                    if (isSameIndex)
                    {
                        if ((PName.ToLower() != keyObject.PName.ToLower()) &&
                            NorrolixDevCheck.PIsInNorrolixNetwork)
                        {
                            LoggerIG.Info(this, "Index mit gleicher Signatur bereits vorhanden: gesucht: '{0}' gefunden: '{1}' ({2})", PName, keyObject.PName, keyObject.GetType().Name);
                        }
                        return keyObject;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Looks up the table's primary-key constraint and wraps the first name found in a new
        /// DBUpdaterPK; it returns null when the table has none.
        /// </summary>
        protected DBUpdaterPK PPKOnDB
        {
            get
            {
                string cmd = "";
                if (PHandler.PIsMSSql)
                {
                    cmd = string.Format("SELECT name FROM {0}sysobjects WHERE xtype='PK' and parent_obj in (Select id from {0}sysobjects where xtype='U' and name = '{1}')",
                        GetDBO(), PTableName);
                }
                if (PHandler.PIsOracle)
                {
                    cmd = string.Format("SELECT constraint_name FROM ALL_CONSTRAINTS WHERE upper(table_name)='{1}' and upper(owner)='{0}' and constraint_type='P'",
                        PHandler.PDataBaseUser.ToUpper(), PTableName.ToUpper());
                }
                DataRowReader r = DataBaseFactory.GetResult(PHandler, cmd);
                if (r.PHasRow)
                {
                    return new DBUpdaterPK(PHandler, PTableName, r.GetString(0, ""));
                }
                return null;
            }
        }

        internal List<string> PColList
        {
            get
            {
                List<string> colList = new List<string>();
                foreach (DBUpdaterKeyCol key in PKeys)
                {
                    colList.Add(key.PColName.ToUpper());
                }
                return colList;
            }
        }

        /// <summary>
        /// Marks the key with this object's name. A key without a positive position gets the new
        /// list count, e.g. 3 when two keys were already present.
        /// </summary>
        internal void AddKey(DBUpdaterKeyCol pKey)
        {
            keys.Add(pKey);
            pKey.PIndexName = PName;
            if (!(pKey.PPos > 0))
                pKey.PPos = keys.Count;
        }
        /// <summary>
        /// Numbers the columns 1, 2, … in argument order, starting again at 1 even when keys
        /// already exist. It does not set PIndexName.
        /// </summary>
        internal void AddKeys(params DBUpdaterColumn[] pKeys)
        {
            int pos = 1;
            foreach (DBUpdaterColumn column in pKeys)
            {
                DBUpdaterKeyCol col = new DBUpdaterKeyCol(pos, PTableName, column.PName);
                keys.Add(col);
                pos++;
            }
        }
        internal void AddIncludeCol(DBUpdaterIncludeCol pCol)
        {
            includeCols.Add(pCol);
            pCol.PIndexName = PName;
            if (!(pCol.PPos > 0))
                pCol.PPos = includeCols.Count;
        }
        /// <summary>
        /// The primary-key name is compared ignoring case. Otherwise a fresh DBUpdaterIndex is
        /// built for this name, and its own Drop override runs only when that index exists.
        /// </summary>
        internal override DBUpdaterStatus  Drop()
        {
            DBUpdaterPK pk = PPKOnDB;
            if (pk != null && pk.PName.Equals(PName, StringComparison.OrdinalIgnoreCase))
            {
                pk.Drop();
            }
            else
            {
                DBUpdaterIndex dropIndex = new DBUpdaterIndex(PHandler, PTableName, PName);
                if (dropIndex.Exists())
                    dropIndex.Drop();
            }
            return new DBUpdaterStatus();
        }

    }
}
