/*
 * Represents one index on a table and creates or drops it on SQL Server or Oracle. PCode builds
 * the CREATE INDEX text from the key columns sorted by position, plus INCLUDE columns on SQL
 * Server. CheckSchema calls Create only when no index or primary key with the same column set
 * exists on the database. Create turns off UNIQUE when key columns stay nullable or the data
 * already has duplicates, then drops any old index and runs PCode. Drop leaves "_wa_sys_" objects
 * alone; when this name is absent but an equivalent index exists, it drops that one instead.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer.Updater
{
    internal class DBUpdaterIndex:DBUpdaterKeyObjectBase
    {
        /// <summary>
        /// Adds UNIQUE to the generated statement; Create may reset it to false before building the
        /// statement.
        /// </summary>
        internal bool isUnique = false;
        internal bool isPK = false;
        internal bool ignoreDupKey = false;
        internal bool isUniqueConstr = false;
        /// <summary>
        /// Used only when it contains "cluster" in any case; its upper-cased text then goes before
        /// INDEX, e.g. "nonclustered" gives "NONCLUSTERED".
        /// </summary>
        internal string typeDescr = "";

        internal DBUpdaterIndex(DataBaseHandler pHandler, string pTabName, string pName) :
            base(pHandler, pTabName, pName)
        {
        }
        /// <summary>
        /// With pLoadFromDB true, the key columns are read from the database catalogs instead of
        /// being added by the caller.
        /// </summary>
        internal DBUpdaterIndex(DataBaseHandler pHandler, string pTabName, string pName,bool pLoadFromDB) :
            base(pHandler, pTabName, pName)
        {
            if (pLoadFromDB)
                LoadFromDB();
        }
        /// <summary>
        /// Regenerated on every read and also stored into base.PCode. On SQL Server, with isUnique,
        /// keys A and B, table T and name IX, the result is "CREATE UNIQUE  INDEX IX ON [T] ( [A],
        /// [B])". The double space comes from the empty cluster part. If the handler is neither SQL
        /// Server nor Oracle, the text is empty.
        /// </summary>
        internal override string PCode
        {
            get
            {
                string unq = "";
                if (isUnique)
                    unq = "UNIQUE";

                string clstr = "";
                if (typeDescr.ToLower().Contains("cluster"))
                    clstr = typeDescr.ToUpper();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                string createIndexCmd = "";
                if (PHandler.PIsMSSql)
                {
                    foreach (DBUpdaterKeyCol key in PKeys)
                    {
                        sb.AppendFormat(" [{0}],", key.PColName);
                    }
                    createIndexCmd =
                        string.Format(@"CREATE {4} {5} INDEX {2} ON [{1}] ({3})",
                        GetDBO(), PTableName, PName, sb.ToString().TrimEnd(','), unq,clstr);

                    string inclCols = "";
                    if (this.PIncludeCols.Count > 0)
                    {
                        sb = new System.Text.StringBuilder();
                        foreach (DBUpdaterIncludeCol key in PIncludeCols)
                        {
                            sb.AppendFormat(" [{0}],", key.PColName);
                        }
                        // Appended after the closing parenthesis, e.g. " INCLUDE ( [C]) " for one
                        // include column C.
                        inclCols = string.Format(" INCLUDE ({0}) ", sb.ToString().TrimEnd(','));
                    }
                    createIndexCmd += inclCols;
                }
                // Oracle names are written without brackets and include columns are not emitted.
                if (PHandler.PIsOracle)
                {
                    foreach (DBUpdaterKeyCol key in PKeys)
                    {
                        sb.AppendFormat(" {0},", key.PColName);
                    }
                    createIndexCmd =
                        string.Format(@"CREATE {4} {5} INDEX {2} ON {1} ({3})",
                        GetDBO(), PTableName, PName, sb.ToString().TrimEnd(','), unq,clstr);
                }


                base.PCode = createIndexCmd;
                return createIndexCmd;
            }

            set
            {
                base.PCode = value;
            }
        }
        private void LoadFromDB()
        {
            FillKeyColsFromDB();
        }

        /// <summary>
        /// Does nothing when PNeverDoSchemaUpdate is set or a matching index or primary key already
        /// exists; otherwise it delegates to Create.
        /// </summary>
        internal override DBUpdaterStatus CheckSchema()
        {
            if (!(PNeverDoSchemaUpdate)) 
            {
                    if (!PHasIndexOrPKOnDB)
                    {
                        return Create();
                    }
            }
            return new DBUpdaterStatus();
        }
        /// <summary>
        /// Proceeds when this name is missing or no index or primary key with the same columns
        /// exists. It returns a new status whether or not the DDL succeeded.
        /// </summary>
        internal override DBUpdaterStatus Create()
        {
            if (!Exists() || !PHasIndexOrPKOnDB)
            {
                if (isUnique)
                {
                    // EnsureNotNull tries to make every key column NOT NULL; if any stays
                    // nullable, the index is created as non-unique.
                    if (!EnsureNotNull())
                        isUnique = false;
                    if (isUnique)
                    {
                        try
                        {
                            StringBuilder sb = new StringBuilder();
                            foreach (DBUpdaterKeyCol key in PKeys)
                            {
                                sb.AppendFormat(" {0},", key.PColName);
                            }

                            // For keys A and B on table T this runs "select A, B from T group by
                            // A, B having count(*)>1". Any error during this check is ignored, and
                            // isUnique keeps its current value.
                            string cmd = string.Format(
                                @"select {1} from {0} group by {1} having count(*)>1"
                                , PTableName, sb.ToString().TrimEnd(','));
                            // A single duplicate group makes the index non-unique, because a
                            // UNIQUE index cannot be built over duplicate rows.
                            if (DataBaseFactory.GetResults(PHandler, cmd).Count > 0)
                            {
                                isUnique = false;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                try
                {
                    // Keeps the UI responsive while the DDL runs; a create error is logged and
                    // Create still returns a plain status.
                    Application.DoEvents();
                    Cursor.Current = Cursors.WaitCursor;
                    // Removes an existing index of this name, or an equivalent one, before the new
                    // CREATE runs.
                    Drop();
                    LoggerIG.Info(this, "Create: " + PName, LoggerIG.Priority.INFO);
                    ExecuteCommand(PCode);
                }
                catch (Exception ex)
                {
                    LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                }
                finally 
                {
                    Application.DoEvents();
                }
            }
            return new DBUpdaterStatus();
        }
        /// <summary>
        /// Returns an empty status in every path, including when the DROP command fails and is only
        /// logged.
        /// </summary>
        internal override DBUpdaterStatus Drop()
        {
            // SQL Server names its auto-created statistics with the _WA_Sys_ prefix; such names
            // are never dropped here.
            if (PName.ToLower().Contains("_wa_sys_"))
            {
                return new DBUpdaterStatus();
            }
            if (Exists() || PHasIndexOrPKOnDB)
            {
                string dropCmd = "";
                if (PHandler.PIsMSSql)
                {
                    dropCmd = string.Format("DROP INDEX [{0}].[{1}]", PTableName, PName);
                }
                if (PHandler.PIsOracle)
                {
                    dropCmd = string.Format("DROP INDEX {0}", PName);
                }
                // When this name does not exist but an index with the same columns does, that
                // other index is dropped through its own Drop.
                if (!Exists())
                {
                    DBUpdaterKeyObjectBase otherIndex = PIndexOrPKOnDB;
                    if (otherIndex != null && otherIndex.PName != PName)
                        otherIndex.Drop();
                }
                else
                {
                    LoggerIG.Info(this, "Drop: " + PName, LoggerIG.Priority.INFO);
                    try
                    {
                        ExecuteCommand(dropCmd);
                    }
                    catch (Exception ex)
                    {
                        LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                    }
                }

                // Runs after either drop path so the table's cached information is reset.
                PTable.ResetCachedInfos(true);
            }
            return new DBUpdaterStatus();
        }


    }
}
