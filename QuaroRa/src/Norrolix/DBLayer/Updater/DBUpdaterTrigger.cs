/*
 * Keeps one database trigger in line with the code the program wants, for both MSSql and Oracle.
 * An instance holds the wanted code in PCode, and PTargetObj lazily builds a second instance that
 * reads the trigger as it exists in the database. CheckSchema compares the two after normalizing
 * both, and drops and recreates the trigger when they differ. Create, Drop, Enable and Disable
 * clear the cached target, so the next read of PTargetObj loads the database state again. PTyp
 * sorts the code into a trigger kind by pattern matching.
 */
using System;
using System.Text;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.DBLayer.Updater {
	class DBUpdaterTrigger : DBUpdaterObject {

		internal enum TriggerTyp {
			None, RowID_Trg, Incr_Trg, Seq_Trg, Diverse_Trg
		}


		/// <summary>
		/// Cached kind of trigger; None means it has not been worked out yet, and PTyp fills it in
		/// on first read.
		/// </summary>
		private TriggerTyp typ = TriggerTyp.None;
		/// <summary>
		/// Lazily loaded copy of the trigger as stored in the database; it is set back to null
		/// after every DDL command so it never shows an outdated state.
		/// </summary>
		private DBUpdaterTrigger targetObj = null;
		/// <summary>
		/// Guards Compile so the compile command runs only once per Create; Create and Drop reset
		/// it.
		/// </summary>
		private bool compiled = false;

		internal DBUpdaterTrigger(DataBaseHandler pHandler, string pTableName, string pName) : base(pHandler, pTableName, pName){
		}

		internal DBUpdaterTrigger(DataBaseHandler pHandler, string pTableName, string pName, TriggerTyp pTyp) : base(pHandler, pTableName, pName) {
			typ = pTyp;
		}

		/// <summary>
		/// With pLoadFromDB true the instance takes its code from the database; PTargetObj builds
		/// its copies this way.
		/// </summary>
		internal DBUpdaterTrigger(DataBaseHandler pHandler, string pTableName, string pName, bool pLoadFromDB) : base(pHandler, pTableName, pName) {
			if (pLoadFromDB) {
				this.LoadFromDB();
			}
		}

		/// <summary>
		/// On MSSql it looks up an object of type "TR" and reads its text through GetComments. On
		/// Oracle it rebuilds a full CREATE OR REPLACE TRIGGER statement from the description and
		/// body in ALL_TRIGGERS for the connected user. Single quotes are doubled so the names fit
		/// inside the SQL literals.
		/// </summary>
		private void LoadFromDB() {
			if (this.PHandler.PIsMSSql) {
				long ObjID = DBUpdaterFunctions.GetObjectID(this.PHandler, "TR", this.PName);
				// An object ID of zero or below means the trigger is absent, so the instance is
				// marked invalid and CheckSchema will create it.
				if (!(ObjID > 0)) {
					PIsValid = false;
					return;
				}
				this.PCode = DBUpdaterFunctions.GetComments(this.PHandler, ObjID);
			}

			if (this.PHandler.PIsOracle) {
				string Query = String.Format("select DESCRIPTION,TRIGGER_BODY from ALL_TRIGGERS where upper(trigger_name)='{1}' and upper(owner)='{0}'", 
					this.PHandler.PDataBaseUser.ToUpper().Replace("'", "''"), this.PName.ToUpper().Replace("'", "''"));
				DataRowReader DRReader = DataBaseFactory.GetResult(this.PHandler, Query);
				if (DRReader.PHasRow) {
					StringBuilder SB = new StringBuilder();
					SB.AppendLine("CREATE OR REPLACE TRIGGER");
					SB.AppendLine( DRReader.GetString("DESCRIPTION", null));

					string TrgBody = DRReader.GetString("TRIGGER_BODY", null);	// without trailing /, but with */ and eol
					if (TrgBody.Trim().EndsWith("*/")) {TrgBody = StringHandler.TruncAfter(TrgBody, "/");}

					SB.AppendLine(TrgBody);
					this.PCode = SB.ToString();
				}
				else {
					// No row means the trigger does not exist for this owner.
					PIsValid = false;
				}
			}
		}

		/// <summary>
		/// Tests PCode against '*'-separated word patterns with StringSearcher; the first pattern
		/// that matches decides the kind, and the result is cached in typ. The RowID patterns are
		/// tried first, so code that matches both a RowID and an Incr pattern counts as RowID_Trg.
		/// </summary>
		internal DBUpdaterTrigger.TriggerTyp PTyp {
			get {
				if (typ == TriggerTyp.None) {
					// RowID
					StringSearcher StrSrch = new StringSearcher("FOR*EACH*ROW*NEXT_NR*BEGIN*SELECT*ROWID_SEQ.NEXTVAL*INTO*NEXT_NR*FROM*DUAL*:NEW.ROWID1*NEXT_NR", '*', true, true, true);
					if (StrSrch.Search(PCode)) {
						this.typ = TriggerTyp.RowID_Trg;
						return typ;
					}

					StrSrch = new StringSearcher("FOR*EACH*ROW*NEXT_NR*BEGIN*SELECT*ROWID_SEQ.NEXTVAL*INTO*NEXT_NR*FROM*SEQ_SEL_TABLE*:NEW.ROWID1*NEXT_NR", '*', true, true, true);
					if (StrSrch.Search(PCode)) {
						this.typ = TriggerTyp.RowID_Trg;
						return typ;
					}

					// Incr_Trg
					StrSrch = new StringSearcher("FOR*EACH*ROW*BEGIN*SELECT*.NEXTVAL*INTO*FROM*DUAL", '*', true, true, true);
					if (StrSrch.Search(PCode)) {
						this.typ = TriggerTyp.Incr_Trg;
						return typ;
					}

					StrSrch = new StringSearcher("FOR*EACH*ROW*BEGIN*SELECT*.NEXTVAL*INTO*FROM*SEQ_SEL_TABLE", '*', true, true, true);
					if (StrSrch.Search(PCode)) {
						this.typ = TriggerTyp.Incr_Trg;
						return typ;
					}

					// When no pattern matches, the kind becomes Diverse_Trg, so after the first
					// read typ is never None again, even if PCode changes later.
					typ = TriggerTyp.Diverse_Trg;
				}
				return typ;
			}
		}

		/// <summary>
		/// Builds the database copy with the same handler, table and name only on demand; setting
		/// targetObj to null forces a fresh load.
		/// </summary>
		internal DBUpdaterTrigger PTargetObj {
			get {
				if (targetObj == null) {
					this.targetObj = new DBUpdaterTrigger(this.PHandler, this.PTableName, this.PName, true);
				}
				return targetObj;
			}
		}


		internal override DBUpdaterStatus CheckSchema() {
			if (PNeverDoSchemaUpdate) {return new DBUpdaterStatus();}

			// If the trigger is missing in the database, it is simply created.
			if (PTargetObj.PIsValid == false) {
				this.Create();
			}
			else {
				// Both sides get the same normalization: escape characters become spaces, then
				// spaces and brackets are removed, the text is lowercased and passed through
				// TruncBefore with the trigger name. Only differences in the remaining text cause
				// a rebuild.
				string CleanSourceCode = StringHandler.RemoveEscapeChar(this.PCode, " ");
				CleanSourceCode = CleanSourceCode.Replace(" ", "").Replace("[", "").Replace("]", "").ToLower();
				CleanSourceCode = StringHandler.TruncBefore(CleanSourceCode, this.PName);

				string CleanDestinationCode = StringHandler.RemoveEscapeChar(this.PTargetObj.PCode, " ");
				CleanDestinationCode = CleanDestinationCode.Replace(" ", "").Replace("[", "").Replace("]", "").ToLower();
				CleanDestinationCode = StringHandler.TruncBefore(CleanDestinationCode, this.PName);

                // On Oracle, stored code that does not contain the owner-prefixed name in
                // lowercase is recreated even when the normalized code matches.
                string LowerCasePName = (this.GetDBO() + this.PName).ToLower();

                if ((CleanSourceCode.Equals(CleanDestinationCode) == false) || (this.PHandler.PIsOracle && PTargetObj.PCode.ToLower().Contains(LowerCasePName) == false)) {
					// Sollte der Trigger nicht/noch nicht auf die Stamient-Tabelle zeigen, wird das korrigiert durch Drop/Create
					this.Drop();
					this.Create();
				}
			}
			return new DBUpdaterStatus();
		}


		/// <summary>
		/// Acts only when Exists() is false; the compiled flag and the cached target are reset
		/// before the command runs.
		/// </summary>
		internal override DBUpdaterStatus Create() {
			if (this.Exists() == false) {
				this.compiled = false;
				this.targetObj = null;
				string Cmd = "";
				
				if (this.PHandler.PIsMSSql){
					Cmd = PCode;	// Wird im Constructor von Trigger_Schema geliefert (mit empty_line am Anfang)
				}

				if (this.PHandler.PIsOracle) {
					Cmd = PCode;
					Cmd = StringHandler.TruncBefore(Cmd, this.PName);  	// Führende Leerzeilen sowie Semikolon am Ende (und ev. im Body) müssen entfernt (bzw. auskompiliert) werden
					// The name is uppercased and prefixed with GetDBO(); the rest of the cleaned
					// code follows after a space, and the statement ends with two line feeds.
					Cmd = string.Format("CREATE OR REPLACE TRIGGER {0}{1} {2}\n\n", this.GetDBO(), this.PName.ToUpper(), Cmd);
				}

				LoggerIG.Info(this, "Create: " + PName, LoggerIG.Priority.INFO);
				this.ExecuteCommand(Cmd);
				// Compile runs right after creation; the target is cleared again and the table's
				// cached information is reset (with false here, while Drop passes true).
				this.Compile();
				targetObj = null;
				this.PTable.ResetCachedInfos(false);
			}
			return new DBUpdaterStatus();
		}


		/// <summary>
		/// Only acts on Oracle and only when the trigger exists; on MSSql this method does nothing.
		/// </summary>
		internal void Enable() {
			if (this.Exists()) {
				if (this.PHandler.PIsOracle) {
					LoggerIG.Info(this, "Enable: " + PName, LoggerIG.Priority.INFO);
					this.ExecuteCommand(String.Format("ALTER TRIGGER {0}{1} ENABLE", this.GetDBO(), this.PName.ToUpper()));
					targetObj = null;
				}
			}
		}


		/// <summary>
		/// Same conditions as Enable; after the ALTER it clears the cached target.
		/// </summary>
		internal void Disable() {
			if (this.Exists()) {
				if (this.PHandler.PIsOracle) {
					LoggerIG.Info(this, "Disable: " + PName, LoggerIG.Priority.INFO);
					this.ExecuteCommand(String.Format("ALTER TRIGGER {0}{1} DISABLE", this.GetDBO(), this.PName.ToUpper()));
					targetObj = null;
				}
			}
		}


		/// <summary>
		/// On MSSql only the flag is set, because there is no compile command for that platform.
		/// </summary>
		internal void Compile() {
			if (this.Exists() && compiled == false) {
				if (this.PHandler.PIsOracle) {
					LoggerIG.Info(this, "Compile: " + PName, LoggerIG.Priority.INFO);
					this.ExecuteCommand(String.Format("ALTER TRIGGER {0}{1} COMPILE", this.GetDBO(), this.PName.ToUpper()));
				}
				this.compiled = true;
			}
		}


		/// <summary>
		/// MSSql puts the name in brackets and Oracle uppercases it; if the trigger does not exist,
		/// nothing happens.
		/// </summary>
		internal override DBUpdaterStatus Drop() {
			if (this.Exists()) {
				targetObj = null;
				string Cmd = "";
				if (this.PHandler.PIsMSSql) {
					Cmd = string.Format("DROP TRIGGER {0}[{1}]", this.GetDBO(), this.PName);
				}
				if (this.PHandler.PIsOracle) {
					Cmd = string.Format("DROP TRIGGER {0}{1}", this.GetDBO(), this.PName.ToUpper());
				}

				LoggerIG.Info(this, "Drop: " + PName, LoggerIG.Priority.INFO);
				this.ExecuteCommand(Cmd);

				this.compiled = false;
				targetObj = null;
				this.PTable.ResetCachedInfos(true);
			}
			return new DBUpdaterStatus();
		}
	}
}
