/*
 * Describes a table's primary key. It generates ALTER TABLE ... ADD CONSTRAINT from the key
 * columns held in the base class. Create builds the key only when neither this key nor any index
 * or primary key is on the table and no duplicate key values exist. Drop removes this constraint,
 * or a differently named primary key found on the table, and then drops a same-named index if one
 * remains.
 */
using System;
using System.Text;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.DBLayer.Updater
{
  internal class DBUpdaterPK : DBUpdaterKeyObjectBase
  {
    internal DBUpdaterPK(DataBaseHandler pHandler, String pTableName, String pName) : base(pHandler, pTableName, pName) { }

    /// <summary>
    /// With pLoadFromDB the key columns are filled from the database.
    /// </summary>
    internal DBUpdaterPK(DataBaseHandler pHandler, String pTableName, String pName, Boolean pLoadFromDB)
      : base(pHandler, pTableName, pName)
    {
      if(pLoadFromDB)  {    LoadFromDB();  }
    }

    /// <summary>
    /// Empty without key columns. With table Kunde, key PK_Kunde and columns Id and Mandant on SQL
    /// Server, the result is "ALTER TABLE &lt;dbo&gt;Kunde ADD CONSTRAINT PK_Kunde PRIMARY KEY
    /// CLUSTERED (Id, Mandant)".
    /// </summary>
    internal override string PCode
    {
      get
      {
        string s1 = "";
        if (!(PKeys.Count > 0))
        {
          return s1;
        }
        string s2=" PRIMARY KEY ";
        if (PHandler.PIsMSSql) 
        {
          s2 += " CLUSTERED ";
        }

        s1 = string.Format("ALTER TABLE {0}{1} ADD "+
                           "CONSTRAINT {2} {3} ({4}) "
                           , GetDBO(), PTableName, PName, s2, GetPKs());
        return s1;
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

    internal override DBUpdaterStatus CheckSchema()
    {
      // Creates the key only when updates are allowed and the table has no index or primary key
      // yet.
      if (!this.PNeverDoSchemaUpdate && !this.PHasIndexOrPKOnDB)
      {
        return Create();
      }
      // If PK on DB is not same, it should be droped by DBUpdaterTable
      return new DBUpdaterStatus();
    }

    internal override DBUpdaterStatus Create()
    {
      if (!this.Exists() && !this.PHasIndexOrPKOnDB)
      {
        // The key columns must be made NOT NULL first. Duplicate key values abort the create with
        // a fatal log.
        if(EnsureNotNull())
        {
          if(!CheckDuplikateKeys())
          {
            LoggerIG.Fatal(this, NorrolixDevCheck.PIsInNorrolixDomain,
                          "Es hat doppelte Werte auf dem zu erstellenden PK\nTabelle: '{0}'\nFeld(er): {1}\nPK: '{2}'\nkann nicht erstellt werden.", 
                          PTableName, GetPKs(), PName);
            return new DBUpdaterStatus();
          }
          // Drops any leftover of this key before the create.
          Drop();
          LoggerIG.Info(this, "Create: " + this.PName, LoggerIG.Priority.INFO);
          this.ExecuteCommand(this.PCode);
          PTable.ResetCachedInfos();
        }
      }
      return new DBUpdaterStatus();
    }

    private bool CheckDuplikateKeys()
    {
      // Groups the rows by the key columns and keeps only groups of more than one row. Any
      // positive scalar means at least one duplicate key.
      string s = string.Format("select Count(*) from {0} group by {1}  having Count(*) > 1", PTableName, GetPKs());
      int i1 = DataBaseFactory.GetScalar(PHandler, s);
      if (i1 > 0)
      {
        return false;
      }
      return true;
    }

    private string GetPKs()
    {
      StringBuilder sb = new StringBuilder();
      foreach(DBUpdaterKeyCol col in PKeys)
      {
        sb.AppendFormat( "{0}, ", col.PColName);
      }
      // "Id, Mandant, " is trimmed to "Id, Mandant". No key columns give "".
      return sb.ToString().Trim().TrimEnd(',').Trim();
    }

    internal override DBUpdaterStatus Drop()
    {
      if (Exists()||PHasIndexOrPKOnDB)
      {
        string sqlString = "";
        if (PHandler.PIsMSSql)
        {
          sqlString = string.Format("ALTER TABLE [{0}] DROP CONSTRAINT [{1}]", this.PTableName, this.PName);
        }
        if (PHandler.PIsOracle)
        {
          sqlString = string.Format("ALTER TABLE {0} DROP CONSTRAINT {1}", this.PTableName, this.PName);
        }
        // The table has an index or primary key, but not one with this name, so a differently
        // named primary key found on the table is dropped in its place.
        if (!Exists())
        {
          // there is anothe PK, drop it!
          DBUpdaterPK otherPK = PPKOnDB;
          if (otherPK != null)
          {
            if(!otherPK.PName.Equals(PName))
            {
              otherPK.Drop();
            }
          }
        }
        else 
        {
          LoggerIG.Info(this, "Drop: " + this.PName, LoggerIG.Priority.INFO);
          try
          {
            ExecuteCommand(sqlString);
          }
          catch (System.Exception x)
          {
            LoggerIG.ErrorEx(this, x, LoggerIG.Priority.ERROR);
          }
        }
        // Clears the table's cached information so that the checks below query the database again.
        PTable.ResetCachedInfos(true);
        
      }
      // If the name is still found, the index of the same name is dropped as well.
      if (Exists()||PHasIndexOrPKOnDB)
      {
        // remove also the Index of PK
        try
        {
          DBUpdaterIndex index = new DBUpdaterIndex(PHandler, PTableName, PName, true);
          if (index != null)
          {
            index.Drop();
          }
        }
        catch (System.Exception e1)
        {
          LoggerIG.ErrorEx(this, e1, LoggerIG.Priority.ERROR);
        }
      }
      return new DBUpdaterStatus();
    }

  }
}
