using System;
using System.Collections;
using System.Data;

using Janus.Windows.GridEX;

namespace Ch.QuaroRa
{
	/// <summary>
	/// Summary description for DataHelper.
	/// </summary>
	public static class DataHelper
	{
		/// <summary>
		/// removes all errors in DataRows of all tables in the DataSet
		/// </summary>
		/// <param name="pDataSet"></param>
		public static void	ClearAllErrors(DataSet pDataSet)
		{
			foreach(DataTable table in pDataSet.Tables)
			{
				ClearAllErrors(table);
			}
		}
		/// <summary>
		/// removes all errors in DataRows
		/// </summary>
		/// <param name="pDataTable"></param>
		public static void	ClearAllErrors(DataTable pDataTable)
		{
			foreach(DataRow dataRow in pDataTable.Rows)
			{
				if(dataRow.HasErrors)
					dataRow.ClearErrors();
			}
		}
		/// <summary>
		/// Selects Parentrow
		/// </summary>
		/// <param name="pRelation">Current DataRelation</param>
		/// <param name="pChildRow">Current Childrow</param>
		public static DataRow GetParentRow(DataRelation pRelation,DataRow pChildRow)
		{
			return GetParentRow(pRelation, pChildRow, System.Data.DataViewRowState.CurrentRows, false);
		}

		public static DataRow GetParentRow(DataRelation pRelation, DataRow pChildRow, bool pIgnoreException)
		{
			return GetParentRow(pRelation, pChildRow, System.Data.DataViewRowState.CurrentRows, pIgnoreException);
		}

		public static DataRow GetParentRow(DataRelation pRelation, DataRow pChildRow, DataViewRowState pDataViewState)
		{
			return GetParentRow(pRelation, pChildRow, pDataViewState, false);
		}

		public static DataRow GetParentRow(DataRelation pRelation, DataRow pChildRow, DataViewRowState pDataViewState, bool pIgnoreException)
		{
			// GetParentRows returns null for a deleted child row. That case yields null here, just
			// as when no parent is found.
			DataRow[] rows = GetParentRows(pRelation, pChildRow, pDataViewState);
			if (rows == null)
				return null;
			// More than one match only throws when pIgnoreException is false. Otherwise the first
			// row by parent key order is returned.
			if(rows.Length > 1)
			{
				if(pIgnoreException)
				{
					return rows[0];
				}
				else
				{
                    throw new Exception("More than one parent row for childrow. Count: " + rows.Length.ToString());
				}
			}
			else if(rows.Length == 1)
				return rows[0];
			else
				return null;
		}

		public static DataRow[] GetParentRows(DataRelation pRelation, DataRow pChildRow)
		{
			return GetParentRows(pRelation, pChildRow, DataViewRowState.CurrentRows);
		}

		/// <summary>
		/// Select current Parentrows
		/// </summary>
		/// <param name="pRelation">Current DataRelation</param>
		/// <param name="pChildRow">Current Childrow</param>
		public static DataRow[] GetParentRows(DataRelation pRelation,DataRow pChildRow, DataViewRowState pDataViewState)
		{
			System.Data.DataColumn[] parentCol=pRelation.ParentColumns;
			System.Data.DataColumn[] childCol=pRelation.ChildColumns;
			// A deleted row's current values cannot be read, so null is returned instead of an
			// empty array. Callers must check for null.
			if(pChildRow.RowState == DataRowState.Deleted)
			{
				return null;
			}
			
			string filterstring="";
			for(int i=0;i<parentCol.Length;i++)
			{
				if(i>0) 
					filterstring+=" AND ";
				// Values are compared as text via ToString, so non-string keys are inserted
				// unquoted into the filter. A DBNull child value in a string column gives an empty
				// string and becomes '' below; in any other column no parent can match.
				if(pChildRow[childCol[i]]==DBNull.Value && childCol[i].DataType!=typeof(string))
				{
					return new DataRow[0];
				}
				string filtervalue=pChildRow[childCol[i]].ToString();
				if(childCol[i].DataType==typeof(string))
				{
					filtervalue="'"+filtervalue.Replace("'", "''")+"'";
				}
				// An empty value would leave "Col=" in the filter, which Select cannot parse. It
				// is replaced by '' to keep the expression valid.
				if (!StringHandler.IsFilled(filtervalue))
				{
					filtervalue = "''";
				}
				filterstring=filterstring+parentCol[i].ColumnName+"="+filtervalue;
			}
			string sortstring=parentCol[0].ColumnName;
			// Sorting on the first parent column only orders the result. The filter is rebuilt
			// from the child's values, so a relation with several parent rows for one key yields
			// more than one row here.
			return pRelation.ParentTable.Select(filterstring,sortstring, pDataViewState);
		}
		
