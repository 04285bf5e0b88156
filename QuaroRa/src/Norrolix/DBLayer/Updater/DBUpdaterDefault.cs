using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ch.QuaroRa;
using System.Collections.Generic;

namespace Ch.Norrolix.DBLayer.Updater {
#if LIB
	public class DBUpdaterDefault : DBUpdaterKeyObjectBase {
#else
    internal class DBUpdaterDefault : DBUpdaterKeyObjectBase {
#endif
        //
        // private
        //
        private string defaultValue = "";
        private DBUpdaterDefault targetObj = null;

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal DBUpdaterDefault(DataBaseHandler pHandler, string pTabName, string pName, string pDefault)
            : base(pHandler, pTabName, pName) {
            defaultValue = pDefault;
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal DBUpdaterDefault(DataBaseHandler pHandler, string pTabName, string pName, string pColName, bool pLoadFromDB)
            : base(pHandler, pTabName, pName) {
            if (pLoadFromDB) {
                LoadFromDB(pColName);
            }

            //if we can not find colname - use pColName as ColName
            if (PKeys.Count == 0) {
                AddKey(new DBUpdaterKeyCol(pTabName,pColName));
            }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        private static string EscapeLiteral(string pValue) {
            return pValue == null ? null : pValue.Replace("'", "''");
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        
        private void LoadFromDB(string pColName) {
            string sql = "";

            //-----------------------------------------------------
            if (PHandler.PIsMSSql) {
                sql = string.Format("select id from sysobjects where name='{0}' and xtype='U'", EscapeLiteral(PTableName));
                DataRowReader reader = DataBaseFactory.GetResult(PHandler, sql);

                if (!reader.PHasRow) {
                    PIsValid = false;
                    return;
                }
                long tabId = reader.GetInt64("id", -1);
                long idFromName = -1;
                long idFromCol = -1;

                //Check by Name
                sql = string.Format("SELECT name,id from sysobjects where parent_obj={0} and xtype='D' and name='{1}'", tabId, EscapeLiteral(PName));
                reader = DataBaseFactory.GetResult(PHandler, sql);
                if (reader.PHasRow) {
                    idFromName = reader.GetInt64(1, -1);
                }

                //Get Default for colum
                if (StringHandler.IsFilled(pColName) || idFromName > 0) {
                    sql = string.Format("SELECT name,cdefault from syscolumns where id={0} and (name='{1}' or cdefault={2})", tabId, EscapeLiteral(pColName), idFromName);
                    try {
                        List<DataRowReader> readers = DataBaseFactory.GetResults(PHandler, sql);
                        if (readers.Count > 1) {
                            LoggerIG.Error(this, "Table: '{0}' / Default: '{1}' is already assigned to other column(s):", PTableName,PName);
                            foreach (DataRowReader rowR in readers) {
                                LoggerIG.Error(this, "Column: '{0}' / cDefault: '{1}'", rowR.GetString("name", ""), rowR.GetString("cdefault", ""));
                            }
                        }
                        reader = DataBaseFactory.GetResult(PHandler, sql);
                        if (reader.PHasRow) {
                            string colNameFromDB = reader.GetString(0, null);
                            idFromCol = reader.GetInt64(1, -1);

                            //Add Key - we do NOT have the Other-Table-Name!
                            AddKey(new DBUpdaterKeyCol(PTableName, colNameFromDB));
                        }
                    } catch (Exception ex) {
                        LoggerIG.FatalEx(this, ex);
                        LoggerIG.Fatal(this, "Fatal Sql: " + sql);
                    }

                    if (idFromName <= 0 && idFromCol > 0) {
                        sql = string.Format("SELECT name,id from sysobjects where id={0} and xtype='D'", idFromCol);
                        reader = DataBaseFactory.GetResult(PHandler, sql);

                        if (reader.PHasRow) {
                            idFromName = reader.GetInt64(1, -1);
                            string nameFromDB = reader.GetString(0, null);

                            if (!PName.Equals(nameFromDB)) {
                                LoggerIG.Error(this, "Table: '{0}' / Column: '{1}' already has a Default-Constraint: '{2}' but Name is different - Name on Ref-DB: '{3}'"
                                    , PTableName, PName, nameFromDB, PName);
                                SetName(nameFromDB);
                            }
                        }
                    }
                }

                if (idFromName > 0) {
                    defaultValue = DBUpdaterFunctions.GetComments(PHandler, idFromName);
                    return;
                }
                else {
                    PIsValid = false;
                }
            }

            //-----------------------------------------------------
            if (PHandler.PIsOracle) {
                sql = string.Format("select data_default from all_tab_columns where upper(column_name)='{2}' and upper(table_name)='{1}' and upper(owner)='{0}'", EscapeLiteral(PHandler.PDataBaseUser.ToUpper()), EscapeLiteral(PTableName.ToUpper()), EscapeLiteral(pColName.ToUpper()));
                DataRowReader reader = DataBaseFactory.GetResult(PHandler, sql, true);

                if (reader.PHasRow && ! reader.IsNull(0) && ! reader.GetString(0, null).ToLower().Trim().Equals("null")) {
                    defaultValue = reader.GetString(0, "");
                }
                else {
                    //invalid
                    PIsValid = false;
                }
            }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal string PColName {
            get { return PKeys[0].PColName; }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal string PDefault {
            get {
                if (PHandler.PIsOracle) {
                    //Translate Commands to Oracle in Oracle
                    string cmd = defaultValue.Trim();
                    DBUpdaterColumn col = DBUpdaterBase.FindColumn(PHandler, PTableName, PColName);
                    if (col.PIsValid && col.PSqlType == SqlDbType.UniqueIdentifier) {
                        return "SYS_GUID()";
                    }

                    defaultValue = DataBaseFactory.TranslateCommand(PHandler, cmd);
                    defaultValue = defaultValue.Replace("()", "##");
                    defaultValue = defaultValue.Replace("(", "").Replace(")", "");
                    defaultValue = defaultValue.Replace("##", "()");
                }
                return defaultValue;
            }
            set { defaultValue = value; }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override string PCode{
            get {
                //MSSql
                if (PHandler.PIsMSSql) {
                    base.PCode = string.Format("ALTER TABLE {0}[{1}] ADD CONSTRAINT [{2}] DEFAULT {3} FOR [{4}]"
                        , GetDBO(), PTableName, PName, PDefault, PColName);
                }

                //ORACLE
                if (PHandler.PIsOracle) {
                    // -- Very simple
                    base.PCode = string.Format("ALTER TABLE {0} MODIFY {1} DEFAULT {2}"
                        , PTableName, PColName, PDefault);
                }
                return base.PCode;
            }
            set {
                base.PCode = value;
            }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        private DBUpdaterDefault PTargetObj {
            get {
                //Load Default from Target
                if (targetObj == null) {
                    // It is possible there is another default with the same name in the DataBase
                    // Eg Colum: EDV_NR has default (0) while Column ZIP has default (0000) and both Default names are "d_zero"
                    // search default from Column, not by name
                    targetObj = new DBUpdaterDefault(PHandler, PTableName, PName, PColName, true);
                }
                return targetObj;
            }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal bool HasDefaultOnDB {
            get {
                if (PTargetObj.PIsValid) {
                    return true;
                }
                return false;
            }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override DBUpdaterStatus CheckSchema() {
            //---------------
            //Exist in DB
            if (! PNeverDoSchemaUpdate) {
                if (PTargetObj.PIsValid) {
                    string pcode = PDefault.Replace("(", "").Replace(")", "");
                    string targetCode = PTargetObj.PDefault.Replace("(", "").Replace(")", ""); //(Target)

                    if (!pcode.Equals(targetCode) || !PName.Equals(PTargetObj.PName)) {
                        string text = "";
                        if (!PName.Equals(PTargetObj.PName)) {
                            text = string.Format("Name new: {0} / old :{1} - ", PName, PTargetObj.PName);
                            PTargetObj.Drop();
                            targetObj = null;
                        }
                        else {
                            Drop();
                        }
                        LoggerIG.Info(this, "{0}Value new: {1} / old :{2}", text, pcode, targetCode);
                    }
                }

                if (!PTargetObj.PIsValid) {
                    return Create();
                }
            }

            return new DBUpdaterStatus();
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override DBUpdaterStatus Create() {
            DBUpdaterColumn dbCol = DBUpdaterBase.FindColumn(PHandler, PTableName, PColName);

            if (dbCol != null && dbCol.Exists() && !Exists()) {
                LoggerIG.Info(this, "Create: " + PName, LoggerIG.Priority.INFO);
                
                Log(PCode);
                ExecuteCommand(PCode);
            }
            else {
                LoggerIG.Error(this, "Could not create Default because col does not exist: {0}/{1}", PTableName, PColName);
            }

            //Reset Table, so that the PCodeInfo is refreshed
            targetObj = null;
            PTable.ResetCachedInfos(false);

            return new DBUpdaterStatus();
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override DBUpdaterStatus Drop() {
            string cmd = "";
            if ((PHandler.PIsMSSql && Exists()) || (PHandler.PIsOracle && PTargetObj.PIsValid)) {
                targetObj = null;

                //MSSql
                if (PHandler.PIsMSSql) {
                    cmd = string.Format("ALTER TABLE {0}[{1}] DROP CONSTRAINT [{2}]", GetDBO(), PTableName, PName);
                }

                //ORACLE
                if (PHandler.PIsOracle) {
                    // -- modify the default value of the column to its uninitialized value (null): 
                    cmd = string.Format("ALTER TABLE {0}[{1}] MODIFY [{2}] DEFAULT NULL", GetDBO(), PTableName, PColName);
                }
                
                LoggerIG.Info(this, "Drop: " + PName, LoggerIG.Priority.INFO);
                ExecuteCommand(cmd);

                //Reset Table, so that the PCodeInfo is refreshed
                targetObj = null;
                PTable.ResetCachedInfos(true);
            }

            return new DBUpdaterStatus();
        }
    }
}
