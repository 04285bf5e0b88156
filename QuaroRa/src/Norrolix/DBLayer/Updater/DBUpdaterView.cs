/*
 * Keeps database views in line with the configured view code. The setter strips brackets and
 * passes the code through TruncBefore with the view name. The getter turns it into a CREATE
 * statement for MSSql or rewrites it heavily for Oracle. CheckSchema compares this output with
 * PTargetObj, which is loaded from the database and also goes through the getter, and drops and
 * recreates the view when they differ. Create marks the view for a Refresh, and CompareTo orders
 * views by name.
 */
using System;
using System.Text;
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.DBLayer.Updater {
	class DBUpdaterView : DBUpdaterObject, IComparable<DBUpdaterView> {

		private DBUpdaterView targetObj = null;
		/// <summary>
		/// Set to true by Create; no code in this class resets it.
		/// </summary>
		private bool needsRefresh=false;


		internal DBUpdaterView(DataBaseHandler pHandler, string pTableName, string pName) : base(pHandler, pTableName, pName){
		}

		internal DBUpdaterView(DataBaseHandler pHandler, string pTableName, string pName, string pCode) : this(pHandler, pTableName, pName){
			PCode=pCode;
		}

		internal DBUpdaterView(DataBaseHandler pHandler, string pTableName, string pName, bool pLoadFromDB) : base(pHandler, pTableName, pName){
			if (pLoadFromDB) {
				this.LoadFromDB();
			}
		}

		/// <summary>
		/// On Oracle the stored TEXT is written straight to base.PCode with " AS " in front, so it
		/// skips the setter's cleanup. A missing row leaves PIsValid unchanged.
		/// </summary>
		private void LoadFromDB() {
			if (this.PHandler.PIsMSSql) {
				long ObjID = DBUpdaterFunctions.GetObjectID(this.PHandler, "V", this.PName);
				if (!(ObjID > 0)) {
					PIsValid = false;
					return;
				}
				this.PCode = DBUpdaterFunctions.GetComments(this.PHandler, ObjID);
			}

			if (this.PHandler.PIsOracle) {
				string Query = string.Format("Select TEXT from all_views where upper(owner)='{0}' and upper(view_name)='{1}'",
					this.PHandler.PDataBaseUser.ToUpper().Replace("'", "''"), this.PName.ToUpper().Replace("'", "''"));
				DataRowReader DRReader = DataBaseFactory.GetResult(this.PHandler, Query);
				if (DRReader.PHasRow) {
					base.PCode = " AS " + DRReader.GetString("TEXT", "");
				}
			}
		}

		internal DBUpdaterView PTargetObj {
			get {
				if (targetObj == null) {
					this.targetObj = new DBUpdaterView(this.PHandler, this.PTableName, this.PName, true);
				}
				return targetObj;
			}
		}

		internal override string PCode {
			get {
				if (this.PHandler.PIsMSSql) {
					// Removes the "[OpenEye]." and "OpenEye." qualifiers, then adds the CREATE
					// VIEW header with the GetDBO() prefix and the bracketed name.
					string ClrCode = base.PCode.Replace("[OpenEye].", "").Replace("OpenEye.", "");
					return string.Format("CREATE VIEW {0}[{1}]\r\n{2}", this.GetDBO(), PName, ClrCode);

				} else if (this.PHandler.PIsOracle) {
					string OracleCode = base.PCode;	 	// CREATE VIEW ist bereits im Script (von der Config-View, in welcher es "frei" definiert ist) enthalten
					// The leading space lets the " dbo." and " AS " replacements also match at the
					// very start.
					OracleCode = " " + OracleCode;
					
					OracleCode = StringHandler.RemoveEscapeChar(OracleCode, " ");
					OracleCode = OracleCode.Replace("[", " ").Replace("]", " ");
					OracleCode = OracleCode.Replace(";", " ");
					OracleCode = OracleCode.Replace("with (nolock)", " ");		// Für MSSql, mit Oracle nicht vorgesehen

					OracleCode = OracleCode.Replace("WITH (NOLOCK)", " ");
					OracleCode = OracleCode.Replace(" dbo.", " ");
					// Collapses runs of spaces into one, so the later " as " and " AS " searches
					// see single spaces.
					while (OracleCode.Contains("  ")) {OracleCode = OracleCode.Replace("  ", " ");}

					// Kann in der View die View PName nicht zugeordnet werden, müssen wir das AS aus dem WHERE, der JOIN-, GROUP- o.ä. Klausel entfernen (Bsp. Benefit_Fund_v.xml - BenefitFund_v)
					if (OracleCode.ToLower().IndexOf(" as ") > OracleCode.ToLower().IndexOf(PName.ToLower())) {
						OracleCode = StringHandler.TruncBefore(OracleCode, PName);
					}

					OracleCode = OracleCode.Replace(" AS ", "  ").Replace(" as ", "  ").Replace(" As ", "  ");
					OracleCode = string.Format("CREATE OR REPLACE VIEW {0}\n{1}", PName, OracleCode);
					
					OracleCode = OracleCode.Replace("  SELECT ", " AS\nSELECT ");
					OracleCode = OracleCode.Replace("  select ", " AS\nSELECT ");
					// The line breaks after commas and before SELECT and WHERE only change the
					// layout; the final loop collapses the double spaces left behind.
					OracleCode = OracleCode.Replace(",", ",\n");

					OracleCode = OracleCode.Replace(" SELECT ", "\n SELECT ");
					OracleCode = OracleCode.Replace(" select ", "\n select ");
					OracleCode = OracleCode.Replace(" WHERE ", "\n WHERE ");
					OracleCode = OracleCode.Replace(" where ", "\n where ");

					while (OracleCode.Contains("  ")) {OracleCode = OracleCode.Replace("  ", " ");}

					return OracleCode;
				}

				return base.PCode;
			}
			// A value that StringHandler.IsFilled rejects is ignored, and the earlier code is
			// kept.
			set {
				// Code String muss unbedingt sauber/eliminiert/aufbereitet werden bevor er hier (in der Klasse) gespeichert/behandelt wird.
				string ClrCode = value;
				if (StringHandler.IsFilled(ClrCode)) {
					ClrCode = ClrCode.Replace("[", "").Replace("]", "");
					ClrCode = StringHandler.TruncBefore(ClrCode, PName);
					base.PCode = ClrCode;
				}
			}
		}

		internal bool PNeedsRefresh {
			get {return needsRefresh;}
		}


		internal override DBUpdaterStatus Drop() {
			if (this.Exists()) {
				targetObj = null;
				LoggerIG.Info(this, "Drop: " + PName, LoggerIG.Priority.INFO);
				ExecuteCommand(string.Format("DROP VIEW [{0}]", this.PName));
				targetObj = null;
			}
			return new DBUpdaterStatus();
		}


		/// <summary>
		/// Unlike the trigger, the header is not cut away here, because both sides come from the
		/// same PCode getter and so get the same header.
		/// </summary>
		internal override DBUpdaterStatus CheckSchema() {
			if (PNeverDoSchemaUpdate) {return new DBUpdaterStatus();}

			if (this.PTargetObj.PIsValid == false) {
				Create();
			}
			else {
				string CleanSourceCode = StringHandler.RemoveEscapeChar(this.PCode, " ");
				CleanSourceCode = CleanSourceCode.Replace(" ", "").Replace("[","").Replace("]", "").ToLower();

				string CleanDestinationCode = StringHandler.RemoveEscapeChar(this.PTargetObj.PCode, " ");
				CleanDestinationCode = CleanDestinationCode.Replace(" ", "").Replace("[", "").Replace("]", "").ToLower();
				// Only the database side maps "rowid1" to "rowid" before the two are compared.
				CleanDestinationCode = CleanDestinationCode.Replace("rowid1", "rowid");

				if (CleanSourceCode.Equals(CleanDestinationCode) == false) {
					Drop();
					Create();
				}
			}
			return new DBUpdaterStatus();
		}


		internal override DBUpdaterStatus Create() {
			if (!Exists()) {
				LoggerIG.Info(this, "Create: " + PName, LoggerIG.Priority.INFO);
				ExecuteCommand(this.PCode);
				targetObj=null;
				needsRefresh = true;
			}
			return new DBUpdaterStatus();
		}


		internal void Refresh() {
			// Uses the GetDBO(true) form of the prefix and the bracketed view name.
			DataBaseFactory.RefreshView(this.PHandler, string.Format("{0}[{1}]", this.GetDBO(true), this.PName));
		}


		#region IComparable<DBUpdaterView> Members

		/// <summary>
		/// Orders views by PName using string.CompareTo; other must not be null.
		/// </summary>
		public int CompareTo(DBUpdaterView other) {
			string tmp1 = this.PName;
			string tmp2 = other.PName;
			return tmp1.CompareTo(tmp2);
		}

		#endregion
	}
}
