/*
 * Represents one updater project bound to a single DataBaseHandler. SetProjects claims the handler
 * and the project prefixes, after which the schema objects are loaded lazily from the updater
 * folder's *_DBSchema.xml files. Pending work is decided by keys in the Ver_Upd_Log table:
 * CheckUpdateToDo queues keys that are not logged yet, marker keys (schema, data, pending data)
 * flag outstanding work, and InsertVerUpdLog/SaveAktSchluessel record finished keys. EnsureTables
 * defines the log and info tables in memory and adds them to the object list, which is what lets
 * FindTable resolve them. Each insert into the log clears the cached key sets of all registered
 * projects so the next lookup rereads the table.
 */
#region Using-Directives

using Common = Ch.QuaroRa;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;

#endregion Using-Directives

namespace Ch.Norrolix.DBLayer.Updater
{
  //****************************************************************************
  internal class DBUpdaterProject : IComparable<DBUpdaterProject>
  //****************************************************************************
  {
    #region Destructor ................................................................

    //--------------------------------------------------------------------------
    ~DBUpdaterProject()
    //--------------------------------------------------------------------------
    {
      // Drops the references to the collections, the handler and the project lists when the object
      // is finalized.
      callers = null;
      dtKeysList = null;
      devDBs = null;
      objects = null;
      keyList = null;
      supportedDBTyps = null;
      schemaFiles = null;
      handler = null;
      projects = null;
      ignoreOracle = null;
    }

    #endregion Destructor
    #region Members ....................................................................

    private DataBaseHandler handler = null;       // Gibt es für TB, AL, EC je eine
    private string databaseCollation = null;   // z.B. SQL_Latin1_General_CP1_CI_AS
    private List<FileInfo> schemaFiles = null;
    /// <summary>
    /// Key and description of the update step most recently accepted by CheckUpdateToDo;
    /// SaveAktSchluessel writes them to the log and resets both to empty.
    /// </summary>
    private string aktSchluessel = "";
    private string aktDescr = "";

    /// <summary>
    /// Table names of the log and info tables, taken from the column-name classes; FindTable
    /// compares against them to avoid loading schema objects while it looks these tables up.
    /// </summary>
    private string upd_Log = new Common.IGColNameBase.Ver_Upd_Log()._TableName;
    private string upd_Info = new Common.IGColNameBase.Ver_Upd_Info()._TableName;

    /// <summary>
    /// Set only at the end of a successful EnsureTables, so a failed run is repeated on the next
    /// call.
    /// </summary>
    private bool ensureTablesDone = false;
    /// <summary>
    /// Set in LoadObjects' finally block, so loading is attempted at most once even if it throws.
    /// </summary>
    private bool objectsLoaded = false;
    /// <summary>
    /// While true, PObjects returns the current list without triggering LoadObjects.
    /// </summary>
    private bool suspendLoad = false;

    /// <summary>
    /// Filled lazily by PSupportedDBTyps; keyed by the project prefix with its trailing underscore.
    /// </summary>
    private Dictionary<string, string> supportedDBTyps = new Dictionary<string, string>();

    private string saveRecoveryMode = null; // Für speed-up der Updates bei SQLServer

    /// <summary>
    /// Only read and written through PDoFullSchemaCheckAtEnd; nothing else in this class sets it.
    /// </summary>
    private bool doFullSchemaCheckAtEnd = false;
    /// <summary>
    /// Set to true once DoFullSchemaCheck has checked every table.
    /// </summary>
    private bool fullSchemaChecked = false;

    /// <summary>
    /// Cached schema flag; the PNeedsCheckSchema getter can override it from the schema marker in
    /// the log.
    /// </summary>
    private bool needsCheckSchema = false;
    private bool doUpdateData = false;
    private bool doEnsureIndexes = false;
    /// <summary>
    /// Sticky flag: once set by a lock check, a queued key or a data update, no code path here
    /// resets it to false.
    /// </summary>
    private bool needsUpdate = false;

    #endregion Members
    #region Constructor ................................................................

    //--------------------------------------------------------------------------
    internal DBUpdaterProject()
    //--------------------------------------------------------------------------
    {
    }

    #endregion Constructor

    #region Functions ..................................................................

    //--------------------------------------------------------------------------
    internal bool PNeedsUpdate
    //--------------------------------------------------------------------------
    {
      get
      {
        // Only queries the lock while no update is known yet; once true the database is not asked
        // again.
        if (!needsUpdate)
        {
          // PIsLocked also sets needsUpdate itself when the lock column is set.
          needsUpdate = PIsLocked; // Mus auch ermittelt werden, wenn der Updater angeschlossen wird!
        }
        return needsUpdate;
      }
    }

    //--------------------------------------------------------------------------
    internal DataBaseHandler PHandler
    //--------------------------------------------------------------------------
    {
      get { return handler; }
    }

    //--------------------------------------------------------------------------
    internal string PHandlerPrefix
    //--------------------------------------------------------------------------
    {
      // First two characters of the handler's class name; a handler class whose name starts with
      // "AL" yields "AL". Throws if no handler was claimed by SetProjects.
      get { return handler.GetType().Name.Substring(0, 2); }
    }

    //--------------------------------------------------------------------------
    private Dictionary<string, string> keyList = new Dictionary<string, string>();
    /// <summary>
    /// Developer databases per server, keyed by the lower-cased server name and filled by
    /// SetDevDBs; the keyList above holds keys queued by CheckUpdateToDo until InsertVerUpdLog()
    /// writes them.
    /// </summary>
    private Dictionary<string, List<DevDB>> devDBs = new Dictionary<string, List<DevDB>>();
    /// <summary>
    /// Server and database name of a developer database; checkSchema is cleared by CheckDevDB once
    /// a key has been ignored for it.
    /// </summary>
    internal class DevDB
    {
      internal string server = "";
      internal string dbName = "";
      internal bool asked = false;
      internal bool checkSchema = false;

      internal DevDB(string pServer, string pDBName)
      {
        server = pServer;
        dbName = pDBName;
      }
    }

    //--------------------------------------------------------------------------
    internal bool PFksRemoved
    //--------------------------------------------------------------------------
    {
      get { return fksRemoved; }
    }

    //--------------------------------------------------------------------------
    internal string PDatabaseCollation
    //--------------------------------------------------------------------------
    {
      get
      {
        // Cached after the first non-null answer; if the factory returns null, the collation is
        // queried again on the next access.
        if (databaseCollation == null) { databaseCollation = DataBaseFactory.GetDatabaseCollation(PHandler); }
        return databaseCollation;
      }
    }

    //--------------------------------------------------------------------------
    private string name = "";
    /// <summary>
    /// Sort priority used by CompareTo; lower values sort first, so with the Prefered values IC (1)
    /// comes before EC (5).
    /// </summary>
    private int prio = 0;
    private string bez = "";
    /// <summary>
    /// Normalized project prefixes such as "AL_", as produced by CheckProject.
    /// </summary>
    private List<string> projects = new List<string>();
    /// <summary>
    /// Prefixes that AddProject and AddIgnoreOracle keep out of the projects list when the handler
    /// is Oracle.
    /// </summary>
    private List<string> ignoreOracle = new List<string>();
    private List<DBUpdaterBase.Caller> callers = new List<DBUpdaterBase.Caller>();

    /// <summary>
    /// Schema objects of this project; filled by LoadObjects and, for the log and info tables,
    /// directly by EnsureTables.
    /// </summary>
    private List<DBUpdaterObject> objects = new List<DBUpdaterObject>();
    /// <summary>
    /// Lower-cased, trimmed BEZ values from Ver_Upd_Log, used as a set; the values are always null.
    /// </summary>
    private Dictionary<string, string> dtKeysList = new Dictionary<string, string>();
    //--------------------------------------------------------------------------
    internal void SetBez(DataBaseHandler pHandler, string pBez)
    //--------------------------------------------------------------------------
    {
      // Only the project that owns the given handler takes the description, so a caller can pass
      // the same call to every project.
      if (handler == pHandler)
      {
        bez = pBez.Trim();
      }
    }
    //--------------------------------------------------------------------------
    internal List<FileInfo> PSchemaFiles
    //--------------------------------------------------------------------------
    {
      get
      {
        // Built once; a missing updater folder leaves an empty list that is cached as well.
        if (schemaFiles == null)
        {
          schemaFiles = new List<FileInfo>();
          DirectoryInfo di = ConfigurationBase.PInstance.PUpdaterFolder;
          if (di.Exists)
          {
            foreach (FileInfo fi in di.GetFiles("*_DBSchema.xml"))
            {
              // The first three characters, e.g. "AL_" from "AL_DBSchema.xml", go through
              // CheckProject in Contains, so only files of this project's prefixes are kept.
              string prefix = fi.Name.Substring(0, 3).ToUpper();
              if (!Contains(prefix))
              {
                continue;
              }
              schemaFiles.Add(fi);
            }
          }
        }
        return schemaFiles;
      }
    }

    /// <summary>
    /// Reihenfolge der Projekte (Sortier-Priorität), in der sie geprüft werden.
    /// </summary>
    internal enum Prefered
    {
      /// <summary>
      /// Lower values are checked first, because CompareTo orders projects by prio ascending.
      /// </summary>
      IC = 1,
      AL = 2,
      AI = 3,
      DM = 4,
      EC = 5
    }

    //--------------------------------------------------------------------------
    internal void SetProjects(Prefered pSortPrio, string pName, List<DataBaseHandler> pHandlers, params string[] pProjects)
    //--------------------------------------------------------------------------
    {
      SetProjects((int)pSortPrio, pName, pHandlers, pProjects);
    }

    //--------------------------------------------------------------------------
    internal void SetProjects(int pSortPrio, string pName, List<DataBaseHandler> pHandlers, params string[] pProjects)
    //--------------------------------------------------------------------------
    {
      // A project claims its handler only once; later calls leave the earlier setup unchanged.
      if (handler != null)
      {
        return;  // Dieses Projekt bereits gesetzt!
      }

      prio = pSortPrio;
      name = pName;
      foreach (string project in pProjects)
      {
        // Iterates over a copy because matched handlers are removed from the caller's list, which
        // stops later projects from claiming the same handlers.
        foreach (DataBaseHandler dbHandler in (new List<DataBaseHandler>(pHandlers)))
        {
          if (dbHandler.GetType().Name.StartsWith(project))
          {
            pHandlers.Remove(dbHandler);
            // The first matching handler becomes this project's handler; any further matches are
            // still removed from the shared list but not kept.
            if (handler == null) { handler = dbHandler; }
          }
        }
      }

      if (handler == null)
      {
        // Without a handler the prefixes are not added, and PHandler stays null, so later calls
        // that use PHandler would fail.
        return; // Dieses Projekt nicht gesetzt!
      }

      foreach (string project in pProjects)
      {
        // Added only after the handler is set, because AddProject reads PHandler.PIsOracle.
        AddProject(project);
      }
    }

    //--------------------------------------------------------------------------
    internal void SetIgnoreOracle(params string[] pProjects)
    //--------------------------------------------------------------------------
    {
      foreach (string project in pProjects)
      {
        // Requires a claimed handler, since AddIgnoreOracle reads PHandler.PIsOracle.
        AddIgnoreOracle(project);
      }
    }

    //--------------------------------------------------------------------------
    internal void SetDevDBs(string pServer, params string[] pDataBaseNames)
    //--------------------------------------------------------------------------
    {
      List<DevDB> dbs = new List<DevDB>();
      foreach (string dbName in pDataBaseNames)
      {
        dbs.Add(new DevDB(pServer, dbName));
      }
      // Replaces any earlier list for the same server; the key is lower-cased to match GetDevDB's
      // lookup.
      devDBs[pServer.ToLower()] = dbs;
    }

    //--------------------------------------------------------------------------
    internal void SetSupportedCaller(DataBaseHandler pHandler, params DBUpdaterBase.Caller[] pCallers)
    //--------------------------------------------------------------------------
    {
      // Same ownership check as SetBez; duplicate callers are added only once.
      if (handler == pHandler)
      {
        foreach (DBUpdaterBase.Caller caller in pCallers)
        {
          if (!callers.Contains(caller)) { callers.Add(caller); }
        }
      }
    }

    //--------------------------------------------------------------------------
    internal string PName
    //--------------------------------------------------------------------------
    {
      get { return name; }
    }

    //--------------------------------------------------------------------------
    internal Dictionary<string, string> PSupportedDBTyps
    //--------------------------------------------------------------------------
    {
      get
      {
        // Refilled on every access while still empty, e.g. when no ProjectID row matches any
        // prefix.
        if (supportedDBTyps.Count <= 0)
        {
          DataTable dtDBUpdaterInfo = DBUpdaterFunctions.UpdaterInfoTable();
          foreach (string project in PProjects)
          {
            // The info table stores the ID without underscores, so "AL_" is looked up as
            // ProjectID='AL'.
            string projectID = project.Trim(new char[] { '_' });
            DataRowReader drrInfo = DataSetHelper.GetResult(dtDBUpdaterInfo, string.Format("ProjectID='{0}'", projectID), true);
            if (drrInfo.PHasRow)
            {
              // When the column is missing or empty the project is assumed to support both "mssql"
              // and "oracle".
              supportedDBTyps[project] = drrInfo.GetString("SupportedDBTyps", "mssql;oracle");
            }
          }
        }
        return supportedDBTyps;
      }
    }

    //--------------------------------------------------------------------------
    private string PSchemaMarkerKey
    //--------------------------------------------------------------------------
    {
      // The marker keys are built from PBez, so a project with an empty description shares marker
      // keys with any other such project.
      get { return PBez + "-CheckSchema-Marker"; }
    }
    //--------------------------------------------------------------------------
    private string PSchemaMarkerBez
    //--------------------------------------------------------------------------
    {
      get { return "Marker für Schema-Update. Wenn nach Update noch vorhanden. --> Fehler"; }
    }
    //--------------------------------------------------------------------------
    private string PDataMarkerKey
    //--------------------------------------------------------------------------
    {
      get { return PBez + "-DataUpdate-Marker"; }
    }
    //--------------------------------------------------------------------------
    private string PDataPendingMarkerKey
    //--------------------------------------------------------------------------
    {
      // Combined with a prefix by SetPendingDataMarker, e.g. prefix "AL_" and PBez "X" give
      // "AL-X-DataUpdata-Pending-Marker".
      get { return PBez + "-DataUpdata-Pending-Marker"; }
    }
    //--------------------------------------------------------------------------
    private string PDataMarkerBez
    //--------------------------------------------------------------------------
    {
      get { return "Marker für Daten-Update. Wenn nach Update noch vorhanden. --> Fehler"; }
    }
    //--------------------------------------------------------------------------
    private string PDataPendingMarkerBez
    //--------------------------------------------------------------------------
    {
      get { return "Marker für Daten-Update. Der Daten-Update wurde noch nicht durchgeführt und wird nachgeholt."; }
    }

    //--------------------------------------------------------------------------
    internal bool PDoEnsureIndexes
    //--------------------------------------------------------------------------
    {
      get { return doEnsureIndexes; }
      // Can only be switched on; assigning false is ignored, so once requested, index checking
      // stays requested.
      set
      {
        if (value)
        {
          doEnsureIndexes = value;
        }
      }
    }

    //--------------------------------------------------------------------------
    internal bool PDoFullSchemaCheckAtEnd
    //--------------------------------------------------------------------------
    {
      get { return doFullSchemaCheckAtEnd; }
      set
      {
        doFullSchemaCheckAtEnd = value;
      }
    }

    //--------------------------------------------------------------------------
    internal bool PFullSchemaChecked
    //--------------------------------------------------------------------------
    {
      get { return fullSchemaChecked; }
    }

    //--------------------------------------------------------------------------
    internal bool PNeedsCheckSchema
    //--------------------------------------------------------------------------
    {
      get
      {
        // On a developer database whose checkSchema flag was cleared, the cached flag is reset,
        // but a schema marker still in the log turns it back on below.
        if (PDevDB != null && !PDevDB.checkSchema) { needsCheckSchema = false; }
        if (ContainsSchluessel(PSchemaMarkerKey))
        {
          needsCheckSchema = true;
        }
        return needsCheckSchema;
      }
      set
      {
        // Setting true writes the marker to the log so the need survives a restart; setting false
        // only clears the in-memory flag and leaves any marker in place.
        if (value)
        {
          SetCheckSchemaMarker();
        }
        else
        {
          needsCheckSchema = value;
        }
      }
    }

    //--------------------------------------------------------------------------
    internal bool PDoUpdateData
    //--------------------------------------------------------------------------
    {
      get
      {
        // Developer databases never get data updates, whatever markers are in the log.
        if (PIsDeveloperDB) { return false; }
        // Short-circuit order: the data marker is checked first, then pending markers, then
        // whether a new data file has not been imported yet.
        if (ContainsSchluessel(PDataMarkerKey) || PHasPendingDataUpdates || CheckDataUpdateToDo(null))
        {
          doUpdateData = true;
          needsUpdate = true;
        }
        return doUpdateData;
      }
      set
      {
        // True persists a data marker through SetUpdateDataMarker (ignored on developer
        // databases); false clears only the in-memory flag.
        if (value)
        {
          SetUpdateDataMarker();
        }
        else
        {
          doUpdateData = value;
        }
      }
    }

    //--------------------------------------------------------------------------
    internal string PBez
    //--------------------------------------------------------------------------
    {
      get { return bez; }
      set { bez = value; }
    }

    //--------------------------------------------------------------------------
    internal List<DBUpdaterObject> PObjects
    //--------------------------------------------------------------------------
    {
      get
      {
        // Loads lazily on first access, except while FindTable or EnsureTables suspend loading.
        if (!objectsLoaded && !suspendLoad)
        {
          LoadObjects();
        }
        return objects;
      }
    }

    //--------------------------------------------------------------------------
    internal void DoFullSchemaCheck(Windows.Common.ProgressBarIG pProgBar)
    //--------------------------------------------------------------------------
    {
      // eCase muss im TB nichts prüfen, das wird in DBUP_EC gemacht und umgekehrt
      if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.Tutoris && PName == "EC") { return; }
      if (RuntimeInfoIG.PLeadingSystem == RuntimeInfoIG.LeadingSystem.eCase && PName == "AL") { return; }

      // Foreign keys are dropped before any table is checked, so column and table changes are not
      // blocked by them.
      RemoveAllFKs();
      try
      {
        // Switched to SIMPLE for the duration of the check; the finally block restores the saved
        // mode even when a table check throws.
        SetRecoveryMode();
        List<DBUpdaterObject> dbTables = DBUpdaterBase.GetObjects(PHandler, typeof(DBUpdaterTable));

        pProgBar.Init(PBez + " Tabellen-/Kolonnen-Schema vergleichen", dbTables.Count, 0, 1, true, false, false, true);
        pProgBar.PStyle = ProgressBarStyle.Blocks;
        pProgBar.PAppendCount = true;

        foreach (DBUpdaterTable dbTable in dbTables)
        {
          pProgBar.PerformStep(string.Format("Check {0}: {1}", dbTable.GetType().Name.Replace("DBUpdater", ""), dbTable.PName));

          // Each table is checked and committed in its own transaction, so a failure keeps the
          // tables already committed.
          if (!PHandler.PHasTransaction) { PHandler.BeginTransaction(); }
          dbTable.CheckSchema();
          PHandler.Commit();
        }

        fullSchemaChecked = true;
        // A completed full check leaves the schema flag set so the caller still runs the following
        // schema steps.
        needsCheckSchema = true;
      }
      finally
      {
        ResetRecoveryMode();
        // Shrinking runs after the recovery mode has been restored, also on failure.
        DataBaseFactory.ShrinkDB(PHandler);
      }
    }

