/*
 * Describes one column of an index key: its table, its index and a position. CompareTo orders by
 * PPos, so sorting a list of these puts the columns in key order. The position starts at -1;
 * AddKey in DBUpdaterKeyObjectBase replaces any value that is not positive with the list's count
 * after adding.
 */
using System;

namespace Ch.Norrolix.DBLayer.Updater
{
    internal class DBUpdaterKeyCol : IComparable<DBUpdaterKeyCol>
    {
        private string tableName = "";
        private string indexName = "";
        private string colName = "";
        /// <summary>
        /// -1 means not set; positions assigned by the key-object code start at 1.
        /// </summary>
        private int pos = -1;

        internal DBUpdaterKeyCol(string pTableName, string pColName)
        {
            tableName = pTableName;
            colName = pColName;
        }
        internal DBUpdaterKeyCol(int pPos,string pTableName, string pColName):this(pTableName,pColName)
        {
            pos = pPos;
        }

        internal string PTableName
        {
            get
            {
                return tableName;
            }
            set
            {
                tableName = value;
            }
        }
        internal string PIndexName
        {
            get
            {
                return indexName;
            }
            set
            {
                indexName = value;
            }
        }
        internal string PColName
        {
            get
            {
                return colName;
            }
            set
            {
                colName = value;
            }
        }
        internal int PPos
        {
            get
            {
                return pos;
            }
            set
            {
                pos = value;
            }
        }
        #region IComparable<DBUpdaterKeyCol> Members

        /// <summary>
        /// Compares positions only, so columns with equal PPos have no defined order after sorting.
        /// </summary>
        public int CompareTo(DBUpdaterKeyCol other)
        {
            return PPos.CompareTo(other.PPos);
        }

        #endregion
    }
}
