/*
 * Defines a two-column entity over table Person, with its set type and its handler type, for the
 * DBLayer tests. GetTableInfo builds the column metadata once and keeps it in a static field. That
 * metadata ties the entity to TestPersonSet and TestPersonHandler. The handler takes its
 * connection from the static PConnection, so a test must assign PConnection (and PCache if a cache
 * is wanted) before the layer creates a handler. Both property getters read the row by the same
 * indices 0 and 1 that the ColumnInfo entries declare.
 */
using System;
using System.Data;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Enterprise.Tests.DBLayer
{
    /// <summary>
    /// A small entity on table Person (ID key, Name) in the style of the generated entities, for
    /// the DBLayer tests. Its handler type reaches the database in PConnection.
    /// </summary>
    public class TestPerson : Entity
    {
        public const string CTableName = "Person";
        /// <summary>
        /// Filled on the first GetTableInfo call and returned as it is on every later call.
        /// </summary>
        private static Entity.TableInfo sTableInfo = null;
        /// <summary>
        /// Static, so shared by every TestPerson; PIGCache hands it out unchanged and it stays null
        /// until a test sets it.
        /// </summary>
        internal static IGCache PCache = null;
        /// <summary>
        /// Read by every new TestPersonHandler, so a change applies to handlers created afterwards.
        /// </summary>
        internal static ConnectionStringHandler PConnection = null;

        public TestPerson()
        {
            ObjectData = 2;
        }

        public override Entity.TableInfo PTableInfo
        {
            get { return GetTableInfo(); }
        }

        public override IGCache PIGCache
        {
            get { return PCache; }
        }

        public int PIDKey
        {
            get
            {
                // A null key is first written as 0, so the unboxing cast below never meets null;
                // the row then holds 0 instead of null.
                if (IsNull(0)) { PIDKey = 0; }
                return (int)this[0];
            }
            set { SetValue(0, value); }
        }

        public string PName
        {
            get
            {
                // A null name reads as an empty string, but unlike PIDKey the row itself is left
                // null.
                if (IsNull(1)) { return ""; }
                return (string)this[1];
            }
            set { SetValue(1, value); }
        }

        public override string GetIGCacheKey()
        {
            return Entity.GetString(PIDKey);
        }

        public override string GetWhereClause()
        {
            // The int key is formatted straight into the text, e.g. key 7 gives "where ID = 7".
            return "where ID = " + PIDKey;
        }

        public static Entity.TableInfo GetTableInfo()
        {
            if (sTableInfo != null)
            {
                return sTableInfo;
            }
            Entity.TableInfo tableInfo = new Entity.TableInfo(CTableName, typeof(TestPerson), typeof(TestPersonSet), "TP_", false, false, true);
            Entity.ColumnInfoCollection columnInfos = new Entity.ColumnInfoCollection();
            // Indices 0 and 1 here must match the indices that PIDKey and PName pass to IsNull,
            // the indexer and SetValue.
            columnInfos.Add(new Entity.ColumnInfo(0, "ID", "PIDKey", typeof(int), typeof(int), SqlDbType.Int, -1, -1, "", 10, "PColCID", "PColPIDKey", true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            columnInfos.Add(new Entity.ColumnInfo(1, "Name", "PName", typeof(string), typeof(string), SqlDbType.VarChar, 50, -1, "", 50, "PColCName", "PColPName", false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, tableInfo));
            tableInfo.PColumnInfos = columnInfos;
            tableInfo.PFKInfos = new Entity.FKInfoCollection();
            // The layer creates this handler type for the table, and the handler's constructor
            // takes PConnection.
            tableInfo.PDataBaseHandlerType = typeof(TestPersonHandler);
            sTableInfo = tableInfo;
            return sTableInfo;
        }
    }

    public class TestPersonSet : EntitySet
    {
        public TestPersonSet()
            : base(TestPerson.CTableName)
        {
            PEntityType = typeof(TestPerson);
        }
    }

    public class TestPersonHandler : DataBaseHandler
    {
        public TestPersonHandler()
            : base(TestPerson.PConnection)
        {
        }
    }
}