    //--------------------------------------------------------------------------
    private DBUpdaterTable FindTable(string pName)
    //--------------------------------------------------------------------------
    {
      // Looking up the log or info table must not trigger LoadObjects, because loading the schema
      // files is not needed to reach those tables and EnsureTables added them to the list
      // directly.
      if (pName.Equals(upd_Info) || pName.Equals(upd_Log))
      {
        suspendLoad = true;
      }
      try
      {
        foreach (DBUpdaterObject obj in PObjects)
        {
          // Names are compared case-insensitively and only DBUpdaterTable entries qualify.
          if (obj is DBUpdaterTable && obj.PName.ToLower().Equals(pName.ToLower()))
          {
            return (DBUpdaterTable)obj;
          }
        }
      }
      finally
      {
        // Resets the flag to false on every call, including calls made while EnsureTables has it
        // set.
        suspendLoad = false;
      }
      // When no table matches, an empty-named table on the same handler is returned instead of
      // null.
      return new DBUpdaterTable(PHandler, "");
    }

    //--------------------------------------------------------------------------
    internal DataBaseExportImport GetImporter(string pProject)
    //--------------------------------------------------------------------------
    {
      foreach (Type type in AssemblyHandler.PInstance.GetAllSubTypesOf(typeof(DataBaseExportImport)))
      {
        // Underscores are trimmed, so "AL_" matches importer types whose names start with "AL".
        string prefix = pProject.Trim(new char[] { '_' });
        if (type.Name.StartsWith(prefix))
        {
          DataBaseExportImport importer = (DataBaseExportImport)Activator.CreateInstance(type);
          try
          {
            // An importer whose handler cannot take the suspend flag is skipped and the next
            // matching type is tried.
            importer.PDataBaseHandler.PSuspendCommit = true;
          }
          catch
          {
            continue;
          }
          return importer;
        }
      }
      // Null means no usable importer; CheckDataUpdateToDo and PHasPendingDataUpdates then report
      // no data work.
      return null;
    }

