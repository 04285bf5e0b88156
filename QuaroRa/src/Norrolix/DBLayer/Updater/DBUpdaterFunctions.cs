using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.DBLayer.Updater
{
	/// <summary>summary of DBUpdaterFunctions</summary>
	public class DBUpdaterFunctions
	{
		/// <summary>
		/// Cache from a systypes xtype code to its SqlDbType, shared by GetSqlType and GetObjects.
		/// Whichever of them runs first while it is null fills it, either from the live database or
		/// from the schema file's systypes table. The other then reuses that content until
		/// ClearSqlTypes sets it back to null.
		/// </summary>
		static Dictionary<int, SqlDbType> sqlTypes = null;
		/// <summary>
		/// Drops the cache so that the next GetSqlType or GetObjects call rebuilds it from its own
		/// source.
		/// </summary>
		public static void ClearSqlTypes()
		{
			sqlTypes = null;
		}
		/// <summary>
		/// Maps a systypes xtype code to its SqlDbType, loading the whole systypes list once on
		/// first use. A code whose type name could not be parsed, or that is not in systypes at
		/// all, is absent from the map, and the indexer at the end then throws
		/// KeyNotFoundException.
		/// </summary>
		public static SqlDbType GetSqlType(DataBaseHandler pHandler, int pXType)
		{
			if (sqlTypes == null)
			{
				sqlTypes = new Dictionary<int, SqlDbType>();
				foreach(DataRowReader aRow in DataBaseFactory.GetResults(pHandler, "select name,xtype from systypes"))
				{
					// Each type name is parsed on its own, so a name that ParseSqlDbType rejects
					// loses only that one entry. The exception message is kept in a local and
					// otherwise discarded. Rows sharing an xtype overwrite each other, so the last
					// parsed name for a code wins.
					try
					{
						SqlDbType aVal = DataBaseFactory.ParseSqlDbType(aRow.GetString("name", null));
						sqlTypes[aRow.GetInt32("xtype", -1)] = aVal;
					}
					catch (Exception e)
					{
						string msg = e.Message;
					}
				}
			}
			return sqlTypes[pXType];
		}

		/// <summary>
		/// Path of the SQL schema XML named after the project prefix; for example, prefix "AB"
		/// gives "AB_DBSchema.xml" directly in the updater folder.
		/// </summary>
		public static FileInfo SqlSchemaFile( string pProjectPrefix)
		{
			string aFolder = ConfigurationBase.PInstance.PUpdaterFolder.FullName;
			return new FileInfo(Path.Combine(aFolder, pProjectPrefix + "_DBSchema.xml"));
		}
		/// <summary>
		/// Uses the same naming scheme as SqlSchemaFile but inside an "Oracle" subfolder, so "AB"
		/// gives Oracle\AB_OracleCode.xml. ExportSchema creates that subfolder when it is missing.
		/// </summary>
		public static FileInfo OracleSchemaFile( string pProjectPrefix)
		{
			string aFolder = ConfigurationBase.PInstance.PUpdaterFolder.FullName;
			aFolder = Path.Combine(aFolder, "Oracle");
			return new FileInfo(Path.Combine(aFolder, pProjectPrefix + "_OracleCode.xml"));
		}
		/// <summary>
		/// Path of UpdaterInfo.xml in the updater folder; UpdaterInfoTable reads it.
		/// </summary>
		public static FileInfo UpdaterInfoFile()
		{
			string aFolder = ConfigurationBase.PInstance.PUpdaterFolder.FullName;
			return new FileInfo(Path.Combine(aFolder, "UpdaterInfo.xml"));
		}
		/// <summary>
		/// Returns the ProjectInfos table from UpdaterInfo.xml, or a new empty table of that name
		/// when the file does not exist. EnsureColumn runs in both cases, so callers can rely on
		/// the ProjectID, DataXmlLastWrite and SupportedDBTyps columns. The table stays owned by
		/// its DataSet, and nothing is saved here.
		/// </summary>
		public static DataTable UpdaterInfoTable()
		{
			FileInfo aFile = UpdaterInfoFile();
			string aTableName = "ProjectInfos";
			DataSet aSet = new DataSet();
			if (aFile.Exists)
			{
				aSet.ReadXml(aFile.FullName);
			}
			else
			{
				aSet.Tables.Add(aTableName);
			}
			DataRowWriter aWriter = new DataRowWriter();
			aWriter.PTable = aSet.Tables[aTableName];
			aWriter.EnsureColumn("ProjectID", typeof(string));
			aWriter.EnsureColumn("DataXmlLastWrite", typeof(DateTime));
			aWriter.EnsureColumn("SupportedDBTyps", typeof(string));
			return aWriter.PTable;
		}
		/// <summary>
		/// Takes the object names to export, whether foreign keys are included, and the prefix that
		/// names both output files. All catalog data is read into memory first, then filtered per
		/// object and copied into result tables named after the source catalogs. GetObjects later
		/// finds these tables by those names.
		/// </summary>
		public static void ExportSchema(DataBaseHandler pHandler, List<string> pTables, List<string> pViews, List<string> pSprocs, bool pExportFKs, string pFilePrefix)
		{
			DataRowReader aReader = new DataRowReader(false);
			DataRowWriter aWriter = new DataRowWriter(false);
			// Lets SetString and the other setters create a missing column in the target table.
			// This is how every result table and the Oracle table get their columns without a
			// declared schema.
			aWriter.PAddColumnIfNew = true;
			DataSet aResSet = new DataSet();
			DataSet aSetOra = new DataSet();
			FileInfo aFileSql = DBUpdaterFunctions.SqlSchemaFile(pFilePrefix);
			FileInfo aFileOra = DBUpdaterFunctions.OracleSchemaFile(pFilePrefix);
			// aObjIdList collects every exported object id (tables, views, procedures, functions
			// and table children) and drives the code export. aAllObjIdList holds only table ids
			// and drives the child-object, column and index passes and the foreign key check.
			List<long> aObjIdList = new List<long>();
			List<long> aAllObjIdList = new List<long>();
			DataSet aDatasetCode = new DataSet();
			DataTable aOraTable = null;

			LoggerIG.StartWatch();
			// Object types fetched are user tables, procedures, primary keys, views, triggers,
			// defaults and scalar functions. Foreign keys are added only when requested; otherwise
			// sysforeignkeys is never filled and stays an empty table.
			string where = "xtype='U' or xtype='P' or xtype='PK' or xtype='V' or xtype='TR' or xtype='D' or xtype='FN'";
            if (pExportFKs)
            {
                where += " or xtype='F'";
            }
            DataTable sysObjTab = new DataTable();
            // Each catalog is loaded once and then queried in memory with DataTable.Select for
            // every object, instead of issuing one database query per object. Only syscolumns is
            // limited to user tables.
            DataBaseFactory.FillDataTableForCmd(pHandler, "select * from sysobjects where " + where, sysObjTab);
            DataTable sysIndexTab = new DataTable();
			DataBaseFactory.FillDataTableForCmd(pHandler, "select * from sysindexes", sysIndexTab);
			DataTable sysIndex2Tab = new DataTable();
			// sys.indexes supplies the primary key, unique, unique constraint,
			// ignore-duplicate-key and type description values that are read further down, where
			// its rows are matched by index name.
			DataBaseFactory.FillDataTableForCmd(pHandler, "select * from sys.indexes", sysIndex2Tab);
			DataTable sysIndex3Tab = new DataTable();
            DataTable sysIndexKeysTab = new DataTable();
            DataBaseFactory.FillDataTableForCmd(pHandler, "select * from sysindexkeys", sysIndexKeysTab);
            DataTable sysConstraintsTab = new DataTable();
            DataBaseFactory.FillDataTableForCmd(pHandler, "select * from sysconstraints", sysConstraintsTab);
            DataTable sysColumnsTab = new DataTable();
			DataBaseFactory.FillDataTableForCmd(pHandler, "select * from syscolumns where id in (select id from sysobjects where xtype='U')", sysColumnsTab);
			DataTable sysCommentTab = new DataTable();
			DataBaseFactory.FillDataTableForCmd(pHandler, "select * from syscomments", sysCommentTab);
			DataTable sysDataTypes = new DataTable();
			DataBaseFactory.FillDataTableForCmd(pHandler, "select * from systypes", sysDataTypes);
			DataTable sysForeignKeys = new DataTable();
            if (pExportFKs)
            {
                DataBaseFactory.FillDataTableForCmd(pHandler, "select * from sysforeignkeys", sysForeignKeys);
            }
			TimeSpan aTime = LoggerIG.StopWatch();
			DataTable resObjTab = new DataTable("sysobjects");
            DataTable resIndexTab = new DataTable("sysindexes");
            DataTable resIndexKeysTab = new DataTable("sysindexkeys");
			DataTable resIndexInclColsTab = new DataTable("sysindexcols");
            DataTable resColumnsTab = new DataTable("syscolumns");
            DataTable resConstraintsTab = new DataTable("sysconstraints");
            DataTable resForeignKeysTab = new DataTable("sysforeignkeys");
            DataTable resCommentTab = new DataTable("syscomments");
            DataTable resDataTypes = new DataTable("systypes");

            // The Oracle subfolder must exist before the Oracle file is written at the end of the
            // export.
            if (!aFileOra.Directory.Exists)
            {
            	aFileOra.Directory.Create();
            }
            if (aFileOra.Exists)
            {
                // An existing Oracle code file must load. A read error is shown to the user and
                // then raised as a new exception carrying the file name and details, so the export
                // stops before anything is written.
                try
                {
                    aSetOra.ReadXml(aFileOra.FullName);
                }
                catch (Exception e)
                {
                    string msg = string.Format("Fehler im File: {0}\n\n{1}", aFileOra, e.ToString());
                    MessageBox.Show(msg, "Fehler in OracleCode.xml");
                    throw new Exception(msg);
                }
            }
            else
            {
                aSetOra.Tables.Add("OraCode");
            }
            // The first table of the loaded set is used whatever its name and is renamed to
            // OraCode, which is the name GetObjects looks for.
            aOraTable = aSetOra.Tables[0];
            aOraTable.TableName = "OraCode";
            aWriter.PRow = aOraTable.NewRow();
            aOraTable.Rows.Add(aWriter.PRow);
            
            aWriter.SetString("name", "");
            aWriter.SetString("type", "");
            aWriter.SetString("text", "");
            aWriter.SetInt64("id", 0);
            aWriter.SetBoolean("ignore", false);
            aWriter.SetBoolean("todo", false);
            aWriter.SetString("checkDate", "");
            aWriter.PRow.Delete();

            // After this, only entries whose trigger text is filled in this run's comments pass
            // carry exportDate, because the writer re-adds the column there.
            if (aOraTable.Columns.Contains("exportDate"))
            {
                aOraTable.Columns.Remove("exportDate");
            }

            if (aFileSql.Exists)
            {
                aDatasetCode.ReadXml(aFileSql.FullName, XmlReadMode.ReadSchema);
                DataTable aCodeTable = aDatasetCode.Tables["syscomments"];
                foreach (DataRowReader row in DataSetHelper.GetResults(aOraTable, "todo=false or todo is null"))
                {
                    if ( StringHandler.IsFilled(row.GetString("text","")) == false)
                    {
                        continue;
                    }
                    long id = row.GetInt64("id", -1);
                    string aOldDbComment = GetComment(id, sysCommentTab);
                    string aOldFileComment = GetComment(id, aCodeTable);
                    if (aOldDbComment.Equals(aOldFileComment) == false)
                    {
                        aWriter.PRow = row.PRow;
                        aWriter.SetBoolean("todo", true);
                    }
                    else
                    {
                        // aWriter.PRow is moved to row here, so checkDate goes to the entry just
                        // compared.
                        aWriter.PRow = row.PRow;
                        aWriter.SetString("checkDate", DateTime.Now.ToString());
                    }
                }
            }

            // Adds one progress step per requested table, view and procedure; functions and child
            // objects are processed without steps.
            ProgressBarIG aProgress = new ProgressBarIG("Generate DBSchema for Updater", pTables.Count + pViews.Count + pSprocs.Count, 0, 1, true, true, false);

            // The try/finally only guarantees that the progress bar closes; exceptions still
            // propagate to the caller.
            try
            {

                #region Tables

                foreach (string aTableName in pTables)
                {
                    aProgress.PerformStep(aTableName);
                    // Table names are matched exactly through a Select filter, and a name not
                    // found in sysobjects simply adds nothing.
                    foreach (DataRow aRow in sysObjTab.Select(string.Format("xtype='U' and name='{0}'", aTableName)))
            		{
            			aReader.PRow = aRow;
                        // Tables whose name starts with "sys" in any letter case are skipped; for
                        // example, both "SysLog" and "sysdiagrams" are left out.
                        if (aReader.GetString("name", null).ToLower().StartsWith("sys"))
                        {
                            continue;
                        }
                        aWriter.PRow = resObjTab.NewRow();
            			resObjTab.Rows.Add(aWriter.PRow);
            			long aObjId = aReader.GetInt64("id", -1);
                        aObjIdList.Add(aObjId);
                        // Only tables go into aAllObjIdList, so columns, indexes, child objects
                        // and foreign key targets are gathered for tables alone.
                        aAllObjIdList.Add(aObjId);

            			aWriter.SetString("name", aReader.GetString("name", null));
            			aWriter.SetInt64("id", aObjId);
            			aWriter.SetInt64("pid", aReader.GetInt64("parent_obj", -1));
            			aWriter.SetString("xtype", aReader.GetString("xtype", null));
                        aWriter.SetBoolean("ignore", false);
                    }
                }

                #endregion

                #region Views

                // Views are exported only when requested by name and, unlike tables, without the
                // "sys" prefix filter.
                foreach (string aTableName in pViews)
                {
                    aProgress.PerformStep(aTableName);
                    foreach (DataRow aRow in sysObjTab.Select(string.Format("xtype='V' and name='{0}'", aTableName)))
                    {
                        aReader.PRow = aRow;
                        aWriter.PRow = resObjTab.NewRow();
                        resObjTab.Rows.Add(aWriter.PRow);

                        long aObjId = aReader.GetInt64("id", -1);
                        aObjIdList.Add(aObjId);

                        aWriter.SetString("name", aReader.GetString("name", null));
                        aWriter.SetInt64("id", aObjId);
                        aWriter.SetInt64("pid", aReader.GetInt64("parent_obj", -1));
                        aWriter.SetString("xtype", aReader.GetString("xtype", null));
                        aWriter.SetBoolean("ignore", false);

                        // Adds an Oracle placeholder entry for this view when none with its name
                        // and type V exists yet.
                        CheckOracle(aRow, aOraTable);
                    }
                }

                #endregion

                #region Sprocs

                // Procedures follow the same pattern as views: only requested names are exported,
                // and each gets an Oracle placeholder check.
                foreach (string aTableName in pSprocs)
                {
                    aProgress.PerformStep(aTableName);
                    foreach (DataRow aRow in sysObjTab.Select(string.Format("xtype='P' and name='{0}'", aTableName)))
                    {
                        aReader.PRow = aRow;
                        aWriter.PRow = resObjTab.NewRow();
                        resObjTab.Rows.Add(aWriter.PRow);

                        long aObjId = aReader.GetInt64("id", -1);
                        aObjIdList.Add(aObjId);

                        aWriter.SetString("name", aReader.GetString("name", null));
                        aWriter.SetInt64("id", aObjId);
                        aWriter.SetInt64("pid", aReader.GetInt64("parent_obj", -1));
                        aWriter.SetString("xtype", aReader.GetString("xtype", null));
                        aWriter.SetBoolean("ignore", false);

                        CheckOracle(aRow, aOraTable);
                    }
                }

                #endregion

                #region Funktionen

                // All scalar functions are exported regardless of the requested lists, except
                // fn_diagramobjects, which is compared case-insensitively.
                foreach (DataRow aRow in sysObjTab.Select("xtype='FN'"))
                {
                    aReader.PRow = aRow;
                    if (aReader.GetString("name", "").ToLower() == "fn_diagramobjects")
                    {
                        continue;
                    }
                    aWriter.PRow = resObjTab.NewRow();
                    resObjTab.Rows.Add(aWriter.PRow);

                    long aObjId = aReader.GetInt64("id", -1);
                    aObjIdList.Add(aObjId);

                    aWriter.SetString("name", aReader.GetString("name", null));
                    aWriter.SetInt64("id", aObjId);
                    aWriter.SetInt64("pid", aReader.GetInt64("parent_obj", -1));
                    aWriter.SetString("xtype", aReader.GetString("xtype", null));
                    aWriter.SetBoolean("ignore", false);

                    // For a function row, none of the three types that CheckOracle tests matches,
                    // so no Oracle entry is created here.
                    CheckOracle(aRow, aOraTable);
                }

                #endregion

                #region Fuer alle Tabellen folgende Objekttypen:
                // Pulls in every object whose parent_obj is an exported table, such as triggers,
                // defaults, primary keys and, when requested, foreign keys. Views and procedures
                // with such a parent fall into the first two branches and are never added here,
                // whether or not they were requested.
                foreach (long aObjId in new List<long>(aAllObjIdList))
                {
                    foreach (DataRow aRow in sysObjTab.Select(string.Format("parent_obj={0}", aObjId)))
                    {
                        aReader.PRow = aRow;
                        if (aReader.GetString("xtype", null).Trim().Equals("V"))
                        {
                            if (pViews.Contains(aReader.GetString("name", null)))
                            {
                                continue;
                            }
                        }
                        else if (aReader.GetString("xtype", null).Trim().Equals("P"))
                        {
                            if (pSprocs.Contains(aReader.GetString("name", null)))
                            {
                                continue;
                            }
                        }
                        else
                        {
                            aWriter.PRow = resObjTab.NewRow();
                            resObjTab.Rows.Add(aWriter.PRow);

                            long aSubObjId = aReader.GetInt64("id", -1);
                            string aSubObjName = aReader.GetString("name", null);
                            aObjIdList.Add(aSubObjId);

                            aWriter.SetString("name", aSubObjName);
                            aWriter.SetInt64("id", aSubObjId);
                            aWriter.SetInt64("pid", aReader.GetInt64("parent_obj", -1));
                            aWriter.SetString("xtype", aReader.GetString("xtype", null));
                            aWriter.SetBoolean("ignore", false);

                            if (aReader.GetString("xtype", null).Trim().Equals("D"))
                            {
                                // Each default is looked up in sysconstraints by constid equal to
                                // its own id. The row found records the table id and column number
                                // the default belongs to, and the [0] index throws
                                // IndexOutOfRangeException when no such row exists.
                                aReader.PRow = sysConstraintsTab.Select(string.Format("constid={0}", aSubObjId))[0];

                                aWriter.PRow = resConstraintsTab.NewRow();
                                resConstraintsTab.Rows.Add(aWriter.PRow);
                                aWriter.SetInt64("constid", aReader.GetInt64("constid", -1));
                                aWriter.SetInt64("id", aReader.GetInt64("id", -1));
                                aWriter.SetInt32("colid", aReader.GetInt32("colid", -1));
                                aWriter.SetBoolean("ignore", false);
                            }
                            else if (pExportFKs)
							{
                                // Children other than defaults and foreign keys, such as primary
                                // keys and triggers, only get the generic sysobjects row written
                                // above.
                                if (aReader.GetString("xtype", null).Trim().Equals("F"))
                                {
                                    aReader.PRow = sysConstraintsTab.Select(string.Format("constid={0}", aSubObjId))[0];
                                    
                                    // The update cascade, delete cascade and check flags come from
                                    // OBJECTPROPERTY, one query each, and GetBoolean(0) reads the
                                    // single returned value.
                                    DataRowReader aReaderUpd = DataBaseFactory.GetResult(pHandler, string.Format("SELECT (OBJECTPROPERTY({0},'CnstIsUpdateCascade'))", aReader.GetInt64("constid", -1)), true);
                                    bool aUpdCasc = aReaderUpd.GetBoolean(0);

                                    DataRowReader aReaderDel = DataBaseFactory.GetResult(pHandler, string.Format("SELECT (OBJECTPROPERTY({0},'CnstIsDeleteCascade'))", aReader.GetInt64("constid", -1)), true);
                                    bool aDelCasc = aReaderDel.GetBoolean(0);

                                    DataRowReader aReaderCheck = DataBaseFactory.GetResult(pHandler, string.Format("SELECT (OBJECTPROPERTY({0},'IsCheckCnst'))", aReader.GetInt64("constid", -1)), true);
                                    bool aWithCheck = aReaderCheck.GetBoolean(0);

                                    // A foreign key with none of the three flags is removed from
                                    // the export entirely. The sysobjects row added above is
                                    // deleted, AcceptChanges drops it before writing, and the
                                    // continue skips CheckOracle.
                                    if (aUpdCasc == false && aDelCasc == false && aWithCheck == false)
                                    {
                                        aWriter.PRow.Delete();
                                        continue;
                                    }


                                    aWriter.PRow = resConstraintsTab.NewRow();
                                    resConstraintsTab.Rows.Add(aWriter.PRow);

                                    // The flags are stored as small integers in UpdCasc, DelCasc
                                    // and WithCheck, and GetObjects reads them back as booleans
                                    // under the names updcasc, delcasc and withcheck.
                                    aWriter.SetInt16("UpdCasc", aReaderUpd.GetInt16(0,-1));
                                    aWriter.SetInt16("DelCasc", aReaderDel.GetInt16(0,-1));
                                    aWriter.SetInt16("WithCheck", aReaderCheck.GetInt16(0,-1));
                                    aWriter.SetInt64("constid", aReader.GetInt64("constid", -1));
                                    aWriter.SetInt64("id", aReader.GetInt64("id", -1));
                                    aWriter.SetInt32("colid", aReader.GetInt32("colid", -1));
                                    aWriter.SetBoolean("ignore", false);
                                    // There is one sysforeignkeys row per column pair of the key.
                                    // If the referencing table (fkeyid) or the referenced table
                                    // (rkeyid) is not among the exported tables, the current
                                    // writer row and the key's sysobjects row are deleted and the
                                    // remaining pairs are skipped.
                                    foreach (DataRowReader aSubReader in DataSetHelper.GetResults(sysForeignKeys, string.Format("constid={0}",
                                                                                                                                   aReader.GetInt64("constid", -1))))
                                    {
                                        if (aAllObjIdList.Contains(aSubReader.GetInt64("fkeyid", -1)) == false ||
                                           aAllObjIdList.Contains(aSubReader.GetInt64("rkeyid", -1)) == false)
                                        {
                                            aWriter.PRow.Delete();
                                            DataRowReader aConstraintReader = DataSetHelper.GetResult(resObjTab, string.Format("id={0}",
                                                                                                                                aReader.GetInt64("constid", -1)), true);
                                            aConstraintReader.PRow.Delete();

                                            break;
                                        }
                                        aWriter.PRow = resForeignKeysTab.NewRow();
                                        resForeignKeysTab.Rows.Add(aWriter.PRow);
                                        aWriter.SetInt64("constid", aSubReader.GetInt64("constid", -1));
                                        aWriter.SetInt64("fkeyid", aSubReader.GetInt64("fkeyid", -1));
                                        aWriter.SetInt64("rkeyid", aSubReader.GetInt64("rkeyid", -1));
                                        aWriter.SetInt32("fkey", aSubReader.GetInt32("fkey", -1));
                                        aWriter.SetInt32("rkey", aSubReader.GetInt32("rkey", -1));
                                        aWriter.SetInt32("keyno", aSubReader.GetInt32("keyno", -1));
                                    }
                                }
                            }
                            // Among the child objects, only triggers match a type CheckOracle
                            // tests, so this adds Oracle placeholders for table triggers.
                            CheckOracle(aRow, aOraTable);
                        }
                    }
                }

                #endregion


                #region Columns

                // Columns are copied only for tables, and syscolumns was already limited to user
                // tables when loaded.
                foreach (long aObjId in aAllObjIdList)
                {
                    foreach (DataRow aRow in sysColumnsTab.Select(string.Format("id={0}", aObjId)))
                    {
                        aReader.PRow = aRow;
                        aWriter.PRow = resColumnsTab.NewRow();
                        resColumnsTab.Rows.Add(aWriter.PRow);
                        aWriter.SetString("name", aReader.GetString("name", null));
                        aWriter.SetInt64("id", aReader.GetInt64("id", -1));
                        aWriter.SetString("xtype", aReader.GetString("xtype", null));
                        aWriter.SetInt32("typestat", aReader.GetInt32("typestat", -1));
                        aWriter.SetInt32("length", aReader.GetInt32("length", -1));
                        aWriter.SetInt32("xprec", aReader.GetInt32("xprec", -1));
                        aWriter.SetInt32("xscale", aReader.GetInt32("xscale", -1));
                        aWriter.SetInt32("colid", aReader.GetInt32("colid", -1));
                        aWriter.SetString("cdefault", aReader.GetString("cdefault", null));
                        aWriter.SetInt32("colorder", aReader.GetInt32("colorder", -1));
                        aWriter.SetInt32("prec", aReader.GetInt32("prec", -1));
                        aWriter.SetInt32("scale", aReader.GetInt32("scale", -1));
                        aWriter.SetInt32("iscomputed", aReader.GetInt32("iscomputed", -1));
                        aWriter.SetInt32("isnullable", aReader.GetInt32("isnullable", -1));
                        aWriter.SetInt32("status", aReader.GetInt32("status", -1));
                    }
                }

                #endregion

                #region Indexes

                // Each named index of an exported table is kept only if it has at least one key
                // column. Unnamed entries and automatically created statistics, whose names start
                // with _WA_Sys_, are skipped.
                foreach (long aObjId in aAllObjIdList)
                {
                    foreach (DataRow aRow in sysIndexTab.Select(string.Format("id={0}", aObjId)))
                    {
                        aReader.PRow = aRow;
                        if (StringHandler.IsFilled(aReader.GetString("name", null)) == false)
                        {
                            continue;
                        }
                        if (aReader.GetString("name", null).StartsWith("_WA_Sys_"))
                        {
                            continue;
                        }
                        long aSubObjId = aReader.GetInt64("id", -1);
                        DataRowReader aUsrRes = DataSetHelper.GetResult(sysObjTab, string.Format("id={0}", aSubObjId), true);
                        if (aUsrRes.GetString("xtype","").Equals("S"))
                        {
                            continue;
                        }
                        int aSubObjIndlid = aReader.GetInt32("indid",-1);
                        // Key columns are the sysindexkeys rows with keyno above 0. Rows with
                        // keyno 0 belong to the same index but are written below as included
                        // columns.
                        DataRow[] aRows = sysIndexKeysTab.Select(string.Format("id={0} and indid={1} and keyno>0", aSubObjId, aSubObjIndlid));
                        if (aRows.Length == 0)
                        {
                            continue;
                        }
                        aWriter.PRow = resIndexTab.NewRow();
                        resIndexTab.Rows.Add(aWriter.PRow);

                        string aIdxName = aReader.GetString("name", null);
                        aWriter.SetInt64("id", aSubObjId);
                        aWriter.SetInt32("indid", aSubObjIndlid);
                        aWriter.SetString("name",aIdxName);
                        aWriter.SetBoolean("ignore", false);
                        // The flags default to false and typeDesc to empty, so an index not found
                        // in sys.indexes still carries every column GetObjects reads.
                        aWriter.SetBoolean("isPK", false);
                        aWriter.SetBoolean("isUQ", false);
                        aWriter.SetBoolean("isUQConstr", false);
                        aWriter.SetBoolean("ignDupKey", false);
                        aWriter.SetString("typeDesc", "");

                        // sys.indexes is matched by index name alone, and the first matching row
                        // supplies the flags.
                        DataRowReader aIndexRow = DataSetHelper.GetResult(sysIndex2Tab, string.Format("name='{0}'", aIdxName), true);
                        if (aIndexRow.PHasRow == true)
                        {
                            aWriter.SetBoolean("isPK", aIndexRow.GetBoolean("is_primary_key"));
                            aWriter.SetBoolean("isUQ", aIndexRow.GetBoolean("is_unique"));
                            aWriter.SetBoolean("isUQConstr", aIndexRow.GetBoolean("is_unique_constraint"));
                            aWriter.SetBoolean("ignDupKey", aIndexRow.GetBoolean("ignore_dup_key"));
                            aWriter.SetString("typeDesc", aIndexRow.GetString("type_desc", null));
                        }
                        foreach (DataRow aRowKey in aRows)
                        {
                            aReader.PRow = aRowKey;
                            aWriter.PRow = resIndexKeysTab.NewRow();
                            resIndexKeysTab.Rows.Add(aWriter.PRow);
                            aWriter.SetInt64("id", aReader.GetInt64("id", -1));
                            aWriter.SetInt32("indid", aReader.GetInt32("indid", -1));
                            aWriter.SetInt32("colid", aReader.GetInt32("colid", -1));
                            aWriter.SetInt32("keyno", aReader.GetInt32("keyno", -1));
                        }
                        aWriter.PTable = resIndexInclColsTab;
                        aWriter.PTable = resIndexInclColsTab;
                        string aInclWhere = string.Format("id={0} and indid={1} and keyno=0", aSubObjId, aSubObjIndlid);
                        // Included columns go to sysindexcols. GetObjects reads that table only
                        // when it exists and has columns, so schema files without it still load.
                        foreach (DataRowReader aInclColReader in DataSetHelper.GetResults(sysIndexKeysTab, aInclWhere))
                        {
                            aWriter.AddRow(resIndexInclColsTab.NewRow());
                            aWriter.SetInt64("id", aInclColReader.GetInt64("id", -1));
                            aWriter.SetInt32("indid", aInclColReader.GetInt32("indid", -1));
                            aWriter.SetInt32("colid", aInclColReader.GetInt32("colid", -1));
                        }
                    }
                }

                #endregion

                #region Kommentare

                // aObjIdList covers every exported object, including table children, but only
                // objects that have syscomments rows produce a code row.
                foreach (long aObjId in aObjIdList)
                {
                    bool alreadyAdded = false;
                    foreach (DataRow aRow in sysCommentTab.Select(string.Format("id={0}", aObjId)))
                    {
                        // Only the first row per object produces output, because alreadyAdded
                        // stops the loop after one row. GetComment, however, joins the text of all
                        // rows for that id, so a procedure stored in three syscomments rows yields
                        // one row with the three pieces concatenated.
                        if (alreadyAdded == true)
                        {
                            break;
                        }
                        alreadyAdded = true;
                        aReader.PRow = aRow;
                        aWriter.PRow = resCommentTab.NewRow();
                        resCommentTab.Rows.Add(aWriter.PRow);

                        long aSubObjId = aReader.GetInt64("id", -1);
                        string aComment = GetComment(aSubObjId, sysCommentTab);
                        aWriter.SetInt64("id", aSubObjId);
                        aWriter.SetString("text", aComment);
                        // aReader is pointed at the trigger's Oracle entry, matched by object id
                        // and type TR. If that entry exists with empty text, it receives the
                        // trigger code and an exportDate. A placeholder holding ".." counts as
                        // filled, so it is not overwritten.
                        aReader = DataSetHelper.GetResult(aOraTable, string.Format("id={0} and type='TR'", aSubObjId), true);
                        if (aReader.PHasRow == true)
                        {
                            if (StringHandler.IsFilled(aReader.GetString("text", "")) == false)
                            {
                                aWriter.PRow = aReader.PRow;
                                aWriter.SetString("text", aComment);
                                aWriter.SetString("exportDate", DateTime.Now.ToString());
                            }
                        }
                    }
                }

                #endregion

                #region Datentypen

                // Every systypes row is copied so that GetObjects can rebuild the
                // xtype-to-SqlDbType map from the file alone.
                foreach (DataRow aRow in sysDataTypes.Rows)
                {
                    aReader.PRow = aRow;
                    aWriter.PRow = resDataTypes.NewRow();
                    resDataTypes.Rows.Add(aWriter.PRow);
                    aWriter.SetString("xtype", aReader.GetString("xtype", null));
                    aWriter.SetString("name", aReader.GetString("name", null));
                }

                #endregion


                // GetObjects looks these tables up by the names given when they were created, so
                // renaming one breaks the reader.
                aResSet.Tables.Add(resObjTab);
                aResSet.Tables.Add(resIndexTab);
                aResSet.Tables.Add(resIndexKeysTab);
                aResSet.Tables.Add(resIndexInclColsTab);
                aResSet.Tables.Add(resColumnsTab);
                aResSet.Tables.Add(resConstraintsTab);
                aResSet.Tables.Add(resForeignKeysTab);
                aResSet.Tables.Add(resCommentTab);
                aResSet.Tables.Add(resDataTypes);

                // A copy of each output file goes to an Updater folder under the configured
                // TutorisBin folder, or under a fixed fallback folder when that setting is empty.
                string aUserFolder = ConfigurationBase.GetFromConfig("TutorisBin", false);
                if (StringHandler.NotIsFilled(aUserFolder))
                {
                    aUserFolder = @"D:\NorrolixApplications\Ch\Norrolix\TutorisNet\bin";
                }
                aUserFolder = Path.Combine(aUserFolder, "Updater");
                string aUserFolderOra = Path.Combine(aUserFolder, "Oracle");

                // AcceptChanges removes every row marked deleted, such as dropped foreign keys, so
                // they are absent from the file. WriteSchema stores the column types, so reading
                // the file with XmlReadMode.ReadSchema restores them.
                aResSet.AcceptChanges();
                aResSet.DataSetName = pFilePrefix + "_DBSchema_Sql";
                aResSet.WriteXml(aFileSql.FullName, XmlWriteMode.WriteSchema);
                // The copy is made only when the folder above Updater exists. Updater itself is
                // created on demand, and an existing copy is overwritten.
                if (Directory.Exists(Path.GetDirectoryName(aUserFolder)))
                {
                    if (!Directory.Exists(aUserFolder))
                    {
                        Directory.CreateDirectory(aUserFolder);
                    }
                    File.Copy(aFileSql.FullName, Path.Combine(aUserFolder, Path.GetFileName(aFileSql.FullName)), true);
                }

                aSetOra.AcceptChanges();
                aSetOra.DataSetName = pFilePrefix + "_DBSchema_Oracle";
                aSetOra.WriteXml(aFileOra.FullName, XmlWriteMode.WriteSchema);
                if (Directory.Exists(Path.GetDirectoryName(aUserFolderOra)))
                {
                    if (!Directory.Exists(aUserFolderOra))
                    {
                        Directory.CreateDirectory(aUserFolderOra);
                    }
                    File.Copy(aFileOra.FullName, Path.Combine(aUserFolderOra, Path.GetFileName(aFileOra.FullName)), true);
                }
            } // end of aProgress
            finally
            {
                aProgress.Close();
            }
        }
		/// <summary>
		/// Runs the type-specific check for TR, V and P in turn. At most one of them matches the
		/// row's xtype, so at most one entry is created per row.
		/// </summary>
		private static void CheckOracle(DataRow aSysObjRow, DataTable aOraTable)
		{
			CheckOracle("TR", aSysObjRow, aOraTable);
			CheckOracle("V", aSysObjRow, aOraTable);
			CheckOracle("P", aSysObjRow, aOraTable);
		}
		/// <summary>
		/// Ensures the Oracle code table holds an entry for a sysobjects row of the given type.
		/// Deleted rows and rows of another type are ignored, and types are compared after trimming
		/// because xtype values can carry trailing spaces, as in "P ".
		/// </summary>
		private static void CheckOracle(string pType, DataRow aSysObjRow, DataTable aOraTable)
		{
			if (aSysObjRow.RowState == DataRowState.Deleted)
			{
				return;
			}
			DataRowReader aReader = new DataRowReader(aSysObjRow, false);
			DataRowWriter aWriter = new DataRowWriter(false);
			
			long aObjId = aReader.GetInt64("id", -1);
			string aObjName = aReader.GetString("name", null);
			string aObjTyp = aReader.GetString("xtype", null);
            if (aObjTyp.Trim().Equals(pType.Trim()) == false)
            {
                return;
            }
            try
            {
                string where = string.Format("name='{0}' and type='{1}'", aObjName, pType);
                aReader = DataSetHelper.GetResult(aOraTable, where, true);
                if (aReader.PHasRow == false)
                {
                    aWriter.PRow = aOraTable.NewRow();
                    aOraTable.Rows.Add(aWriter.PRow);
                    aWriter.SetString("name", aObjName);
                    aWriter.SetString("text", "..");
                    aWriter.SetString("type", pType);
                    aWriter.SetInt64("id", aObjId);
                    aWriter.SetBoolean("todo", true);
                }
            }
            catch (Exception)
            {
                // Any lookup error is shown with the object name and rethrown unchanged, which
                // ends the export. The message names duplicate names in the Oracle code file as
                // the cause to check.
                MessageBox.Show("Error checking view: '" + aObjName + "'\n\nPlease check in NorrolixProduktion/Updater/Oracle/xy_OracleCode.xml - File for duplicate names!!");
                throw;
            }
        }
		/// <summary>
		/// Turns a schema DataSet written by ExportSchema, plus an optional OraCode table, into
		/// DBUpdater objects. The result lists tables, defaults, foreign keys, views, procedures,
		/// functions, triggers, primary keys and indexes, in that order. pCheckAllTabNames is
		/// updated in place with how often each table name has been seen across calls.
		/// </summary>
		internal static List<DBUpdaterObject> GetObjects(DataBaseHandler pHandler, DataSet pSchemaSet, DataSet pOraCodeSet, Dictionary<string, int> pCheckAllTabNames)
		{
			List<DBUpdaterObject> aRes = new List<DBUpdaterObject>();
			DataRowReader aReader = new DataRowReader(false);
			DataRowWriter aWriter = new DataRowWriter(false);
			aWriter.PAddColumnIfNew = true;

			DataSet aDataset = pSchemaSet;

			DataTable aObjsTable = aDataset.Tables["sysobjects"];
            DataTable aIndexTable = aDataset.Tables["sysindexes"];
			DataTable aIndexKeysTable = aDataset.Tables["sysindexkeys"];
			DataTable aIndexColsTable = aDataset.Tables["sysindexcols"];
			DataTable aColsTable = aDataset.Tables["syscolumns"];
			DataTable aConstrArray = aDataset.Tables["sysconstraints"];
			DataTable aForeignKeys = aDataset.Tables["sysforeignkeys"];
			DataTable aProgTable = aDataset.Tables["syscomments"];
			DataTable aSqlDatatypes = aDataset.Tables["systypes"];
			
			// Without an OraCode table, a new empty table is used, so the Oracle lookups below
			// find nothing.
			DataTable aOraTable = new DataTable();
            if (pOraCodeSet.Tables.Contains("OraCode"))
            {
                aOraTable = pOraCodeSet.Tables["OraCode"];
            }

            // A blank row is added so the writer creates the name and type columns that the Oracle
            // filters below query; on a new empty table those columns would otherwise not exist.
            aWriter.PRow = aOraTable.NewRow();
            aOraTable.Rows.Add(aWriter.PRow);

            aWriter.SetString("name", "");
            aWriter.SetString("type", "");

            // Fills the shared type cache from the file's systypes rows when it is still empty. If
            // GetSqlType or an earlier call already filled it, the existing map is reused.
            if (sqlTypes == null)
            {
                sqlTypes = new Dictionary<int, SqlDbType>();
                foreach (DataRow aRow in aSqlDatatypes.Rows)
                {
                    try
                    {
                        aReader.PRow = aRow;
                        SqlDbType aVal = DataBaseFactory.ParseSqlDbType(aReader.GetString("name", null));
                        sqlTypes[aReader.GetInt32("xtype", -1)] = aVal;
                    }
                    catch (Exception e)
                    {
                        string msg = e.Message;
                    }
                }
            }
            // Maps an object id to its table object, so that defaults, keys, code objects and
            // indexes can resolve their parent table name through GetTableName.
            Dictionary<long, DBUpdaterObject> aTableObjs = new Dictionary<long, DBUpdaterObject>();

            #region Tables

            foreach (DataRow aRow in aObjsTable.Select("xtype='U'"))
            {
                aReader.PRow = aRow;
                DBUpdaterTable aTable = new DBUpdaterTable(pHandler, aReader.GetString("name", null));
                long aObjId = aReader.GetInt64("id", -1);
                foreach (DataRow aColRow in aColsTable.Select(string.Format("id={0}", aObjId)))
                {
                    aReader.PRow = aColRow;
                    int aPrec = aReader.GetInt32("prec", -1);
                    int aScale = aReader.GetInt32("scale", -1);
                    // The column type comes from the cached map by xtype, and a code missing from
                    // the map throws KeyNotFoundException. isnullable and ignore are read as
                    // booleans, and status is read as a byte passed to SetIncrement.
                    DBUpdaterColumn aCol = new DBUpdaterColumn(aReader.GetString("name", null), sqlTypes[aReader.GetInt32("xtype", -1)], aPrec, aScale, aReader.GetBoolean("isnullable"));
                    aCol.SetIncrement(aReader.GetByte("status"));
                    aCol.PIsOnReferenzDB = true;
                    aCol.PNeverDoSchemaUpdate = aReader.GetBoolean("ignore", false);
                    aTable.AddColumn(aCol);
                }
                aRes.Add(aTable);
                // Counts how often each table name is seen: a first sighting stores 1 and each
                // later one adds 1, so the same table in two schema sets ends at 2.
                int aCount = 1;
                if (pCheckAllTabNames.ContainsKey(aTable.PName))
                {
                    aCount = pCheckAllTabNames[aTable.PName];
                    aCount++;
                }
                pCheckAllTabNames[aTable.PName] = aCount;
                aTableObjs[aObjId] = aTable;
            }

            #endregion

            #region Defaults

            foreach (DataRow aRow in aObjsTable.Select("xtype='D'"))
            {
                aReader.PRow = aRow;
                long aObjId = aReader.GetInt64("id", -1);
                long aParentId = aReader.GetInt64("pid", -1);
                DBUpdaterDefault aDefault = new DBUpdaterDefault(pHandler, GetTableName(aParentId, aTableObjs), aReader.GetString("name", null), "");
                aDefault.PNeverDoSchemaUpdate = aReader.GetBoolean("ignore", false);
                // The default's value is its syscomments text.
                aDefault.PDefault = GetComment(aObjId, aProgTable);
                aRes.Add(aDefault);
                // The column is resolved through a chain: sysconstraints by constid, then
                // syscolumns by id and colid, then sysobjects by parent id for the table. Each [0]
                // throws IndexOutOfRangeException when a link is missing, and the table name found
                // here replaces the one from GetTableName.
                aReader.PRow = aConstrArray.Select(string.Format("constid={0}", aObjId))[0];
                aReader.PRow = aColsTable.Select(string.Format("id={0} and colid={1}", aReader.GetInt64("id", -1), aReader.GetInt32("colid", -1)))[0];
                string aColName = aReader.GetString("name", null);
                aReader.PRow = aObjsTable.Select(string.Format("id={0}", aParentId))[0];
                string aTabName = aReader.GetString("name", null);
                aDefault.PTableName = aTabName;
                aDefault.AddKey(new DBUpdaterKeyCol(aTabName, aColName));
            }

            #endregion

            #region Foreign Keys

            foreach (DataRow aRow in aObjsTable.Select("xtype='F'"))
            {
                aReader.PRow = aRow;
                long aObjId = aReader.GetInt64("id", -1);
                long aParentId = aReader.GetInt64("pid", -1);
                DBUpdaterFK aFK = new DBUpdaterFK(pHandler, GetTableName(aParentId, aTableObjs), aReader.GetString("name", null));
                aFK.PNeverDoSchemaUpdate = aReader.GetBoolean("ignore", false);
                aRes.Add(aFK);
                // The constraint row holds the cascade and check flags written by ExportSchema.
                // For every column pair in sysforeignkeys, the referencing column is resolved on
                // table fkeyid and the referenced column on rkeyid. PTableName is set on each pass
                // to the referencing table.
                aReader = DataSetHelper.GetResult(aConstrArray, string.Format("constid={0}", aObjId), true);
                aFK.PDeleteCascade = aReader.GetBoolean("delcasc");
                aFK.PUpdateCascade = aReader.GetBoolean("updcasc");
                aFK.PWithCheck = aReader.GetBoolean("withcheck");
                foreach (DataRowReader aKeyReader in DataSetHelper.GetResults(aForeignKeys, string.Format("constid={0}", aObjId)))
                {
                    aReader = DataSetHelper.GetResult(aColsTable, string.Format("id={0} and colid={1}", aKeyReader.GetInt64("fkeyid", -1), aKeyReader.GetInt32("fkey", -1)), true);
                    string aColName = aReader.GetString("name", null);
                    aReader = DataSetHelper.GetResult(aObjsTable, string.Format("id={0}", aKeyReader.GetInt64("fkeyid", -1)), true);
                    string aTabName = aReader.GetString("name", null);
                    aFK.PTableName = aTabName;
                    aFK.AddFKKey(new DBUpdaterKeyCol(aTabName, aColName));

                    aReader = DataSetHelper.GetResult(aColsTable, string.Format("id={0} and colid={1}", aKeyReader.GetInt64("rkeyid", -1), aKeyReader.GetInt32("rkey", -1)), true);
                    aColName = aReader.GetString("name", null);
                    aReader = DataSetHelper.GetResult(aObjsTable, string.Format("id={0}", aKeyReader.GetInt64("rkeyid", -1)), true);
                    aTabName = aReader.GetString("name", null);
                    aFK.AddReferenceKey(new DBUpdaterKeyCol(aTabName, aColName));
                }
            }

            #endregion

            #region Views

            foreach (DataRow aRow in aObjsTable.Select("xtype='V'"))
            {
                aReader.PRow = aRow;
                long aObjId = aReader.GetInt64("id", -1);
                long aParentId = aReader.GetInt64("pid", -1);
                DBUpdaterView aView = new DBUpdaterView(pHandler, GetTableName(aParentId, aTableObjs), aReader.GetString("name", null));
                aView.PNeverDoSchemaUpdate = aReader.GetBoolean("ignore", false);
                aView.PCode = GetComment(aObjId, aProgTable);
                aRes.Add(aView);
                // The Oracle text comes from the OraCode entry with the same name and type. An
                // entry whose text is empty after stripping leading dots, such as the ".."
                // placeholder, leaves PCodeOracle unset; the same applies to procedures and
                // triggers below.
                aReader = DataSetHelper.GetResult(aOraTable, string.Format("name='{0}' and type='V'", aView.PName), true);
                if (aReader.PHasRow == true && StringHandler.IsFilled(aReader.GetString("text", "").TrimStart('.')))
                {
                    aView.PCodeOracle = aReader.GetString("text", "");
                }
            }

            #endregion

            #region Sprocs

            foreach (DataRow aRow in aObjsTable.Select("xtype='P'"))
            {
                aReader.PRow = aRow;
                long aObjId = aReader.GetInt64("id", -1);
                long aParentId = aReader.GetInt64("pid", -1);
                DBUpdaterSproc aSproc = new DBUpdaterSproc(pHandler, GetTableName(aParentId, aTableObjs), aReader.GetString("name", null));
                aSproc.PNeverDoSchemaUpdate = aReader.GetBoolean("ignore", false);
                aSproc.PCode = GetComment(aObjId, aProgTable);
                aRes.Add(aSproc);
                aReader = DataSetHelper.GetResult(aOraTable, string.Format("name='{0}' and type='P'", aSproc.PName), true);
                if (aReader.PHasRow == true && StringHandler.IsFilled(aReader.GetString("text", "").TrimStart('.')))
                {
                    aSproc.PCodeOracle = aReader.GetString("text", "");
                }
            }

            #endregion

            #region Funktionen

            // Functions get no Oracle code; only their syscomments text is set.
            foreach (DataRow aRow in aObjsTable.Select("xtype='FN'"))
            {
                aReader.PRow = aRow;
                long aObjId = aReader.GetInt64("id", -1);
                long aParentId = aReader.GetInt64("pid", -1);
                DBUpdaterFunction aFunction = new DBUpdaterFunction(pHandler, GetTableName(aParentId, aTableObjs), aReader.GetString("name", null));
                aFunction.PNeverDoSchemaUpdate = aReader.GetBoolean("ignore", false);
                aFunction.PCode = GetComment(aObjId, aProgTable);
                aRes.Add(aFunction);
            }

            #endregion

            #region Trigger

            foreach (DataRow aRow in aObjsTable.Select("xtype='TR'"))
            {
                aReader.PRow = aRow;
                long aObjId = aReader.GetInt64("id", -1);
                long aParentId = aReader.GetInt64("pid", -1);
                DBUpdaterTrigger aTrigger = new DBUpdaterTrigger(pHandler, GetTableName(aParentId, aTableObjs), aReader.GetString("name", null));
                aTrigger.PNeverDoSchemaUpdate = aReader.GetBoolean("ignore", false);
                aTrigger.PCode = GetComment(aObjId, aProgTable);
                aRes.Add(aTrigger);
                aReader = DataSetHelper.GetResult(aOraTable, string.Format("name='{0}' and type='TR'", aTrigger.PName), true);
                if (aReader.PHasRow == true && StringHandler.IsFilled(aReader.GetString("text", "").TrimStart('.')))
                {
                    aTrigger.PCodeOracle = aReader.GetString("text", "");
                }
            }

            #endregion

            #region Primary Keys

            // Primary key names are collected so the index pass below can skip the indexes that
            // back them.
            List<string> aPKNames = new List<string>();
            foreach (DataRow aRow in aObjsTable.Select("xtype='PK'"))
            {
                aReader.PRow = aRow;
                long aParentId = aReader.GetInt64("pid", -1);
                DBUpdaterPK aPK = new DBUpdaterPK(pHandler, GetTableName(aParentId, aTableObjs), aReader.GetString("name", null));
                aPK.PNeverDoSchemaUpdate = aReader.GetBoolean("ignore", false);
                aPKNames.Add(aPK.PName);
                // The key's index is found by name in sysindexes, and its key columns are taken in
                // keyno order. The table name is resolved once, from the first key column, and
                // stays null when there are no key rows.
                aReader.PRow = aIndexTable.Select(string.Format("name='{0}'", aPK.PName))[0];
                string aTabName = null;
                foreach (DataRow aKeyRow in aIndexKeysTable.Select(string.Format("id={0} and indid={1}", aReader.GetInt64("id", -1), aReader.GetInt32("indid", -1)), "keyno"))
                {
                    aReader.PRow = aKeyRow;
                    aReader.PRow = aColsTable.Select(string.Format("id={0} and colid={1}", aReader.GetInt64("id", -1), aReader.GetInt32("colid", -1)))[0];
                    string aColName = aReader.GetString("name", null);
                    if (aTabName == null)
                    {
                        aReader.PRow = aObjsTable.Select(string.Format("id={0}", aReader.GetInt64("id", -1)))[0];
                        aTabName = aReader.GetString("name", null);
                    }
                    DBUpdaterKeyCol aKeyCol = new DBUpdaterKeyCol(aTabName, aColName);
                    aPK.AddKey(aKeyCol);
                }
                aPK.PTableName = aTabName;
                aRes.Add(aPK);
            }

            #endregion

            #region Indexes

            // Every exported index except primary keys and indexes on system tables becomes an
            // index object, and one with no key rows is dropped. The flags come from the columns
            // ExportSchema filled from sys.indexes.
            foreach (DataRow aRow in aIndexTable.Rows)
            {
                aReader.PRow = aRow;
                if (aPKNames.Contains(aReader.GetString("name", null)))
                {
                    continue;
                }
                long aObjId = aReader.GetInt64("id", -1);
                long aIndId = aReader.GetInt64("indid", -1);
                DataRowReader aObjReader = DataSetHelper.GetResult(aObjsTable, string.Format("id={0}", aObjId), true);
                if (aObjReader.GetString("xtype", "").Equals("S"))
                {
                    continue;
                }
                DBUpdaterIndex aIndex = new DBUpdaterIndex(pHandler, GetTableName(aObjId, aTableObjs), aReader.GetString("name", null));
                aIndex.isUnique = aReader.GetBoolean("isuq");
                aIndex.isPK = aReader.GetBoolean("ispk");
                aIndex.isUniqueConstr = aReader.GetBoolean("isuqconstr");
                aIndex.ignoreDupKey = aReader.GetBoolean("ignDupKey");
                aIndex.typeDescr = aReader.GetString("typeDesc", "");
                aIndex.PNeverDoSchemaUpdate = aReader.GetBoolean("ignore", false);
                foreach (DataRow aKeyRow in aIndexKeysTable.Select(string.Format("id={0} and indid={1}", aObjId, aIndId), "keyno"))
                {
                    aReader.PRow = aKeyRow;
                    aReader.PRow = aColsTable.Select(string.Format("id={0} and colid={1}", aReader.GetInt64("id", -1), aReader.GetInt32("colid", -1)))[0];
                    string aColName = aReader.GetString("name", null);
                    aReader.PRow = aObjsTable.Select(string.Format("id={0}", aReader.GetInt64("id", -1)))[0];
                    string aTabName = aReader.GetString("name", null);
                    DBUpdaterKeyCol aKeyCol = new DBUpdaterKeyCol(aTabName, aColName);
                    aIndex.AddKey(aKeyCol);
                }
                if (aIndex.PKeys.Count == 0)
                {
                    continue;
                }
                // Included columns are read only when the file carries a sysindexcols table with
                // columns, so schema files lacking that table still load.
                if (aIndexColsTable != null && aIndexColsTable.Columns.Count > 0)
                {
                    foreach (DataRow aInclRow in aIndexColsTable.Select(string.Format("id={0} and indid={1}", aObjId, aIndId)))
                    {
                        aReader.PRow = aInclRow;
                        aReader.PRow = aColsTable.Select(string.Format("id={0} and colid={1}", aReader.GetInt64("id", -1), aReader.GetInt32("colid", -1)))[0];
                        string aColName = aReader.GetString("name", null);
                        aReader.PRow = aObjsTable.Select(string.Format("id={0}", aReader.GetInt64("id", -1)))[0];
                        string aTabName = aReader.GetString("name", null);
                        DBUpdaterIncludeCol aInclCol = new DBUpdaterIncludeCol(aTabName, aColName);
                        aIndex.AddIncludeCol(aInclCol);
                    }
                }
                aRes.Add(aIndex);
            }

            #endregion

            return aRes;
        }
		/// <summary>
		/// Joins the text of every syscomments row with the given id into one string; an id with no
		/// rows gives "".
		/// </summary>
		private static string GetComment(long pId, DataTable pSysComments)
		{
			DataRowReader aReader = new DataRowReader(false);
			string aRes = "";
			foreach (DataRow aRow in pSysComments.Select(string.Format("id={0}", pId)))
			{
				aReader.PRow = aRow;
				aRes += aReader.GetString("text", null);
			}
			// Only &gt; and &lt; are turned back into > and <; other entities stay as they are.
			aRes = aRes.Replace("&gt;", ">").Replace("&lt;", "<");
			return aRes;
		}
		/// <summary>
		/// Returns the name of the table registered under the given id, or "" when the id is not a
		/// table in the map.
		/// </summary>
		private static string GetTableName(long pParentID, Dictionary<long, DBUpdaterObject> pObjList)
		{
			if (pObjList.ContainsKey(pParentID))
			{
				DBUpdaterObject aObj = pObjList[pParentID];
				return aObj.PName;
			}
			return "";
		}
		/// <summary>
		/// Returns the id of the first sysobjects row with the given xtype and, when pName is
		/// filled, that name. It returns 0 when nothing matches or the handler is not SQL Server.
		/// Single quotes are doubled before both values go into the SQL text, so A'B becomes A''B.
		/// </summary>
		internal static long GetObjectID(DataBaseHandler pHandler, string pTyp, string pName)
		{
			string sql = "";
			
			if (pHandler.PIsMSSql == true)
			{
				DataRowReader aRes = new DataRowReader(false);
				string aAddName = "";
				if (StringHandler.IsFilled(pName) == true)
				{
					aAddName = string.Format(" and name='{0}'", pName.Replace("'", "''"));
				}
				sql = string.Format("select id from sysobjects where xtype= '{0}' {1}", (pTyp ?? "").Replace("'", "''"), aAddName);
				DataTable aTable = DataBaseFactory.GetDataTableForCmd(pHandler, sql);
				if (aTable.Rows.Count == 0)
				{
					return 0;
				}
				aRes.PRow = aTable.Rows[0];
				return aRes.GetInt64("id", -1);
			}
			return 0;
		}
		/// <summary>
		/// Performs the same lookup as GetObjectID but returns parent_obj, the id of the owning
		/// object. It returns 0 when nothing matches or the handler is not SQL Server.
		/// </summary>
		internal static long GetParentID(DataBaseHandler pHandler, string pTyp, string pName)
    	{
			string sql = "";
			
			if (pHandler.PIsMSSql == true)
			{
				DataRowReader aRes = new DataRowReader(false);
				string aAddName = "";
				if (StringHandler.IsFilled(pName) == true)
				{
					aAddName = string.Format(" and name='{0}'", pName.Replace("'", "''"));
				}
				sql = string.Format("select parent_obj from sysobjects where xtype= '{0}' {1}", (pTyp ?? "").Replace("'", "''"), aAddName);
				DataTable aTable = DataBaseFactory.GetDataTableForCmd(pHandler, sql);
				if (aTable.Rows.Count == 0)
				{
					return 0;
				}
				aRes.PRow = aTable.Rows[0];
				return aRes.GetInt64("parent_obj", -1);
			}
			return 0;
	    }
		/// <summary>
		/// Returns the sysobjects name for an id, or "" when no row exists or the handler is not
		/// SQL Server.
		/// </summary>
		internal static string GetNameForID(DataBaseHandler pHandler, long pID)
		{
			string sql = "";
			if (pHandler.PIsMSSql == true)
			{
				sql = string.Format("select name from sysobjects where id={0}", pID);
				DataRowReader aRes = DataBaseFactory.GetResult(pHandler, sql);
				if (aRes.PHasRow == true)
				{
					return aRes.GetString(0, "");
				}
			}
			return "";
		}
		/// <summary>
		/// Concatenates the object's syscomments rows in colid order, which rebuilds a long
		/// definition split across several rows. Unlike GetComment, it does not turn entities back
		/// into characters.
		/// </summary>
		internal static string GetComments(DataBaseHandler pHandler, long pID)
		{
			string sql = "";
			if (pHandler.PIsMSSql == true)
			{
				sql = string.Format("select text from syscomments where id={0} order by colid", pID);
			}
			string aRes = "";
			foreach (DataRowReader aRow in DataBaseFactory.GetResults(pHandler, sql))
			{
				aRes += aRow.GetString(0, "");
			}
			return aRes;
		}
		public DBUpdaterFunctions()
		{
		}
	}
}

//*** eof ***