		/// <summary>
		/// Select current Childrows find by Parentposition
		/// </summary>
		/// <param name="pRelation">Current DataRelation</param>
		/// <param name="pParentPosition">PositionNumber for current Parentrow</param>
		public static DataRow[] SelectChildRows(DataRelation pRelation,int pParentPosition, DataViewRowState pDataViewState)
		{
				// pParentPosition indexes ParentTable.Rows directly. An out-of-range value throws
				// from the Rows indexer.
				return SelectChildRows(pRelation,pRelation.ParentTable.Rows[pParentPosition], pDataViewState);
		}

		/// <summary>
		/// Select current Childrows find by Parentrow
		/// </summary>
		/// <param name="pRelation">Current DataRelation</param>
		/// <param name="pParentRow">current Parentrow</param>
		public static DataRow[] SelectChildRows(DataRelation pRelation,DataRow pParentRow, DataViewRowState pDataViewState)
		{
			System.Data.DataColumn[] parentCol=pRelation.ParentColumns;
			System.Data.DataColumn[] childCol=pRelation.ChildColumns;
		
			// Deleted or detached parents have no readable current values. An empty array lets
			// callers use AddRange without a null check.
			if ((pParentRow.RowState == DataRowState.Deleted) || (pParentRow.RowState == DataRowState.Detached))
			{
				return new DataRow[0];
			}
			
			//Build filter string
			string filterstring="";
			for(int i=0;i<childCol.Length;i++)
			{
				if(i>0)
				{
					filterstring+=" AND ";
				}
				string filtervalue=pParentRow[parentCol[i]].ToString();
				// Quoting depends on the child column's type, while the value comes from the
				// parent column. Both columns must share a type for the filter to match.
				if(childCol[i].DataType==typeof(string))
				{
					filtervalue="'"+filtervalue.Replace("'", "''")+"'";
				}
				if (!StringHandler.IsFilled(filtervalue))
				{
					filtervalue = "''";
				}
				filterstring = filterstring + childCol[i].ColumnName + "=" + filtervalue;
			}
			//build sortstring
			string sortstring=childCol[0].ColumnName;
			DataRow[] childrows=null;
			try
			{
				childrows= pRelation.ChildTable.Select(filterstring,sortstring, pDataViewState);
			}
			catch (Exception ex)
			{

				LoggerIG.FatalEx(typeof(DataHelper), ex);
				throw new Exception("Error in SelectChildRows", ex);
			}
			return childrows;
		}

		/// <summary>
		/// Select all changed Childrows. 
		/// </summary>
		/// <param name="pRelation">Current DataRelation</param>
		/// <param name="pParentPosition">PositionNumber for current Parentrow</param>
		public static DataRow[] GetAllChangedChildRows(DataRelation pRelation,int pParentPosition)
		{
			ArrayList al=new ArrayList();
					
			// Three separate selects are combined. A row appears in at most one of these states,
			// so the list holds no duplicates. The order is modified, then added, then deleted.
			al.AddRange(SelectChildRows(pRelation,pParentPosition,DataViewRowState.ModifiedCurrent));
			al.AddRange(SelectChildRows(pRelation,pParentPosition,DataViewRowState.Added));
			al.AddRange(SelectChildRows(pRelation,pParentPosition,DataViewRowState.Deleted));

			return (DataRow[]) al.ToArray(typeof(DataRow));
		}
		