    //--------------------------------------------------------------------------
    internal string GetDataFile(string pPrefix)
    //--------------------------------------------------------------------------
    {
      string folder = ConfigurationBase.PInstance.PUpdaterFolder.FullName;
      // The prefix is normalized first, so "al" gives "AL_Daten.xml" in the updater folder.
      string dataFile = Path.Combine(folder, CheckProject(pPrefix) + "Daten.xml");
      return dataFile;
    }

    //--------------------------------------------------------------------------
    internal List<string> PProjects
    //--------------------------------------------------------------------------
    {
      get { return projects; }
      set { projects = value; }
    }
    //--------------------------------------------------------------------------
    private string CheckProject(string pProject)
    //--------------------------------------------------------------------------
    {
      // Normalizes a prefix to upper case with one trailing underscore: " al " becomes "AL_",
      // "AL_" stays unchanged.
      string prefix = pProject.ToUpper().Trim();
      if (!prefix.EndsWith("_"))
      {
        prefix += "_";
      }
      return prefix;
    }
    //--------------------------------------------------------------------------
    internal bool Contains(string pProject)
    //--------------------------------------------------------------------------
    {
      // The comparison is exact on the normalized form, so "al" and "AL_" both match a stored
      // "AL_".
      return PProjects.Contains(CheckProject(pProject));
    }
    //--------------------------------------------------------------------------
    internal void AddProject(string pProject)
    //--------------------------------------------------------------------------
    {
      string project = CheckProject(pProject);
      // On Oracle, prefixes registered through AddIgnoreOracle are refused and only logged.
      if (PHandler.PIsOracle && ignoreOracle.Contains(project))
      {
        LoggerIG.Info(this, "--> Project: {0} ignored for Oracle!!!!!!", project);
        return;
      }

      // Duplicate prefixes are ignored, keeping the list a set.
      if (projects.Contains(project)) { return; }
      projects.Add(project);
    }

