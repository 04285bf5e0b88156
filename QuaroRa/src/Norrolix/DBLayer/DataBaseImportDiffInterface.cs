using System;
using System.Collections;
using System.Drawing;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Verbindet den Import (DataBaseExportImport) mit dem Diff-Dialog (DataBaseImportDiff): hält
    /// das aktuelle Import-Objekt, die Optionen, die Antworten des Benutzers und die Antworten,
    /// die für gleiche Fälle wiederholt werden sollen.
    /// </summary>
    public class DataBaseImportDiffInterface
    {
        #region Members
        private DataBaseExportImport importer = null;
        private ArrayList checkDateTables = null;
        private EntityImportObject eid = null;
        private Hashtable repeatHash = new Hashtable();
        private bool expertMode = false;
        private bool manageCustomerChanges = true;
        private bool showIfNewIsEmpty = true;
        private bool showIfOldNewerNew = true;
        private bool save = false;
        private bool exit = false;
        private Size size = Size.Empty;
        private int splitPosition = 0;
        #endregion

        #region Constructors
        public DataBaseImportDiffInterface(DataBaseExportImport pImporter, ArrayList pCheckDateTables)
        {
            importer = pImporter;
            checkDateTables = pCheckDateTables;
        }
        #endregion

        #region Properties
        public DataBaseExportImport PImporter
        {
            get { return importer; }
        }

        public ArrayList PCheckDateTables
        {
            get { return checkDateTables; }
        }

        /// <summary>
        /// Das Import-Objekt, das der Dialog gerade zeigt.
        /// </summary>
        public EntityImportObject PEID
        {
            get { return eid; }
        }

        /// <summary>
        /// Antworten, die für gleiche Fälle (gleicher Schlüssel) wiederverwendet werden.
        /// </summary>
        public Hashtable PRepeatHash
        {
            get { return repeatHash; }
        }

        public bool PExpertMode
        {
            get { return expertMode; }
            set { expertMode = value; }
        }

        public bool PManageCustomerChanges
        {
            get { return manageCustomerChanges; }
            set { manageCustomerChanges = value; }
        }

        public bool PShowIfNewIsEmpty
        {
            get { return showIfNewIsEmpty; }
            set { showIfNewIsEmpty = value; }
        }

        public bool PShowIfOldNewerNew
        {
            get { return showIfOldNewerNew; }
            set { showIfOldNewerNew = value; }
        }

        public bool PSave
        {
            get { return save; }
            set { save = value; }
        }

        public bool PExit
        {
            get { return exit; }
            set { exit = value; }
        }

        public Size PSize
        {
            get { return size; }
            set { size = value; }
        }

        public int PSplitPosition
        {
            get { return splitPosition; }
            set { splitPosition = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Setzt das nächste Import-Objekt; die Antwort PSave gilt danach nur für dieses.
        /// </summary>
        public void Fill(EntityImportObject pEID)
        {
            eid = pEID;
            save = false;
        }
        #endregion
    }
}
