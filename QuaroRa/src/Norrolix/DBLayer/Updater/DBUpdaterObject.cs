/*
 * Describes one database schema object that a schema updater can test for existence, create, drop
 * or check against the catalog, on SQL Server or Oracle. Subclasses implement Drop, Create and
 * CheckSchema. The base class maps each subclass to a catalog type code, an enum value and a drop
 * priority, and keeps separate SQL text per dialect, chosen by the handler. Statements run through
 * ExecuteCommand, which wraps each one in its own transaction and then calls SetChanged to decide
 * whether the schema counts as changed and whether the owning table's cached information must be
 * reset. Static helpers build a short-lived object from known names only to drop it.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.DBLayer.Updater
{
  /// <summary>
  /// Basisklasse zur Beschreibung eines Datenbankobjektes
  /// </summary>
  internal abstract class DBUpdaterObject : System.IComparable<DBUpdaterObject>
  {
    /// <summary>
    /// Kind of object as reported by PObjTyp; Column and UQIndex are never returned by that
    /// property.
    /// </summary>
    internal enum ObjTyp { None, Column, Table, FK, Index, UQIndex, PK, Trigger, View, Procedure
      , Sequence, Default, Function };

    /// <summary>
    /// Orders objects by ascending PDropPrio, with ties broken by name, so foreign keys (5) drop
    /// first, then defaults (10), functions (20), and tables (90) last.
    /// </summary>
    internal class SortDropPrio : IComparer<DBUpdaterObject>
    {
      public int Compare(DBUpdaterObject pObj1, DBUpdaterObject pObj2)
      {
        int i1 = pObj1.PDropPrio.CompareTo(pObj2.PDropPrio);
        if (i1 == 0)
        {
          i1 = pObj1.PName.CompareTo(pObj2.PName);
        }
        return i1;
      }
    }

    /// <summary>
    /// Reverses the priority so that higher values come first; tables (90) come before the primary
    /// key (82) and indexes (80). Names within one priority still sort ascending.
    /// </summary>
    internal class SortCreatePrio : IComparer<DBUpdaterObject>
    {
      public int Compare(DBUpdaterObject pObj1, DBUpdaterObject pObj2)
      {
        int i1 = pObj2.PDropPrio.CompareTo(pObj1.PDropPrio);
        if (i1 == 0)
        {
          i1 = pObj1.PName.CompareTo(pObj2.PName);
        }
        return i1;
      }
    }

    //object-Name
    //#Dummy may not be an existing ObjectName, because it is considered as no Object.
    private const string dummy = "##Dummy";

    /// <summary>
    /// Methode zum Drop des Objektes
    /// </summary>
    /// <returns></returns>
    internal abstract DBUpdaterStatus Drop();

    /// <summary>
    /// Methode zur Erstellung des Objektes
    /// </summary>
    /// <returns></returns>
    internal abstract DBUpdaterStatus Create();

    /// <summary>
    /// Methode zur Überprüfung und evtl. Anpassung des Katalogschemas
    /// </summary>
    /// <returns></returns>
    internal abstract DBUpdaterStatus CheckSchema();

    /// <summary>
    /// Only releases the handler reference; it holds nothing else to free.
    /// </summary>
    ~DBUpdaterObject()
    {
      handler = null;
    }

    private DataBaseHandler handler = null;
    /// <summary>
    /// Starts as the placeholder, so PIsValid stays false until the constructor or SetName assigns
    /// a real name.
    /// </summary>
    private string name = dummy;
    private string tabName = "";
    private bool isValid = true;

    /// <summary>
    /// PRefresh reports this only while neverDoSchema is false.
    /// </summary>
    private bool refresh = false;

    //if true, do nothing on object via Editor
    private bool neverDoSchema = false;

    //set to true, if some of the fields in the code has changed, (e.g. name of the table, new column, changed column-type
    private bool hasChanged = false;

    /// <summary>
    /// One SQL text per dialect; PCode reads and writes the slot that matches the handler.
    /// </summary>
    private string codeMSSql = "";
    private string codeOracle = "";

    //überladener konstruktor für catalog entitys
    internal DBUpdaterObject(DataBaseHandler pHandler, string pTableName, string pName)
    {
      handler = pHandler;
      // An empty name leaves the placeholder in place, so the object is invalid.
      if (StringHandler.IsFilled(pName))
      {
        name = pName;
        // Case-insensitive: table "Orders" with object name "orders" is ignored and made invalid.
        if (pTableName.ToLower().Equals(pName.ToLower()))
        {
          LoggerIG.Debug(this, "ignored object TableName=ObjectName: {0}={1}", pTableName, pName);
          name = dummy;
        }
        // For key objects, a name equal to "t" plus the table name (table "Kunde", index "tKunde")
        // or a name starting with "_wa_sys_" is treated as a system index and ignored.
        if (this is DBUpdaterKeyObjectBase &&
            (("t" + pTableName).ToLower().Equals(pName.ToLower()) ||
            pName.ToLower().StartsWith("_wa_sys_")))
        {
          LoggerIG.Debug(this, "System-Indizes überlesen: table:{0}/Index: {1}", pTableName, pName);
          name = dummy;
        }
      }
      // The table name is kept even when the object name was replaced by the placeholder.
      tabName = pTableName;
    }

    /// <summary>
    /// The base throws, so DropDepends only works on subclasses that override this list.
    /// </summary>
    internal virtual List<DBUpdaterObject> PDependList { get { throw new System.NotImplementedException("Property-PDependList"); } }

    /// <summary>
    /// Looked up again by handler and table name on every read. The setter copies the given table's
    /// handler and uses its name as the table name.
    /// </summary>
    internal DBUpdaterTable PTable { get { return DBUpdaterBase.FindTable(PHandler, PTableName); } set { PHandler = value.PHandler; PTableName = value.PName; } }

    internal string PTableName { get { return tabName; } set { tabName = value; } }

    /// <summary>
    /// Datenbankname des Objektes
    /// </summary>
    internal string PName { get { return name; } }

    /// <summary>
    /// Cuts the name to at most 26 characters; a 10-character name comes back unchanged, and a
    /// 30-character name loses its last 4.
    /// </summary>
    internal string PName26 { get { return name.Substring(0, System.Math.Min(name.Length, 26)); } }

    internal string PName27 { get { return name.Substring(0, System.Math.Min(name.Length, 27)); } }

    /// <summary>
    /// True when the object is invalid or flagged, or when a non-table object's owning table is
    /// flagged against data updates or does not exist on the database.
    /// </summary>
    internal bool PNeverDoSchemaUpdate
    {
      get
      {
        if (!PIsValid || neverDoSchema)
        {
          return true;
        }
        if (!(this is DBUpdaterTable) && StringHandler.IsFilled(PTableName))
        {
          if (DBUpdaterBase.FindTable(PHandler, PTableName).PNeverDoDataUpdate ||
              !DBUpdaterBase.FindTable(PHandler, PTableName).Exists())
          {
            return true;
          }
        }
        return neverDoSchema;
      }
      set { neverDoSchema = value; }
    }

    internal bool PRefresh { get { if (neverDoSchema) { return false; } return refresh; } set { refresh = value; } }

    /// <summary>
    /// The placeholder name makes the object invalid whatever isValid holds.
    /// </summary>
    internal bool PIsValid { get { if (name.Equals(dummy)) { return false; } return isValid; } set { isValid = value; } }

    /// <summary>
    /// protocolls any changes to tables, this is also one trigger for convert-dialog to be shown.
    /// </summary>
    public bool PHasChanged { get { return hasChanged; } }

    /// <summary>
    /// protocolls any changes to tables, this is also one trigger for convert-dialog to be shown.
    /// </summary>
    protected void SetChanged(string pSqlText)
    {
      // Statements that are not CREATE or ALTER, or that contain "drop ", reset the owning table's
      // cached information unless this object is itself the table. For example, "ALTER TABLE x
      // DROP CONSTRAINT y" resets the cache.
      if ((!pSqlText.ToLower().StartsWith("create ") && !pSqlText.ToLower().StartsWith("alter ")) ||
          pSqlText.ToLower().Contains("drop "))
      {
        if (!(this is DBUpdaterTable))
        {
          PTable.ResetCachedInfos();
        }
      }
      // Only CREATE and ALTER statements can mark a change; "ALTER TABLE x DROP ..." is caught by
      // the " drop" test below and leaves hasChanged untouched.
      if (pSqlText.ToLower().StartsWith("create ") || pSqlText.ToLower().StartsWith("alter "))
      {
        if (pSqlText.ToLower().Contains(" triggers") || pSqlText.ToLower().Contains(" trigger") || pSqlText.ToLower().Contains(" drop"))
        {
          // assignation of Trigger-Code e.g.: ALTER TRIGGER [DchBUEHCreate] or ... DROP TRIGGER ...
          // Trigger definition should not be persisted alone, but as refresh
          return;
        }
        {
          hasChanged = true;
        }
      }
    }

    /// <summary>
    /// Datenbankhandler dieses Objektes
    /// </summary>
    internal DataBaseHandler PHandler
    {
      get { return handler; }
      set { handler = value; }
    }

    /// <summary>
    /// Catalog type code used in the Exists queries and in PTablePrefix. The checks run in order
    /// and the first match wins. An empty result, such as a sequence on SQL Server, a function on
    /// Oracle or any other dialect, makes Exists return false without querying.
    /// </summary>
    internal string PObjTypValue
    {
      get
      {
        if (PHandler.PIsMSSql)
        {
          if (this is DBUpdaterConstraint) { return "FK"; }
          if (this is DBUpdaterFK) { return "F"; }
          if (this is DBUpdaterDefault) { return "D"; }
          if (this is DBUpdaterFunction) { return "FN"; }
          if (this is DBUpdaterPK) { return "PK"; }
          if (this is DBUpdaterSproc) { return "P"; }
          if (this is DBUpdaterTable) { return "U"; }
          if (this is DBUpdaterTrigger) { return "TR"; }
          if (this is DBUpdaterView) { return "V"; }
          if (this is DBUpdaterIndex) { return "IDX"; }
          if (this is DBUpdaterSequence) { return ""; }
        }
        if (PHandler.PIsOracle)
        {
          if (this is DBUpdaterConstraint) { return "FK"; }
          if (this is DBUpdaterFK) { return "FK"; }
          if (this is DBUpdaterDefault) { return "D"; }
          if (this is DBUpdaterFunction) { return ""; }
          if (this is DBUpdaterPK) { return "PK"; }
          if (this is DBUpdaterIndex) { return "INDEX"; }
          if (this is DBUpdaterSproc) { return "PROCEDURE"; }
          if (this is DBUpdaterTable) { return "TABLE"; }
          if (this is DBUpdaterTrigger) { return "TRIGGER"; }
          if (this is DBUpdaterView) { return "VIEW"; }
          if (this is DBUpdaterSequence) { return "SEQUENCE"; }
        }
        return "";
      }
    }

    /// <summary>
    /// Wraps the type code in underscores: an Oracle table gives "_TABLE_", and a SQL Server view
    /// gives "_V_".
    /// </summary>
    internal string PTablePrefix { get { return "_" + PObjTypValue + "_"; } }

    /// <summary>
    /// Constraints and foreign keys both map to FK.
    /// </summary>
    internal ObjTyp PObjTyp
    {
      get
      {
        if (this is DBUpdaterConstraint) { return ObjTyp.FK; }
        else if (this is DBUpdaterFK) { return ObjTyp.FK; }
        else if (this is DBUpdaterDefault) { return ObjTyp.Default; }
        else if (this is DBUpdaterFunction) { return ObjTyp.Function; }
        else if (this is DBUpdaterIndex) { return ObjTyp.Index; }
        else if (this is DBUpdaterPK) { return ObjTyp.PK; }
        else if (this is DBUpdaterSequence) { return ObjTyp.Sequence; }
        else if (this is DBUpdaterSproc) { return ObjTyp.Procedure; }
        else if (this is DBUpdaterTable) { return ObjTyp.Table; }
        else if (this is DBUpdaterTrigger) { return ObjTyp.Trigger; }
        else if (this is DBUpdaterView) { return ObjTyp.View; }
        else { return ObjTyp.None; }
      }
    }

    /// <summary>
    /// A lower value is dropped earlier by SortDropPrio and created later by SortCreatePrio.
    /// Unknown kinds get 999, so they drop last and are created first.
    /// </summary>
    internal int PDropPrio
    {
      get
      {
        if (this is DBUpdaterConstraint) { return 30; }
        else if (this is DBUpdaterFK) { return 5; }
        else if (this is DBUpdaterDefault) { return 10; }
        else if (this is DBUpdaterFunction) { return 20; }
        else if (this is DBUpdaterIndex) { return 80; }
        else if (this is DBUpdaterPK) { return 82; }
        else if (this is DBUpdaterSequence) { return 71; }
        else if (this is DBUpdaterSproc) { return 50; }
        else if (this is DBUpdaterTable) { return 90; }
        else if (this is DBUpdaterTrigger) { return 70; }
        else if (this is DBUpdaterView) { return 40; }
        else { return 999; }
      }
    }

    /// <summary>
    /// Returns "" when the handler is neither SQL Server nor Oracle, and the setter then stores
    /// nothing.
    /// </summary>
    internal virtual string PCode
    {
      get
      {
        if (PHandler.PIsMSSql)
        {
          return PCodeSql;
        }
        if (PHandler.PIsOracle)
        {
          return PCodeOracle;
        }
        return "";
      }
      set
      {
        if (PHandler.PIsMSSql)
        {
          PCodeSql = value;
        }
        if (PHandler.PIsOracle)
        {
          PCodeOracle = value;
        }
      }
    }

    internal string PCodeSql { get { return codeMSSql; } set { codeMSSql = value; } }

    internal string PCodeOracle { get { return codeOracle; } set { codeOracle = value; } }

    /// <summary>
    /// Used by Exists to rename the object when its name clashes with an object on another table.
    /// </summary>
    protected void SetName(string pName)
    {
      name = pName;
    }

    /// <summary>
    /// Builds a catalog query for the dialect and object kind, and returns true only when the first
    /// row's name equals PName, ignoring case. Query errors are logged and give false.
    /// </summary>
    internal bool Exists()
    {
      if (!StringHandler.IsFilled(PObjTypValue))
      {
        return false;
      }

      string sqlString = "";
      string sqlString2 = "";

      if (PHandler.PIsMSSql)
      {
        // Primary keys and indexes are looked up in sysindexes, limited to the owning table's id.
        // sqlString2 holds the same lookup without the table limit, for the name-clash check
        // below.
        if (PObjTyp == ObjTyp.PK || PObjTyp == ObjTyp.Index)
        {
          sqlString = string.Format("SELECT name FROM {0}sysindexes WHERE name = '{1}' and id={2}", GetDBO(), PName, PTable.PTableSchemaIDSql);
          sqlString2 = string.Format("SELECT name FROM {0}sysindexes WHERE name = '{1}'", GetDBO(), PName);
        }
        else
        {
          // Constraint objects are searched with xtype 'C'; all other kinds use their type code.
          sqlString = string.Format("SELECT name FROM {0}sysobjects WHERE xtype='{1}' and name = '{2}'", GetDBO(), (this is DBUpdaterConstraint) ? "C" : PObjTypValue, PName);
          // For "#temp", a select that returns no rows is used as a probe: it exists if the select
          // runs, and does not exist if it throws.
          if (PName.Equals("#temp")) // temp shows as existing, but cannot be read. It should be dropped.
          {
            sqlString = string.Format("select * FROM {0}{1} WHERE 1=2", GetDBO(), PName);
            try
            {
              DataBaseFactory.ExecuteCommand(PHandler, sqlString);
            }
            catch
            {
              return false;
            }
            return true;
          }
        }
      }
      if (PHandler.PIsOracle)
      {
        // Compares upper-cased owner, name and type. The codes "FK" and "D" are searched in
        // ALL_CONSTRAINTS for check or referential constraints instead.
        sqlString = string.Format("SELECT object_name FROM ALL_OBJECTS WHERE upper(object_type)='{2}' and upper(object_name)='{1}' and upper(owner)='{0}'", PHandler.PDataBaseUser.ToUpper(), PName.ToUpper(), PObjTypValue.ToUpper());
        if (PObjTypValue.Equals("FK"))
        {
          sqlString = string.Format("SELECT constraint_name FROM ALL_CONSTRAINTS WHERE upper(constraint_name)='{1}' and upper(owner)='{0}' and (constraint_type='C' or constraint_type='R')", PHandler.PDataBaseUser.ToUpper(), PName.ToUpper());
        }
        if (PObjTypValue.Equals("D"))
        {
          sqlString = string.Format("SELECT constraint_name FROM ALL_CONSTRAINTS WHERE upper(constraint_name)='{1}' and upper(owner)='{0}' and (constraint_type='C' or constraint_type='R')", PHandler.PDataBaseUser.ToUpper(), PName.ToUpper());
        }
      }

      try
      {
        DataRowReader drTest = DataBaseFactory.GetResult(PHandler, sqlString);
        // The table-limited search found nothing, but the name exists elsewhere. The loop appends
        // a counter to the original name ("PK_X" becomes "PK_X1", then "PK_X2") until the new name
        // is unused, and logs the table that holds the old one. On Oracle it stops after the first
        // rename.
        if (!drTest.PHasRow && StringHandler.IsFilled(sqlString2)) // if there are more results for name, it is a pk but was added as if it were a table, there is a name-clash
        {
          drTest = DataBaseFactory.GetResult(PHandler, sqlString2);
          string name1 = PName;
          string name2 = PName;
          int i2 = 1;
          while (drTest.PHasRow && PName.ToLower().Equals(drTest.GetString(0, "").ToLower()))
          {
            try
            {
              SetName(name1 + i2++); // name should not be altered here... because it is a constraint...
              if (PHandler.PIsMSSql)
              {
                sqlString2 = string.Format("SELECT id FROM {0}sysindexes WHERE name = '{1}'", GetDBO(), name2);
                drTest = DataBaseFactory.GetResult(PHandler, sqlString2);
                if (drTest.PHasRow)
                {
                  sqlString = string.Format("SELECT name FROM {0}sysobjects WHERE xtype='U' and id = {1}", GetDBO(), drTest.GetInt64(0, -1));
                  drTest = DataBaseFactory.GetResult(PHandler, sqlString);
                  if (drTest.PHasRow)
                  {
                    LoggerIG.Error(this, "Object: {0} for table: {1} is used in another table: {2}!!! Try with new name: {3}", name2, PTable.PName, drTest.GetString(0, "unknown"), PName);
                  }
                }
                sqlString2 = string.Format("SELECT name FROM {0}sysindexes WHERE name = '{1}'", GetDBO(), PName);
                name2 = PName;
              }
              else
              {
                break;
              }
              drTest = DataBaseFactory.GetResult(PHandler, sqlString2);
            }
            catch (System.Exception e)
            {
              LoggerIG.FatalEx(this, e);
              drTest = new DataRowReader();
            }
          }
          // After a rename the reader is emptied, so this call reports that the renamed object
          // does not exist.
          drTest = new DataRowReader();
        }
        if (drTest.PHasRow && (PName.ToLower().Equals(drTest.GetString(0, "").ToLower())))
        {
          return true;
        }
        // we must check for the index for primary key because in MSSqlServer the primary key create a index. 
        // so, the listing of indexes does not show without it.
        if (PHandler.PIsOracle)
        {
          // On Oracle a primary key also counts as existing if a constraint of type 'P' has this
          // name, or if a unique index has this name.
          if (PObjTypValue.Equals("PK"))
          {
            sqlString2 = string.Format("SELECT constraint_name FROM ALL_CONSTRAINTS WHERE upper(constraint_name)='{1}' and upper(owner)='{0}' and constraint_type='P'"
              , PHandler.PDataBaseUser.ToUpper(), PName.ToUpper());
            drTest = DataBaseFactory.GetResult(PHandler, sqlString2);
            if (drTest.PHasRow && PName.ToLower().Equals(drTest.GetString(0, "").ToLower()))
            {
              return true;
            }
            sqlString2 = string.Format("select index_name from all_indexes where upper(index_name)='{1}' and upper(owner)='{0}' and upper(uniqueness)='UNIQUE'"
              , PHandler.PDataBaseUser.ToUpper(), PName.ToUpper());
            foreach (DataRowReader drIndex in DataBaseFactory.GetResults(PHandler, sqlString2))
            {
              if (drIndex.PHasRow && PName.ToLower().Equals(drIndex.GetString(0, "").ToLower()))
              {
                return true;
              }
            }
          }
        }
      }
      catch (System.Exception e) { LoggerIG.FatalEx(this, e); }
      // Reached when nothing matched or a query failed.
      return false;
    }

    /// <summary>
    /// First removes every foreign key of the project, then drops each dependent object in
    /// drop-priority order. A Diverse_Trg trigger whose registered counterpart is invalid is added
    /// to the schema before it is dropped.
    /// </summary>
    protected virtual void DropDepends()
    {
      if (DBUpdaterBase.GetProject(PHandler) != null)
      {
        DBUpdaterBase.GetProject(PHandler).RemoveAllFKs();
      }
      // The base PDependList throws, so this step needs an overriding subclass.
      List<DBUpdaterObject> l = this.PDependList;
      l.Sort(new DBUpdaterObject.SortDropPrio());
      // Aktuelle Methode enthaelt Dowmgrades, die entfernt werden muessen, 
      // bevor im Zuge dieser Methode die Partnertabellen entfernt werden.  
      foreach (DBUpdaterObject o in l)
      {
        if (o is DBUpdaterTrigger)
        {
          DBUpdaterTrigger t = (o as DBUpdaterTrigger);
          if (t.PTyp == DBUpdaterTrigger.TriggerTyp.Diverse_Trg)
          {
            if (!DBUpdaterBase.FindTrigger(PHandler, t.PName).PIsValid)
            {
              //wird wiederhergestellt: => im schema registrieren!
              DBUpdaterBase.AddObject(PHandler, t);
            }
          }
        }
        o.Drop();
      }
    }

    protected string GetDBO()
    {
      return DataBaseFactory.GetDBO(PHandler);
    }

    protected string GetDBO(bool pMitKlammern)
    {
      return DataBaseFactory.GetDBO(PHandler, pMitKlammern);
    }

    /// <summary>
    /// Writes only when NorrolixDevCheck.PIsNorrolixDeveloper is true; escape characters are
    /// replaced by spaces.
    /// </summary>
    protected void Log(string pMsg)
    {
      if(NorrolixDevCheck.PIsNorrolixDeveloper)
      {
        string s1 = StringHandler.RemoveEscapeChar(pMsg, " ");
        LoggerIG.Info(this, s1, LoggerIG.Priority.INFO);
      }
    }

    protected void Log(IDbCommand pCommand)
    {
      Log("", pCommand);
    }

    protected void Log(string pMsg, IDbCommand pCommand)
    {
      if(NorrolixDevCheck.PIsNorrolixDeveloper)
      {
        string s1 = DataBaseFactory.TranslateCommand(PHandler, pCommand.CommandText);
        foreach(IDataParameter p in pCommand.Parameters)
        {
          try { s1 = s1.Replace(p.ParameterName, string.Format("'{0}'",p.Value)); }
          catch { }
        }
        s1 = StringHandler.RemoveEscapeChar(s1, " ");
        LoggerIG.Info(this, pMsg+s1, LoggerIG.Priority.INFO);
      }
    }

    /// <summary>
    /// Passes the arguments through to the logger unchanged, and only for developers.
    /// </summary>
    protected void Log(string pMsg, params string[] pArgs)
    {
      if (NorrolixDevCheck.PIsNorrolixDeveloper)
      {
        LoggerIG.Info(this, pMsg, pArgs);
      }
    }

    /// <summary>
    /// Runs one statement in a transaction obtained through DBHandlerHolder and returns the count
    /// that DataBaseFactory reports. SetChanged runs only after the commit, so a failed statement
    /// marks nothing. On failure the transaction is rolled back and a new exception is thrown that
    /// starts with the SQL text.
    /// </summary>
    protected int ExecuteCommand(string pSqlString)
    {
      int r = 0;
      DBHandlerHolder holder = new DBHandlerHolder(PHandler, PHandler);
      holder.EnsureTransaction();
      try
      {
        r = DataBaseFactory.ExecuteCommand(PHandler, pSqlString);
        holder.Commit();
        SetChanged(pSqlString);
      }
      catch (System.Exception e)
      {
        holder.RollBack();
        throw new System.Exception(pSqlString + "\n\n" + e.ToString());
      }
      return r;
    }

    /// <summary>
    /// Same sequence as the string overload, using the command's CommandText for change tracking
    /// and for the error text.
    /// </summary>
    protected int ExecuteCommand(IDbCommand pSqlCommand)
    {
      int r = 0;
      DBHandlerHolder holder = new DBHandlerHolder(PHandler, PHandler);
      holder.EnsureTransaction();
      try
      {
        r = DataBaseFactory.ExecuteCommand(PHandler, pSqlCommand);
        holder.Commit();
        SetChanged(pSqlCommand.CommandText);
      }
      catch (System.Exception e)
      {
        holder.RollBack();
        throw new System.Exception(pSqlCommand.CommandText + "\n\n" + e.ToString());
      }
      return r;
    }

    #region static methods to drop objects if names are known

    /// <summary>
    /// Statische Methode zum Drop einer Column 
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pTableName"></param>
    /// <param name="pColumn"></param>
    internal static void DropColumn(DataBaseHandler pHandler, string pTableName, string pColumn)
    {
      // The constructor rules apply to these short-lived objects as well. For example, a name
      // equal to the table name becomes the placeholder.
      new DBUpdaterColumn(pHandler, pTableName, pColumn).Drop();
    }

    /// <summary>
    /// Statische Methode zum Drop einer Tabelle 
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pTableName"></param>
    internal static void DropTable(DataBaseHandler pHandler, string pTableName)
    {
      new DBUpdaterTable(pHandler, pTableName).Drop();
    }

    /// <summary>
    /// Statische Methode zum Drop eine Trigger 
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pTableName"></param>
    /// <param name="pName"></param>
    internal static void DropTrigger(DataBaseHandler pHandler, string pTableName, string pName)
    {
      new DBUpdaterTrigger(pHandler, pTableName, pName).Drop();
    }

    /// <summary>
    /// Statische Methode zum Drop eines FK
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pTableName"></param>
    /// <param name="pName"></param>
    internal static void DropFK(DataBaseHandler pHandler, string pTableName, string pName)
    {
      new DBUpdaterFK(pHandler, pTableName, pName).Drop();
    }

    /// <summary>
    /// Statische Methode zum Drop eines Default
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pTableName"></param>
    /// <param name="pName"></param>
    internal static void DropDefault(DataBaseHandler pHandler, string pTableName, string pName)
    {
      // The default's extra text is left empty, because only the drop is needed.
      new DBUpdaterDefault(pHandler, pTableName, pName, "").Drop();
    }

    /// <summary>
    /// Statische Methode zum Drop einer View
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pName"></param>
    internal static void DropView(DataBaseHandler pHandler, string pName)
    {
      // Views and procedures carry no table name.
      new DBUpdaterView(pHandler, "", pName).Drop();
    }

    /// <summary>
    /// Statische Methode zum Drop einer Sproc
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pName"></param>
    internal static void DropSproc(DataBaseHandler pHandler, string pName)
    {
      new DBUpdaterSproc(pHandler, "", pName).Drop();
    }

    /// <summary>
    /// Statische Methode zum Drop eines Index
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pTableName"></param>
    /// <param name="pName"></param>
    internal static void DropIndex(DataBaseHandler pHandler, string pTableName, string pName)
    {
      new DBUpdaterIndex(pHandler, pTableName, pName).Drop();
    }

    /// <summary>
    /// Statische Methode zum Drop eines Primary Key
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pTableName"></param>
    /// <param name="pName"></param>
    internal static void DropPK(DataBaseHandler pHandler, string pTableName, string pName)
    {
      new DBUpdaterPK(pHandler, pTableName, pName).Drop();
    }

    /// <summary>
    /// Statische Methode zum Drop einer Function
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pTableName"></param>
    /// <param name="pName"></param>
    internal static void DropFunction(DataBaseHandler pHandler, string pTableName, string pName)
    {
      new DBUpdaterFunction(pHandler, pTableName, pName).Drop();
    }

    /// <summary>
    /// Statische Methode zum Drop einer Sequence
    /// </summary>
    /// <param name="pHandler"></param>
    /// <param name="pTableName"></param>
    /// <param name="pName"></param>
    internal static void DropSequence(DataBaseHandler pHandler, string pTableName, string pName)
    {
      // SeqTyp.None is enough, because only the name is needed to drop the sequence.
      new DBUpdaterSequence(pHandler, pTableName, pName, DBUpdaterSequence.SeqTyp.None).Drop();
    }

    #endregion

    #region Implementation of IComparable

    /// <summary>
    /// Sorts by type name, table name and object name joined with "_", for example
    /// "DBUpdaterPK_Kunde_PK_Kunde". This order ignores PDropPrio.
    /// </summary>
    public int CompareTo(DBUpdaterObject other)
    {
      string mySortText = this.GetType().Name + "_" + this.PTableName + "_" + this.PName;
      string otherSortText = other.GetType().Name + "_" + other.PTableName + "_" + other.PName;
      return mySortText.CompareTo(otherSortText);
    }

    #endregion

  }
}