    //--------------------------------------------------------------------------
    internal void SetRecoveryMode()
    //--------------------------------------------------------------------------
    {
      // The current mode is read only once; while a saved mode exists it is not queried again.
      if (saveRecoveryMode == null) { saveRecoveryMode = DataBaseFactory.GetSqlServerRecoveryMode(PHandler); }
      if (saveRecoveryMode != null &&
          !saveRecoveryMode.ToUpper().Equals(DataBaseFactory.RecoveryMode.SIMPLE.ToString()))
      {
        DataBaseFactory.SetSqlServerRecoveryMode(PHandler, DataBaseFactory.RecoveryMode.SIMPLE);
      }
      else
      {
        // Clearing the saved mode means ResetRecoveryMode changes nothing, e.g. when the mode is
        // already SIMPLE or the factory returned null.
        saveRecoveryMode = null;
      }
    }

    //--------------------------------------------------------------------------
    internal void ResetRecoveryMode()
    //--------------------------------------------------------------------------
    {
      // Restores the mode saved by SetRecoveryMode and forgets it, so a second reset does nothing.
      if (saveRecoveryMode != null) { DataBaseFactory.SetSqlServerRecoveryMode(PHandler, saveRecoveryMode); }
      saveRecoveryMode = null;
    }

    //--------------------------------------------------------------------------
    internal void AddIgnoreOracle(string pProject)
    //--------------------------------------------------------------------------
    {
      string project = CheckProject(pProject);
      // The prefix is remembered even when the handler is not Oracle.
      if (!ignoreOracle.Contains(project)) { ignoreOracle.Add(project); }
      // Covers the order where SetProjects ran first: the already-added prefix is removed again on
      // Oracle.
      if (PHandler.PIsOracle && projects.Contains(project))
      {
        LoggerIG.Info(this, "--> Project: {0} ignored for Oracle!!!!!!", project);
        projects.Remove(project);
      }
    }

    //--------------------------------------------------------------------------
    internal void AddObject(DBUpdaterObject pObj)
    //--------------------------------------------------------------------------
    {
      foreach (DBUpdaterObject obj in PObjects)
      {
        // Duplicates are detected per exact runtime type and case-sensitive name; reading PObjects
        // here can trigger LoadObjects.
        if (obj.GetType() != pObj.GetType()) { continue; }
        if (obj.PName.Equals(pObj.PName)) { return; }
      }
      PObjects.Add(pObj);
    }

    //--------------------------------------------------------------------------
    private void LoadObjects()
    //--------------------------------------------------------------------------
    {
      try
      {
        // With no schema files the object list stays empty, and the finally block still marks it
        // as loaded.
        if (PSchemaFiles.Count <= 0) { return; }

        List<DataSet> dataSets = new List<DataSet>();
        Dictionary<string, int> useAgainList = new Dictionary<string, int>();
        foreach (FileInfo schemaFile in PSchemaFiles)
        {
          // Prefix such as "AL_" used to find the matching Oracle code file "AL_OracleCode.xml" in
          // the Oracle subfolder.
          string prefix = schemaFile.Name.Substring(0, 3).ToUpper();

          DataSet dataSetSchema = new DataSet();
          try
          {
            dataSetSchema.ReadXml(schemaFile.FullName, XmlReadMode.ReadSchema);
          }
          catch (Exception ex)
          {
            // Wraps read errors with the file's full path so the failing file can be identified.
            throw new Exception(string.Format("Fehler im File: {0}\n\n{1}", schemaFile.FullName, ex.ToString()));
          }


          DataSet dataSetOracle = new DataSet();
          string fileNameOracle = Path.Combine(Path.Combine(schemaFile.DirectoryName, "Oracle"), prefix + "OracleCode.xml");
          // The Oracle file is optional; without it an empty DataSet is passed on.
          if (File.Exists(fileNameOracle))
          {
            try
            {
              dataSetOracle.ReadXml(fileNameOracle, XmlReadMode.ReadSchema);
            }
            catch (Exception ex)
            {
              throw new Exception(string.Format("Fehler im File: {0}\n\n{1}", fileNameOracle, ex.ToString()));
            }
          }
          // useAgainList is shared over all files, so a table defined in two schema files ends up
          // with a count above 1.
          objects.AddRange(DBUpdaterFunctions.GetObjects(PHandler, dataSetSchema, dataSetOracle, useAgainList));
          // Sorted after each file using DBUpdaterObject's own ordering.
          objects.Sort();
        }
        string s = "";
        foreach (KeyValuePair<string, int> kvp in useAgainList)
        {
          // Names seen more than once are collected as "a,\nb,\n"; the trailing separators are
          // trimmed before the message is built.
          if (kvp.Value > 1)
          {
            s += kvp.Key + ",\n";
          }
        }
        if (StringHandler.IsFilled(s))
        {
          s = s.TrimEnd(new char[] { '\n', ',' });
          string sMsg = "{0}\n\n";
          sMsg += "bereits vorhanden.\n";
          sMsg += "Ev. ist/sind die Tabelle(n) in mehreren Builder-Projekten für den Updater definiert.\n";
          sMsg += "Bitte überprüfen.";
          sMsg = string.Format(sMsg, s);
          LoggerIG.Fatal(this, sMsg);
          // Duplicate definitions stop loading with a fatal log entry and an exception, after the
          // objects have already been added to the list.
          throw new Exception(sMsg);
        }
      }
      finally
      {
        // Marks the list loaded even after an exception, so PObjects does not retry the failing
        // load.
        objectsLoaded = true;
      }
    }

