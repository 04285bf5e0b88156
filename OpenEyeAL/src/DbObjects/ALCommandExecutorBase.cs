/*
 * Static helpers run SQL through the DBLayer. Each helper logs the command text at debug level,
 * wraps the given handler in a DBHandlerHolder together with a new ALDataBaseHandler, and passes
 * the holder's PHandler to one DataBaseFactory call, returning that call's result unchanged. The
 * string and IDbCommand overloads differ only in how the logged text is obtained. The entity part
 * has no columns and no primary keys.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.OpenEyeAL;

    public class ALCommandExecutorBase : Ch.Norrolix.DBLayer.Entity
    {
        /// <summary>
        /// The parameterless constructor stores this zero in ObjectData.
        /// </summary>
        public const int CColumnCount = 0;

        protected ALCommandExecutorBase()
        {
            base.ObjectData = CColumnCount;
        }

        /// <summary>
        /// Deserialization only passes through to the base, since this class keeps no state of its
        /// own to restore.
        /// </summary>
        protected ALCommandExecutorBase(SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
            : base(pInfo, pContext)
        {
        }

        /// <summary>
        /// Reports the derived ALCommandExecutor type rather than this base type.
        /// </summary>
        public static System.Type PEntityType
        {
            get { return typeof(ALCommandExecutor); }
        }

        /// <summary>
        /// Adds nothing beyond the base data, because this class has no fields to serialize.
        /// </summary>
        public override void GetObjectData(SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }

        /// <summary>
        /// Nothing is ever added to the list, so every call returns an empty object array.
        /// </summary>
        public object[] GetPKs()
        {
            ArrayList lPKs = new ArrayList();
            return (object[])lPKs.ToArray(typeof(object));
        }

        public static DataSet GetDataSetForSqlCommand(DataBaseHandler pHandler, string pSqlCommand)
        {
            LoggerIG.Debug(typeof(ALCommandExecutor), "GetDataSetForSqlCommand: {0}", new System.Object[] { pSqlCommand });
            // The factory receives the holder's PHandler, not pHandler directly. The holder is
            // disposed when the using block ends, whether the factory call returns or throws.
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                return DataBaseFactory.GetDataSetForCmd(lHolder.PHandler, pSqlCommand);
            }
        }

        public static DataSet GetDataSetForSqlCommand(DataBaseHandler pHandler, IDbCommand pSqlCommand)
        {
            // CommandText is read before the holder is created, so a null command throws
            // NullReferenceException here, before any database work starts.
            LoggerIG.Debug(typeof(ALCommandExecutor), "GetDataSetForSqlCommand: {0}", new System.Object[] { pSqlCommand.CommandText });
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                return DataBaseFactory.GetDataSetForCmd(lHolder.PHandler, pSqlCommand);
            }
        }

        public static DataSet FillDataSetForSqlCommand(DataBaseHandler pHandler, string pSqlCommand, DataSet pDataSet)
        {
            LoggerIG.Debug(typeof(ALCommandExecutor), "FillDataSetForSqlCommand: {0}", new System.Object[] { pSqlCommand });
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                return DataBaseFactory.FillDataSetForCmd(lHolder.PHandler, pSqlCommand, pDataSet);
            }
        }

        public static DataSet FillDataSetForSqlCommand(DataBaseHandler pHandler, IDbCommand pSqlCommand, DataSet pDataSet)
        {
            LoggerIG.Debug(typeof(ALCommandExecutor), "FillDataSetForSqlCommand: {0}", new System.Object[] { pSqlCommand.CommandText });
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                return DataBaseFactory.FillDataSetForCmd(lHolder.PHandler, pSqlCommand, pDataSet);
            }
        }

        /// <summary>
        /// Although a DataTable is filled, the return type is DataSet, and the value is whatever
        /// FillDataTableForCmd returns.
        /// </summary>
        public static DataSet FillDataTableForSqlCommand(DataBaseHandler pHandler, string pSqlCommand, DataTable pDataTable)
        {
            LoggerIG.Debug(typeof(ALCommandExecutor), "FillDataTableForSqlCommand: {0}", new System.Object[] { pSqlCommand });
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                return DataBaseFactory.FillDataTableForCmd(lHolder.PHandler, pSqlCommand, pDataTable);
            }
        }

        public static DataSet FillDataTableForSqlCommand(DataBaseHandler pHandler, IDbCommand pSqlCommand, DataTable pDataTable)
        {
            LoggerIG.Debug(typeof(ALCommandExecutor), "FillDataTableForSqlCommand: {0}", new System.Object[] { pSqlCommand.CommandText });
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                return DataBaseFactory.FillDataTableForCmd(lHolder.PHandler, pSqlCommand, pDataTable);
            }
        }

        /// <summary>
        /// The integer from ExecuteCommand is returned without any check or interpretation.
        /// </summary>
        public static int ExecuteSqlCommand(DataBaseHandler pHandler, string pSqlCommand)
        {
            LoggerIG.Debug(typeof(ALCommandExecutor), "ExecuteSqlCommand: {0}", new System.Object[] { pSqlCommand });
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                return DataBaseFactory.ExecuteCommand(lHolder.PHandler, pSqlCommand);
            }
        }

        /// <summary>
        /// Same path as the string overload, except that the logged text comes from CommandText,
        /// which throws if pSqlCommand is null.
        /// </summary>
        public static int ExecuteSqlCommand(DataBaseHandler pHandler, IDbCommand pSqlCommand)
        {
            LoggerIG.Debug(typeof(ALCommandExecutor), "ExecuteSqlCommand: {0}", new System.Object[] { pSqlCommand.CommandText });
            using (DBHandlerHolder lHolder = new DBHandlerHolder(pHandler, new ALDataBaseHandler()))
            {
                return DataBaseFactory.ExecuteCommand(lHolder.PHandler, pSqlCommand);
            }
        }

    }
}
