namespace Ch.QuaroRa {
    using System;
    using System.Data;
    using System.IO;
    using Ch.Norrolix.Services;


    /// <summary>
    /// Kapselt die Filehandling eines XML Files mit DataSets
    /// Kümmert sich automatisch um das initiiren und speichern
    /// Man hat auch die Möglichkeit den Inhalt des Files auszulesen und zu schreiben
    /// </summary>
    public class UserConfigHandler {
        #region IntFelder
        string loginName = "";
        string configName = "";
        int BenutzerID = -1;
        DataSet dsConfig = null;
        DataTable dtConfig = null;
        private IALInitInfoServBase.InitSchluessel key = IALInitInfoServBase.InitSchluessel.None;
        #endregion

        #region Constructor
        /// <summary>
        /// Kosntruktor für Anwendungsabhängie filehandling, 
        /// Nach gui button druck und im programm gezielt sachen schreiben lesen
        /// </summary>
        /// <param name="pUserInfo"></param>
        /// <param name="pConfigXmlName"></param>
        /// <param name="pConfig"></param>
        /// <param name="pInitSchluessel"></param>
        public UserConfigHandler(UserInfo pUserInfo, string pConfigXmlName, DataSet pConfig, IALInitInfoServBase.InitSchluessel pInitSchluessel) {
            loginName = pUserInfo.PLogin;
            BenutzerID = pUserInfo.PBenutzerID;
            configName = pConfigXmlName;
            key = pInitSchluessel;
            dsConfig = pConfig;

            #region nach Versetzung auf InitMa
            // With a database connection, the settings stored per user and key in the database
            // take priority over the local XML file.
            if (ALServices.PConnectedToDB) {
                bool mustSave = false;
                string xml = "";
                IALInitMa init = ALServices.ALInitMaGetFor(BenutzerID, key);
                // A value already in the database replaces the passed DataSet and marks the local
                // file for removal.
                if (init != null && init.PWertlong.Length > 0) {
                    xml = init.PWertlong;
                    dsConfig = DataSetHelper.LoadXml(xml, XmlReadMode.Auto);
                    mustSave = true;
                }
                // When the first table is still empty, the local file is read and moved into the
                // database. mustSave then reflects whether that write succeeded.
                if (DataHelper.ContainsTable(dsConfig, 0) && dsConfig.Tables[0].Rows.Count == 0 && this.CanRead()) {
                    dsConfig.ReadXml(GetConfigName(), XmlReadMode.Auto);
                    mustSave = ALServices.AlInitMaSetWertLong(BenutzerID, key, dsConfig.GetXml(), "Wird durch Prog. gesetzt");
                }
                try {
                    // The local file is deleted only after its contents are in the database. A
                    // failed delete is logged and not thrown.
                    if (mustSave && CanRead()) {
                        System.IO.File.Delete(GetConfigName());
                    }
                } catch (Exception ex) {
                    LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
                }
            } else {
                if (CanRead()) {
                    // Without a database, the local file replaces the defaults that were passed
                    // in.
                    dsConfig.Clear();
                    dsConfig.ReadXml(GetConfigName(), XmlReadMode.Auto);
                }
            }
            #endregion

            // This guarantees at least one table, so PReader and Save always have something to
            // work with.
            if (DataHelper.ContainsTable(dsConfig, 0)) {
                dtConfig = dsConfig.Tables[0];
            } else {
                dsConfig = new DataSet();
                dtConfig = dsConfig.Tables.Add();
            }

        }
        #endregion
        #region Props
        /// <summary>
        /// Gets a Config Nam of the Config File include full Path
        /// </summary>
        /// <returns>Config Nam of the Config File including full Path</returns>
        private string GetConfigName() {
            /// Alle Config sollten früher unter Roaming ... \obs\GridMasterUI liegen
            /// Dies bitte automatisch setzen evtl ist dieser Ordner schon nicht mehr vorhanden
            string oldFilePath = System.IO.Path.Combine(ConfigurationBase.PInstance.PUserApplicationDataProductFolder.FullName, configName);
            string newFilePath = System.IO.Path.Combine(ConfigurationBase.PInstance.PUserConfigFolder(loginName).FullName, configName);
            // A file in the old location is moved to the per-user config folder once, and only if
            // no new file exists there yet.
            if (System.IO.File.Exists(oldFilePath) && !System.IO.File.Exists(newFilePath)) {
                System.IO.File.Move(oldFilePath, newFilePath);
            }

            return newFilePath;
            
        }
        /// <summary>
        /// Gibt true zurück, wenn eine Datei zum lesen zur verfügung steht
        /// Es Wird das File Existiert abgeprüft oder ein LoginName vorhanden 
        /// ist damit eine Datenbank abfrage gestellt werden kann
        /// </summary>
        /// <returns></returns>
        public bool CanRead() {
            if (System.IO.File.Exists(GetConfigName())) return true;
            // The database setting counts as readable only when it holds a non-empty value.
            if (ALServices.ALInitMaGetFor(BenutzerID, key) != null && ALServices.ALInitMaGetFor(BenutzerID, key).PWertlong.Length > 0) return true;
            return false;
        }

        #endregion

        #region Config Reset und Save
        /// <summary>
        /// Setzt den Default Wert des Users oder die Datei wird gelöscht 
        /// wenn es das File gibt und die Datenbank schon aus true geprüft wurde
        /// </summary>
        public bool ResetToDefault() {
            bool deleted = false;
            if (System.IO.File.Exists(GetConfigName())) {
                // The local file is removed first. An existing database value is then cleared, and
                // its result decides the return value.
                System.IO.File.Delete(GetConfigName());
                deleted = true;
            }
            if (ALServices.ALInitMaGetFor(BenutzerID, key) != null && ALServices.ALInitMaGetFor(BenutzerID, key).PWertlong.Length > 0)
                return ALServices.AlInitMaSetWertLong(BenutzerID, key, "", "Wird durch Prog. gesetzt");
            return deleted;
        }

        /// <summary>
        /// Gibt den Config Reader zurück
        /// </summary>
        public DataRowReader PReader {
            get {
                // All settings live in the first row of the table. An empty table gets one blank
                // row, so readers always have a row.
                if (!(dtConfig.Rows.Count > 0)) dtConfig.Rows.Add(dtConfig.NewRow());
                return new DataRowReader(dtConfig.Rows[0]);
            }
        }
        /// <summary>
        /// Gibt den Config Writer zurück
        /// </summary>
        public DataRowWriter PWriter {
            get {
                return PReader.PWriter;
            }
        }

        /// <summary>
        /// Speicherung der Daten
        /// </summary>
        /// <returns></returns>
        public bool Save() {
            bool isok;
            try {
                if (ALServices.PConnectedToDB) {
                    // The return value of the database write is ignored. Only an exception makes
                    // Save return false.
                    ALServices.AlInitMaSetWertLong(BenutzerID, key, dsConfig.GetXml(), "Wird durch Prog. gesetzt");
                } else {
                    // The schema is written along with the data, so column types survive being
                    // read back with XmlReadMode.Auto.
                    dsConfig.WriteXml(GetConfigName(), XmlWriteMode.WriteSchema);
                }
                isok = true;
            } catch {
                isok = false;
            }
            return isok;
        }
        #endregion
    }
}
