/*
 * Wraps a single DataRow (and through it its DataTable) or an IDataReader for column lookup, null
 * checks and schema changes. PTable is taken lazily from the current row, and the EnsureColumn
 * overloads add or replace columns on that table or on one passed in. Positional reads check
 * bounds against the row or reader first and, depending on throwEx, either throw or return a
 * fallback. The protected static helpers build column-name lists and column maps between two
 * tables for use by derived writers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;

namespace Ch.QuaroRa
{
    public class DataRowRWBase
    {
        /// <summary>
        /// Cached table; filled from the row's table on first read of PTable if still null.
        /// </summary>
        protected DataTable dt = null;
        protected DataRow row = null;
        /// <summary>
        /// When set, values are read from this reader instead of from row.
        /// </summary>
        protected IDataReader reader = null;

        protected Boolean throwEx = true;
        /// <summary>
        /// Holds the throwEx value saved by DisableEx(true) so DisableEx(false) can restore it.
        /// </summary>
        protected Boolean throwExSave = true;
        #region constructors
        public DataRowRWBase() { }
        public DataRowRWBase(Boolean pThrowExeptionOnError)
        {
            this.throwEx = pThrowExeptionOnError;
        }
        public DataRowRWBase(DataRow pRow)
        {
            this.row = pRow;
        }
        public DataRowRWBase(DataRow pRow, Boolean pThrowExeptionOnError)
        {
            row = pRow;
            this.throwEx = pThrowExeptionOnError;
        }
        #endregion
        public Boolean PThrowException
        {
            set { throwEx = value; }
        }

        public DataTable PTable
        {
            // The row's table is copied in only while dt is still null, so an explicit table set
            // earlier is kept.
            get
            {
                if (dt == null && row != null && row.Table != null) dt = row.Table;
                return dt;
            }
            set { dt = value; }
        }
        public DataRow PRow
        {
            get { return row; }
            set
            {
                row = value;
                if (row != null && row.Table != null) PTable = row.Table;
            }
        }

        public Boolean PHasRow
        {
            get
            {
                if (row != null) return true;
                else return false;
            }
        }

        public Boolean DeleteRow()
        {
            if (PRow != null)
            {
                PRow.Delete();
                return true;
            }
            else
                return false;
        }

        public DataTable EnsureTable(String pTableName)
        {
            if (PTable == null) return null;
            return DataSetHelper.EnsureTable(this.PTable.DataSet, pTableName);
        }

        public static DataTable EnsureTable(DataSet pDataSet, String pTableName)
        {
            return DataSetHelper.EnsureTable(pDataSet, pTableName);
        }

        public void EnsureColumn(DataColumn pColumn)
        {
            EnsureColumn(this.PTable, pColumn);
        }

        /// <summary>
        /// Adds a String column only when the name is missing; unlike the typed overload, an
        /// existing column of another type is left as it is.
        /// </summary>
        public void EnsureColumn(String pColumnName)
        {
            if (PTable != null && !PTable.Columns.Contains(pColumnName))
            {
                   EnsureColumn(pColumnName, typeof(String));
            }
        }
        public void EnsureColumn(String pColumnName, Type pType)
        {
            EnsureColumn(this.PTable, pColumnName, pType);
        }
        public void EnsureColumn(String pColumnName, Type pType, Object pDefaultValue)
        {
            EnsureColumn(this.PTable, pColumnName, pType, pDefaultValue);
        }

        /// <summary>
        /// A DataColumn can belong to just one table, so a column already owned by another table is
        /// rebuilt by name, type and default value instead of being added directly.
        /// </summary>
        public static void EnsureColumn(DataTable pTable, DataColumn pColumn)
        {
            if (pTable != null && !pTable.Columns.Contains(pColumn.ColumnName))
            {
                if (pColumn.Table == null) //add columns directly without any default value
                {
                    pTable.Columns.Add(pColumn);
                }
                else //add a new column by name, type and default value
                {
                    EnsureColumn(pTable, pColumn.ColumnName, pColumn.DataType, pColumn.DefaultValue);
                }
            }
        }

        public static void EnsureColumn(DataTable pTable, String pColumnName, Type pType)
        {
            if (pTable != null)
            {
                if (!pTable.Columns.Contains(pColumnName))
                {
                    pTable.Columns.Add(pColumnName, pType);
                }
                else
                {
                    // A type mismatch removes and re-adds the column, so every value held in that
                    // column is lost.
                    if (pTable.Columns[pColumnName].DataType != pType)
                    {
                        pTable.Columns.Remove(pColumnName);
                        pTable.Columns.Add(pColumnName, pType);
                    }
                }
            }
        }
        /// <summary>
        /// An existing column is left untouched even when its type or default value differ.
        /// </summary>
        public static void EnsureColumn(DataTable pTable, String pColumnName, Type pType, Object pDefaultValue)
        {
            if (pTable != null)
            {
                if (!pTable.Columns.Contains(pColumnName))
                {
                    DataColumn c = new DataColumn(pColumnName, pType);
                    c.DefaultValue = pDefaultValue;
                    pTable.Columns.Add(c);
                }
            }
        }

        /// <summary>
        /// Returns -1 for an unknown name, which CheckColumn then rejects; PTable must not be null
        /// here.
        /// </summary>
        public int GetPos(String pName)
        {
            if (PTable.Columns.Contains(pName))
            {
                return PTable.Columns[pName].Ordinal;
            }
            return -1;
        }

        /// <summary>
        /// Any failure, such as a position out of range or no table, yields null instead of an
        /// exception.
        /// </summary>
        public String GetName(int pPos)
        {
            String name;
            try
            {
                name = PTable.Columns[pPos].ColumnName;
            }
            catch
            {
                name = null;
            }
            return name;
        }

        /// <summary>
        /// Bounds are checked against whichever of row and reader is set. Example: a row with 3
        /// values and pPos 3 fails; with throwEx false the method returns false instead of
        /// throwing.
        /// </summary>
        protected Boolean CheckColumn(int pPos)
        {
            if (pPos < 0 || (row != null && pPos >= this.row.ItemArray.Length) || (reader != null && pPos >= reader.FieldCount))
            {
                if (throwEx) throw new Exception("no column at position: " + pPos);
                return false;
            }
            return true;
        }

        public Boolean IsNull(String pColName)
        {
            return IsNull(GetPos(pColName));
        }

        public Boolean IsNull(int pPos)
        {
            // An invalid column counts as null; IsDBNull does the same, while IsFilled reports
            // false.
            if (!CheckColumn(pPos)) return true;
            return StringHandler.IsNull(GetValueInternal(pPos));
        }

        public Boolean IsDBNull(String pColName)
        {
            return IsDBNull(GetPos(pColName));
        }

        public Boolean IsDBNull(int pPos)
        {
            if (!CheckColumn(pPos)) return true;
            return GetValueInternal(pPos) == DBNull.Value;
        }

        public Boolean IsFilled(String pColName)
        {
            return IsFilled(GetPos(pColName));
        }

        public Boolean IsFilled(int pPos)
        {
            if (!CheckColumn(pPos)) return false;
            return StringHandler.IsFilled(GetValueInternal(pPos));
        }

        protected Object GetValueInternal(int pPos)
        {
            // The reader takes precedence whenever both a reader and a row are set.
            if (reader != null) return reader.GetValue(pPos);

            return row[pPos];
        }

        protected static List<DataColumn> GetDataColumns(DataTable pTable)
        {
            List<DataColumn> cols = new List<DataColumn>();
            foreach (DataColumn c in pTable.Columns) cols.Add(c);
            return cols;
        }

        protected static List<String> GetDataColumnNames(DataTable pTable)
        {
            List<String> cols = new List<String>();
            foreach (DataColumn c in pTable.Columns) cols.Add(c.ColumnName);
            return cols;
        }

        protected static List<String> GetDataColumnNames(DataTable pTable, List<String> pExcludeColumns)
        {
            List<String> cols = new List<String>();
            foreach (DataColumn c in pTable.Columns)
            {
                if (pExcludeColumns.Contains(c.ColumnName)) continue;
                cols.Add(c.ColumnName);
            }
            return cols;
        }

        /// <summary>
        /// Builds an identity map name to name, in the table's column order, for only those table
        /// columns named in pWishedColumns.
        /// </summary>
        protected static Dictionary<String, String> GetMapping(DataTable pTable, List<String> pWishedColumns)
        {
            Dictionary<String, String> map = new Dictionary<String, String>();
            foreach (DataColumn c in pTable.Columns)
            {
                if (!pWishedColumns.Contains(c.ColumnName)) continue;
                map.Add(c.ColumnName, c.ColumnName);
            }
            return map;
        }

        protected static Dictionary<String, String> GetMapping(Dictionary<DataColumn, DataColumn> pMapping)
        {
            Dictionary<String, String> map = new Dictionary<String, String>();
            // Assigning through the indexer means a later pair with the same source name
            // overwrites an earlier one.
            foreach (KeyValuePair<DataColumn, DataColumn> pair in pMapping) map[pair.Key.ColumnName] = pair.Value.ColumnName;
            return map;
        }

        protected static Dictionary<DataColumn, DataColumn> GetMap(DataTable pFromTable, DataTable pToTable, Dictionary<String, String> pMapping)
        {
            Dictionary<DataColumn, DataColumn> map = new Dictionary<DataColumn, DataColumn>();
            // Source names that the from-table lacks are skipped silently and do not appear in the
            // result.
            foreach (KeyValuePair<String, String> pair in pMapping)
            {
                DataColumn from = null;
                if (pFromTable.Columns.Contains(pair.Key)) from = pFromTable.Columns[pair.Key];
                else
                {
                    continue;
                }

                //special: nur wenn der Ziel-Column-Name nicht vorhanden ist, erzeuge ich diesen bereits vorher (die eigentliche
                //Erzeugung und Form würden sonst über die DataRow.setValue laufen, aber dortige Logik arbeitet anders, damn muss diese
                //erzeugung halt doppelt sein.
                if (StringHandler.IsFilled(pair.Value) && !pToTable.Columns.Contains(pair.Value))
                {
                    pToTable.Columns.Add(pair.Value, from.DataType);
                }

                DataColumn to = pToTable.Columns[pair.Value];
                map.Add(from, to);
            }
            return map;
        }

        /// <summary>
        /// Meant to be called in pairs, true then false. Calling true twice saves the already
        /// disabled value: starting from true, the second call stores false, so DisableEx(false)
        /// then restores false.
        /// </summary>
        protected void DisableEx(Boolean pDisable)
        {
            if (pDisable)
            {
                this.throwExSave = this.throwEx;
                this.throwEx = false;
            }
            else
            {
                this.throwEx = this.throwExSave;
            }
        }

        public static int GetCount(DataSet pDataSet)
        {
            return DataSetHelper.GetCount(pDataSet);
        }

        #region xml stuff
        /// <summary>
        /// Returns the XML of the whole DataSet that holds the row, not of the row alone; without a
        /// row, or on any exception, the result is an empty string.
        /// </summary>
        public String GetXml()
        {
            try
            {
                if (this.PRow != null)
                {
                    return this.PRow.Table.DataSet.GetXml();
                }
            }
            catch
            {
            }
            return "";
        }
        #endregion

        public String ToString()
        {
            return ToString(';');
        }

        /// <summary>
        /// Null items become empty text. TrimEnd removes every trailing separator, so values "a",
        /// "", "" give "a;;;" and then "a".
        /// </summary>
        public String ToString(char pSeparator)
        {
            String ret = "";
            foreach (Object o in this.PRow.ItemArray)
            {
                Object obj = o;
                if (o == null) obj = "";
                ret += (obj.ToString());
                ret += (pSeparator);
            }
            ret = ret.TrimEnd(pSeparator);
            return ret;
        }
    }
}
