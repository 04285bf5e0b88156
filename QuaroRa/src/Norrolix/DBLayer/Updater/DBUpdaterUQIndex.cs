/*
 * Maintains a unique index over the key columns in PKeys from the base class. The PCode getter
 * builds the CREATE UNIQUE INDEX statement for the active dialect and also stores it in
 * base.PCode. CheckSchema creates the index when the database has neither this index nor a primary
 * key. Create first calls EnsureNotNull, then refuses to run if any key values are duplicated, and
 * otherwise drops the old object and runs the statement.
 */
using System;
using System.Text;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using System.Windows.Forms;

namespace Ch.Norrolix.DBLayer.Updater {
	class DBUpdaterUQIndex : DBUpdaterKeyObjectBase {

		internal DBUpdaterUQIndex(DataBaseHandler pHandler, string pTableName, string pName) : base(pHandler, pTableName, pName){
		}

		internal DBUpdaterUQIndex(DataBaseHandler pHandler, string pTableName, string pName, bool pLoadFromDB) : base(pHandler, pTableName, pName){
			if (pLoadFromDB) {
				this.LoadFromDB();
			}
		}

		/// <summary>
		/// Builds the statement from PKeys on every read. For example, keys A and B on table T with
		/// name IX give "CREATE UNIQUE INDEX [IX] ON &lt;dbo&gt;[T]( [A], [B]) ON [PRIMARY]" on
		/// MSSql and "CREATE UNIQUE INDEX IX ON T( A, B)" on Oracle; TrimEnd removes the trailing
		/// comma.
		/// </summary>
		internal override string PCode {
			get {
				string Code="";
				StringBuilder SB = new StringBuilder();
				if (this.PHandler.PIsMSSql) {
					foreach (DBUpdaterKeyCol Col in PKeys) {
						SB.AppendFormat(" [{0}],", Col.PColName);
					}

					Code = string.Format("CREATE UNIQUE INDEX [{2}] ON {0}[{1}]({3}) ON [PRIMARY]", this.GetDBO(), PTableName, PName, SB.ToString().TrimEnd(','));
				}
				if (this.PHandler.PIsOracle) {
					foreach (DBUpdaterKeyCol Col in PKeys) {
						SB.AppendFormat(" {0},", Col.PColName);
					}

					Code = string.Format("CREATE UNIQUE INDEX {1} ON {0}({2})", PTableName, PName, SB.ToString().TrimEnd(','));
				}
				base.PCode = Code;
				return Code;
			}
			set {
				base.PCode = value;
			}
		}


		private void LoadFromDB() {
			FillKeyColsFromDB();
		}


		internal override DBUpdaterStatus CheckSchema() {
			if (PNeverDoSchemaUpdate) {return new DBUpdaterStatus();}

			if (this.PHasIndexOrPKOnDB == false) {
				Create();
			}
			return new DBUpdaterStatus();
		}


		internal override DBUpdaterStatus Create() {
			// Runs when the object is missing or when no index or primary key is found in the
			// database.
			if ((Exists() == false)||(this.PHasIndexOrPKOnDB==false)) {
				if (this.EnsureNotNull()) {
					// If there are duplicate key values, it logs a fatal message and returns
					// before anything is dropped.
					if (CheckDuplicateKeys() == false) {
						LoggerIG.Fatal(this, NorrolixDevCheck.PIsInNorrolixDomain, "Es hat doppelte Werte auf dem zu erstellenden Unique Index\nTabelle: '{0}'\nFeld(er): {1}\nIndex: '{2}'\nkann nicht erstellt werden.", 
							this.PTableName, this.GetPKs(), this.PName);
						return new DBUpdaterStatus();
					}
					// DoEvents keeps the Windows Forms message loop running around the DDL
					// commands, which may take a long time.
					Application.DoEvents();
					Drop();

					LoggerIG.Info(this, "Create: " + PName, LoggerIG.Priority.INFO);
					ExecuteCommand(this.PCode);
					Application.DoEvents();
				}
			}
			return new DBUpdaterStatus();
		}

		/// <summary>
		/// Groups the rows by the key columns; a count above zero means some combination of key
		/// values occurs more than once, and the method then returns false.
		/// </summary>
		private bool CheckDuplicateKeys() {
			string Cmd = String.Format("select Count(*) from {0} group by {1} having Count(*) > 1", PTableName, GetPKs());
			int Count = DataBaseFactory.GetScalar(this.PHandler, Cmd);
			if (Count > 0) {return false;}
			return true ;
		}

		/// <summary>
		/// Produces a comma list of the key columns. For example " A, B," becomes "A, B" once the
		/// spaces and the outer commas are trimmed.
		/// </summary>
		private string GetPKs() {
			StringBuilder SB = new StringBuilder();
			foreach (DBUpdaterKeyCol Col in PKeys) {
				SB.AppendFormat(" {0},", Col.PColName);
			}
			return SB.ToString().Trim().Trim(',').Trim();
		}


		internal override DBUpdaterStatus Drop() {
			if (this.Exists()||(this.PHasIndexOrPKOnDB == true)) {
				string Cmd = "";
				if (this.PHandler.PIsMSSql){
					Cmd = string.Format("DROP INDEX [{0}].[{1}]", this.PTableName, this.PName);
				}
				if (this.PHandler.PIsOracle) {
					Cmd = string.Format("DROP INDEX {0}", this.PName);
				}

				// If this index is not there but another index or primary key is, that object
				// found through PIndexOrPKOnDB is dropped instead.
				if (!this.Exists()) {
					DBUpdaterKeyObjectBase DropObject = PIndexOrPKOnDB;
					if (DropObject != null) {DropObject.Drop();}
				}
				else {
					LoggerIG.Info(this, "Drop: " + PName, LoggerIG.Priority.INFO);
					try {
						ExecuteCommand(Cmd);
						// The table's cached information is reset only after the drop command has
						// run.
						this.PTable.ResetCachedInfos(true);
					}
					catch {}
				}
			}
			return new DBUpdaterStatus();
		}
	}
}
