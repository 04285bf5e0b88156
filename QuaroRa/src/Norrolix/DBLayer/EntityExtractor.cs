using System;
using System.Collections.Generic;
using System.Data;

using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Builds an EntitySet from a raw query table and keeps a map from each source row to its copy,
    /// so entities can be made per source row.
    /// </summary>
    public class EntityExtractor
    {
        /// <summary>
        /// key:  row from PDataTable
        /// value:dataRow 
        /// </summary>
        private Dictionary<DataRow, DataRow> rowList = new Dictionary<DataRow, DataRow>();
        private Entity sameEntity = null;
        private Entity.TableInfo ti = null;

        /// <summary>
        /// Constructor:
        /// 
        /// Gets a Datatable result from a dbCommand.ExecuteQuery and
        /// creates a strongly typed EntitySet with all columns as in the TableInfo
        /// </summary>
        /// <param name="pDataTable"></param>
        /// <param name="pTableInfo"></param>
        public EntityExtractor(DataTable pDataTable, Entity.TableInfo pTableInfo, string pPrefix)
        {
            ti = pTableInfo;
            //the strongly typed EntitySet to be used later
            EntitySet eSet = (EntitySet)Activator.CreateInstance(pTableInfo.PEntitySetType);

            //create a new PDataTable from the PDataTable
            DataTable dt = pDataTable.Copy();

            //create list with DBColumns for fast access
            List<string> cols = new List<string>();
            foreach (Entity.ColumnInfo colInfo in pTableInfo.PColumnInfos.GetDBColumns())
            {
                // Names are lowercased so the column match below ignores case.
                cols.Add((pPrefix + colInfo.PColumnName).ToLower());
            }
            string lower = pPrefix.ToLower();

            //remove columns, that are not part of the table
            foreach (DataColumn c in new System.Collections.ArrayList( dt.Columns))
            {
                if (!cols.Contains(c.ColumnName.ToLower()))
                {
                    dt.Columns.Remove(c);
                }
                //rename columns with prefix:
                else if (StringHandler.IsFilled(lower))
                {
                    // This strips the prefix by length alone and assumes every kept column starts
                    // with it. With a prefix "X_", "X_NAME" becomes "NAME".
                    c.ColumnName = c.ColumnName.Substring(lower.Length);
                }
            }

            //check if all columns of PTableInfOs are available
            // if not, add them
            foreach (Entity.ColumnInfo colInfo in pTableInfo.PColumnInfos.GetDBColumns())
            {
                // Columns missing from the result are added empty, with type only, so Populate
                // always finds every DB column.
                if (!dt.Columns.Contains(colInfo.PColumnName))
                {
                    dt.Columns.Add(colInfo.PColumnName, colInfo.PColumnType);
                }
            }
            //make sure, columns are in the predefined order (prevent some misunderstandings)
            foreach (Entity.ColumnInfo colInfo in pTableInfo.PColumnInfos.GetDBColumns())
            {
                // SetOrdinal in PIndex order assumes the indexes are unique and within the column
                // count; otherwise it throws.
                dt.Columns[colInfo.PColumnName].SetOrdinal(colInfo.PIndex);
            }

            //fill it in eSet and assign it to PTable of eSet - without copying the object
            dt.TableName = eSet.PTable.TableName;
            int rowCounter = 0;
            // Existing tables are dropped so PTable refers to the added copy by table name.
            eSet.Tables.Clear(); // assigning data later
            eSet.Tables.Add(dt.Copy());
            foreach (DataRow row in dt.Rows)
            {
                DataRow tableRow = eSet.PTable.Rows[rowCounter];
                // The map is keyed by the original pDataTable rows, so GetEntity must be passed
                // rows from that table; this relies on the copies keeping the row order.
                rowList[pDataTable.Rows[rowCounter]] = tableRow;
                rowCounter++;
            }
        }

        /// <summary>
        /// With pUseSameEntity, one entity instance is reused and refilled on every call, so an
        /// entity returned earlier changes under the caller. It is marked partially loaded to block
        /// saving.
        /// </summary>
        public Entity GetEntity(DataRow pRow, bool pUseSameEntity)
        {
            if (pUseSameEntity && sameEntity == null)
            {
                sameEntity = (Entity)Activator.CreateInstance(ti.PEntityType);
            }
            Entity entity = null;
            if (pUseSameEntity)
            {
                entity = sameEntity;
                entity.Refresh();
            }
            if (entity == null)
            {
                entity = (Entity)Activator.CreateInstance(ti.PEntityType);
            }
            // A row that is not from the constructor's table throws KeyNotFoundException.
            DataRow tableRow = rowList[pRow];
            // PIsNew is set before Populate, so Populate can override it, for example through
            // PIsFilledFromDBObject.
            entity.PIsNew = true;
            entity.Populate(tableRow);
            if (pUseSameEntity)
            {
                entity.SetSaveProtected(Entity.ProtectReason.PartialLoaded);
            }
            return entity;
        }
    }
}
