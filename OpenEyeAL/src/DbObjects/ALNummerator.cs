/*
 * Hands out sequential numbers per table name from a database counter row and reserves them in
 * blocks. Each reservation reads the counter row inside a transaction, moves its next number
 * forward by the block size, saves it, and keeps the reserved range in a static queue per table.
 * Later calls are served from that queue until it runs out. On MS SQL a short lock-timeout probe
 * runs before the reservation, and the whole reservation is retried up to ten times before the
 * last error is thrown.
 */
using System;
using System.Runtime.Serialization;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Linq;
using Janus.Windows.GridEX;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using System.Collections.Generic;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// BO-class for table Nummerator
	/// </summary>
	[Serializable]
	public class ALNummerator : ALNummeratorBase
	{
        private Image image = null;
        private int nextNrBerechnet = 0;

		#region Constructors
		/// <summary>
		/// Constructor of ALNummerator
		/// </summary>
		public ALNummerator() : base() {}

        /// <summary>
        /// Static and shared by every caller in the process, keyed by the table name as passed in,
        /// not by the mapped file name key.
        /// </summary>
        private static Dictionary<string, Queue<int>> nummeratorQueue = new Dictionary<string, Queue<int>>();
		/// <summary>
		/// Constructor for deserialization of a instance
		/// </summary>
		protected ALNummerator(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{
		}
		/// <summary>
		/// Serialization implementation to get data for serialization
		/// </summary>
		/// <param name="pInfo">Serialization object to fill with data for serialization</param>
		/// <param name="pContext">Context for serialization process</param>
		public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		#endregion

        #region static methods

        public static int GetNextNr(string pTable)
        {
            return GetNextNr(null, pTable);
        }
        
        public static int GetNextNr(string pTable, int pIncrement)
        {
            return GetNextNr(null, pTable, pIncrement);
        }
        
        /// <summary>
        /// Passing -1 means the block size is taken from the init settings.
        /// </summary>
        public static int GetNextNr(DataBaseHandler pHandler, string pTable)
        {
            return GetNextNr(pHandler, pTable, -1);
        }
        
        public static int GetNextNr(DataBaseHandler pHandler, string pTable, int pIncrement)
        {
            bool isTransaction = true;
            // A cached number is returned for every increment except 0 and negatives below -1,
            // which always go to the database.
            if (pIncrement > 1 && nummeratorQueue.ContainsKey(pTable) && nummeratorQueue[pTable].Count > 0)
                return nummeratorQueue[pTable].Dequeue();
            else if ((pIncrement == 1 || pIncrement == -1) && nummeratorQueue.ContainsKey(pTable) && nummeratorQueue[pTable].Count > 0)
                return nummeratorQueue[pTable].Dequeue();

            if (pIncrement == -1)
            {
                // When the setting is missing or not positive, 50 numbers are reserved per
                // database round trip.
                pIncrement = ALInit.GetWertInt(IALInitInfoServBase.InitSchluessel.NummeratorIncrement, -1);
                if (pIncrement <= 0)
                    pIncrement = 50;
            }
            Queue<int> result = new Queue<int>();
            int start = -1;
            string fileNameKey = pTable;
            // DOSSIER_ALG and DOSSIER share one counter row.
            if (fileNameKey == "DOSSIER_ALG")
                fileNameKey = "DOSSIER";

            Exception exception = null;
                        
            for (int i = 0; i < 10; i++)
            {
                // Falls es sich um Mssql handelt, dann LOCK_TIMEOUT setzen
                DataBaseHandler handler = new ALDataBaseHandler();
                // Sets a 10 ms lock timeout and tries up to ten reads of the counter row, so that
                // a locked row fails fast instead of blocking. The timeout is then reset to -1,
                // which waits without limit.
                if (handler.PIsMSSql)
                {
                    DataBaseFactory.ExecuteCommand(handler, "SET LOCK_TIMEOUT 10");
                    handler.BeginTransaction();
                    bool exceptionOccurred = false;
                    for (int j = 0; j < 10; j++)
                    {
                        try
                        {
                            // Logging is off during the probe so that expected lock failures are
                            // not logged; finally turns it back on.
                            LoggerIG.PDisableLogger = true;
                            ALNummerator myTryNummeratorGetById = ALNummerator.GetById(handler, fileNameKey);
                            exceptionOccurred = false;
                            break;
                        }
                        catch
                        {
                            exceptionOccurred = true;
                            continue;
                        }
                        finally
                        {
                            LoggerIG.PDisableLogger = false;
                        }
                    }
                    DataBaseFactory.ExecuteCommand(handler, "SET LOCK_TIMEOUT -1");
                    handler.Commit();
                    // If all ten probe reads failed, the transaction handler found for this
                    // handler is used instead.
                    if (exceptionOccurred)
                    {
                        handler = DataBaseConnectionCollection.FindTransHandler(handler);
                        //Transaktion wurde bereits gestartet
                        isTransaction = false;
                    }
                }

                try
                {
                    // A transaction is begun only when the handler has none, and only then is it
                    // committed or rolled back here.
                    if (!handler.PHasTransaction)
                    {
                        handler.BeginTransaction();
                        isTransaction = true;
                    }
                    // The cache is cleared first so that GetById reads the counter as it is now in
                    // the database.
                    ALNummeratorBase.ClearCache();
                    ALNummerator numgerator = ALNummerator.GetById(handler, fileNameKey);
                    // With no counter row, one is created with next number 1. Its file number is
                    // 1209 when the procedure returns no row, 2000 when MAX_FILE_NR is null, and
                    // otherwise that maximum plus 1.
                    if (numgerator == null)
                    {
                        numgerator = new ALNummerator();
                        DataSet maxFileNrGT1208 = new System.Data.DataSet();
                        maxFileNrGT1208.Tables.Add();
                        ALDataSetHelper.FillSchemaForTableALu0005MaxFileNrGT1208(maxFileNrGT1208.Tables[0], "");
                        maxFileNrGT1208 = ALUSprocBase.ALu0005MaxFileNrGT1208(handler);
                        if (maxFileNrGT1208.Tables[0].Rows.Count == 0)
                            numgerator.PFileNr = 1209;
                        else if (StringHandler.IsNull(maxFileNrGT1208.Tables[0].Rows[0]["MAX_FILE_NR"]))
                            numgerator.PFileNr = 2000;
                        else
                            numgerator.PFileNr = Convert.ToInt32(maxFileNrGT1208.Tables[0].Rows[0]["MAX_FILE_NR"]) + 1;

                        numgerator.PFileNameKey = fileNameKey;
                        numgerator.PNextNr = 1;
                        numgerator.Save(handler);
                    }
                    // Example: next number 101 with increment 50 stores 151 and queues 101 to 150;
                    // this call returns 101 and the next 49 calls get 102 to 150 from the queue.
                    start = numgerator.PNextNr;
                    numgerator.PNextNr = start + pIncrement;
                    numgerator.Save(handler);
                    // An increment of zero reserves nothing and returns the current value without
                    // caching it.
                    if (pIncrement == 0)
                    {
                        if (isTransaction)
                            handler.Commit();
                        return numgerator.PNextNr;
                    }


                    // Range(start, pIncrement) yields exactly the numbers from start up to the
                    // stored next number minus one.
                    result = new Queue<int>(Enumerable.Range(start, pIncrement));
                    if (isTransaction)
                        handler.Commit();

                    break;
                }
                catch (Exception ex)
                {
                    // The exception is kept so it can be rethrown if all ten attempts fail; any
                    // transaction begun here is rolled back before the next attempt.
                    exception = ex;
                    if (isTransaction)
                        handler.Rollback();
                    LoggerIG.ErrorEx(typeof(ALNummerator), ex);
                    LoggerIG.Error(typeof(ALNummerator), "{0}. Versuch für Table: {1}", new object[] { i + 1, pTable });
                    continue;
                }
            }
            // An empty queue after the loop means no attempt succeeded.
            if (result.Count <= 0)
            {
                if (exception != null)
                    throw exception;
                else
                    throw new Exception(String.Format("{0} konnte keine Nummer lösen für Table: {1}", typeof(ALNummerator).Name, pTable));
            }

            // Replaces any queue already held for this table with the new block.
            nummeratorQueue[pTable] = result;
            return result.Dequeue();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Kept only in memory on the instance; the same applies to PNextNrBerechnet.
        /// </summary>
        public override Image PImage
        {
            get { return image; }
            set { image = value; }
        }

        public override int PNextNrBerechnet
        {
            get { return nextNrBerechnet; }
            set { nextNrBerechnet = value; }
        }
        #endregion
	}
}
