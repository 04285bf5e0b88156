/*
 * Keeps one database table on SQL Server or Oracle in step with a wanted column list, reading the
 * live definition from the system catalog views and issuing DDL to close the gap. CheckSchema is
 * the entry point: a missing table is created, an existing one is checked column by column against
 * PTargetTable, and when a temp table is requested the rows are copied aside, the table is dropped
 * and rebuilt, and the rows are copied back. Schema id, row count, indexes, dependent objects and
 * the target table are cached in fields, and ResetCachedInfos clears them after schema-changing
 * steps. The same class also builds INSERT, UPDATE and DELETE commands from a ParamInfo list that
 * the SetParam methods fill and each execution clears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer.Updater
{
	#region DBUpdaterObject Klasse

	/// <summary>
	/// Every instance passes an empty string as the second base-constructor argument and the table
	/// name as the third; Exists, ExecuteCommand, Log and PNeverDoSchemaUpdate come from
	/// DBUpdaterObject.
	/// </summary>
	internal class DBUpdaterTable : DBUpdaterObject
	{
		#region Variablen

		/// <summary>
		/// die SystemID der Tabelle im SQL-Servers.
		/// </summary>
		private long id = -1;

		/// <summary>
		/// Set to true in the finally block of CheckSchema(bool), even when the check threw, so
		/// later checks return at once until it is cleared by a missing table, RecreateDepends,
		/// RenamedColumn or ResetCachedInfos(true).
		/// </summary>
		private bool checkDone = false;

		//speichert den Tabellennamen falls sich dieser ändert um die Spaltenrenames garantieren / nachvollziehen zu können
		private DBUpdaterTable targetTable = null;

		/// <summary>
		/// Set to true by CheckSchema(bool) and RenamedColumn; only read through PEnsureUpdate.
		/// </summary>
		private bool ensureUpdate = false;
		private bool neverDoDataUpdate = false;
		/// <summary>
		/// Setting PDependsDropped to true also clears objsOnDB, so the next PDependListFromDB read
		/// queries the catalog again.
		/// </summary>
		private bool dependsDropped = false;

		/// <summary>
		/// -1 means not fetched yet; ResetCachedInfos puts both values back to -1.
		/// </summary>
		private long schemaID = -1;
		private int recCount = -1;
		/// <summary>
		/// Can only move from false to true through PUseTempTable; RestoreFromTemp writes the field
		/// directly to turn it off again.
		/// </summary>
		private bool useTempTable = false;
		/// <summary>
		/// The wanted column definitions; Create, AlterTable and RestoreFromTemp build their SQL
		/// from this list, and several methods sort it in place.
		/// </summary>
		private List<DBUpdaterColumn> columns = new List<DBUpdaterColumn>();
		private List<DBUpdaterIndex> indexes = null;
		private List<DBUpdaterObject> objsOnDB = null;
		/// <summary>
		/// Holds the copy table between CreateTemp and RestoreFromTemp; RestoreFromTemp sets it
		/// back to null.
		/// </summary>
		private DBUpdaterTable temp = null;
		/// <summary>
		/// Accumulated by SetParam and SetParamWhere and consumed by the next InsertParam,
		/// UpdateParam or DeleteParam call, which clears it in a finally block.
		/// </summary>
		private List<ParamInfo> paramInfos = new List<ParamInfo>();

		#endregion Variablen

		#region Destruktor UpdateDBTable

		/// <summary>
		/// Destruktor für "UpdateDBTable"
		/// </summary>
		~DBUpdaterTable()
		{
			// Only drops references held by this instance; no database object is touched here.
			columns = null;
			paramInfos = null;
			temp = null;
			targetTable = null;

			dependList = null;
			objsOnDB = null;
			indexes = null;
		}

		#endregion Destruktor UpdateDBTable

		#region "UpdateDBTable" Konstruktoren

		/// <summary>
		/// Starts with an empty column list, so Create does nothing until columns are added through
		/// AddColumn.
		/// </summary>
		internal DBUpdaterTable(DataBaseHandler pHandler, String pName)
			: base(pHandler, "", pName)
		{
			//nothing
		}

		internal DBUpdaterTable(DataBaseHandler pHandler, String pName, bool pLoadFromDB)
			: base(pHandler, "", pName)
		{
			// Loading right away queries the catalog and fills the columns; PTargetTable uses this
			// to capture the live table.
			if (pLoadFromDB)
			{
				LoadFromDB();
			}
		}
		#endregion "UpdateDBTable" Konstruktoren

		#region Properties
		/// <summary>
		/// Ruft den Wert des SystemID ab
		/// </summary>
		/// <value></value>
		internal long PID
		{
			get { return this.id; }
		}
		/// <summary>
		/// Ruft den Wert des TableNames ab
		/// </summary>
		internal string PTableName
		{
			get { return PName; }
			set { SetName(value); }
		}

		/// <summary>
		/// liefert die SystemID der Tabelle im SQL-Servers.
		/// Wird bei Bedarf aus der Datenbank geholt.
		/// </summary>
		internal long PTableSchemaIDSql
		{
			get
			{
				// Queried only on SQL Server, so on Oracle the value stays -1; if no user table of
				// that name exists the value also stays -1 and the query runs again on the next
				// read.
				if (PHandler.PIsMSSql && schemaID < 0)
				{
					String sql = String.Format("select id from sysobjects where xtype='U' and name='{0}'", PName);
					DataRowReader reader = DataBaseFactory.GetResult(PHandler, sql);
					if (reader.PHasRow)
					{
						schemaID = reader.GetInt64(0, 0);
					}
				}
				return schemaID;
			}
		}

		internal int PRowCount
		{
			get { return GetRowCount(); }
		}


		internal bool PNeverDoDataUpdate
		{
			get { return neverDoDataUpdate; }
			set { neverDoDataUpdate = value; }
		}

		internal bool PDependsDropped
		{
			get { return dependsDropped; }
			set
			{
				dependsDropped = value;
				if (dependsDropped)
				{
					objsOnDB = null;
				}
			}
		}
		internal bool PEnsureUpdate
		{
			get { return ensureUpdate; }
			set { ensureUpdate = value; }
		}
		internal bool PCheckDone
		{
			get { return checkDone; }
		} 
		/// <summary>
		/// Declared with new, so a caller holding the object as DBUpdaterObject gets the base check
		/// without the per-column test.
		/// </summary>
		public new bool PHasChanged
		{
			get
			{
				if (base.PHasChanged) { return true; }

				// The table counts as changed as soon as any one column reports a change.
				foreach (DBUpdaterColumn col in PColumns)
				{
					if (col.PHasChanged) { return true; }
				}

				return false;
			}
		}
		internal List<DBUpdaterIndex> PIndexesFromDBx
		{
			get
			{
				// Cached until ResetCachedInfos clears it.
				if (indexes != null) { return indexes; }

				String sql = "";

				indexes = new List<DBUpdaterIndex>();

				#region MS SQL
				if (PHandler.PIsMSSql)
				{
					sql = String.Format("select name,id,indid from sysIndexes where id={0}", PTableSchemaIDSql);
					foreach (DataRowReader idxReader in DataBaseFactory.GetResults(PHandler, sql))
					{
						DBUpdaterIndex index = new DBUpdaterIndex(PHandler, PTableName, idxReader.GetString("name", null), true);
						// On SQL Server, entries with no columns or that are not valid are left
						// out; only valid ones whose name does not start with "_wa" are logged.
						if (index.PColList.Count <= 0 || !index.PIsValid)
						{
							if (!index.PName.ToLower().StartsWith("_wa") && index.PIsValid)
							{
								LoggerIG.Info(this, "Index: '{0}' has no cols", index.PName);
							}
						}
						else
						{
							indexes.Add(index);
						}
					}
				}
				#endregion MS SQL

				#region Oracle
				// On Oracle every index of the owner's table is kept without filtering.
				if (PHandler.PIsOracle)
				{
					sql = String.Format("select index_name from all_indexes where upper(table_name)='{1}' and upper(table_owner)='{0}'",
						PHandler.PDataBaseUser.ToUpper(),
						PTableName.ToUpper());
					foreach (DataRowReader idxReader in DataBaseFactory.GetResults(PHandler, sql))
					{
						DBUpdaterIndex index = new DBUpdaterIndex(PHandler, PTableName, idxReader.GetString("index_name", null), true);
						indexes.Add(index);
					}
				}
				#endregion Oracle

				return indexes;
			}
		}
		/// <summary>
		/// Built fresh on every read from the cached PDependListFromDB, keeping only the entries
		/// derived from DBUpdaterKeyObjectBase.
		/// </summary>
		internal List<DBUpdaterKeyObjectBase> PIndexOrPKOnDB
		{
			get
			{
				List<DBUpdaterKeyObjectBase> iops = new List<DBUpdaterKeyObjectBase>();

				foreach (DBUpdaterObject updObj in PDependListFromDB)
				{
					if (updObj is DBUpdaterKeyObjectBase)
					{
						iops.Add((DBUpdaterKeyObjectBase)updObj);
					}
				}


				return iops;
			}
		}
		internal List<DBUpdaterObject> PDependListFromDB
		{
			get
			{
				if (objsOnDB != null) { return objsOnDB; }

				// Clears all the other cached catalog values too, so schema id, row count, indexes
				// and the target table are read again along with the dependents.
				ResetCachedInfos();

				List<DBUpdaterObject> depList = new List<DBUpdaterObject>();

				String sql = "";
				// Collects primary-key names so that a later index query skips an index with the
				// same name instead of listing it twice.
				List<String> pkList = new List<String>();

				#region MS SQL
				if (PHandler.PIsMSSql)
				{
					sql = String.Format("select name,xtype from sysobjects where parent_obj in (select id from sysobjects where xtype='U' and name = '{0}')", PName);
					foreach (DataRowReader updObjReader in DataBaseFactory.GetResults(PHandler, sql))
					{
						// The code is trimmed because the xtype column is fixed-width, so a
						// one-letter code such as "D" comes back padded and would not match
						// without it.
						String typ = updObjReader.GetString(1, null).Trim();
						String name = updObjReader.GetString(0, null);
						if (typ == "TR")
						{
							depList.Add(new DBUpdaterTrigger(PHandler, PName, name, true));
						}
						else if (typ == "D")
						{
							depList.Add(new DBUpdaterDefault(PHandler, PName, name, "", true));
						}
						else if (typ == "P")
						{
							depList.Add(new DBUpdaterSproc(PHandler, PName, name, true));
						}
						else if (typ == "PK")
						{
							depList.Add(new DBUpdaterPK(PHandler, PName, name, true));
							pkList.Add(updObjReader.GetString(0, null));
						}
						else if (typ == "FN")
						{
							depList.Add(new DBUpdaterFunction(PHandler, PName, name, true));
						}
						else if (typ == "F")
						{
							depList.Add(new DBUpdaterFK(PHandler, PName, name));
						}
					}

					// Indexes are read in a second query by table id; they are not matched by the
					// type codes above.
					sql = String.Format("select name from sysindexes where id = {0}", PTableSchemaIDSql);
					foreach (DataRowReader indReader in DataBaseFactory.GetResults(PHandler, sql))
					{
						// Empty names and names starting with "_wa_sys_" are skipped.
						if (!StringHandler.IsFilled(indReader.GetString(0, null)) || indReader.GetString(0, null).ToLower().StartsWith("_wa_sys_"))
						{
							//nothing
						}
						else if (pkList.Contains(indReader.GetString(0, null)))
						{
							//nothing
						}
						else
						{
							depList.Add(new DBUpdaterIndex(PHandler, PName, indReader.GetString(0, null), true));
						} 
					}
				}
				#endregion MS SQL

				#region Oracle
				// On Oracle the list is built, in this order, from triggers, primary-key
				// constraints, non-unique indexes, unique indexes not named like a primary key,
				// and check or reference constraints, each limited to the connection user's
				// schema.
				if (PHandler.PIsOracle)
				{

					sql = String.Format("select trigger_name from all_triggers where upper(owner)='{0}' and upper(table_name)='{1}'",
						PHandler.PDataBaseUser.ToUpper(),
						PName.ToUpper());
					foreach (DataRowReader updObjReader in DataBaseFactory.GetResults(PHandler, sql))
					{
						depList.Add(new DBUpdaterTrigger(PHandler, PName, updObjReader.GetString(0, null), true));
					}

					sql = String.Format("select constraint_name from all_Constraints where upper(owner)='{0}' and upper(table_name)='{1}' and constraint_type='P'",
						PHandler.PDataBaseUser.ToUpper(),
						PName.ToUpper());
					foreach (DataRowReader updObjReader in DataBaseFactory.GetResults(PHandler, sql))
					{
						DBUpdaterPK pk = new DBUpdaterPK(PHandler, PName, updObjReader.GetString(0, null), true);
						depList.Add(pk);
						pkList.Add(updObjReader.GetString(0, null));
					}

					sql = String.Format("select index_name from all_indexes where upper(owner)='{0}' and upper(table_name)='{1}' and upper(uniqueness)='NONUNIQUE'",
						PHandler.PDataBaseUser.ToUpper(),
						PName.ToUpper());
					foreach (DataRowReader updObjReader in DataBaseFactory.GetResults(PHandler, sql))
					{
						depList.Add(new DBUpdaterIndex(PHandler, PName, updObjReader.GetString(0, null), true));
					}
					sql = String.Format("select index_name from all_indexes where upper(owner)='{0}' and upper(table_name)='{1}' and upper(uniqueness)='UNIQUE'",
						PHandler.PDataBaseUser.ToUpper(),
						PName.ToUpper());
					foreach (DataRowReader updObjReader in DataBaseFactory.GetResults(PHandler, sql))
					{
						if (pkList.Contains(updObjReader.GetString(0, null)))
						{
							//nothing
						}
						else
						{
							DBUpdaterIndex index = new DBUpdaterIndex(PHandler, PName, updObjReader.GetString(0, null), true);
							// Oracle unique indexes are marked unique here because that is the
							// only place the uniqueness is known.
							index.isUnique = true;
							depList.Add(index);
						}
					}
					sql = String.Format("select constraint_name from all_Constraints where upper(owner)='{0}' and upper(table_name)='{1}' and (constraint_type='C' or constraint_type='R')",
						PHandler.PDataBaseUser.ToUpper(),
						PName.ToUpper());
					foreach (DataRowReader updObjReader in DataBaseFactory.GetResults(PHandler, sql))
					{
						depList.Add(new DBUpdaterConstraint(PHandler, PName, updObjReader.GetString(0, null)));
					}
				}
				#endregion Oracle

				// Put into the order SortDropPrio defines, which is the order DropDepends later
				// drops them in.
				depList.Sort(new SortDropPrio());

				// Kept until ResetCachedInfos runs or PDependsDropped is set to true.
				objsOnDB = depList;


				return depList;
			}
		}
		/// <summary>
		/// Drops foreign keys of other tables that point at this table, so that the following DROP
		/// TABLE is not blocked by them.
		/// </summary>
		private void DropFKs()
		{
			String sql = "";

			#region MS SQL
			if (PHandler.PIsMSSql)
			{
				// Finds constraints whose referenced table (rkeyid) is this table; parent_obj is
				// the id of the table that owns each constraint, and its name is looked up next.
				sql = String.Format("select name,parent_obj from sysobjects where id in (select constid from sysforeignkeys where rkeyid in (select id from sysobjects where xtype='U' and name='{1}'))", this.PHandler, this.PTableName);
				foreach (DataRowReader reader in DataBaseFactory.GetResults(PHandler, sql))
				{
					sql = String.Format("select name from sysobjects where id = {0}", reader.GetString(1, null));
					DataRowReader reader2 = DataBaseFactory.GetResult(PHandler, sql, true);
					DBUpdaterFK fk = new DBUpdaterFK(PHandler, reader2.GetString(0, null), reader.GetString(0, null));
					fk.Drop();
				} 
			}
			#endregion MS SQL

			#region Oracle
			if (PHandler.PIsOracle)
			{
				// For each constraint on this table's columns, the second query finds constraints
				// in the same schema whose r_constraint_name refers to it and drops each one by
				// its owning table name.
				sql = String.Format("select constraint_name from all_cons_columns where upper(owner)='{0}' and upper(table_name)='{1}'",
					PHandler.PDataBaseUser.ToUpper(),
					PTableName.ToUpper());
				foreach (DataRowReader reader2 in DataBaseFactory.GetResults(PHandler, sql))
				{
					sql = String.Format("select table_name,constraint_name from all_constraints where upper(owner)='{0}' and upper(r_constraint_name)='{1}'",
						PHandler.PDataBaseUser.ToUpper(),
						reader2.GetString(0, null).ToUpper());
					foreach (DataRowReader reader in DataBaseFactory.GetResults(PHandler, sql))
					{
						DBUpdaterFK fk = new DBUpdaterFK(PHandler, reader.GetString(0, null), reader.GetString(1, null));
						fk.Drop();
					}
				}
			}
			#endregion Oracle
		}
		/// <summary>
		/// liefert eine Liste mit allen Objekten die von diese abhängig sind.
		/// Beispiele Default's, FK's, PK's, Indexe und Trigger   
		/// </summary>
		internal override List<DBUpdaterObject> PDependList
		{
			get
			{
				// The global object count of DBUpdaterBase decides whether the list is still
				// current; for example, a list built while 40 objects were registered is rebuilt
				// once 41 are registered.
				int num = DBUpdaterBase.GetObjectCount(PHandler);

				if (this.depCount != num)
				{
					dependList = null;
				}

				if (dependList == null)
				{
					dependList = new List<DBUpdaterObject>();

					#region add FKs, PKs, Indexes
					//PKs/FKs
					foreach (DBUpdaterObject updObj in DBUpdaterBase.GetObjects(PHandler))
					{
						if (updObj is DBUpdaterKeyObjectBase)
						{
							DBUpdaterKeyObjectBase kobj = (DBUpdaterKeyObjectBase)updObj;
							// Exact, case-sensitive comparison with this table's name.
							if (kobj.PTableName.Equals(PName))
							{
								dependList.Add(updObj);
							}
						}
					}
					#endregion add FKs, PKs, Indexes

					depCount = num;
				}

				return dependList;
			}
		}
		/// <summary>
		/// liefert die "aktuelle" Tabelle. <br/>
		/// Wenn sich nie der Name der Tabelle geändert hat tabelle==temptable.<br/>
		/// falls der Name geändert hat enspricht "temptable", dem Namen der Tabelle bevor der Name geändert wurde.
		/// </summary>
		internal DBUpdaterTable PTargetTable
		{
			get
			{
				// Loaded once from the database under the current name and reused until
				// ResetCachedInfos clears it.
				if (targetTable == null)
				{
					targetTable = new DBUpdaterTable(PHandler, PName, true);
				}
				return targetTable;
			}
			set
			{
				targetTable = value;
				// Clearing created makes the next Create or CheckSchema create the primary key and
				// the Oracle triggers again.
				created = false;
			}
		}
		internal List<DBUpdaterColumn> PColumns
		{
			get { return columns; }
		}
		internal bool PUseTempTable
		{
			get { return useTempTable; }
			set
			{
				// Once true, it stays true through this setter; only RestoreFromTemp resets it.
				if (!useTempTable)
				{
					useTempTable = value;
				}
			}
		}
		#endregion Properties

		#region Methoden UpdateDBTable

		/// <summary>
		/// löscht alle Informationen die aus der Datenbank geholt und gesetzt wurden.
		/// </summary>
		internal void ResetCachedInfos(bool pResetCheckDone=false)
		{
			// Leaves the column list and dependList alone; dependList has its own count-based
			// check.
			targetTable = null;
			indexes = null;
			objsOnDB = null;

			schemaID = -1;
			recCount = -1;

			if (pResetCheckDone) { checkDone = false; }
		}
		/// <summary>
		/// laden der metadatan zur tabelle aus der datenbank
		/// </summary>
		private void LoadFromDB()
		{
			String sql = "";

			#region MS SQL
			if (PHandler.PIsMSSql)
			{
				String dbo = GetDBO();

				sql = String.Format("select id from sysobjects where xtype='U' and name='{0}'", PName);
				DataTable dt = DataBaseFactory.GetDataTableForCmd(PHandler, sql);
				// Runs the same query as the line above and keeps the id of the last row returned,
				// or leaves id unchanged when there is none.
				foreach (DataRowReader reader in DataBaseFactory.GetResults(PHandler, sql))
				{
					id = reader.GetInt64("id", -1);
				}

				String colList = "";
				colList += "name,id,xtype,typestat,xusertype,length,xprec,xscale,colid,cdefault,number";
				colList += ",colorder,status,type,usertype,prec,scale,iscomputed,isoutparam,isnullable,collationid,collation";

				// Ordered by colid so that AddColumn assigns positions in table order when a
				// column brings no position of its own.
				sql = String.Format("select {0} from syscolumns where id = {1} order by colid",
					colList,
					id);
			}
			#endregion MS SQL

			#region Oracle
			if (PHandler.PIsOracle)
			{
				String colList = "";
				colList += "column_name,column_id,data_type,data_length,char_length,char_used,data_precision,data_scale,data_default,nullable,character_set_name";
				// Oracle columns are looked up by upper-cased table name and by owner equal to the
				// connection user.
				sql = String.Format("select {0} from all_tab_columns where upper(table_name)='{2}' and upper(owner)='{1}'",
					colList,
                    PHandler.PDataBaseUser.ToUpper(),
                    PName.ToUpper());


			}
			#endregion Oracle

			DataTable table = DataBaseFactory.GetDataTableForCmd(PHandler, sql);

            foreach (DataRow row in table.Rows)
			{
				// Each catalog row becomes one column object; AddColumn skips a name that is
				// already present.
				DBUpdaterColumn col = new DBUpdaterColumn(PHandler, row);
				AddColumn(col);
			}
		}
		/// <summary>
		/// baut aus den DBUpdaterColumns einen DBUpdaterPK (sofern Columns vorhanden).
		/// </summary>
		internal DBUpdaterPK PKey
		{
			// Returns a primary key already registered for this table through PDependList;
			// otherwise it builds one from every column with a positive PPKIndexPos, in
			// SortIndexPos order, named "PK_" plus PName27, and returns null when no column
			// qualifies.
			get
			{
				#region was bereits vorhanden
				//liefert PK vom DependsList falls vorhanden
				foreach (DBUpdaterObject updObj in PDependList)
				{
					if (updObj is DBUpdaterPK) { return (DBUpdaterPK)updObj; }
				}
				#endregion was bereits vorhanden

				#region PK automatisch erzeugt (aus den columns)
				// Sorts the shared column list in place, so later readers of PColumns see this
				// order.
				columns.Sort(new DBUpdaterColumn.SortIndexPos());

				DBUpdaterPK pk = new DBUpdaterPK(PHandler, PName, "PK_" + PName27);
				bool addedSth = false;
				foreach (DBUpdaterColumn col in PColumns)
				{
					if (col.PPKIndexPos > 0)
					{
						pk.AddKey(new DBUpdaterKeyCol(PName, col.PName));
						addedSth = true;
					}
				}
                if (!addedSth) { return null; }
				#endregion PK automatisch erzeugt (aus den columns)

				return pk;
			}
		}
		/// <summary>
		/// Hinzufügen einer Spalte. Sofern die Spalte schon existiert wird die bereits vorhandene Instanz zurückgegeben.
		/// </summary>
		/// <param name="pColumn"></param>
		/// <returns></returns>
		internal DBUpdaterColumn AddColumn(DBUpdaterColumn pColumn)
		{
			// FindColumn never returns null, so validity of its result tells whether the name is
			// already known; if it is, both objects point at this table but the passed column is
			// not added.
			DBUpdaterColumn col = FindColumn(pColumn.PName);
			if (col.PIsValid) {
				pColumn.PTable = this;
				col.PTable = this;
				return col; 
			}

			if (pColumn != null)
			{
                // A position of zero or less is replaced by the current count; for example, a
                // column added when two are present gets position 2.
                if (!(pColumn.PPos > 0))
                {
                    pColumn.PPos = columns.Count;
                }
				pColumn.PTable = this;
				columns.Add(pColumn);
			}
			return pColumn;
		}
		internal DBUpdaterColumn FindColumn(String pName)
		{
			foreach (DBUpdaterColumn col in PColumns)
			{
				// Names are compared without regard to case.
				if (col.PName.ToLower().Equals(pName.ToLower()))
				{
					return col;
				}
				// On Oracle a lookup for "rowid" also matches a column named "rowid1".
				if (this.PHandler.PIsOracle)
				{
					if (pName.ToLower().Equals("rowid") && col.PName.ToLower().Equals("rowid1")) { return col; }
				}
			}
			// A not-found result is an empty-named placeholder attached to this table, which
			// callers test with PIsValid or Exists.
			DBUpdaterColumn updcol = new DBUpdaterColumn("", SqlDbType.VarChar, false);
			updcol.PTable = this;
			return updcol;
		}
		private String GetDBO(DataBaseHandler pHandler)
		{
			return DataBaseFactory.GetDBO(pHandler);
		}
		private String GetDBO(DataBaseHandler pHandler, bool pMitKlammern)
		{
			return DataBaseFactory.GetDBO(pHandler, pMitKlammern);
		}
		/// <summary>
		/// liefert eine leere DataTable aufgrund der Spalten-Informationen
		/// </summary>
		/// <returns>
		/// DataTable
		/// </returns>
		internal System.Data.DataTable GetDataTable()
		{
			DataTable dt = new DataTable(PName);

			// Sorts with the column class's own comparison, which can differ from the SortIndexPos
			// order used elsewhere.
			PColumns.Sort();

			foreach (DBUpdaterColumn col in PColumns)
			{
				dt.Columns.Add(new System.Data.DataColumn(col.PName, GetNetType(col.PSqlType)));
			}

			return dt;
		}
		private SqlDbType GetDBType(Type pType)
		{
			// Maps a CLR type to SqlDbType in two steps: the type name is converted to a DbType
			// member, and SqlParameter translates that into its SqlDbType. For example, Int32
			// becomes DbType.Int32 and then SqlDbType.Int.
			System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter();
			System.ComponentModel.TypeConverter tc = System.ComponentModel.TypeDescriptor.GetConverter(parameter.DbType);
			// Both branches convert the type's name the same way; only the second catches a name
			// that is not a DbType member, leaving the parameter at its default type.
			if (tc.CanConvertFrom(pType))
			{
				parameter.DbType = (System.Data.DbType)tc.ConvertFrom(pType.Name);
			}
			else
			{
				try
				{
					parameter.DbType = (System.Data.DbType)tc.ConvertFrom(pType.Name);
				}
				catch (Exception ex)
				{
					string mes = ex.Message ?? ""; //nur fürs debuggen so rein
				}
			}

			return parameter.SqlDbType;
		}
		private Type GetNetType(SqlDbType pSqlType)
		{
			// Rebuilt on every call by walking all DbType names that also name a System type, such
			// as Int32, and mapping the resulting SqlDbType back to that type; names like
			// AnsiString have no System type and drop out.
			Dictionary<SqlDbType, Type> dict = new Dictionary<SqlDbType, Type>();
			foreach (string name in Enum.GetNames(typeof(DbType)))
			{
				Type sqltype = Type.GetType("System." + name, false);
				// A type that SqlClient cannot map (SByte, UInt16, ...) would land on the default
				// NVarChar, so it is skipped.
				if (sqltype == null || new System.Data.SqlClient.SqlParameter("p", GetDBType(sqltype)).DbType.ToString() != name) { continue; }
				// If two CLR types map to the same SqlDbType, the one enumerated later wins.
				dict[GetDBType(sqltype)] = sqltype;
			}

			if (dict.ContainsKey(pSqlType)) { return dict[pSqlType]; }

			// Any SqlDbType not in the map becomes a string column.
			return typeof(String);
		}
		/// <summary>
		/// drop und create der Tabelle, und danach restore der daten vom Temp-Table
		/// </summary>
		internal DBUpdaterStatus ReCreate()
		{
			Log(String.Format("Recreate Table: {0}", PName));
			foreach (DBUpdaterColumn col in PColumns)
			{
				// Columns that are not renames and are not yet on the live table are added first.
				if (!StringHandler.IsFilled(col.PNameOld))
				{
                    if (!PTargetTable.FindColumn(col.PName).Exists())
                    {
                        col.Create();
                    }
				}
			}

			// On Oracle, live columns whose type contains "long", for example LONG, are changed to
			// CLOB before the data is copied.
			if (this.PHandler.PIsOracle)
			{
				//wenn die spalte diesen typ bereits hat ....
				foreach (DBUpdaterColumn col in PColumns)
				{
					DBUpdaterColumn colTarget = PTargetTable.FindColumn(col.PName);
					if (colTarget.PTargetOracleType.ToLower().Contains("long"))
					{
						String sql = String.Format("ALTER TABLE {0}{1} modify {2} CLOB", GetDBO(), PName, col.PName);
						ExecuteCommand(sql);
					}
				}
			}

			#region ?just a test
			// Each column that does not allow null gets SetDefaultValue(false) before the table is
			// copied and rebuilt.
			foreach (DBUpdaterColumn col in PColumns)
			{
			    if (!col.PAllowNull)
			    {
					col.SetDefaultValue(false);
			    }
			}
			#endregion ?just a test

			#region das alte Erstellungs-handling (geht nicht bei neuen spalten)
			// The order matters: the rows are copied into the temp table, the table and its
			// dependents are dropped, the table is created from PColumns, and the rows are copied
			// back; if Create fails, the rows exist only in the temp table.
			CreateTemp();

			Drop();
            Create();
			return RestoreFromTemp();
			#endregion das alte Erstellungs-handling (geht nicht bei neuen spalten)
		}
		/// <summary>
		/// erstellt (falls gefüllt) einen namens-gleichen Temp-Table wie die Tabelle selber. <br/>
		/// Desweiteren werden die Daten aus der Tabelle in den Temp-Table kopiert
		/// </summary>
		internal DBUpdaterStatus CreateTemp()
		{
			String sql = "";
			try
			{
				// SQL Server uses a local temporary table named "#temp", Oracle a regular table
				// named "temptemp"; the Drop call that follows removes a leftover table of that
				// name.
				String tableName = "#temp";
				if (this.PHandler.PIsOracle) { tableName = "temptemp"; }
				temp = new DBUpdaterTable(PHandler, tableName);
				temp.Drop();
				// The temp table takes the live table's columns, so the copy selects exactly the
				// columns that exist in the database now.
				temp.PColumns.AddRange(PTargetTable.PColumns);

				StringBuilder columnList = new StringBuilder();
				temp.PColumns.Sort();
				foreach (DBUpdaterColumn col in temp.PColumns)
				{
					columnList.Append(col.PName);
					columnList.Append(",");
				}
				String selCols = columnList.ToString().TrimEnd(',');

				#region check Cols
				// Live columns with no wanted counterpart, matched by name or old name, are
				// cloned, flagged PMissingOnSource and added to this table so the rebuilt table
				// keeps them. For example, with live columns A, B, X and wanted A, B, column X is
				// added. RestoreFromTemp removes these clones from the list again.
				foreach (DBUpdaterColumn col in temp.PColumns)
				{
					String tempName = col.PName.ToLower();
					bool exists = false;
					foreach (DBUpdaterColumn col2 in PColumns)
					{
						if (col2.PName.ToLower().Equals(tempName) || col2.PNameOrNameOld.ToLower().Equals(tempName))
						{
							exists = true;
							break;
						}
						if (this.PHandler.PIsOracle)
						{
							if (col2.PName.ToLower().Equals("rowid") && tempName.Equals("rowid1")) { exists = true; break; }
						}
					}
					if (!exists)
					{
						LoggerIG.Info(this, "Column: '{0}' exists on target-table: {1} but not on source-table and will be keeped on target-table(temp-table)!!", col.PName, this.PTableName);
						DBUpdaterColumn colClone = col.Clone();
						colClone.PMissingOnSource = true;
						AddColumn(colClone);
					}
				}
				#endregion check Cols

				// With no rows nothing is copied, so the temp table is never created and
				// RestoreFromTemp skips its insert.
				if (PRowCount <= 0) { return new DBUpdaterStatus(); }

				#region MS SQL
				if (this.PHandler.PIsMSSql)
				{
					// SELECT INTO creates the temp table and fills it in one statement; Oracle
					// does the same with CREATE TABLE AS SELECT.
					sql = String.Format("SELECT {0} INTO {1}{2} FROM {1}{3}", selCols, GetDBO(), temp.PName, PName);
				}
				#endregion MS SQL

				#region Oracle
				if (this.PHandler.PIsOracle)
				{
					sql = String.Format("Create table {0} as select {1} from {2}", temp.PName, selCols, PName);
				}
				#endregion Oracle

				LoggerIG.Info(this, "Create: ", tableName);
				DataBaseFactory.ExecuteCommand(PHandler, sql);
			}
			catch (Exception ex)
			{
				// The rethrown message carries the table name and the failing SQL.
				throw new Exception(String.Format("Table: {0} Code: {1}\n\n{2}", PName, sql, ex.ToString()));
			}
			finally
			{
				// Clears the caches of both tables so later row counts and catalog reads see the
				// new copy.
				ResetCachedInfos();
				temp.ResetCachedInfos();
			}
			return new DBUpdaterStatus();
		}
		internal DBUpdaterStatus RestoreFromTemp()
		{
			String sql = "";
			try
			{
				// An early return still runs the finally block, which removes the PMissingOnSource
				// clones and turns useTempTable off.
				if (temp == null || temp.PRowCount <= 0) { return new DBUpdaterStatus(); }
				temp.PColumns.Sort();
				StringBuilder tempCols = new StringBuilder();
				StringBuilder colList = new StringBuilder();
				foreach (DBUpdaterColumn col in temp.PColumns)
				{
					String tempName = col.PName.ToLower();
					// Timestamp columns and rowid1 are left out of the copy; the server fills
					// timestamp values, and rowid1 is filled by the Oracle trigger from
					// CreateRowIDTrigger.
					if (col.PSqlType == SqlDbType.Timestamp || tempName.Equals("rowid1"))
					{
						continue;
					} 
					bool exists = false;
					foreach (DBUpdaterColumn col2 in columns)
					{
						// Pairs each temp column with a wanted column of the same name or old
						// name; for example, temp column OLDNR with wanted column NR whose old
						// name is OLDNR adds OLDNR to the select list and NR to the insert list at
						// the same position.
						if (col2.PName.ToLower().Equals(tempName) || col2.PNameOld.ToLower().Equals(tempName))
						{
							tempCols.Append(col.PName);
							tempCols.Append(",");
							colList.Append(col2.PName);
							colList.Append(",");
							exists = true;
							break;
						}
					}
					if (!exists)
					{
						LoggerIG.Info(this, "On moving content from Temp-table to table: {0} - Column {1} not found on source-table and therefore ignored/deleted on target-table!!", this.PTableName, col.PName);
					}
				}
				String selCols = tempCols.ToString().TrimEnd(',');
				String insCols = colList.ToString().TrimEnd(',');

				sql = String.Format("INSERT INTO {0}{1} ( {2} ) SELECT {3} FROM {0}{4}",
					GetDBO(),
					PName,
					insCols,
					selCols,
					temp.PName);

			    LoggerIG.Info(this, "Move: '{0}'->'{1}'", this.temp.PName, this.PName);
				ExecuteCommand(sql);

				foreach (DBUpdaterColumn col in PColumns)
				{
					// Rename markers are cleared after a successful copy so the next check does
					// not apply the rename again.
					col.SetRename("");
				}
			}
			catch (Exception ex)
			{
				// Clearing temp on failure keeps the finally block from dropping the temp table.
				temp = null;
				throw new Exception(String.Format("Table: {0} Code: {1}\n\n{2}", PName, sql, ex.ToString()));
			}
			finally
			{
			    // Iterates over a copy because matching columns are removed from the list inside
			    // the loop.
			    foreach (DBUpdaterColumn col in new List<DBUpdaterColumn>(columns))
			    {
			        if (col.PMissingOnSource)
                    { 
                        columns.Remove(col);
                    }
			    }
				if (temp != null)
				{
					// Skipped when the insert fails, because the catch block clears temp, so the
					// temporary table and its data are kept in that case.
					temp.Drop();

					temp = null;
				}
            	ResetCachedInfos();
                // Written to the field because the PUseTempTable setter cannot switch the flag
                // off.
                this.useTempTable = false;
			}
			return new DBUpdaterStatus();
		}
		/// <summary>
		/// drop der richtigen Tabelle ( tablename ). Es wird nie ein temp-table gedroped!
		/// </summary>
		internal override DBUpdaterStatus Drop()
		{
			// Does nothing when the table is absent; otherwise it drops foreign keys from other
			// tables first, then this table's dependents, then the table itself.
			if (Exists())
			{
                created = false;
				DropFKs();
				DropDepends();

				String sql = String.Format("DROP TABLE {0}{1}", GetDBO(PHandler), PName);
				LoggerIG.Info(this, "Drop: " + PName, LoggerIG.Priority.INFO);
				ExecuteCommand(sql);

				// Passing true also clears checkDone, so the next CheckSchema does the full check
				// again.
				ResetCachedInfos(true);
			}
			return new DBUpdaterStatus();
		}
		/// <summary>
		/// ruft auf alle "DBUpdaterObject" (dependObjects) die ein Drop-Methode has diese Methode auf.
		/// </summary>
		protected override void DropDepends()
		{
			// Runs the base dependent drop before the objects read from the catalog.
			base.DropDepends();

			foreach (DBUpdaterObject depobj in PDependListFromDB)
			{
			    if (depobj is DBUpdaterTrigger)
			    {
					DBUpdaterTrigger tr = (DBUpdaterTrigger)depobj;
					// Triggers of type Diverse_Trg are not dropped; they are only registered once
					// by name with DBUpdaterBase.
					if (tr.PTyp == DBUpdaterTrigger.TriggerTyp.Diverse_Trg)
					{
						if (! DBUpdaterBase.FindTrigger(this.PHandler, tr.PName).PIsValid)
						{
							DBUpdaterBase.AddObject(this.PHandler, tr);
						}
					    continue; // weil muss für jede Table auf dem DB vorhanden sein
					}
			    }
				try
				{
					depobj.Drop();
                    // Clearing the cache sets objsOnDB to null but does not change the list this
                    // loop is walking, so all entries are still visited.
                    this.ResetCachedInfos();
				}
				catch (Exception ex)
				{
					// A failed drop is logged and the loop goes on with the next object.
					LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
				}
			}
		}

		internal DBUpdaterStatus RecreateDepends(DataBaseHandler pHandler)
		{
			DBUpdaterStatus status = new DBUpdaterStatus();

			// A transaction is opened only when none is running, and only that transaction is
			// committed or rolled back here.
			bool ownTransaction = !pHandler.PHasTransaction;
			if (ownTransaction)
			{
				pHandler.BeginTransaction();
			}
			try
			{
				// Run inside the transaction opened above, if one was opened here.
				status = RecreateDepends();
				if (ownTransaction) { pHandler.Commit(); }
			}
			catch (Exception)
			{
				if (ownTransaction) { pHandler.Rollback(); }
				throw;
			}

			return status;
		}

		/// <summary>
		/// löschen und erstellen der / von abhängigen Objekten wie Trigger und PKs...
		/// </summary>
		internal DBUpdaterStatus RecreateDepends()
		{
            // Dependents are dropped first, then both flags are cleared so that CheckSchema cannot
            // return early and rebuilds what is missing.
            DropDepends();
			PNeverDoSchemaUpdate = false;
			checkDone = false;
			return CheckSchema();
		}

		/// <summary>
		/// Global object count at the time dependList was built; PDependList rebuilds the list when
		/// the count differs.
		/// </summary>
		private int depCount = 0;
		private List<DBUpdaterObject> dependList = null;
		/// <summary>
		/// liefert die Anzahl der Zeilen in der Tabelle
		/// </summary>
		/// <returns>
		/// 0, falls die Tabelle nicht vorhanden ist
		/// sonst Anzahl Zeilen
		/// </returns>
		internal int GetRowCount()
		{
            // Cached until ResetCachedInfos; a missing table counts as 0 rows, and a query that
            // fails throws.
            if (recCount < 0)
            {
                // Set to zero before the existence check, so a missing table counts as zero rows.
                recCount = 0;
                if (Exists())
                {
                    String sql = "";

                    sql = String.Format("Select Count(*) From {0}{1}", GetDBO(PHandler), this.PName);

                    try
                    {
                        DataRowReader reader = DataBaseFactory.GetResult(PHandler, sql);

                        if (reader.PHasRow)
                        {
                            recCount = reader.GetInt32(0, 0);
                        }
                    }
                    catch
                    {
                        // Put back to -1 so the next call queries again instead of returning a
                        // stale value.
                        recCount = -1;
                        throw;
                    }	// end of try-catch
                }
            }

			return recCount;
		}
		
		/// <summary>
		/// Keeps PK and trigger creation to one run until Drop or the PTargetTable setter clears
		/// it.
		/// </summary>
		private bool created = false;
		/// <summary>
		/// erstellt die Tabelle, inkl. der Spalten und PKs
		/// </summary>
		internal override DBUpdaterStatus Create()
		{
			// Returns without work when there are no columns, schema updates are off, or the table
			// already exists.
			if (columns.Count <= 0 || PNeverDoSchemaUpdate || Exists()) { return new DBUpdaterStatus(); }

			created = false;

			ResetCachedInfos();

			StringBuilder sb = new StringBuilder();
            // SQL Server brackets the table name; Oracle uses it unquoted.
            if (this.PHandler.PIsMSSql) { sb.AppendFormat("CREATE TABLE {0}[{1}] (", GetDBO(), PName); }
			if (this.PHandler.PIsOracle) { sb.AppendFormat("CREATE TABLE {0} (", PName); }

			columns.Sort();
			foreach (DBUpdaterColumn col in columns)
			{
				sb.AppendFormat("{0},\r\n", col.GetColumnDefinition());
			}

			// Trim removes the last line break and TrimEnd the final comma; for example "CREATE
			// TABLE [T] (A int,\r\nB int,\r\n" becomes "CREATE TABLE [T] (A int,\r\nB int)".
			String sql = sb.ToString().Trim().TrimEnd(',') + ")";

			LoggerIG.Info(this, "Create: " + PName, LoggerIG.Priority.INFO);
			ExecuteCommand(sql);

		    // created was cleared above, so the primary key and the Oracle triggers are always set
		    // up after a successful CREATE.
		    if (!created)
		    {
                CreatePK();
				CreateRowIDTrigger();
				CreateIncrTrigger();
		    }
			created = true;
            
			// Caches are cleared again so that schema id, indexes and dependents are read from the
			// new table.
			ResetCachedInfos();

			return new DBUpdaterStatus();
		}

		internal DBUpdaterStatus CheckSchema(DataBaseHandler pHandler)
		{
			return CheckSchema(pHandler, false);
		}

		internal DBUpdaterStatus CheckSchema(DataBaseHandler pHandler, bool pForce)
		{
			DBUpdaterStatus status = new DBUpdaterStatus();
			// As in RecreateDepends, a transaction is opened, committed and rolled back here only
			// when none is running.
			bool ownTransaction = !pHandler.PHasTransaction;
			try
			{
				if (ownTransaction)
				{
					pHandler.BeginTransaction();
				}
				status = CheckSchema();
				if (ownTransaction) { pHandler.Commit(); }
			}
			catch (Exception)
			{
				if (ownTransaction) { pHandler.Rollback(); }
				throw;
			}
			return status;
		}

		internal override DBUpdaterStatus CheckSchema()
		{
			return CheckSchema(false);
		}

		internal DBUpdaterStatus CheckSchema(bool pForce)
		{
			// A missing table always forces a full check, whatever checkDone says.
			if (!Exists()) { checkDone = false; }

			if ( checkDone ) { return new DBUpdaterStatus(); }
			// Forcing clears PNeverDoSchemaUpdate for good, not only for this call.
			if (pForce) { PNeverDoSchemaUpdate = false; }
			if (PNeverDoSchemaUpdate && !pForce) { return new DBUpdaterStatus(); }

			PEnsureUpdate = true;

			#region dev-msg
			if (Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsNorrolixDeveloper)
			{
				LoggerIG.Info(this, "CheckSchema for Table: " + PName, LoggerIG.Priority.INFO);
			}
			#endregion dev-msg

			// Changes made during the check are committed or rolled back through this holder.
			DBHandlerHolder holder = new DBHandlerHolder(PHandler, null);
			holder.EnsureTransaction();
			try
			{
				// Triggers are disabled while the table changes and enabled again in the finally
				// block, even on failure.
				DisableTriggers(true);

				if (Exists())
				{
					// With the temp-table flag set, the table is rebuilt with its data; otherwise
					// each column is checked in place.
					if (PUseTempTable)
					{
						ReCreate();
					}
					else
					{
						// Walks a copy of the list, so the loop is unaffected if the column list
						// changes during a column check.
						foreach (DBUpdaterColumn col in new List<DBUpdaterColumn>(columns))
						{
							// Each wanted column is compared with the live column of the same
							// name, or with the empty placeholder when the live table lacks it.
							col.CheckSchema(PTargetTable.FindColumn(col.PName));
						}

					}

				    if (!created)
				    {
                        CreatePK();
						CreateRowIDTrigger();
						CreateIncrTrigger();
				    }
					created = true;
				}
				else
				{
					Create();
				}


				holder.Commit();
			}
			catch (Exception ex)
			{
				holder.RollBack();

			    if (Ch.Norrolix.Windows.Common.NorrolixDevCheck.PIsNorrolixDeveloper)
			    {
				    LoggerIG.ErrorEx(this, ex, LoggerIG.Priority.ERROR);
			    }
			    throw ex;
            }
			finally
			{
				DisableTriggers(false);

				// Marks the check as done even when it failed.
				checkDone = true;
			}

			return new DBUpdaterStatus();
		}

		#region Trigger
		public void DisableTriggers(bool pDisable)
		{
			IGColNameBase.Ver_Upd_Log verLog = new IGColNameBase.Ver_Upd_Log();
			IGColNameBase.Ver_Upd_Info verInfo = new IGColNameBase.Ver_Upd_Info();
			// The two tables named by Ver_Upd_Log and Ver_Upd_Info are never touched.
			if (PTableName.Equals(verLog._TableName) || this.PTableName.Equals(verInfo._TableName))
			{
				return;
			}

			if (! Exists()) { return; }

			try
			{
				string contest = " DISABLE ";
				if (!pDisable)
				{
					contest = " ENABLE ";
				}
				// SQL Server takes "DISABLE TRIGGER ALL", Oracle "DISABLE ALL TRIGGERS"; a failure
				// is only logged at debug level.
				if (PHandler.PIsMSSql)
				{
					this.ExecuteCommand(String.Format("ALTER TABLE {0}{1} {2} TRIGGER ALL", GetDBO(PHandler), PName, contest));
				}
				else
				{
					this.ExecuteCommand(String.Format("ALTER TABLE {0}{1} {2} ALL TRIGGERS", GetDBO(PHandler), PName, contest));
				}
			}
			catch (Exception ex)
			{
				LoggerIG.DebugEx(this, ex, LoggerIG.Priority.DEBUG);
			}

		}

		#endregion Trigger

		#region RenamedColumn
		internal void RenamedColumn(String pName, String pOldName)
		{
            RenamedColumn(pName, pOldName, false);
		}

        internal void RenamedColumn(String pName, String pOldName, bool pUseTempTable)
        {
            // Only the first column with a matching name, compared without case, is marked, and
            // checkDone is cleared only when such a column is found.
            foreach (DBUpdaterColumn col in columns)
            {
                if (col.PName.ToLower().Equals(pName.ToLower()))
                {
                    col.SetRename(pOldName);
                    checkDone = false;
                    break;
                }
            }

            PEnsureUpdate = true;
            // Can switch the temp-table rebuild on but never off, because of the PUseTempTable
            // setter.
            PUseTempTable = pUseTempTable;
        }
		#endregion RenamedColumn

		#region Rename Table
		internal DBUpdaterStatus Rename(String pOldName)
		{
            // The table is first created or updated under its new name, then the table under the
            // old name is used as the temp source.
            CheckSchema();

            #region temp_table loeschen
            temp = new DBUpdaterTable(PHandler, pOldName, true);
            if (temp.Exists())
            {
                // Copies the old table's rows into matching columns of this table and drops the
                // old table afterwards.
                RestoreFromTemp();
            }
            #endregion temp_table loeschen

            return new DBUpdaterStatus();
		}

		#endregion Rename Table

		#region DropColumn
		/// <summary>
		/// Spalte von der Tabelle löschen
		/// </summary>
		/// <param name="pColumn"></param>
		/// <returns></returns>
		internal DBUpdaterStatus DropColumn(DBUpdaterColumn pColumn)
		{
			if (Exists())
			{
				pColumn.Drop();
			}
			return new DBUpdaterStatus();
		}
		internal DBUpdaterStatus DropColumn(String pColumn)
		{
			if (Exists())
			{
				// The column object is built from the name alone just to drop it.
				DBUpdaterColumn col = new DBUpdaterColumn(PHandler, this, pColumn);
				col.Drop();
			}
			return new DBUpdaterStatus();
		}
		#endregion DropColumn

		#region AlterColumn
		internal DBUpdaterStatus AlterColumn(DBUpdaterColumn pColumn)
		{
			if (Exists())
			{
                pColumn.AlterColumn( true );
			}
			return new DBUpdaterStatus();
		}
		internal DBUpdaterStatus AlterTable()
		{
			if (columns.Count <= 0 || PNeverDoSchemaUpdate ) { return new DBUpdaterStatus(); }

			StringBuilder sb = new StringBuilder();

			// Builds one statement that lists every column in SortIndexPos order inside MODIFY (
			// ... ).
			columns.Sort(new DBUpdaterColumn.SortIndexPos());
			foreach (DBUpdaterColumn col in columns)
			{
				if (sb.Length <= 0)
				{
					sb.AppendFormat("ALTER TABLE {0}{1} MODIFY (",GetDBO(PHandler), PName);
				}
				sb.AppendFormat("{0}, ", col.GetColumnDefinition());
			}

			// The trailing ", " is trimmed before the closing bracket is added.
			String sql = sb.ToString().Trim().TrimEnd(',') + ")";

			LoggerIG.Info(this, "Alter: " + PName, LoggerIG.Priority.INFO);
			ExecuteCommand(sql);

			return new DBUpdaterStatus();
		}
		#endregion AlterColumn

		#region Create PK
		internal DBUpdaterStatus CreatePK()
		{
			if (PNeverDoSchemaUpdate) { return new DBUpdaterStatus(); }

			// A primary key already registered for the table is preferred over one built from the
			// columns.
			DBUpdaterPK pk = PKey;

			if (pk == null || pk.PKeys.Count <= 0) { return new DBUpdaterStatus(); }

			// Creating or updating the key is left to the key object's own CheckSchema.
			pk.CheckSchema();

			return new DBUpdaterStatus();
		}
		#endregion Create PK

		#region erstellen der Speziellen ORACLE-TRigger

		#region erstellen der SequenceObjektes ( NRormerweise NRTableName_SEQ + TableName_TR1) für die ROWID-Spalte
		internal DBUpdaterStatus CreateRowIDTrigger()
		{
			// Runs only on Oracle and only for a table with a rowid column, which FindColumn also
			// matches as rowid1.
			if (PNeverDoSchemaUpdate || !PHandler.PIsOracle) { return new DBUpdaterStatus(); }

			DBUpdaterColumn col = FindColumn("rowid");
			if (!col.PIsValid) { return new DBUpdaterStatus(); }

			#region temp
			// One sequence named ROWID_SEQ is shared by all tables; it is registered with the
			// first table's key column only when it is not yet known.
			DBUpdaterSequence seq = DBUpdaterBase.FindSequence(PHandler, "ROWID_SEQ");
			if (!seq.PIsValid)
			{
				seq = new DBUpdaterSequence(PHandler, PName, "ROWID_SEQ", DBUpdaterSequence.SeqTyp.RowID_Seq);
				seq.AddKey(new DBUpdaterKeyCol(PName, col.PName));
				DBUpdaterBase.AddObject(PHandler, seq);
			}
			seq.PNeverDoSchemaUpdate = false;
			seq.CheckSchema();

			// Trigger name is PName26 with "_TR1" appended, upper-cased.
			String trName = (PName26 + "_TR1").ToUpper();

			DBUpdaterTrigger trg = DBUpdaterBase.FindTrigger(PHandler, trName);
			if (!trg.PIsValid)
			{
				trg = new DBUpdaterTrigger(PHandler, PTableName, trName, DBUpdaterTrigger.TriggerTyp.RowID_Trg);
				StringBuilder pSql = new StringBuilder();
				pSql.AppendLine("CREATE OR REPLACE TRIGGER " + GetDBO() + trg.PName);
				pSql.AppendLine(String.Format("BEFORE INSERT OR UPDATE ON {0}", PName ));
				pSql.AppendLine("FOR EACH ROW");
				pSql.AppendLine("DECLARE NEXT_NR VARCHAR2 (30);");
				pSql.AppendLine("BEGIN");
				pSql.AppendLine("SELECT TO_CHAR(ROWID_SEQ.NEXTVAL) INTO NEXT_NR FROM DUAL;");
				// Before each insert or update, the next sequence value is written as text into
				// ROWID1.
				pSql.AppendLine(":NEW.ROWID1 := NEXT_NR;");
				pSql.AppendLine("END;");

				trg.PCode = pSql.ToString();
				DBUpdaterBase.AddObject(PHandler, trg);
			}
			trg.PNeverDoSchemaUpdate = false;
			trg.CheckSchema();
			#endregion temp

			return new DBUpdaterStatus();
		}
		#endregion erstellen der SequenceObjektes ( NRormerweise NRTableName_SEQ + TableName_TR1) für die ROWID-Spalte
		internal DBUpdaterStatus CreateIncrTrigger()
		{
			if (PNeverDoSchemaUpdate || !PHandler.PIsOracle) { return new DBUpdaterStatus(); }

			// Handles only the first column with PIncrement set, because the loop breaks after it.
			foreach (DBUpdaterColumn col in PColumns)
			{
				if (!col.PIncrement) { continue; }
				DBUpdaterSequence seq = new DBUpdaterSequence(PHandler, "", String.Format("{0}_{1}_SEQ", PName, col.PName), DBUpdaterSequence.SeqTyp.Incr_Seq);
				// Drops the sequence named after table and column, for example T_ID_SEQ for table
				// T with column ID, before the table-wide sequence below is ensured.
				seq.Drop(true);

				String seqName = String.Format("{0}_SEQ", PName26).ToUpper();
				DBUpdaterSequence seqNew = DBUpdaterBase.FindSequence(PHandler, seqName);
				if (!seqNew.PIsValid)
				{
					seqNew = new DBUpdaterSequence(PHandler, this.PName, seqName, DBUpdaterSequence.SeqTyp.Incr_Seq);
					seqNew.AddKey(new DBUpdaterKeyCol(PName, col.PName));
					DBUpdaterBase.AddObject(PHandler, seqNew);
				}
				seqNew.PNeverDoSchemaUpdate = false;
				seqNew.CheckSchema();

				// A trigger named like the table itself is dropped before the "_INC" trigger is
				// set up.
				DBUpdaterTrigger trg = new DBUpdaterTrigger(PHandler, "", PName);
				trg.Drop();


				String trName = String.Format("{0}_INC", PName26).ToUpper();

				DBUpdaterTrigger trgNew = DBUpdaterBase.FindTrigger(PHandler, trName);
				if (!trgNew.PIsValid)
				{
					trgNew = new DBUpdaterTrigger(PHandler, this.PTableName, trName, DBUpdaterTrigger.TriggerTyp.Incr_Trg);
					StringBuilder pSql = new StringBuilder();
					pSql.AppendLine("CREATE OR REPLACE TRIGGER " + GetDBO() + trgNew.PName);
					pSql.AppendLine(String.Format("BEFORE INSERT ON {0}", PName.ToUpper()));
					pSql.AppendLine("FOR EACH ROW");
					pSql.AppendLine("BEGIN");
					// Before each insert, the column gets the next value of the table's sequence.
					pSql.AppendLine(String.Format("SELECT {0}.NEXTVAL INTO :NEW.{1} FROM DUAL;", seqNew.PName.ToUpper(), col.PName.ToUpper()));
					pSql.AppendLine("END;");

					trgNew.PCode = pSql.ToString();
					DBUpdaterBase.AddObject(PHandler, trgNew);
				}
				trgNew.PNeverDoSchemaUpdate = false;
				trgNew.CheckSchema();

				break;
			}

			return new DBUpdaterStatus();
		}
		#endregion erstellen der Speziellen ORACLE-TRigger

		#region param (Variabeln) für INSERT, UPDATE, (DELETE) Anweisung setzen

		/// <summary>
		/// Holds one value for the INSERT, UPDATE or DELETE builders: either a column value, which
		/// can go in as a parameter or as literal SQL text, or a named parameter for the WHERE
		/// clause.
		/// </summary>
		internal class ParamInfo
		{
			internal ParamInfo(DBUpdaterColumn pColumn, object pValue, bool pUseAsParam)
				: this(null, "", pColumn, pValue, pUseAsParam, false)
			{
			}
			internal ParamInfo(DataBaseHandler pHandler, string pParamName, object pValue)
				: this(pHandler, pParamName, null, pValue, true, true)
			{
			}
			private DBUpdaterColumn column = null;
			private DataBaseHandler handler = null;
			private String paramName = "";
			private object value = "";
			private bool allowNull = true;
			private bool useAsParam = false;
			//ist parameter fuer where 
			private bool isWhereParam = false;

			private System.Data.IDbDataParameter param = null;
			private ParamInfo(DataBaseHandler pHandler, string pParamName, DBUpdaterColumn pColumn, object pValue, bool pUseAsParam, bool pIsWhereParam)
			{
				handler = pHandler;
				paramName = pParamName;
				column = pColumn;
				// Without an explicit name, the parameter is named after its column.
				if (!StringHandler.IsFilled(paramName) && StringHandler.IsFilled(column)) { paramName = column.PName; }
				if (column != null)
				{
					// A column's handler and nullability take precedence over the constructor
					// arguments.
					handler = column.PHandler;
					allowNull = column.PAllowNull;
				}
				value = pValue;
				useAsParam = pUseAsParam;
				isWhereParam = pIsWhereParam;
				// A WHERE parameter is always bound as a parameter.
				if (isWhereParam) { useAsParam = true; }
			}
			/// <summary>
			/// liefert die entsprechende Spalte zum Wert des ParamInfos
			/// </summary>
			/// <returns></returns>
			internal DBUpdaterColumn PColumn
			{
				get { return this.column; }
			}
			internal object PValue
			{
				get { return value; }
			}
			/// <summary>
			/// liefert ob ein SQL-Parameter verwendet werden soll oder den String as it is
			/// </summary>
			/// <returns></returns>
			internal bool PUseAsParameter
			{
				get 
				{
					if (useAsParam)
					{
						// Any exception during the check is ignored and the stored flag is
						// returned.
						try
						{
							// A value that is just a function call without arguments, such as
							// getdate(), goes into the SQL text instead of being bound.
							if (StringHandler.IsFilled(this.PValue) && System.Text.RegularExpressions.Regex.IsMatch(this.PValue.ToString(), @"^\w+\(\)$")) { return false; }
						}
						catch
						{ }
					}
					return useAsParam;
				}
			}
			internal bool PIsWhereParameter
			{
				get { return isWhereParam; }
			}
			/// <summary>
			/// fügt den Parameter zum gegebnen IDbCommand hinzu falls dieser noch nicht
			/// zugefügt wurde
			/// </summary>
			/// <param name="pCommand"></param>
			/// <returns></returns>
			internal System.Data.IDbDataParameter AddParameter(System.Data.IDbCommand pCommand)
			{
				// The parameter is created once and cached, so a ParamInfo adds itself to only one
				// command; ClearParamInfos after each execution keeps that from mattering.
				if (param == null && this.PUseAsParameter)
				{
					param = DataBaseFactory.AddParameter(pCommand, handler, paramName, this.PValue, allowNull);
				}
				return param;
			}
			/// <summary>
			/// /liefert den Parameternamen falls PUseParameter true && null && selber einen aufbauen 
			/// ansonsten wird PValue.ToString zurückgegeben
			/// </summary>
			internal string PSqlValue
			{
				get
				{
					// For a bound value this returns its parameter name; before AddParameter ran,
					// a throw-away command is used just to learn the name the factory would give.
					if (this.PUseAsParameter)
					{
						if (param == null)
						{
							System.Data.IDbCommand command = DataBaseFactory.CreateTextCommand(handler, "");
							return DataBaseFactory.AddParameter(command, handler, paramName, this.PValue, allowNull).ParameterName;
						}
						else
                        { return param.ParameterName; }
					}
					// A value not bound as a parameter is put into the SQL as its ToString text.
					return this.PValue.ToString();
				}
			}
		}

		/// <summary>
		/// setzt einen Parameter für die Verwendung im INSERT/UPDATE/(DELETE)
		/// </summary>
		/// <param name="pColName"></param>
		/// <param name="pValue"></param>
		internal void SetParam(String pColName, object pValue)
		{
			SetParam(pColName, pValue, true);
		}
		internal void SetParam(String pColName, object pValue, bool pUseParameter)
		{
			// An unknown column name yields the empty-named placeholder column, which is stored as
			// it is.
			DBUpdaterColumn col = FindColumn(pColName);
			SetParam(col, pValue, pUseParameter);
		}
		internal void SetParam(DBUpdaterColumn pCol, object pValue)
		{
			SetParam(pCol, pValue, true);
		}
		internal void SetParam(DBUpdaterColumn pCol, object pValue, bool pUseParameter)
		{
			paramInfos.Add(new ParamInfo(pCol, pValue, pUseParameter));
		}

		/// <summary>
		/// fügt einen Parameter für die Where-klausel hinzu
		/// </summary>
		/// <param name="pParamName"></param>
		/// <param name="pValue"></param>
		internal void SetParamWhere(string pParamName, object pValue)
		{
			// The name must match the placeholder the caller later writes into the WHERE text.
			paramInfos.Add(new ParamInfo(this.PHandler, pParamName, pValue));
		}

		/// <summary>
		/// führt die INSERT-Anweisung ausgehend der gesetzten Paramter aus.
		/// </summary>
		/// <returns></returns>
		internal DBUpdaterStatus InsertParam()
		{
			if (!Exists())
			{
				Create();
			}

			// Still missing after Create, for example when no columns are defined, the call
			// returns without inserting.
			if (!Exists())
			{
				return new DBUpdaterStatus();
			}

			String sql = "";

			System.Data.IDbCommand command = null;
			try
			{
				if ((PHandler.PIsMSSql || PHandler.PIsOracle))
				{
                    command = DataBaseFactory.CreateTextCommand(this.PHandler, "");
					StringBuilder sbSql = new StringBuilder();
					sbSql.Append("INSERT INTO {0} "); 
					sbSql.Append("({1})");
					sbSql.Append(" VALUES");
					sbSql.Append("({2})");
					StringBuilder cols = new StringBuilder();
					StringBuilder values = new StringBuilder();
					foreach (ParamInfo pi in paramInfos)
					{
						// WHERE parameters are neither added to the command nor listed in an
						// INSERT.
						if (pi.PIsWhereParameter) { continue; }
						// The parameter is added before PSqlValue is read, so the value list uses
						// the added parameter's name.
						pi.AddParameter(command);

						cols.Append(pi.PColumn.PName);
						cols.Append(", ");

						values.Append(pi.PSqlValue);
						values.Append(", ");
					}

					// For example, SetParam("A", 5) and SetParam("B", "getdate()") give "INSERT
					// INTO T (A, B) VALUES(" plus A's parameter name, ", getdate())".
					sql = String.Format(sbSql.ToString(),
						PName,
						cols.ToString().TrimEnd(',',' '),
						values.ToString().TrimEnd(',', ' '));

					command.CommandText = sql;
				}

				DBHandlerHolder holder = new DBHandlerHolder(PHandler, PHandler);
				// If execution throws, Commit is not reached and the using block ends the holder.
				holder.EnsureTransaction();
				using	(holder)
				{
					Log(command);
					ExecuteCommand(command);

					holder.Commit();
				}
			}
			finally
			{
				// Parameters are cleared whether the insert succeeded or not.
				ClearParamInfos();
			}

			return new DBUpdaterStatus();
		}

		/// <summary>
		/// führt die Update-Anweisung aus wo pWhere der where clausel angehängt wird 
		/// aufgrund der gesetzten Paramter
		/// </summary>
		/// <param name="pWhere"></param>
		/// <returns></returns>
		internal DBUpdaterStatus UpdateParam(String pWhere)
		{
			// The single empty name is filtered out later, so no column has to exist.
			return UpdateParam(pWhere, new String[] { "" });
		}

		internal DBUpdaterStatus UpdateParam(String pWhere, params string[] pCheckColsForExist)
		{
			List<DBUpdaterColumn> checkList = new List<DBUpdaterColumn>();
			// Blank names are skipped; every other name is looked up with FindColumn.
			if (StringHandler.IsFilled( pCheckColsForExist ))
			{
				foreach ( string col in pCheckColsForExist )
				{
					if ( StringHandler.IsFilled( col ) )
					{
						checkList.Add( FindColumn( col ) );
					} 
				}
			} 
			return UpdateParam(pWhere, checkList.ToArray());
		}
		/// <summary>
		/// führt die Update-Anweisung aus, wo pWhere der where clausel angehängt wird <br/>
		/// aufgrund der gesetzten Paramter
		/// </summary>
		/// <param name="pWhere">zB "where NR1 = 'sth'"</param>
		/// <param name="pCheckColsForExist">alle Spalten die aufgelistet sind müssen existieren, sonst wird die Anweisung nicht ausgeführt</param>
		/// <returns></returns>
		internal DBUpdaterStatus UpdateParam(String pWhere, params DBUpdaterColumn[] pCheckColsForExist)
		{
			if (!Exists())
			{
				Create();
			}

			if (!Exists())
			{
				return new DBUpdaterStatus();
			}

            if (pCheckColsForExist != null)
			{
				foreach (DBUpdaterColumn col in pCheckColsForExist)
				{
					// If any listed column does not exist, the update is skipped.
					if (!col.Exists()) { return new DBUpdaterStatus(); }
				}
			}

			String sql = "";

			System.Data.IDbCommand command = null;
			try
			{
				if ((PHandler.PIsMSSql || PHandler.PIsOracle))
				{
					command = DataBaseFactory.CreateTextCommand(this.PHandler, "");
					StringBuilder sbSql = new StringBuilder();
					sbSql.Append("UPDATE {0} SET ");
					sbSql.Append(" {1} ");
					sbSql.Append(" {2} ");
					StringBuilder valus = new StringBuilder();
					foreach (ParamInfo pi in paramInfos)
					{
						// WHERE parameters are added to the command so placeholders in pWhere
						// bind, but they are left out of the SET list.
						pi.AddParameter(command);
						if (pi.PIsWhereParameter) { continue; }
						valus.Append(pi.PColumn.PName.ToUpper());
						valus.Append("=");
						valus.Append(pi.PSqlValue);
						valus.Append(", ");
					}
					// The keyword is added when missing; for example "NR1 = 'x'" becomes " WHERE
					// NR1 = 'x'", while text already starting with "where" stays as it is.
					if (StringHandler.IsFilled(pWhere) && ! pWhere.Trim().ToLower().StartsWith("where")) { pWhere = " WHERE " + pWhere; }
					sql = String.Format(sbSql.ToString(),
						PName.ToUpper(),
						valus.ToString().TrimEnd(',',' '),
						pWhere);
					command.CommandText = sql;
				}


				DBHandlerHolder holder = new DBHandlerHolder(PHandler, PHandler);
				holder.EnsureTransaction();
				using (holder)
				{
					Log(command);
					int affectedRows = ExecuteCommand(command);
					// The affected row count is only logged; the returned status does not carry
					// it.
					LoggerIG.Info(this, "{0} Rows affected", affectedRows);
					holder.Commit();
				}
			}
			finally
			{
				ClearParamInfos();
			}

			return new DBUpdaterStatus();
		}

		internal DBUpdaterStatus DeleteFormat(String pWhere)
		{
			// Same empty-name handling as UpdateParam(string).
			return DeleteFormat(pWhere, new String[] { "" });
		}

		internal DBUpdaterStatus DeleteFormat(String pWhere, params string[] pCheckColsForExist)
		{
			List<DBUpdaterColumn> checkList = new List<DBUpdaterColumn>();
			if (StringHandler.IsFilled(pCheckColsForExist))
			{
				foreach (string col in pCheckColsForExist)
				{
					if (StringHandler.IsFilled(col))
					{
						checkList.Add(FindColumn(col));
					}
				}
			}
			return DeleteFormat(pWhere, checkList.ToArray());
		}

		internal DBUpdaterStatus DeleteFormat(String pWhere, params DBUpdaterColumn[] pCheckColsForExist)
		{
			if (!Exists())
			{
				Create();
			}

			if (!Exists())
			{
				return new DBUpdaterStatus();
			}

			if (pCheckColsForExist != null)
			{
				foreach (DBUpdaterColumn col in pCheckColsForExist)
				{
					if (!col.Exists()) { return new DBUpdaterStatus(); }
				}
			}

			String sql = "";

			// pWhere goes into the text as it is, without a WHERE prefix and without the parameter
			// list, so the caller writes the keyword and the values.
			if (PHandler.PIsMSSql) {sql = String.Format("DELETE FROM {0} {1}", PName, pWhere); }
			if (PHandler.PIsOracle) { sql = String.Format("DELETE FROM {0} {1}", PName.ToUpper(), pWhere); }
			Log(sql);
			// Calls the base ExecuteCommand directly with the SQL text.
			base.ExecuteCommand(sql);

			return new DBUpdaterStatus();
		}
		/// <summary>
		/// führt die Delete-Anweisung aus, wo pWhere der where clausel angehängt wird <br/>
		/// aufgrund der gesetzten Paramter
		/// </summary>
		/// <param name="pWhere"></param>
		/// <returns></returns>
		internal DBUpdaterStatus DeleteParam(String pWhere)
		{
            // Same empty-name handling as UpdateParam(string).
            return this.DeleteParam(pWhere, new String[] { "" });
		}

		internal DBUpdaterStatus DeleteParam(String pWhere, params string[] pCheckColsForExist)
		{
			List<DBUpdaterColumn> checkList = new List<DBUpdaterColumn>();
			if (StringHandler.IsFilled(pCheckColsForExist))
			{
				foreach (string col in pCheckColsForExist)
				{
					if (StringHandler.IsFilled(col))
					{
						checkList.Add(FindColumn(col));
					}
				}
			}
			return DeleteParam(pWhere, checkList.ToArray());
		}

		/// <summary>
		/// führt die Delete-Anweisung aus, wo pWhere der where clausel angehängt wird <br/>
		/// aufgrund der gesetzten Paramter
		/// </summary>
		/// <param name="pWhere"></param>
		/// <returns></returns>
		internal DBUpdaterStatus DeleteParam(String pWhere, params DBUpdaterColumn[] pCheckColsForExist)
		{
			if (!Exists())
			{
				Create();
			}

			if (!Exists())
			{
				return new DBUpdaterStatus();
			}

			if (pCheckColsForExist != null)
			{
				foreach (DBUpdaterColumn col in pCheckColsForExist)
				{
					if (!col.Exists()) { return new DBUpdaterStatus(); }
				}
			}

			String sql = "";

			System.Data.IDbCommand command = null;
			try
			{
				if ((PHandler.PIsMSSql || PHandler.PIsOracle))
				{
					command = DataBaseFactory.CreateTextCommand(this.PHandler, "");
					StringBuilder sbSql = new StringBuilder();
					sbSql.Append("DELETE FROM {0} ");
					sbSql.AppendLine(" {1}");
					foreach (ParamInfo pi in paramInfos)
					{
						// Every stored parameter, WHERE or not, is added to the command, and
						// pWhere must contain the WHERE keyword itself.
						pi.AddParameter(command);
					}
					sql = String.Format(sbSql.ToString(),
						PName.ToUpper(),
						pWhere);
					command.CommandText = sql;
				}

				Log(command);
				// Runs without a transaction holder, unlike InsertParam and UpdateParam.
				ExecuteCommand(command);
			}
			finally
			{
				ClearParamInfos();
			}
			return new DBUpdaterStatus();
		}

		internal void ClearParamInfos()
		{
			// Called in the finally block of each parameter-based statement, so values never carry
			// over to the next one.
			paramInfos.Clear();
		}
		#endregion param (Variabeln) für INSERT, UPDATE, (DELETE) Anweisung setzen

		#endregion Methoden UpdateDBTable
	}

	#endregion UpdateDBTable Klasse
}
