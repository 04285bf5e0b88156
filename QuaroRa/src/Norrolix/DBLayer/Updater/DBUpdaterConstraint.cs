using System.Data.SqlClient;
using Ch.QuaroRa;


namespace Ch.Norrolix.DBLayer.Updater {
#if LIB
	public class DBUpdaterConstraint : DBUpdaterObject {
#else
    internal class DBUpdaterConstraint : DBUpdaterObject {
#endif
        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal DBUpdaterConstraint(DataBaseHandler pHandler, string pTableName, string pName)
            : base(pHandler, pTableName, pName) {
        }

        //---------------------------------------------------- 
        //---------------------------------------------------- 
        internal override DBUpdaterStatus Drop() {
            if (Exists()) {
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

            return new DBUpdaterStatus();
        }

        //---------------------------------------------------- 
        // Ein Constraint wird nur als abhängiges Objekt aus der DB gelesen und gedroppt; ohne
        // Definition gibt es nichts zu erstellen oder abzugleichen.
        //---------------------------------------------------- 
        internal override DBUpdaterStatus Create() {
            return new DBUpdaterStatus();
        }

        internal override DBUpdaterStatus CheckSchema() {
            return new DBUpdaterStatus();
        }
    }
}