    //--------------------------------------------------------------------------
    internal bool CheckConnection()
    //--------------------------------------------------------------------------
    {
      if (!PHandler.PConfigurationBase.TestConnection(false))
      {
        // When the connection test fails the user is shown the connection dialog; a result that
        // applies a restart or exit aborts with an exception.
        ConnectionStringDialog.RC rc = PHandler.PConfigurationBase.ShowConnectionDialog(true, true);
        if (rc == ConnectionStringDialog.RC.RestartApplied || rc == ConnectionStringDialog.RC.ExitApplied) { throw new Exception("Neustart erforderlich"); }
      }
      // Returns true whenever no exception was thrown, including when the dialog was cancelled.
      return true;
    }

    //--------------------------------------------------------------------------
    internal bool CheckIsDBOwner()
    //--------------------------------------------------------------------------
    {
      // An application role counts as sufficient rights without querying the database.
      if(PHandler.PConnectionStringHandler.PHasApplRole) { return true; }
      if (DataBaseFactory.HasDBOwnerRights(PHandler)) { return true; }
      return false;
    }

    //--------------------------------------------------------------------------
    internal void LockDB(bool pLock)
    //--------------------------------------------------------------------------
    {
      int iLock = 0;
      if (pLock)
      {
        // The lock flag is stored as 1 for locked and 0 for unlocked.
        iLock = 1;
      }

      Common.IGColNameBase.Ver_Upd_Info cols = new Common.IGColNameBase.Ver_Upd_Info();
      DBUpdaterTable dbtUpdInfo = FindTable(upd_Info);
      dbtUpdInfo.SetParam(cols.LockDB, iLock, true);
      // GetDate() is set with the flag false, unlike the user ID, which is set with true.
      dbtUpdInfo.SetParam(cols.MDate, "GetDate()", false);
      dbtUpdInfo.SetParam(cols.MUser, LoginUser.PUserInfo.PBenutzerID, true);
      DataRowReader result = DataBaseFactory.GetResult(PHandler,
        string.Format("Select {0} From {1}", cols.LockDB, upd_Info));
      // The info table holds its state in one row: the first call inserts it with creation data,
      // later calls update it.
      if (!result.PHasRow)
      {
        dbtUpdInfo.SetParam(cols.CDate, "GetDate()", false);
        dbtUpdInfo.SetParam(cols.CUser, LoginUser.PUserInfo.PBenutzerID, true);
        dbtUpdInfo.InsertParam();
      }
      else
      {
        // Updates with an empty argument, unlike DeleteVerUpdLog, which passes a WHERE clause.
        dbtUpdInfo.UpdateParam("");
      }
    }

    //--------------------------------------------------------------------------
    internal bool PIsLocked
    //--------------------------------------------------------------------------
    {
      get
      {
        Common.IGColNameBase.Ver_Upd_Info cols = new Common.IGColNameBase.Ver_Upd_Info();
        DataRowReader result = DataBaseFactory.GetResult(PHandler,
          string.Format("Select {0} from {1}", cols.LockDB, upd_Info));
        // Only the first row's LockDB is read; a locked database also marks this project as
        // needing an update.
        if (result.PHasRow && result.GetBoolean(0)) { needsUpdate = true; return true; }
        return false;
      }
    }

    //--------------------------------------------------------------------------
    internal DateTime PLockDate
    //--------------------------------------------------------------------------
    {
      get
      {
        // DateTime.MinValue signals that the info table has no row yet.
        DateTime date = DateTime.MinValue;
        Common.IGColNameBase.Ver_Upd_Info cols = new Common.IGColNameBase.Ver_Upd_Info();
        DataRowReader result = DataBaseFactory.GetResult(PHandler,
          string.Format("Select {0} from {1}", cols.MDate, upd_Info));
        if (result.PHasRow)
        {
          // MDate is written by LockDB, so this is the time of the last lock or unlock.
          date = result.GetDateTimeValue(0);
        }
        return date;
      }
    }

