/*
 * Provides a base for helpers that fill rows into a given DataSet and turn rows of one main table
 * into business objects. Subclasses implement Fill and DoGetBO. GetBO tracks the last row and
 * index for PDataRowPosition, and each helper carries its own fill keys and BFDbObjectCollection.
 * Setting PMainTable wires column-change logging only while debug logging is enabled, and
 * GetTextmarken copies one row's values into a text-mark table.
 */
using System;
using System.Data;

using Ch.Norrolix;
using Ch.QuaroRa;
using Ch.Norrolix.Services;
using System.Collections;

namespace Ch.Norrolix.DBLayer
{
	public abstract class BFHelperBase
	{
        #region Attribute
        private Ch.Norrolix.Services.IGKeyCollection keys = new Ch.Norrolix.Services.IGKeyCollection();
        private DataSet dataSet = null;
        private DataTable mainTable = null;
        private DataRow dataRow = null;
		private int pos = -1;
        private BFDbObjectCollection bfocol = new BFDbObjectCollection();
		#endregion

		#region Konstruktor
		public BFHelperBase()
		{
		}
        ~BFHelperBase()
        {
            if(mainTable!= null)
            {
	            mainTable.ColumnChanged-=new System.Data.DataColumnChangeEventHandler(BFHelperBase_ColumnChanged);
	            mainTable.ColumnChanging-=new System.Data.DataColumnChangeEventHandler(BFHelperBase_ColumnChanging);
            }
        }
		#endregion

		#region BFBase-Member: Fill, GetBO, PDataRowPos, Properties: MainTable, DataSet

        public abstract void Fill(DataSet pDataSet);
        /// <summary>
        /// Unlike GetBO(DataRow), the index is known here, so pos is set before DoGetBO and
        /// PDataRowPosition needs no search.
        /// </summary>
        public BOBase GetBO(int pPos)
        {
            DataRow tmp = PMainTable.Rows[pPos];
            dataRow = tmp;
            pos = pPos;
            return DoGetBO(tmp);
        }
		public BOBase GetBO(DataRow pDataRow)
		{
			dataRow = pDataRow;
			pos = -1;
			return DoGetBO(pDataRow);
		}
		protected abstract BOBase DoGetBO(DataRow pDataRow);

		public int PDataRowPosition
		{
			get{
				// Uses the same lazy lookup as the DataSet base: a reference scan of PMainTable,
				// cached in pos, giving -1 when the row is absent.
				if (pos < 0 && dataRow != null)
				{
					int i = -1;
					foreach(DataRow row in PMainTable.Rows)
					{
						i++;
						if (row == dataRow)
						{
							pos = i;
							break;
						}
					}
				}
				return pos;
			}
		}
		public void AddFillKey(IGKeyBase pIGKey)
		{
			keys.Add(pIGKey);
		}
		public IGKeyCollection PFillKeys
		{
			get{
				return keys;
			}
		}
		public BFDbObjectCollection PDbObjectList
		{
			get{
				return bfocol;
			}
		}

        public DataSet PMainDataSet
        {
            get
            {
                return dataSet;
            }
            set
            {
                dataSet = value;
            }
        }
        /// <summary>
        /// PMainTable must be set first; with no main table this throws.
        /// </summary>
        public string PMainTableName
        {
            get
            {
                return mainTable.TableName;
            }
        }
        public DataTable PMainTable
        {
            get{
                return mainTable;
            }
            set{
                mainTable = value;
                if (mainTable != null)
                {
	                // Removing before adding keeps repeated assignments of the same table from
	                // stacking duplicate handlers. Handlers are attached only when debug logging
	                // is on at the time of assignment.
	                mainTable.ColumnChanged-=new System.Data.DataColumnChangeEventHandler(BFHelperBase_ColumnChanged);
                	mainTable.ColumnChanging-=new System.Data.DataColumnChangeEventHandler(BFHelperBase_ColumnChanging);
                    if (LoggerIG.PDebugEnabled)
                    {
	                    mainTable.ColumnChanged+=new System.Data.DataColumnChangeEventHandler(BFHelperBase_ColumnChanged);
	                    mainTable.ColumnChanging+=new System.Data.DataColumnChangeEventHandler(BFHelperBase_ColumnChanging);
                    }
                }
            }
        }

		public UserInfo PUserInfo
		{
			get{
				return LoginUser.PUserInfo;
			}
		}

        private void BFHelperBase_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
        }

        private void BFHelperBase_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
        {
			try
			{
				if (LoggerIG.PDebugEnabled)
				{
					LoggerIG.Debug(this, "Event: BFHelperBase_ColumnChanging", LoggerIG.Priority.DEBUG);
	                string tableName = e.Column.Table.TableName;
	                // A deleted row has no current values, so reading e.Row below would throw;
	                // only the deletion is logged.
	                if( e.Row.RowState == DataRowState.Deleted)
	                {
	                    LoggerIG.Debug(this, "Table: {0} Row deleted.", tableName);
	                    return;
	                }
					string columnName = e.Column.ColumnName;
					object currentoldValue = e.Row[columnName]; 
					object newValue = e.ProposedValue;
					string cngindr = " ";
					if (NullHandler.CompareNull(currentoldValue, newValue) > 0 || (NullHandler.CompareNull(currentoldValue, newValue) < 0 && !currentoldValue.ToString().Equals(newValue.ToString())))
					{
						cngindr = "*";
					}
					// ToString throws on a null value, so the fallback logs the raw objects
					// instead.
					try
					{
						LoggerIG.Debug(this, "Table: {0} {4} Column: {1}, ValOld: {2}, ValNew: {3}", tableName, columnName, currentoldValue.ToString(), newValue.ToString(), cngindr);
					}
					catch
					{
						LoggerIG.Debug(this, "Table: {0} {4} Column: {1}, ValOld: {2}, ValNew: {3}", tableName, columnName, currentoldValue, newValue, cngindr);
					}
				}
			}
			catch (Exception ex)
			{
				// Any logging failure is swallowed here because an exception from a ColumnChanging
				// handler would abort the column assignment.
				LoggerIG.FatalEx(this, ex);
			}
		}
		#endregion

        #region GetTextmarken
        public Hashtable GetTextmarken(string pPrefix, Hashtable pTextmarken, int pPosition)
        {
            // An index outside 0..Rows.Count-1 leaves the table unchanged. Example: prefix "Adr_"
            // and column "Ort" add the key "Adr_Ort" with that row's value, and the same Hashtable
            // is returned.
            if (pPosition >= 0 && PMainTable.Rows.Count - 1 >= pPosition)
            {
                DataRow dr = PMainTable.Rows[pPosition];
                foreach (DataColumn col in dr.Table.Columns)
                    StringHandler.AddTextmarke(pTextmarken, pPrefix + col.ColumnName, dr[col]);
            }
            return pTextmarken;
        }
        #endregion
	}
}