		/// <summary>
		/// Select all changed Childrows. 
		/// </summary>
		/// <param name="pRelation">Current DataRelation</param>
		/// <param name="pParentRow">current Parentrow</param>
		public static DataRow[] GetAllChangedChildRows(DataRelation pRelation,DataRow pParentRow)
		{
			ArrayList al=new ArrayList();
			
			al.AddRange(SelectChildRows(pRelation,pParentRow,DataViewRowState.ModifiedCurrent));
			al.AddRange(SelectChildRows(pRelation,pParentRow,DataViewRowState.Added));
			al.AddRange(SelectChildRows(pRelation,pParentRow,DataViewRowState.Deleted));
			return (DataRow[]) al.ToArray(typeof(DataRow));
		}
		
		public static DataRow[] GetAllChildRows(DataRelation pRelation,DataRow pParentRow)
		{
			ArrayList al=new ArrayList();
			
			al.AddRange(SelectChildRows(pRelation,pParentRow,DataViewRowState.CurrentRows));
			al.AddRange(SelectChildRows(pRelation,pParentRow,DataViewRowState.Deleted));

			return (DataRow[]) al.ToArray(typeof(DataRow));
		}

		/// <summary>
		/// Select all changed Rows in Datatable
		/// </summary>
		/// <param name="pDataTable">Current DataTable</param>
		public static DataRow[] GetAllChangedRows(DataTable pDataTable)
		{
			ArrayList al =new ArrayList();

			foreach(DataRow dr in pDataTable.Rows)
			{
				if(IsDirty(dr))
					al.Add(dr);
			}
			return (DataRow[]) al.ToArray(typeof(DataRow));
		}

		/// <summary>
		/// Set foreignkey fields to values of primary key fields
		/// </summary>
		/// <param name="pParentRow">Parentrow with primary key values</param>
		/// <param name="pChildRow">Childrow with foreignkey fields</param>
		/// <param name="pDataRelation">DataRelation wher pParentRow and pChildRow are releated</param>
		public static void FillForeignKeys(DataRow pParentRow,DataRow pChildRow,DataRelation pDataRelation)
		{
			int i=0;
			// The parent's pending edit is ended first so its proposed key values are committed
			// before they are copied. The child edit groups all key assignments into one change.
			pParentRow.EndEdit();
			pChildRow.BeginEdit();
			foreach(DataColumn parentColumn in pDataRelation.ParentColumns)
			{
				// Parent and child columns are paired by position in the relation, so both arrays
				// have the same length.
				pChildRow[pDataRelation.ChildColumns[i].ColumnName] = pParentRow[parentColumn.ColumnName];
				i++;
			}
			pChildRow.EndEdit();
		}

		/// <summary>
		/// Check changed on DataRow 
		/// </summary>
		/// <param name="pDataRow">Current DataRow</param>
		public static bool IsDirty(DataRow pDataRow)
		{
			// Unchanged and Detached rows count as clean.
			if(pDataRow.RowState == DataRowState.Added || pDataRow.RowState == DataRowState.Deleted || pDataRow.RowState == DataRowState.Modified)
				return true;
			
			return false;
		}