    //--------------------------------------------------------------------------
    internal void EnsureTables()
    //--------------------------------------------------------------------------
    {
      // Runs once per project object; a failed run leaves the flag false so it is retried.
      if (ensureTablesDone) { return; }

      // Marker keys in the log; once present and the table exists, the schema steps for that table
      // are skipped.
      string ver_Upd_Log_Key = "Ver_Upd_Log 09.10.2017";
      string ver_Upd_Info_Key = "Ver_Upd_Info 09.10.2017";

      // Keeps PObjects from loading the schema files while the updater's own tables are defined.
      suspendLoad = true;
      PHandler.BeginTransaction();
      DBUpdaterTable dbTable = null;
      try
      {
        {
          Common.IGColNameBase.Ver_Upd_Log cols = new Common.IGColNameBase.Ver_Upd_Log();
          dbTable = new DBUpdaterTable(PHandler, upd_Log);
          objects.Add(dbTable); // Um DBUpdaterTable.Find zu überspringen, und keine Endlos-Schleife zu produzieren!!!
          dbTable.AddColumn(new DBUpdaterColumn(cols.RowID, SqlDbType.Timestamp, false));
          dbTable.AddColumn(new DBUpdaterColumn(cols.BEZ, SqlDbType.VarChar, 254, false));
          dbTable.AddColumn(new DBUpdaterColumn(cols.MUTDATETIME, SqlDbType.DateTime, true));
          dbTable.AddColumn(new DBUpdaterColumn(cols.MANDANT, SqlDbType.Int, true));
          dbTable.AddColumn(new DBUpdaterColumn(cols.ERF_DATUM, SqlDbType.DateTime, true));
          dbTable.AddColumn(new DBUpdaterColumn(cols.ERF_USER, SqlDbType.Int, true));
          dbTable.AddColumn(new DBUpdaterColumn(cols.BESCHREIBUNG, SqlDbType.VarChar, 1000, true));

          // The schema steps run when the table is missing or its marker key is not yet logged.
          if (!dbTable.Exists() || !ContainsSchluessel(ver_Upd_Log_Key))
          {
            dbTable.CheckSchema();
            dbTable.FindColumn(cols.BESCHREIBUNG).Create();

            // These columns are added to the definition only so that they can be dropped from the
            // log table.
            dbTable.AddColumn(new DBUpdaterColumn("LockDB", SqlDbType.SmallInt, true)).Drop();
            dbTable.AddColumn(new DBUpdaterColumn("VERSION", SqlDbType.VarChar, 20, true)).Drop();
            dbTable.AddColumn(new DBUpdaterColumn("DATASET_XML", SqlDbType.Text, true)).Drop();

            // Writing the marker here works because the table was added to objects above, so
            // FindTable resolves it.
            InsertVerUpdLog(ver_Upd_Log_Key, "Ver_Upd_Log checked");
          }

          // Later general schema and data passes leave this table alone.
          dbTable.PNeverDoSchemaUpdate = true;
          dbTable.PNeverDoDataUpdate = true;
          PHandler.Commit();
        }

        {
          Common.IGColNameBase.Ver_Upd_Info cols = new Common.IGColNameBase.Ver_Upd_Info();
          // Starts a second transaction after the log table's commit.
          PHandler.BeginTransaction();
          dbTable = new DBUpdaterTable(PHandler, upd_Info);
          objects.Add(dbTable); // Um DBUpdaterTable.Find zu überspringen, und keine Endlos-Schleife zu produzieren!!!
          dbTable.AddColumn(new DBUpdaterColumn(cols.RowID, SqlDbType.Timestamp, false));
          dbTable.AddColumn(new DBUpdaterColumn(cols.LockDB, SqlDbType.SmallInt, true));
          dbTable.AddColumn(new DBUpdaterColumn(cols.Version, SqlDbType.VarChar, 20, true));
          dbTable.AddColumn(new DBUpdaterColumn(cols.LastImportDate_XML, SqlDbType.Text, true));
          dbTable.AddColumn(new DBUpdaterColumn(cols.MDate, SqlDbType.DateTime, true));
          dbTable.AddColumn(new DBUpdaterColumn(cols.MUser, SqlDbType.Int, true));
          dbTable.AddColumn(new DBUpdaterColumn(cols.CDate, SqlDbType.DateTime, true));
          dbTable.AddColumn(new DBUpdaterColumn(cols.CUser, SqlDbType.Int, true));

          if (!dbTable.Exists() || !ContainsSchluessel(ver_Upd_Info_Key))
          {
            dbTable.CheckSchema();

            dbTable.FindColumn(cols.MDate).Create();
            dbTable.FindColumn(cols.MUser).Create();
            dbTable.FindColumn(cols.CDate).Create();
            dbTable.FindColumn(cols.CUser).Create();
            // LockDB, Version and LastImportDate_XML are created explicitly, in addition to the
            // schema check.
            dbTable.AddColumn(new DBUpdaterColumn(cols.LockDB, SqlDbType.SmallInt, true)).Create();
            dbTable.AddColumn(new DBUpdaterColumn(cols.Version, SqlDbType.VarChar, 20, true)).Create();
            dbTable.AddColumn(new DBUpdaterColumn(cols.LastImportDate_XML, SqlDbType.Text, true)).Create();
            // Dataset_XML is dropped from the info table.
            dbTable.AddColumn(new DBUpdaterColumn("Dataset_XML", SqlDbType.Text, true)).Drop();

            InsertVerUpdLog(ver_Upd_Info_Key, "Ver_Upd_Info checked");

            // The new columns are committed before existing rows are updated in a fresh
            // transaction.
            PHandler.Commit();
            PHandler.BeginTransaction();

            // Rows with no lock value are set to 0 (unlocked), so PIsLocked reads them as not
            // locked.
            dbTable.FindColumn(cols.LockDB).UpdateFormat("Set {0}=0 WHERE {0} IS NULL");
          }

          dbTable.PNeverDoSchemaUpdate = true;
          dbTable.PNeverDoDataUpdate = true;

          PHandler.Commit();
          // Set only after both tables were processed and committed.
          ensureTablesDone = true;
        }
      }
      catch (Exception)
      {
        // Any failure rolls back the open transaction and rethrows; ensureTablesDone stays false.
        PHandler.Rollback();
        throw;
      }
      finally
      {
        suspendLoad = false;
      }
    }

    //--------------------------------------------------------------------------
    internal void SetCheckSchemaMarker()
    //--------------------------------------------------------------------------
    {
      // The in-memory flag is set before the marker is written, so it holds even within this run.
      needsCheckSchema = true;
      // InsertVerUpdLog deletes the key again itself; the marker ends up as one row.
      DeleteVerUpdLog(PSchemaMarkerKey);
      InsertVerUpdLog(PSchemaMarkerKey, PSchemaMarkerBez);
    }

    //--------------------------------------------------------------------------
    internal void RemoveCheckSchemaMarker()
    //--------------------------------------------------------------------------
    {
      // Called from InsertVerUpdLog() after a successful run, so a marker that is still present
      // afterwards indicates an incomplete schema update.
      DeleteVerUpdLog(PSchemaMarkerKey);
    }

    //--------------------------------------------------------------------------
    internal void SetUpdateDataMarker()
    //--------------------------------------------------------------------------
    {
      // Developer databases never get a data marker, matching PDoUpdateData's getter.
      if (PIsDeveloperDB) { return; }
      doUpdateData = true;
      DeleteVerUpdLog(PDataMarkerKey);
      InsertVerUpdLog(PDataMarkerKey, PDataMarkerBez);
    }

    //--------------------------------------------------------------------------
    internal void RemoveUpdateDataMarker()
    //--------------------------------------------------------------------------
    {
      DeleteVerUpdLog(PDataMarkerKey);
    }

    //--------------------------------------------------------------------------
    internal void SetPendingDataMarker(string pPrefix)
    //--------------------------------------------------------------------------
    {
      if (PIsDeveloperDB) { return; }
      // The key combines the prefix without underscores with PDataPendingMarkerKey, so each prefix
      // has its own pending marker.
      DeleteVerUpdLog(pPrefix.Trim(new char[] { '_' }) + "-" + PDataPendingMarkerKey);
      InsertVerUpdLog(pPrefix.Trim(new char[] { '_' }) + "-" + PDataPendingMarkerKey, PDataPendingMarkerBez);
    }

    //--------------------------------------------------------------------------
    internal void RemovePendingDataMarker(string pPrefix)
    //--------------------------------------------------------------------------
    {
      DeleteVerUpdLog(pPrefix.Trim(new char[] { '_' }) + "-" + PDataPendingMarkerKey);
    }

    //--------------------------------------------------------------------------
    internal void SetDataUpdatedMarker(string pPrefix, FileInfo pDataFile)
    //--------------------------------------------------------------------------
    {
      // Logs the key built from the data file, which CheckDataUpdateToDo then finds and treats as
      // imported.
      InsertVerUpdLog(GetDataUpdateKey(pPrefix, pDataFile), string.Format("{0} Daten importiert", pDataFile.Name));
    }

    //--------------------------------------------------------------------------
    internal void SaveAktSchluessel()
    //--------------------------------------------------------------------------
    {
      // Does nothing when no key was accepted since the last save.
      if (StringHandler.IsFilled(aktSchluessel))
      {
        InsertVerUpdLog(aktSchluessel, aktDescr);
        if (keyList.ContainsKey(aktSchluessel))
        {
          // Removed from the queue so InsertVerUpdLog() does not write the same key again.
          keyList.Remove(aktSchluessel);
        }
        aktSchluessel = "";
        aktDescr = "";
      }
    }

