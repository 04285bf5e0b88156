using System;
using System.Data.SqlClient;
using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer.Updater {
#if LIB
	public class DBUpdaterFunction : DBUpdaterObject {
#else
	internal class DBUpdaterFunction : DBUpdaterObject {
#endif
        //
        // private
        //
        private DBUpdaterFunction targetObj = null;

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal DBUpdaterFunction(DataBaseHandler pHandler, string pTableName, string pName)
            : base(pHandler, pTableName, pName) {
        }


        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal DBUpdaterFunction(DataBaseHandler pHandler, string pTableName, string pName, bool pLoadFromDB)
            : base(pHandler, pTableName, pName) {
            if (pLoadFromDB) {
                LoadFromDB();
            }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        private void LoadFromDB() {
            if (PHandler.PIsMSSql) {
                if (PHandler.PIsMSSql) {
                    long funcId = DBUpdaterFunctions.GetObjectID(PHandler, "FN", PName);
                    if (!(funcId > 0)) {
                        PIsValid = false;
                        return;
                    }
                    PCode = DBUpdaterFunctions.GetComments(PHandler, funcId);
                }
            }

            //-----------------------------------------------------
            if (PHandler.PIsOracle) {
                //Nothing
            }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal DBUpdaterFunction PTargetObj {
            get {
                if (targetObj == null) {
                    targetObj = new DBUpdaterFunction(PHandler, PTableName, PName, true);
                }
                return targetObj;
            }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override string PCode{
            get {
                //MSSql
                if (PHandler.PIsMSSql) {
                    return string.Format("CREATE FUNCTION {0}[{1}]\r\n{2}"
                        , GetDBO(), PName, base.PCode);
                }

                //ORACLE
                if (PHandler.PIsOracle) {
                    return string.Format("CREATE FUNCTION {0}[{1}]\r\n{2}"
                        , GetDBO(), PName, base.PCode);
                }
                return base.PCode;
            }
            set {
                string sql = value;
                if (StringHandler.IsFilled(sql)) {
                    sql = sql.Replace("[", "").Replace("]", "");
                    sql = StringHandler.TruncBefore(sql, PName, false, true, true);
                    base.PCode = sql;
                }
            }
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override DBUpdaterStatus CheckSchema() {
            if (PNeverDoSchemaUpdate) {
                return new DBUpdaterStatus();
            }

            //---------------
            //Not Exist in DB
            if (!PTargetObj.PIsValid) {
                Create();
            }

            //---------------
            // Exist in DB
            else {
                string pcode = StringHandler.RemoveEscapeChar(PCode, " ");
                pcode = pcode.Replace(" ", "").Replace("[", "").Replace("]", "").ToLower();
                string targetCode = StringHandler.RemoveEscapeChar(PTargetObj.PCode, " ");
                targetCode = targetCode.Replace(" ", "").Replace("[", "").Replace("]", "").ToLower();

                if (!pcode.Equals(targetCode)) {
                    Drop();
                    Create();
                }
            }
            return new DBUpdaterStatus();
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override DBUpdaterStatus Create() {
            if (!Exists()) {
                targetObj = null;
                LoggerIG.Info(this, "Create: " + PName, LoggerIG.Priority.INFO);
                ExecuteCommand(PCode);

                //Reset Table, so that the PCodeInfo is refreshed
                targetObj = null;
                PTable.ResetCachedInfos(false);
            }
            return new DBUpdaterStatus();
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override DBUpdaterStatus Drop() {
            string cmd = "";
            if (Exists()) {
                targetObj = null;

                if (PHandler.PIsMSSql) {
                    cmd = string.Format("DROP FUNCTION {0}[{1}]", GetDBO(), PName);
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
