/*
 * Holds a table name, index name, column name and position, and orders instances by position
 * alone.
 */
using System;

namespace Ch.Norrolix.DBLayer.Updater
{
    class DBUpdaterIncludeCol :IComparable<DBUpdaterIncludeCol>
    {
        private String tableName = "", indexName = "", colName = "";
        /// <summary>
        /// Stays -1 under the two-argument constructor, so such entries sort before any with
        /// position zero or more.
        /// </summary>
        private int pos = -1;

        internal DBUpdaterIncludeCol(String pTableName, String pColName)
        {
            tableName = pTableName;
            colName = pColName;
        }

        /// <summary>
        /// The index name stays empty until PIndexName is set.
        /// </summary>
        internal DBUpdaterIncludeCol(int pPos, String pTableName, String pColName): this(pTableName, pColName)
        {
            pos = pPos;
        }

        internal String PTableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        internal String PIndexName
        {
            get { return indexName; }
            set { indexName = value; }
        }

        internal String PColName
        {
            get { return colName; }
            set { colName = value; }
        }

        internal int PPos
        {
            get { return pos; }
            set { pos = value; }
        }

        public int CompareTo(DBUpdaterIncludeCol other)
        {
            // Equal positions return 0 whatever the names; a null other throws
            // NullReferenceException.
            return this.PPos.CompareTo(other.PPos);
        }
   }
}