    //--------------------------------------------------------------------------
    internal void DeleteVerUpdLog(string pAktSchluessel)
    //--------------------------------------------------------------------------
    {
      // The delete runs inside a transaction ensured by the holder and is committed through it.
      DBHandlerHolder holder = new DBHandlerHolder(PHandler, PHandler);
      holder.EnsureTransaction();
      Common.IGColNameBase.Ver_Upd_Log cols = new Common.IGColNameBase.Ver_Upd_Log();
      DBUpdaterTable dbTable = FindTable(upd_Log);
      dbTable.SetParam(cols.BEZ, pAktSchluessel, true);
      // Deletes every log row whose BEZ equals the key.
      dbTable.DeleteParam(string.Format("WHERE {0}=@{0}", cols.BEZ));
      holder.Commit();
      // Clears only this project's key cache; the next ContainsSchluessel rereads the table.
      dtKeysList.Clear();
    }

    //--------------------------------------------------------------------------
    internal void InsertVerUpdLog()
    //--------------------------------------------------------------------------
    {
      // Writes all keys queued by CheckUpdateToDo, then removes the schema and data markers,
      // marking the run as finished.
      foreach (KeyValuePair<string, string> kvp in keyList)
      {
        InsertVerUpdLog(kvp.Key, kvp.Value);
      }
      RemoveCheckSchemaMarker();
      RemoveUpdateDataMarker();
    }

    //--------------------------------------------------------------------------
    private void InsertVerUpdLog(string pAktSchluessel, string pAktDescription)
    //--------------------------------------------------------------------------
    {
      DBHandlerHolder holder = new DBHandlerHolder(PHandler, PHandler);
      holder.EnsureTransaction();
      // Deleting first keeps one row per key even when the same key is inserted repeatedly.
      DeleteVerUpdLog(pAktSchluessel);
      {
        Common.IGColNameBase.Ver_Upd_Log cols = new Common.IGColNameBase.Ver_Upd_Log();
        DBUpdaterTable dbTable = FindTable(upd_Log);
        dbTable.SetParam(cols.BEZ, pAktSchluessel, true);
        dbTable.SetParam(cols.BESCHREIBUNG, pAktDescription, true);
        // Client, user and time come from the logged-in user and the database clock via GetDate().
        dbTable.SetParam(cols.MANDANT, LoginUser.PUserInfo.PMandant, true);
        dbTable.SetParam(cols.MUTDATETIME, "GetDate()", false);
        dbTable.SetParam(cols.ERF_DATUM, "GetDate()", false);
        dbTable.SetParam(cols.ERF_USER, LoginUser.PUserInfo.PBenutzerID, true);
        dbTable.InsertParam();
      }
      holder.Commit();
      // Clears the key caches of all registered projects so none of them keeps answering from a
      // stale set.
      foreach (DBUpdaterProject project in DBUpdaterBase.PProjects)
      {
        if (project.dtKeysList != null) { project.dtKeysList.Clear(); }
      }
    }

    //--------------------------------------------------------------------------
    internal bool CheckUpdateToDo(string pUpdateSchluessel, string pBeschreibung)
    //--------------------------------------------------------------------------
    {
      // Convenience overload for a real run: the key is queued and the list of descriptions is
      // discarded.
      return CheckUpdateToDo(pUpdateSchluessel, pBeschreibung, false, new List<string>());
    }

    //--------------------------------------------------------------------------
    internal bool CheckUpdateToDo(string pUpdateSchluessel, string pBeschreibung, bool pForCheck, List<string> pUpdateList)
    //--------------------------------------------------------------------------
    {
      // False when the key is already logged, or on a developer database where CheckDevDB logs it
      // as ignored instead.
      if (ContainsSchluessel(pUpdateSchluessel) || !CheckDevDB(pUpdateSchluessel, pForCheck)) { return false; }

      // Example: PName "AL", description "Neue Spalte" and key "K1" give the entry "AL-Neue Spalte
      // (K1)".
      pUpdateList.Add(string.Format("{0}-{1} ({2})", PName, pBeschreibung, pUpdateSchluessel));
      needsUpdate = true;
      // A check-only pass just reports; a real pass records the key as current and queues it for
      // InsertVerUpdLog().
      if (!pForCheck)
      {
        aktSchluessel = pUpdateSchluessel;
        aktDescr = pBeschreibung;
        keyList[pUpdateSchluessel] = pBeschreibung;
      }
      return true;
    }

    //--------------------------------------------------------------------------
    internal bool CheckDataUpdateToDo(List<string> pUpdateList)
    //--------------------------------------------------------------------------
    {
      foreach (string project in PProjects)
      {
        // Only the prefix matching the project name counts, e.g. name "AL" matches "AL_" and skips
        // others.
        if (project.Replace("_", "") != name) { continue; }
        string folder = ConfigurationBase.PInstance.PUpdaterFolder.FullName;
        string dataFileName = Path.Combine(folder, project + "Daten.xml");
        FileInfo fiDataFile = new FileInfo(dataFileName);
        if (!fiDataFile.Exists)
        {
          // A missing data file ends the search with false instead of trying further prefixes.
          return false;
        }
        string key = GetDataUpdateKey(project, fiDataFile);

        // The data file counts as new while its key (file name plus timestamp) is not in the log.
        if (!ContainsSchluessel(key))
        {
          if (GetImporter(project.Trim(new char[] { '_' })) != null)
          {
            // A null list means the caller only wants the flags set, as the PDoUpdateData getter
            // does.
            if (pUpdateList != null)
            {
              pUpdateList.Add(string.Format("{0}-{1} ({2})", PName, fiDataFile.Name + " Daten importieren", key));
            }
            doUpdateData = true;
            needsUpdate = true;
            return true;
          }
        }
      }
      return false;
    }

    //--------------------------------------------------------------------------
    private string GetDataUpdateKey(string pPrefix, FileInfo pDataFile)
    //--------------------------------------------------------------------------
    {
      DataTable dt = DBUpdaterFunctions.UpdaterInfoTable();
      string projectID = pPrefix.Trim(new char[] { '_' });
      DataRowReader drrUpdInfo = DataSetHelper.GetResult(dt, string.Format("ProjectID='{0}'", projectID), true);
      DateTime lastWriteTime = pDataFile.LastWriteTime;
      if (drrUpdInfo.PHasRow)
      {
        // When the info table has a row for the project, its DataXmlLastWrite date replaces the
        // file's own write time, so the key depends on that value, not on the file system.
        lastWriteTime = drrUpdInfo.GetDateTimeValue("DataXmlLastWrite");
      }
      // The key is the file name, " vom " and the time formatted as day.month.year hours:minutes;
      // SetDataUpdatedMarker and CheckDataUpdateToDo must build it the same way.
      string key = pDataFile.Name + " vom " + lastWriteTime.ToString("dd.MM.yyyy hh:mm");
      return key;
    }

    //--------------------------------------------------------------------------
    private bool PHasPendingDataUpdates
    //--------------------------------------------------------------------------
    {
      get
      {
        foreach (string project in PProjects)
        {
          // A pending marker only counts when an importer exists for the prefix; the first such
          // prefix sets both flags and ends the search.
          if (ContainsSchluessel(project.Trim(new char[] { '_' }) + "-" + PDataPendingMarkerKey))
          {
            if (GetImporter(project.Trim(new char[] { '_' })) != null)
            {
              doUpdateData = true;
              needsUpdate = true;
              return true;
            }
          }
        }
        return false;
      }
    }

