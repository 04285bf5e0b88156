using System;
using System.Data.SqlClient;
using System.Text;
using Ch.QuaroRa;
using System.Collections.Generic;


namespace Ch.Norrolix.DBLayer.Updater {
#if LIB
    public class DBUpdaterFK : DBUpdaterObject {
#else
    internal class DBUpdaterFK : DBUpdaterObject {
#endif
        //
        // private
        //

        private List<DBUpdaterKeyCol> fKeys = new List<DBUpdaterKeyCol>();
        private List<DBUpdaterKeyCol> rKeys = new List<DBUpdaterKeyCol>();
        private bool updateCascade = false;
        private bool deleteCascade = false;
        private bool withCheck = false;

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal DBUpdaterFK(DataBaseHandler pHandler, string pTableName, string pName)
            : base(pHandler, pTableName, pName) {
        }

        //---------------------------------------------------- 
        // Destrucktor
        //---------------------------------------------------- 
        ~DBUpdaterFK() {
            fKeys = null;
            rKeys = null;
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal bool PUpdateCascade {
            get { return updateCascade; }
            set { updateCascade = value; }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal bool PDeleteCascade {
            get { return deleteCascade; }
            set { deleteCascade = value; }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal bool PWithCheck {
            get { return withCheck; }
            set { withCheck = value; }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal void AddFKKey(DBUpdaterKeyCol pForeignKey) {
            fKeys.Add(pForeignKey);
        }

        //---------------------------------------------------- 
        // 
        //---------------------------------------------------- 
        internal void AddReferenceKey(DBUpdaterKeyCol pPrimaryKey) {
            rKeys.Add(pPrimaryKey);
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override string PCode {
            get {
                string tableName = "";
                string referenceName = "";
                StringBuilder sbF = new StringBuilder();
                foreach (DBUpdaterKeyCol dbKeyCol in fKeys) {
                    tableName = dbKeyCol.PTableName;

                    sbF.Append(dbKeyCol.PColName);
                    sbF.Append(",");
                }
                StringBuilder sbR = new StringBuilder();
                foreach (DBUpdaterKeyCol dbKeyCol in rKeys) {
                    referenceName = dbKeyCol.PTableName;

                    sbR.Append(dbKeyCol.PColName);
                    sbR.Append(",");
                }
                string updateCommand = "";
                string deleteCommand = "";
                if (PUpdateCascade) {
                    updateCommand = "\nON UPDATE CASCADE ";
                }
                if (PDeleteCascade) {
                    deleteCommand = "\nON DELETE CASCADE ";
                }
                string exist = "";
                if (PHandler.PIsMSSql) {
                    if (PWithCheck) {
                        exist = "WITH CHECK ";
                    }
                    else {
                        exist = "WITH NOCHECK ";
                    }
                }

                if (PHandler.PIsOracle) {
                    //Nothing
                }

                base.PCode = string.Format("ALTER TABLE {0}{1} {8} ADD CONSTRAINT {2} FOREIGN KEY({3})\nREFERENCES {0}{4} ({5}){6}{7}"
                        , GetDBO(), tableName
                        , PName
                        , sbF.ToString().TrimEnd(',')
                        , referenceName
                        , sbR.ToString().TrimEnd(',')
                        , updateCommand
                        , deleteCommand
                        , exist);

                return base.PCode;
            }
            set {
                base.PCode = value;
            }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override DBUpdaterStatus CheckSchema() {
            //--- exits
            if (!Exists()) {
                Create();
            }
            return new DBUpdaterStatus();
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override DBUpdaterStatus Create() {
            if (PUpdateCascade || PDeleteCascade) {
                if (!Exists() && PTable.Exists() && !PNeverDoSchemaUpdate && PTable.PIsValid) {
                    LoggerIG.Info(this, "Create: " + PName, LoggerIG.Priority.INFO);
                    Log(PCode);

                    try {
                        ExecuteCommand(PCode);
                    }
                    catch (Exception ex) {
                        LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                    }

                    //Reset Table, so that the PCodeInfo is refreshed
                    PTable.ResetCachedInfos(false);
                }
            }
            return new DBUpdaterStatus();
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override DBUpdaterStatus Drop() {
            return Drop(false);
        }

        //---------------------------------------------------- 
        // pForce drops the constraint even when PNeverDoSchemaUpdate is set
        //---------------------------------------------------- 
        internal DBUpdaterStatus Drop(bool pForce) {
            if(!PNeverDoSchemaUpdate|| pForce) {
                if(Exists()) {
                    string cmd = "";

                    if (PHandler.PIsMSSql) {
                        cmd = string.Format("ALTER TABLE [{0}] DROP CONSTRAINT [{1}]", PTableName, PName);
                    }
                    if (PHandler.PIsOracle) {
                        cmd = string.Format("ALTER TABLE {0} DROP CONSTRAINT {1}", PTableName, PName);
                    }

                    LoggerIG.Info(this, "Drop: " + PName, LoggerIG.Priority.INFO);
                    ExecuteCommand(cmd);

                    //Reset Table, so that the PCodeInfo is refreshed
                
                    PTable.ResetCachedInfos(true);
                }
            }
        
            return new DBUpdaterStatus();
        }
    }
}