		/// <summary>
		/// Check changes on DataRelation parentrows and childrows 
		/// </summary>
		/// <param name="pParentRow">Parentrow for check</param>
		/// <param name="pDataRelation">DataRelation for check</param>
		public static bool IsDirty(DataRow pParentRow, DataRelation pDataRelation)
		{
			if(IsDirty(pParentRow))
				return true;

			// Only the relation's direct children are checked; grandchildren are not.
			if (GetAllChangedChildRows(pDataRelation,pParentRow).Length > 0)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Filter in current datatable
		/// </summary>
		/// <param name="pTable">Current DataTable</param>
		/// <param name="pWhere">Filterstring</param>
		/// <param name="pWithAccept">AcceptChanges</param>
		public static void Filter (DataTable pTable, string pWhere, bool pWithAccept)
		{
			DataRow[]rows = pTable.Select(pWhere);
			Hashtable ht = new Hashtable();
			foreach (DataRow dr in rows)
			{
				ht[dr]=null;
			}
			// The rows are copied first because Delete on an Added row removes it from Rows, which
			// would break a live enumeration. Rows matching pWhere are kept; all others are
			// deleted.
			foreach (DataRow dr in new ArrayList(pTable.Rows))
			{
				if (!ht.ContainsKey(dr))
				{
					dr.Delete();
				}
			}
			if (pWithAccept)
			{
				// Without AcceptChanges, the deleted rows stay in the table in the Deleted state
				// and count as changes.
				pTable.AcceptChanges();
			}
		}
		
		public static void AddNewColumn(DataTable pTable, GridEXColumnCollection pColCollection)
		{
			foreach (GridEXColumn column in pColCollection)
			{
				AddNewColumn(pTable,column.Key, null);
			}
		}
		public static void AddNewColumn(DataRow pRow, string pNewColumnName)
		{
			DataTable table = pRow.Table;
			AddNewColumn(table,pNewColumnName, null);
		}

		public static void AddNewColumn(DataRow pRow, string pNewColumnName, Type pType)
		{
			DataTable table = pRow.Table;
			AddNewColumn(table,pNewColumnName, pType);
		}

		public static void AddNewColumn(this DataTable pTable, string pNewColumnName)
		{
			AddNewColumn(pTable, pNewColumnName, null);
		}
		public static void AddNewColumn(DataSet pDataSet,int pTableNr, string pNewColumnName)
		{
			AddNewColumn(pDataSet, pTableNr, pNewColumnName, null);
		}

		/// <summary>
		/// Add a Column to a table in a dataset. Checkes also if the table is in the dataset
		/// </summary>
		/// <param name="pDataSet">DataSet</param>
		/// <param name="pTableNr">Table position in DataSet</param>
		/// <param name="pNewColumnName">Columnname</param>
		/// <param name="pType">Datatype of Column</param>
		public static void AddNewColumn(DataSet pDataSet, int pTableNr, string pNewColumnName, Type pType)
		{
			if (DataHelper.ContainsTable(pDataSet, pTableNr))
			{
				AddNewColumn(pDataSet.Tables[pTableNr], pNewColumnName, pType);
			}
		}

		public static void AddNewColumn(this DataTable pTable, string pNewColumnName, Type pType)
		{
			// if allready exists, skipp
			if(pTable.Columns.Contains(pNewColumnName))
				return;

			// Any error from Columns.Add is swallowed, so the column may silently not exist
			// afterwards.
			try
			{
				if (pType == null)
				{
					pTable.Columns.Add(pNewColumnName);
				}
				else
				{
					pTable.Columns.Add(pNewColumnName, pType);
				}
			}
			catch
			{
			}
		}

		public static void RemoveColumn(DataTable pTable, string pColumnName)
		{
			if (pTable.Columns.Contains(pColumnName))
			{
				pTable.Columns.Remove(pColumnName);
			}
		}

		public static void SetDataRowValue(DataRow pRow, string pColumnName, object pValue)
		{
			SetDataRowValue(pRow, pColumnName, pValue, null, true);
		}

		public static void SetDataRowValue(DataRow pRow, string pColumnName, object pValue, System.Type pType)
		{
			SetDataRowValue(pRow, pColumnName, pValue, pType, true);
		}

		public static void SetDataRowValue(DataRow pRow, string pColumnName, object pValue, bool pAddIfNew)
		{
			SetDataRowValue(pRow, pColumnName, pValue,null, pAddIfNew);
		}

		public static void SetDataRowValue(DataRow pRow, string pColumnName, object pValue, System.Type pType,  bool pAddIfNew)
		{
			// With pAddIfNew true, a missing column is created, untyped unless pType is given. A
			// null value is stored as DBNull.
			if (!pAddIfNew)
			{
				if (!ColumnExists(pRow, pColumnName))
				{
					return;
				}
			}
			//AddNewColumn
			if (pType == null)
			{
				// Adding is skipped when the column already exists. An existing column keeps its
				// type even if pType differs.
				DataHelper.AddNewColumn(pRow.Table, pColumnName);
			}
			else
			{
				DataHelper.AddNewColumn(pRow.Table, pColumnName, pType);
			}
			if (pValue != null)
			{
				pRow[pColumnName]  = pValue;
			}
			else
			{
				pRow[pColumnName] = System.DBNull.Value;
			}
		}

		public static object GetValue(DataRow pRow, string pColumnName)
		{
			if (ColumnExists(pRow, pColumnName))
			{
				return pRow[pColumnName];
			}
			else
				return System.DBNull.Value;

			
		}

		public static bool IsFilled(DataRow pRow, string pColumnName)
		{
			object val = GetValue(pRow, pColumnName);
			// A value whose ToString is empty counts as not filled, just like DBNull and a missing
			// column.
			if (val == null || val == System.DBNull.Value || val.ToString().Length == 0)
			{
				return false;
			}
			return true;
		}

		public static bool ColumnExists(DataRow pRow, string pColumnName)
		{
			return ColumnExists(pRow.Table, pColumnName);
		}

		public static bool ColumnExists(DataTable pTable, string pColumnName)
		{
			if (pTable.Columns.Contains(pColumnName))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		public static bool ContainsTable(DataSet pDataSet, int pTableNr)
		{
			try
			{
				// An index outside the table collection throws, and that exception is caught to
				// yield false.
				if (pDataSet.Tables[pTableNr] != null)
				{
					return true;
				}
			}
			catch(Exception)
			{
				return false;
			}
			return false;
		}

		public static bool ContainsTable(DataSet pDataSet, string pTableName)
		{
			try
			{
				// A missing name returns null from the Tables indexer rather than throwing.
				if (pDataSet.Tables[pTableName] != null)
				{
					return true;
				}
			}
			catch(Exception)
			{
				return false;
			}
			return false;
		}

		/// <summary>
		/// Copies the table and gives every Column whose values can all be read as Int32
		/// the int Column type
		/// </summary>
		public static System.Data.DataTable GetDataTyped(System.Data.DataTable pDataTable)
		{
			System.Data.DataTable dt = new DataTable();
			DataRowWriter writer = new DataRowWriter();
			writer.PTable = dt;
			foreach (System.Data.DataColumn dc in pDataTable.Columns)
			{
				// Existing int columns are kept as they are without scanning the values.
				if (dc.DataType == typeof(int))
				{
					writer.EnsureColumn(dc.ColumnName, dc.DataType);
				}
				else
				{
					try
					{
						// Every row is read as Int32 with -1 as default. The column is typed int
						// only if no row throws, so one non-numeric value keeps the original type.
						foreach (DataRowReader reader in DataSetHelper.GetResults(pDataTable))
						{
							object i = reader.GetInt32(dc.ColumnName, -1);
						}
						//If that did not raise an exception everything seems ok.
						writer.EnsureColumn(dc.ColumnName, typeof(int));					
						continue;
					}
					catch (Exception e)
					{
						// The exception is only a signal to fall back to the original column type;
						// its message is not used.
						string s = e.Message;
						s = s ?? "";
					}
					writer.EnsureColumn(dc.ColumnName, dc.DataType);
				}
			}

			// The new table keeps no rows from the source; every value is copied through the
			// reader and writer, in source column order.
			foreach (DataRowReader reader in DataSetHelper.GetResults(pDataTable))
			{
				writer.AddRow(writer.PTable.NewRow());
				foreach (System.Data.DataColumn dc in pDataTable.Columns)
				{
					writer.SetValue(dc.ColumnName, reader.GetValue(dc.ColumnName, null));
				}
			}	

			return dt;
		}
	}
}