    //--------------------------------------------------------------------------
    private bool CheckDevDB(string pUpdateSchluessel, bool pForCheck)
    //--------------------------------------------------------------------------
    {
      // Check-only passes skip the developer check, so a developer database still reports the
      // update without logging anything.
      if (pForCheck) { return true; }
      DevDB devDB = GetDevDB();
      if (devDB != null)
      {
        // On a developer database, schema checking is switched off and the key is logged as
        // ignored so it is not offered again.
        devDB.checkSchema = false;
        needsCheckSchema = false;
        // Commit suspension is lifted so the ignore entry is actually committed, then switched on
        // again; afterwards it is true whatever its value was before.
        PHandler.PSuspendCommit = false;
        InsertVerUpdLog(pUpdateSchluessel, "Ignore Key for Developer-DB");
        LoggerIG.Info(this, "--> Entwicklungs-Datenbank: {0}/{1} ignoriert!!!!!", devDB.server, devDB.dbName);
        PHandler.PSuspendCommit = true;
        return false;
      }
      return true;

    }

    //--------------------------------------------------------------------------
    internal bool PIsDeveloperDB
    //--------------------------------------------------------------------------
    {
      get { return CheckIsDeveloperDB(); }
    }

    //--------------------------------------------------------------------------
    private bool CheckIsDeveloperDB()
    //--------------------------------------------------------------------------
    {
      if (PDevDB != null) { return true; }
      return false;
    }

    //--------------------------------------------------------------------------
    private DevDB PDevDB
    //--------------------------------------------------------------------------
    {
      get { return GetDevDB(); }
    }

    //--------------------------------------------------------------------------
    private DevDB GetDevDB()
    //--------------------------------------------------------------------------
    {
      // Server and database names are compared case-insensitively against the lists given to
      // SetDevDBs.
      string server = PHandler.PConnectionStringHandler.PServer.ToLower();
      if (devDBs.ContainsKey(server))
      {
        List<DevDB> dbs = devDBs[server];
        foreach (DevDB devDB in dbs)
        {
          if (devDB.dbName.ToLower().Equals(PHandler.PConnectionStringHandler.PDatabase.ToLower()))
          {
            return devDB;
          }
        }
      }
      return null;
    }

    //--------------------------------------------------------------------------
    internal bool ContainsSchluessel(string pUpdateSchluessel)
    //--------------------------------------------------------------------------
    {
      // Loads the cache first, so each call may read the log table when the cache is empty.
      LoadUpdateSchluessel();
      // Keys are matched lower-cased and trimmed, so " ABC " and "abc" are the same key.
      if (dtKeysList.ContainsKey(pUpdateSchluessel.ToLower().Trim())) { return true; }
      return false;
    }
    //--------------------------------------------------------------------------
    private void LoadUpdateSchluessel()
    //--------------------------------------------------------------------------
    {
      // An empty log table leaves the cache empty, so every later call queries the table again.
      if (dtKeysList.Count > 0) { return; }

      List<DataRowReader> results = DataBaseFactory.GetResults(PHandler, "Select BEZ FROM Ver_Upd_Log");
      foreach (DataRowReader result in results)
      {
        // Duplicate BEZ values collapse into one entry because the dictionary is used as a set.
        dtKeysList[result.GetString("BEZ", null).ToLower().Trim()] = null;
      }
    }

    //--------------------------------------------------------------------------
    private bool fksRemoved = false;
    //--------------------------------------------------------------------------
    internal void RemoveAllFKs()
    //--------------------------------------------------------------------------
    {
      // Runs at most once successfully; projects without a handler and developer databases keep
      // their foreign keys.
      if (fksRemoved || PHandler == null || PIsDeveloperDB) { return; }

      DBHandlerHolder holder = new DBHandlerHolder(PHandler, PHandler);
      holder.EnsureTransaction();
      try
      {
        string sql = "";
        if (PHandler.PIsMSSql)
        {
          // SQL Server: each foreign key row carries its parent table's object ID, which is then
          // resolved to the table name.
          sql = "select name,parent_obj from sysobjects where xtype='F'";
          List<DataRowReader> drrsFK = DataBaseFactory.GetResults(PHandler, sql);
          foreach (DataRowReader drrFK in drrsFK)
          {
            sql = string.Format("select name from sysobjects where id = {0} and xtype='U'", drrFK.GetInt64(1, -1));
            DataRowReader drrTable = DataBaseFactory.GetResult(PHandler, sql);
            DBUpdaterFK fk = new DBUpdaterFK(PHandler, drrTable.GetString(0, null), drrFK.GetString(0, null));

            DBUpdaterTable dbTable = DBUpdaterBase.FindTable(PHandler, fk.PTableName);
            // Foreign keys on tables outside the updater's definitions are left in place.
            if (!dbTable.PIsValid)
            {
              continue; // Tabelle ist aus irgend einem Grund nicht im Projekt drin
            }
            // On tables never schema-updated, cascading foreign keys are kept, since they would
            // not be created again.
            if (dbTable.PNeverDoSchemaUpdate && (fk.PDeleteCascade || fk.PUpdateCascade))
            {
              continue; // Lassen Sie die Declasse-Tabellen in Ruhe, wenn es um cascading deletes geht!!!
            }

            fk.Drop();
          }
        }
        if (PHandler.PIsOracle)
        {
          // Oracle: referential constraints of the connected user's schema; single quotes in the
          // user name are doubled for the literal.
          sql = string.Format("select table_name,constraint_name from all_Constraints where upper(owner)='{0}' and constraint_type='R'", PHandler.PDataBaseUser.ToUpper().Replace("'", "''"));
          List<DataRowReader> drrsFK = DataBaseFactory.GetResults(PHandler, sql);
          foreach (DataRowReader drrFK in drrsFK)
          {
            DBUpdaterFK fk = new DBUpdaterFK(PHandler, drrFK.GetString(0, null), drrFK.GetString(1, null));

            DBUpdaterTable dbTable = DBUpdaterBase.FindTable(PHandler, fk.PTableName);
            if (!dbTable.PIsValid)
            {
              continue; // Tabelle ist aus irgend einem Grund nicht im Projekt drin
            }
            if (dbTable.PNeverDoSchemaUpdate && (fk.PDeleteCascade || fk.PUpdateCascade))
            {
              continue; // Lassen Sie die Declasse-Tabellen in Ruhe, wenn es um cascading deletes geht!!!
            }

            fk.Drop();
          }
        }
        holder.Commit();
        // Set only after the commit, so after a failure the next call tries again.
        fksRemoved = true;
      }
      catch (Exception ex)
      {
        // The error is logged as fatal and the transaction rolled back before rethrowing.
        LoggerIG.FatalEx(this, ex);
        holder.RollBack();
        throw;
      }
    }

    #endregion Functions

    /// <summary>
    /// Orders projects by prio ascending, so sorting puts the Prefered order first to last.
    /// </summary>
    public int CompareTo(DBUpdaterProject other)
    {
      return this.prio.CompareTo(other.prio);
    }

  }
}
