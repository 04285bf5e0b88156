/*
 * Writes typed values into the current DataRow and merges rows, tables and whole DataSets into the
 * current table. Every SetX overload funnels, by column name, into DataHelper.SetDataRowValue
 * together with the target type and the addIfNew flag; the DataColumn and position overloads first
 * resolve the name, position ones through GetName. A lazily created DataRowReader shares the
 * writer's row and table through PReader, and replacing the row or table drops that reader. The
 * merge methods build column maps with the base helpers, add missing target columns, and copy
 * values either by ordinal into a new row or through DataTable.Merge.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;

namespace Ch.QuaroRa
{
    public class DataRowWriter : DataRowRWBase
    {
        /// <summary>
        /// Passed on every write as the addIfNew argument of SetDataRowValue; it is also exposed as
        /// PAddColumnIfNew.
        /// </summary>
        Boolean addIfNew = true;
        /// <summary>
        /// When true, Merge(DataRow, List) first adds all of the source table's columns to the
        /// target table.
        /// </summary>
        Boolean addColumnIfNewOnMerge = false;
        /// <summary>
        /// Reader bound to the same row and table; it is reset to null whenever PRow or PTable is
        /// replaced, so PReader builds a fresh one.
        /// </summary>
        DataRowReader drr = null;

        #region constructors
        public DataRowWriter()
        {
        }
        public DataRowWriter(Boolean pThrowExeptionOnError)
            : base(pThrowExeptionOnError)
        {
        }

        public DataRowWriter(DataRow pRow) : base(pRow)
        {
        }

        public DataRowWriter(DataRow pRow, Boolean pThrowExeptionOnError)
            : base(pRow, pThrowExeptionOnError)
        {
        }
        #endregion

        new public DataRow PRow
        {
            get
            {
                return base.PRow;
            }
            set
            {
                // Setting the base row also sets the table from the row, then the stale reader is
                // dropped.
                base.PRow = value;
                drr = null;
            }
        }

        new public DataTable PTable
        {
            get
            {
                return base.PTable;
            }
            set
            {
                base.PTable = value;
                drr = null;
            }
        }

        /// <summary>
        /// A detached row, for example one from NewRow, is added to the table taken from that row;
        /// rows already in a table are only selected as the current row.
        /// </summary>
        public void AddRow(DataRow pRow)
        {
            this.PRow = pRow;
            if (pRow != null && pRow.RowState == DataRowState.Detached)
            {
                this.PTable.Rows.Add(pRow);
            }
        }

        public Boolean PAddColumnIfNew
        {
            get { return addIfNew; }
            set { addIfNew = value; }
        }

        public Boolean PAddColumnIfNewOnMerge
        {
            get { return addColumnIfNewOnMerge; }
            set { addColumnIfNewOnMerge = value; }
        }

        /// <summary>
        /// Synchronises both ways: a row or table set on the reader wins over the writer's,
        /// otherwise the writer's is handed to the reader. base.PRow and base.PTable are assigned
        /// so that the writer's own setters do not null drr in the middle of this.
        /// </summary>
        public DataRowReader PReader
        {
            get
            {
                if (drr == null)
                {
                    drr = new DataRowReader();
                }

                if (drr.PRow != null && (PRow == null || PRow != drr.PRow))
                {
                    base.PRow = drr.PRow;
                }
                if (drr.PRow == null && PRow != null)
                {
                    drr.PRow = PRow;
                }

                if (drr.PTable != null && (PTable == null || PTable != drr.PTable))
                {
                    base.PTable = drr.PTable;
                }

                if (drr.PTable == null && PTable != null)
                {
                    drr.PTable = PTable;
                }
                return drr;
            }
        }

        #region setValue

        #region Boolean
        public void SetBoolean(String pColName, Boolean pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(Boolean), addIfNew);
        }

        public void SetBoolean(DataColumn pColumn, Boolean pValue)
        {
            SetBoolean(pColumn.ColumnName, pValue);
        }

        public void SetBoolean(int pPos, Boolean pValue)
        {
            SetBoolean(GetName(pPos), pValue);
        }
        #endregion

        #region byte

        public void SetByte(String pColName, byte pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(byte), addIfNew);
        }

        public void SetByte(DataColumn pColumn, byte pValue)
        {
            SetByte(pColumn.ColumnName, pValue);
        }

        public void SetByte(int pPos, byte pValue)
        {
            SetByte(GetName(pPos), pValue);
        }
        #endregion

        #region bytes
        public void SetBytes(String pColName, byte[] pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(byte[]), addIfNew);
        }

        public void SetBytes(DataColumn pColumn, byte[] pValue)
        {
            SetBytes(pColumn.ColumnName, pValue);
        }

        public void SetBytes(int pPos, byte[] pValue)
        {
            SetBytes(GetName(pPos), pValue);
        }

        /// <summary>
        /// The compressed form of the bytes is stored, not the raw array.
        /// </summary>
        public void SetBytesCompressed(String pColName, byte[] pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, StringHandler.CompressToBytes(pValue), typeof(byte[]), addIfNew);
        }

        public void SetBytesCompressed(DataColumn pColumn, byte[] pValue)
        {
            SetBytesCompressed(pColumn.ColumnName, pValue);
        }

        public void SetBytesCompressed(int pPos, byte[] pValue)
        {
            SetBytesCompressed(GetName(pPos), pValue);
        }
        #endregion

        #region char
        public void SetChar(String pColName, Char pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(Char), addIfNew);
        }

        public void SetChar(DataColumn pColumn, char pValue)
        {
            SetChar(pColumn.ColumnName, pValue);
        }

        public void SetChar(int pPos, char pValue)
        {
            SetChar(GetName(pPos), pValue);
        }
        #endregion

        #region DateTime
        /// <summary>
        /// Takes an Object, so values other than a DateTime, such as DBNull, can be passed, whereas
        /// SetDateTimeValue accepts only a DateTime.
        /// </summary>
        public void SetDateTime(String pColName, Object pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(DateTime), addIfNew);
        }

        public void SetDateTime(DataColumn pColumn, Object pValue)
        {
            SetDateTime(pColumn.ColumnName, pValue);
        }

        public void SetDateTime(int pPos, Object pValue)
        {
            SetDateTime(GetName(pPos), pValue);
        }

        public void SetDateTimeValue(String pColName, DateTime pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(DateTime), addIfNew);
        }

        public void SetDateTimeValue(DataColumn pColumn, DateTime pValue)
        {
            SetDateTimeValue(pColumn.ColumnName, pValue);
        }

        public void SetDateTimeValue(int pPos, DateTime pValue)
        {
            SetDateTimeValue(GetName(pPos), pValue);
        }
        #endregion

        #region decimal
        public void SetDecimal(String pColName, decimal pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(decimal), addIfNew);
        }

        public void SetDecimal(DataColumn pColumn, decimal pValue)
        {
            SetDecimal(pColumn.ColumnName, pValue);
        }

        public void SetDecimal(int pPos, decimal pValue)
        {
            SetDecimal(GetName(pPos), pValue);
        }
        #endregion

        #region double

        #region Double
        public void SetDouble(String pColName, double pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(double), addIfNew);
        }

        public void SetDouble(DataColumn pColumn, double pValue)
        {
            SetDouble(pColumn.ColumnName, pValue);
        }

        public void SetDouble(int pPos, double pValue)
        {
            SetDouble(GetName(pPos), pValue);
        }
        #endregion

        #region Float
        public void SetFloat(String pColName, float pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(double), addIfNew);
        }

        public void SetFloat(DataColumn pColumn, float pValue)
        {
            SetFloat(pColumn.ColumnName, pValue);
        }

        public void SetFloat(int pPos, float pValue)
        {
            SetFloat(GetName(pPos), pValue);
        }
        #endregion
        #endregion

        #region Guid
        public void SetGuid(DataColumn pColumn, Guid pValue)
        {
            SetGuid(pColumn.ColumnName, pValue);
        }
        /// <summary>
        /// The Guid is stored as its string form in a String column.
        /// </summary>
        public void SetGuid(String pColName, Guid pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue.ToString(), typeof(String), addIfNew);
        }

        public void SetGuid(int pPos, Guid pValue)
        {
            SetGuid(GetName(pPos), pValue);
        }
        #endregion

        #region int

        #region Int16
        public void SetInt16(DataColumn pColumn, Boolean pValue)
        {
            SetInt16(pColumn.ColumnName, pValue);
        }
        /// <summary>
        /// true is stored as 1 and false as 0; the Int32 and Int64 bool overloads do the same.
        /// </summary>
        public void SetInt16(String pColName, Boolean pValue)
        {
            Int16 val = 0;
            if (pValue) val = 1;

            SetInt16(pColName, val);
        }

        public void SetInt16(int pPos, Boolean pValue)
        {
            SetInt16(GetName(pPos), pValue);
        }

        public void SetInt16(String pColName, Int16 pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(Int16), addIfNew);
        }

        public void SetInt16(DataColumn pColumn, Int16 pValue)
        {
            SetInt16(pColumn.ColumnName, pValue);
        }

        public void SetInt16(int pPos, Int16 pValue)
        {
            SetInt16(GetName(pPos), pValue);
        }
        #endregion

        #region Int32
        public void SetInt32(String pColName, Boolean pValue)
        {
            int val = 0;
            if (pValue) val = 1;

            SetInt32(pColName, val);
        }

        public void SetInt32(DataColumn pColumn, Boolean pValue)
        {
            SetInt32(pColumn.ColumnName, pValue);
        }

        public void SetInt32(int pPos, Boolean pValue)
        {
            SetInt32(GetName(pPos), pValue);
        }

        public void SetInt32(String pColName, int pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(int), addIfNew);
        }

        public void SetInt32(DataColumn pColumn, int pValue)
        {
            SetInt32(pColumn.ColumnName, pValue);
        }

        public void SetInt32(int pPos, int pValue)
        {
            SetInt32(GetName(pPos), pValue);
        }
        #endregion

        #region Int64
        /// <summary>
        /// The int value is widened to long before it is written.
        /// </summary>
        public void SetInt64(DataColumn pColumn, int pValue)
        {
            SetInt64(pColumn.ColumnName, (long)pValue);
        }
        public void SetInt64(int pPos, int pValue)
        {
            SetInt64(GetName(pPos), (long)pValue);
        }

        public void SetInt64(String pColName, Boolean pValue)
        {
            long val = 0;
            if (pValue) val = 1;

            SetInt64(pColName, val);
        }

        public void SetInt64(DataColumn pColumn, Boolean pValue)
        {
            SetInt64(pColumn.ColumnName, pValue);
        }

        public void SetInt64(int pPos, Boolean pValue)
        {
            SetInt64(GetName(pPos), pValue);
        }

        public void SetInt64(String pColName, Int64 pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(Int64), addIfNew);
        }

        public void SetInt64(DataColumn pColumn, Int64 pValue)
        {
            SetInt64(pColumn.ColumnName, pValue);
        }

        public void SetInt64(int pPos, Int64 pValue)
        {
            SetInt64(GetName(pPos), pValue);
        }
        #endregion

        #endregion

        #region Image
        public void SetImage(String pColName, Image pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(Image), addIfNew);
        }

        public void SetImage(DataColumn pColumn, Image pValue)
        {
            SetImage(pColumn.ColumnName, pValue);
        }

        public void SetImage(int pPos, Image pValue)
        {
            SetImage(GetName(pPos), pValue);
        }
        #endregion
        
        #region Icon
        public void SetIcon(String pColName, Icon pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(Icon), addIfNew);
        }

        public void SetIcon(DataColumn pColumn, Icon pValue)
        {
            SetIcon(pColumn.ColumnName, pValue);
        }

        public void SetIcon(int pPos, Icon pValue)
        {
            SetIcon(GetName(pPos), pValue);
        }
        #endregion        

        #region String
        public void SetString(String pColName, String pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, typeof(String), addIfNew);
        }

        public void SetString(DataColumn pColumn, String pValue)
        {
            SetString(pColumn.ColumnName, pValue);
        }

        public void SetString(int pPos, String pValue)
        {
            SetString(GetName(pPos), pValue);
        }

        /// <summary>
        /// pCapConst is a resource key; the text looked up for it is stored rather than the key
        /// itself.
        /// </summary>
        public void SetStringCap(String pColName, String pCapConst)
        {
            String cap = ResourceManagerIG.GetString(pCapConst);
            DataHelper.SetDataRowValue(row, pColName, cap, typeof(String), addIfNew);
        }

        public void SetStringCap(DataColumn pColumn, String pCapConst)
        {
            SetStringCap(pColumn.ColumnName, pCapConst);
        }

        public void SetStringCompressed(String pColName, String pValue)
        {
            DataHelper.SetDataRowValue(row, pColName, StringHandler.CompressToString(pValue), typeof(String), addIfNew);
        }

        public void SetStringCompressed(DataColumn pColumn, String pValue)
        {
            SetStringCompressed(pColumn.ColumnName, pValue);
        }

        public void SetStringCompressed(int pPos, String pValue)
        {
            SetStringCompressed(GetName(pPos), pValue);
        }
        #endregion

        #region List<String>
        /// <summary>
        /// Commas inside items are replaced by the marker sequence so that commas in the stored
        /// text only separate items. Example: ["a,b", "c"] gives "a#%#%#%#b,c". An unfilled list
        /// stores "". TrimEnd also removes separators left by empty trailing items: ["a", ""] gives
        /// "a,," and then "a".
        /// </summary>
        public void SetList(String pColName, List<String> pValue)
        {
            String ret = "";
            if (StringHandler.IsFilled(pValue))
            {
                foreach (String str in pValue)
                {
                    ret += str.Replace(",", "#%#%#%#");
                    ret += ",";
                }
            }
            ret = ret.TrimEnd(',');
            DataHelper.SetDataRowValue(row, pColName, ret, typeof(String), addIfNew);
        }

        public void SetList(DataColumn pColumn, List<String> pValue)
        {
            SetList(pColumn.ColumnName, pValue);
        }

        public void SetList(int pPos, List<String> pValue)
        {
            SetList(GetName(pPos), pValue);
        }
        #endregion

        #region DataSet
        /// <summary>
        /// The DataSet is stored as its XML via SetString; null stores an empty string.
        /// </summary>
        public void SetDataSet(String pColName, DataSet pValue)
        {
            String ret = "";
            if (pValue != null)
            {
                ret = pValue.GetXml();
            }
            SetString(pColName, ret);
        }

        public void SetDataSet(DataColumn pColumn, DataSet pValue)
        {
            SetDataSet(pColumn.ColumnName, pValue);
        }

        public void SetDataSet(int pPos, DataSet pValue)
        {
            SetDataSet(GetName(pPos), pValue);
        }
        #endregion

        #region default
        public void SetValue(String pColName, Object pValue)
        {
            // The overload without a type leaves the choice of column type to SetDataRowValue.
            DataHelper.SetDataRowValue(row, pColName, pValue, addIfNew);
        }
        public void SetValue(String pColName, Object pValue, Type pType)
        {
            DataHelper.SetDataRowValue(row, pColName, pValue, pType, addIfNew);
        }

        public void SetValue(DataColumn pColumn, Object pValue)
        {
            SetValue(pColumn.ColumnName, pValue);
        }

        public void SetValue(DataColumn pColumn, Object pValue, Type pType)
        {
            SetValue(pColumn.ColumnName, pValue, pType);
        }

        public void SetValue(int pPos, Object pValue)
        {
            SetValue(GetName(pPos), pValue);
        }

        public void SetValue(int pPos, Object pValue, Type pType)
        {
            SetValue(GetName(pPos), pValue, pType);
        }
        #endregion

        #endregion

        #region merge
        /// <summary>
        /// Each source table is paired with the table of the same name in this writer's own
        /// DataSet, which EnsureTable returns or creates; that table becomes PTable before it is
        /// merged.
        /// </summary>
        public void Merge(DataSet pDataSet)
        {
            foreach (DataTable dt in pDataSet.Tables)
            {
                this.PTable = DataSetHelper.EnsureTable(this.PTable.DataSet, dt.TableName);
                Merge(dt);
            }
        }

        public void Merge(DataTable pTable)
        {
            Merge(pTable, new Dictionary<String, String>());
        }

        /// <summary>
        /// Merge a datatable, column-mapping in pMapping (pFromTable --(Mapping)--> pToTable)
        /// </summary>
        /// <param name="pTable"></param>
        /// <param name="pMapping"></param>
        public void Merge(DataTable pTable, Dictionary<String, String> pMapping)
        {
            // Merging a table into itself is refused by logging an error and returning.
            if (PTable == pTable)
            {
                LoggerIG.Error(this, "Bei Merge darf Merge-Table nicht gleich Ziel-Table sein: '{0}'", PTable.TableName);
                return;
            }

            // The target is the table named like the source in the current DataSet, not
            // necessarily the current PTable; if that is the source itself, the merge is refused
            // as well.
            DataTable lTarget = DataSetHelper.EnsureTable(this.PTable.DataSet, pTable.TableName);
            if (lTarget == pTable)
            {
                LoggerIG.Error(this, "Bei Merge darf Merge-Table nicht gleich Ziel-Table sein: '{0}'", pTable.TableName);
                return;
            }
            PTable = lTarget;

            //create mapping with non exisitng columns!
            DataRowWriter w = new DataRowWriter();
            w.PTable = this.PTable;
            Boolean mapped = false;
            // GetMap also creates each missing target column with the source column's type. An
            // empty mapping gives an empty map, so mapped stays false and the source table is
            // merged as it is.
            Dictionary<DataColumn, DataColumn> map = GetMap(pTable, PTable, pMapping);
            foreach (KeyValuePair<DataColumn, DataColumn> pair in map)
            {
                w.EnsureColumn(pair.Value);
                // Only names that differ beyond letter case count as a rename, so "id" to "ID"
                // does not trigger the cloned path.
                if (!pair.Key.ColumnName.ToLower().Equals(pair.Value.ColumnName.ToLower()))
                {
                    mapped = true;
                }
            }

            DataTable fromOut = pTable;
            if (mapped)
            {
                //create non-default mapping
                fromOut = pTable.Clone();
                fromOut.Merge(pTable, false, MissingSchemaAction.Add);
                foreach (KeyValuePair<DataColumn, DataColumn> pair in map)
                {
                    if (!pair.Key.ColumnName.ToLower().Equals(pair.Value.ColumnName.ToLower()) && fromOut.Columns.Contains(pair.Key.ColumnName))
                    {
                        fromOut.Columns[pair.Key.ColumnName].ColumnName = pair.Value.ColumnName;
                    }
                }
            }
            // Column types are aligned before the merge, as DataTable.Merge needs compatible types
            // for columns with the same name.
            DataSetHelper.EqualizeDataTypes(PTable, fromOut);

            // MissingSchemaAction.Add adds source columns the target lacks; preserveChanges false
            // lets incoming values overwrite rows with matching keys.
            this.PTable.Merge(fromOut, false, MissingSchemaAction.Add);
        }

        public void Merge(DataRow pFrom)
        {
            Merge(pFrom, GetDataColumnNames(pFrom.Table));
        }

        public void Merge(DataRow pFrom, List<String> pMergeColumns)
        {
            if (addColumnIfNewOnMerge)
            {
                foreach (DataColumn c in pFrom.Table.Columns)
                {
                    this.EnsureColumn(c);
                }
            }
            // The identity mapping lists target columns named in pMergeColumns, and GetMap then
            // drops those the source lacks, so without addColumnIfNewOnMerge, source columns
            // absent from the target are skipped.
            Merge(pFrom, GetMapping(this.PTable, pMergeColumns));
        }

        public void Merge(DataRow pFrom, Dictionary<String, String> pMapping)
        {
            Dictionary<DataColumn, DataColumn> map = GetMap(pFrom.Table, this.PTable, pMapping);
            Merge(pFrom, map);
        }

        public void Merge(DataRow pFrom, Dictionary<DataColumn, DataColumn> pMapping)
        {
            // A new row is always added first, so the writer ends up pointing at it and each merge
            // produces one new row rather than updating the current one.
            this.AddRow(this.PTable.NewRow());
            foreach (KeyValuePair<DataColumn, DataColumn> pair in pMapping)
            {
                // Values are copied by ordinal between the mapped columns; target columns outside
                // the map keep their defaults.
                PRow[pair.Value.Ordinal] = pFrom[pair.Key.Ordinal];
            }
        }

        public DataRow CopyTo(DataTable pTable)
        {
            // Missing columns are added to the target table with name and type only, without
            // defaults.
            foreach (DataColumn dc in this.PTable.Columns)
            {
                if (!pTable.Columns.Contains(dc.ColumnName))
                {
                    pTable.Columns.Add(new DataColumn(dc.ColumnName, dc.DataType));
                }
            }

            // Both helpers are created with exceptions turned off. The new row is added to pTable
            // before values are copied by name, and it is returned; columns only pTable has keep
            // their defaults.
            DataRowReader r = new DataRowReader(this.PRow, false);
            DataRowWriter w = new DataRowWriter(false);
            w.AddRow(pTable.NewRow());
            foreach (DataColumn dc in r.PTable.Columns)
            {
                w.SetValue(dc.ColumnName, r.GetValue(dc.ColumnName, null));
            }
            return w.PRow;
        }
        #endregion
    }
}
