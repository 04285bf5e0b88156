/*
 * Applies database upgrades from folders of files: schema XML files are matched to
 * DataBaseExportImport subclasses, numbered SQL scripts run before and after a data import, and
 * update/equal XML data sets are imported. Import runs the phases in a fixed order: connection
 * test, opening transactions and running pre-update scripts, importing data for the target
 * version, user confirmation, commit or rollback, post-update scripts, and finally moving
 * processed files into a Done folder. The release path finds Version2.txt files, keeps versions in
 * the requested range and checks that they form an unbroken chain via Version1.txt. Every version
 * then receives the importers found in the target version's folder. Importers that point at the
 * same database share one handler, so their work lands in one transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer.Updater;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using MessageBox=System.Windows.Forms.MessageBox;
using Application=System.Windows.Forms.Application;

namespace Ch.Norrolix.DBLayer {
	/// <summary>
	/// Static entry points plus two nested helpers; an Importer binds one importer instance to one
	/// schema file, and a VersionImport groups the Importers of one release version.
	/// </summary>
	public class DataBaseImportVersion {
		#region Internal Class

		/// <summary>
		/// Resolves the file set belonging to one schema file: the prefix name plus root folder
		/// decide which SQL, data XML, install and error files are used or moved.
		/// </summary>
		private class Importer {
			private DataBaseExportImport importer = null;
			private FileInfo schema = null;
			private DirectoryInfo root = null; 
			private string name = "";

			/// <summary>
			/// Takes both the root folder and the prefix name from the schema file, so the related
			/// SQL and XML files must sit beside it.
			/// </summary>
			protected internal Importer(DataBaseExportImport pImporter, FileInfo pSchemaXML) {
				this.importer = pImporter;
				this.schema = pSchemaXML;
				this.root = new DirectoryInfo(Path.GetDirectoryName(this.schema.FullName));
				this.name = Path.GetFileNameWithoutExtension(this.schema.FullName);
				// The prefix name that results here is what every file lookup below prepends, as
				// in name + "_Update.xml".
				this.name = StringHandler.TruncAfter(this.name, "_Schema", false, false, false);
			}

			/// <summary>
			/// Used by VersionImport.AddImporters to keep the schema file and name but look for
			/// scripts in a different version folder.
			/// </summary>
			protected internal Importer(DataBaseExportImport pImporter, FileInfo pSchemaXML, string pName, DirectoryInfo pRoot) {
				this.importer = pImporter;
				this.schema = pSchemaXML;
				this.name = pName;
				this.root = pRoot;
			}

			protected internal DataBaseExportImport PImporter {
				get {return this.importer;}
			}

			protected internal string PName {
				get {return this.name;}
			}

			protected internal FileInfo PSchema {
				get {return this.schema;}
			}

			/// <summary>
			/// Returns the .sql files in root whose names start with name + "_" + a number in
			/// [first, last), ordered by file name.
			/// </summary>
			protected internal FileInfo[] GetSqlFiles(bool pBeforeUpdate, bool pForMove) {
				ArrayList names = new ArrayList();
				int first = 100;
				int last = 399;
				// Pre-update uses numbers 100 to 398, post-update 400 to 999, and the move case 0
				// to 999; the upper bound is exclusive.
				if (!pBeforeUpdate){first=400; last=1000;}
				if (pForMove){first=0; last=1000;}
				for (int i=first; i < last; i++) {
					names.Add(this.name + "_" + i.ToString());
				}
              
				SortedList fileList = new SortedList();
				foreach (FileInfo file in this.root.GetFiles("*.sql")) {
					foreach (string name in names) {
						// Prefix match, so for name "X" the file "X_105_AddColumn.sql" is taken by
						// the candidate "X_105"; the break adds each file at most once, keeping
						// SortedList.Add from seeing a duplicate key.
						if (file.Name.StartsWith(name)) {
							fileList.Add(file.Name, file);
							break;
						}
					}
				}
				
				ArrayList al = new ArrayList(fileList.Values);
				return (FileInfo[])al.ToArray(typeof(FileInfo));
			}

			/// <summary>
			/// Optional data files; Import reads _Update.xml only if it exists and _Equal.xml only
			/// alongside it.
			/// </summary>
			protected internal FileInfo PDataUpdate {
				get {return new FileInfo(Path.Combine(this.root.FullName, this.PName + "_Update.xml"));}
			}

			protected internal FileInfo PDataEqual {
				get {return new FileInfo(Path.Combine(this.root.FullName, this.PName + "_Equal.xml"));}
			}

			private FileInfo PInstallFile {
				get {return new FileInfo(Path.Combine(this.root.FullName, "_Install.txt"));}
			}

			protected internal FileInfo PErrorFile {
				get {return new FileInfo(Path.Combine(this.root.FullName, "Error.sql"));}
			}

			protected internal void MarkDone() {
				this.MarkDone(DateTime.Now);
			}

			/// <summary>
			/// Moves every existing related file into a timestamped Done folder under root; nothing
			/// is created when none of them exist.
			/// </summary>
			protected internal void MarkDone(DateTime pFolderDate) {
				ArrayList files = new ArrayList();
				files.AddRange(this.GetSqlFiles(false, true));
				files.Add(this.PDataUpdate);
				files.Add(this.PDataEqual);
				files.Add(this.PSchema);
				files.Add(this.PInstallFile);
				files.Add(this.PErrorFile);
				
				// Iterates over a copy because removing from an ArrayList while enumerating it
				// would throw.
				foreach (FileInfo file in new ArrayList(files)) {
					if (!file.Exists) {files.Remove(file);}
				}
				if (files.Count == 0) {return;}
				
				// Import passes one shared time to all importers, so importers with the same root
				// move their files into the same Done-yyyy-MM-dd-HH-mm-ss folder.
				string folder = Path.Combine(this.root.FullName, "Done" + pFolderDate.ToString("-yyyy-MM-dd-HH-mm-ss"));
				DirectoryInfo doneDir = new DirectoryInfo(folder);
				if (!doneDir.Exists) {doneDir.Create();}
				
				foreach (FileInfo file in files) {
					if (file.Exists) {
						string downLevelPath = Path.Combine(doneDir.FullName, Path.GetFileName(file.FullName));
						file.MoveTo(downLevelPath);
					}
				}
			}
		}
		#endregion Internal Class

		#region Internal Class
		/// <summary>
		/// One release version read from a Version2.txt file, with its predecessor from
		/// Version1.txt and the requested from/to range used to classify it.
		/// </summary>
		private class VersionImport {
			/// <summary>
			/// Orders versions ascending so Import applies them oldest first.
			/// </summary>
			public class SortVersion:IComparer {
				public int Compare(object pVI1, object pVI2) {
					VersionImport vi1 = (VersionImport)pVI1;
					VersionImport vi2 = (VersionImport)pVI2;
					return vi1.PVersion.CompareTo(vi2.PVersion);
				}
			}
			
			private Version fromVersion = null;
			private Version toVersion = null;
			private Version version = null;
			private Version prevVersion = null;
			private DirectoryInfo root = null;
			private FileInfo versionFile = null;
			/// <summary>
			/// Filled only through AddImporters, with copies bound to this version's folder.
			/// </summary>
			private ArrayList importers = new ArrayList();

			protected internal VersionImport(Version pVersion, FileInfo pVersionFile, Version pFromVersion, Version pToVersion, Version pPrevVersion) {
				this.version = pVersion;
				this.versionFile = pVersionFile;
				this.root = new DirectoryInfo(Path.GetDirectoryName(pVersionFile.FullName));
				this.fromVersion = pFromVersion;
				this.toVersion = pToVersion;
				this.prevVersion = pPrevVersion;
			}

			protected internal Version PVersion {get{return this.version;}}
			/// <summary>
			/// System.Version overloads ==, so this compares version numbers, not references.
			/// </summary>
			protected internal bool PIsToVersion {
				get {
					if (this.version == this.toVersion) {return true;}
					return false;
				}
			}

			protected internal Version PPrevVersion {get {return this.prevVersion;}}
			protected internal bool PIsFirstVersion {
				get {
					if (this.fromVersion == this.prevVersion) {return true;}
					return false;
				}
			}

			protected internal FileInfo PVersionFile {get {return this.versionFile;}}

			protected internal Importer[] PImporters {
				get {return (Importer[])this.importers.ToArray(typeof(Importer));}
			}

			protected internal DirectoryInfo PVersionDir {
				get {return new DirectoryInfo(Path.GetDirectoryName(this.versionFile.FullName));}
			}

			/// <summary>
			/// Copies each importer with root set to this version's folder, so SQL scripts come
			/// from each version while the schema file stays the one passed in.
			/// </summary>
			protected internal void AddImporters(Importer[] pImporters) {
				foreach (Importer imp in pImporters) {
					this.importers.Add(new Importer(imp.PImporter, imp.PSchema, imp.PName, this.PVersionDir));
				}
			}
		}
		#endregion Internal Class

		public static bool HasUpgradeFilesDeprecated(string pDirectory) {
			return DataBaseImportVersion.HasUpgradeFilesDeprecated(new DirectoryInfo(pDirectory));
		}
		/// <summary>
		/// Only the top level of the folder is checked; one file ending in _Schema.xml is enough.
		/// </summary>
		public static bool HasUpgradeFilesDeprecated(DirectoryInfo pDirectory) {
			foreach (FileInfo file in pDirectory.GetFiles()) {
				if (file.FullName.EndsWith("_Schema.xml")) {return true;}
			}
			return false;
		}

        #region Deprecated

		/// <summary>
		/// Release upgrade over the range from &lt; version &lt;= to; returns Failed when no
		/// version qualifies or the chain has a gap.
		/// </summary>
		public static DataBaseExportImportBase.ReturnStatus ImportDeprecated(string pReleaseFolder, Version pFromVersion, Version pToVersion) {
			DataBaseExportImportBase.ReturnStatus returnStatus = new DataBaseExportImportBase.ReturnStatus();
			
			ArrayList versions = new ArrayList(CreateVersionsDeprecated(pReleaseFolder, pFromVersion, pToVersion));
			if (versions.Count == 0) {
				returnStatus.PStatus = DataBaseExportImportBase.ImportStatus.Failed;
				return returnStatus;
			}
			
			// After sorting, each version's Version1.txt value must equal the version before it,
			// e.g. 2.1 (prev 2.0) then 2.2 (prev 2.1) passes, but 2.2 with prev 2.0 after 2.1
			// fails; the first version's predecessor is not checked.
			versions.Sort(new VersionImport.SortVersion());
			returnStatus.PStatus = DataBaseExportImportBase.ImportStatus.Ok;
			VersionImport firstVersion = null;
			foreach (VersionImport version in versions) {
				if (firstVersion != null) {
					if (firstVersion.PVersion != version.PPrevVersion) {
						string msg = "Informationen zur Version: " + version.PPrevVersion + " fehlen.\n\nUpgrade kann nicht durchgeführt werden.";
                        MessageBox.Show(msg, "Schwerer Fehler");
						returnStatus.PStatus = DataBaseExportImportBase.ImportStatus.Failed;
						return returnStatus;
					}
				}
				firstVersion = version;
			}

			return DataBaseImportVersion.Import((VersionImport[])versions.ToArray(typeof(VersionImport)), true);
		}

		/// <summary>
		/// Imports directly from one folder; returns NoInput if the folder does not exist.
		/// </summary>
		public static DataBaseExportImportBase.ReturnStatus ImportDeprecated(string pReleaseFolder) {
			DataBaseExportImportBase.ReturnStatus returnStatus = new DataBaseExportImportBase.ReturnStatus();
			
			if (!Directory.Exists(pReleaseFolder)) {
				returnStatus.PStatus = DataBaseExportImportBase.ImportStatus.NoInput;
				return returnStatus;
			}
			
			DirectoryInfo importDir = new DirectoryInfo(pReleaseFolder);
			// The file need not exist; it only makes the version folder resolve to importDir.
			FileInfo file = new FileInfo(Path.Combine(importDir.FullName, "dummy.txt"));
			Version initialVersion = new Version(0, 0, 0, 0);
			// Using one value for version, from, to and prev makes PIsToVersion true, so the data
			// import phase runs for this folder.
			VersionImport version = new VersionImport(initialVersion, file, initialVersion, initialVersion, initialVersion);
			version.AddImporters(DataBaseImportVersion.GetImporters(importDir));
			return DataBaseImportVersion.Import(new VersionImport[] {version}, false);
		}
		
		/// <summary>
		/// Phases share finalStatus: once a phase leaves it non-OK, later phases stop early and the
		/// commit step rolls back.
		/// </summary>
		private static DataBaseExportImportBase.ReturnStatus Import(VersionImport[] pVersions, bool pIsReleaseImport) {
			DataBaseExportImportBase.ReturnStatus finalStatus = new DataBaseExportImportBase.ReturnStatus();

			ArrayList versions = new ArrayList(pVersions);

			ArrayList imports = new ArrayList();
			// The inner break only leaves the current version; the outer check then stops the loop
			// once the status has failed.
			foreach (VersionImport version in versions) {
				if (!finalStatus.PStatusOK) {break;}
				foreach (Importer importer in version.PImporters) {
				    DataBaseExportImport ie = importer.PImporter;
					try {
						if (ie.PDataBaseHandler.PConnectionStringHandler.PTestFailed) {
							finalStatus.PStatusFailed = true;
							break;
						}
					}
					catch(Exception ex) {
						LoggerIG.FatalEx(typeof(DataBaseImportVersion), ex);
						finalStatus.PStatusFailed = true;
						break;
					}
				}
			}

			// Chosen at most once per run and then applied to every pre-update script.
			bool updateWithCommit = false;
			bool hasAskedForCommit=false;

			#region BeginTransaction
			// Opens one transaction per database and runs the pre-update scripts inside it;
			// imports collects the importers holding those transactions for the later commit or
			// rollback.
			foreach (VersionImport version in versions) {
				// Reset per version, so each schema's pre-update scripts run once per version.
				ArrayList beginned = new ArrayList();
				if (!finalStatus.PStatusOK||(version.PImporters.Length == 0)) {break;}
				foreach (Importer importer in version.PImporters) {
					if (!finalStatus.PStatusOK) {break;}
					DataBaseExportImport ie = importer.PImporter;
					// Reuses the handler of an already started importer on the same database, so
					// both write through one connection and transaction.
					foreach (DataBaseExportImport imp in imports) {
						string pcs = imp.PDataBaseHandler.PConnectionStringHandler.PDatabase;
						string iecs = ie.PDataBaseHandler.PConnectionStringHandler.PDatabase;
						if (pcs.Equals(iecs)) {
							ie.PDataBaseHandler = imp.PDataBaseHandler;
							break;
						}
					}
					// PSuspendCommit is cleared only around BeginTransaction and set again
					// afterwards, so the work below is not committed until Commit clears it.
					if (ie.PDataBaseHandler.PHasTransaction == false) {
						ie.PDataBaseHandler.PConnectionStringHandler.PTimeout = 0;
						ie.PDataBaseHandler.PSuspendCommit = false;
						ie.PDataBaseHandler.BeginTransaction();
						ie.PDataBaseHandler.PSuspendCommit = true;
						if (!imports.Contains(ie)) {
							imports.Add(ie);
						}
					}
					if (beginned.Contains(importer.PSchema.FullName)) {continue;}
					// Switched back on after the commit phase in the block that re-enables
					// implicit transactions.
					DataBaseFactory.ExecuteCommand(ie.PDataBaseHandler, "Set Implicit_Transactions off");
                    DataBaseFactory.ExecuteCommand(ie.PDataBaseHandler, "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");					
					ie.PIsReleaseImport = pIsReleaseImport;

					// The per-command commit question is offered only to a super admin inside the
					// network, and asked once per run.
					if (!hasAskedForCommit && LoginUser.PUserInfo.PIsSuperAdmin && NorrolixDevCheck.PIsInNorrolixNetwork) {
						if (MessageBox.Show("Commit every command?", "Always commit?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
							updateWithCommit = true;
						}
						hasAskedForCommit = true;
					}
					// Scripts run in file-name order and stop at the first one that leaves the
					// importer's status non-OK.
					foreach (FileInfo file in importer.GetSqlFiles(true, false)) {
                        if ( !finalStatus.PStatusOK ) { break; }
                        ie.UpdateSchema(file, false, updateWithCommit);
                        finalStatus.PStatus = ie.PStatus;
					}
					beginned.Add(importer.PSchema.FullName);
					ie.PProgressBarClose();
				}
			}
			#endregion BeginTransaction
			DateTime importStart = DateTime.Now;


			#region Import Data
			// Data is imported only for the target version; earlier versions contribute only their
			// scripts.
			foreach (VersionImport version in versions) {
				if (!finalStatus.PStatusOK||(version.PImporters.Length == 0)) {break;}
				if (!version.PIsToVersion) {continue;}
				foreach (Importer importer in version.PImporters) {
					if (!finalStatus.PStatusOK) {break;}
					DataBaseExportImport ie = importer.PImporter;
					if (importer.PDataUpdate.Exists) {
						try {
							DataSet dSUpdate = new DataSet();
							dSUpdate.ReadXml(importer.PDataUpdate.FullName);
							
							DataSet dSEqual = new DataSet();
							if (importer.PDataEqual.Exists) {
								dSEqual.ReadXml(importer.PDataEqual.FullName);
								// With more than one version, the equal rows are merged into the
								// update set and the equal set is emptied, so StartImport receives
								// all rows as updates.
								if (versions.Count > 1) {
									dSUpdate.Merge(dSEqual, false, System.Data.MissingSchemaAction.Ignore);
									dSEqual.Clear();
									dSEqual.AcceptChanges();
								}
							}

							ie.PIsReleaseImport = pIsReleaseImport;
							ie.PSummeryWithCommit = false;
							ie.StartImport(dSUpdate, dSEqual);
							finalStatus.PStatus = ie.PStatus;
						}
						catch (Exception ex) {
							LoggerIG.FatalEx(typeof(DataBaseImportVersion), ex);
							finalStatus.PStatus = DataBaseExportImportBase.ImportStatus.Failed;
						}
						ie.PProgressBarClose();
					}
				}
			}
			#endregion Import Data

			
			bool doRollback = false;
			if (!finalStatus.PStatusOK) {
				doRollback = true;
			}
			// Iterates over a copy so importers that already committed or rolled back themselves
			// can be removed; any importer asking for rollback forces it for all.
			foreach (DataBaseExportImport importExp in new ArrayList(imports)) {
                finalStatus.ImportFileCount(importExp.PReturnStatus);
				if(importExp.PCommittedOrRollbacked) {
					imports.Remove(importExp);
				}
				if (importExp.PDoRollback) {
					doRollback = true;
				}
			}

			// Confirmation is asked only when there is still something to commit; Abort turns the
			// result into Cancelled and rolls back.
			if (!doRollback && imports.Count>0) {
				string errors = "No Errors found in Log. ";
				if (LoggerIG.PHasFatalMessages) {
					errors = " Log has Fatal-Messages!! ";
				}
				string msg = "openEye-Upgrade:\n\n";
				msg += "If no error occured (See log).\n" + errors +
					"\n\nPlease confirm upgrade.";
				MsgButtonIG b1 = new MsgButtonIG("Show Log", MsgBtnAction.None, false, false);
				b1.Dock = System.Windows.Forms.DockStyle.Left;
				b1.Click += new EventHandler(b1_Click);
				MsgButtonIG b2 = new MsgButtonIG("Confirm", MsgBtnAction.Accept, true, true);
				MsgButtonIG b3 = new MsgButtonIG("Abort", MsgBtnAction.Cancel, false, true);
				MsgButtonIG mbRes = MessageBoxIG.Show("Commit upgrade", msg, MsgIcon.Achtung, new MsgButtonIG[] {b1, b2, b3});
				if (mbRes == b3) {
					doRollback = true;
					finalStatus.PStatus = DataBaseExportImportBase.ImportStatus.Cancelled;
				}
				b1.Click -= new EventHandler(b1_Click);
			}

			// The status from Commit replaces the earlier one, e.g. Cancelled after Abort.
			if (imports.Count > 0) {
			    finalStatus.PStatus = DataBaseImportVersion.Commit((DataBaseExportImport[])imports.ToArray(typeof(DataBaseExportImport)), doRollback);
			}
			// After a successful commit, refreshes views and stores importStart as the last import
			// date per importer type.
			foreach (DataBaseExportImport import in imports) {
				if (doRollback) {break;}
				if (import.PRollbacked ) {continue;}
				DataBaseHandler dbHandler = import.PDataBaseHandler;
				DataBaseFactory.RefreshAllViews(dbHandler);
				DBUpdaterImporterInfo.SetLastImportDate(dbHandler, import.GetType(), importStart);
			}

			// Turns implicit transactions back on in a committed transaction and restores
			// PSuspendCommit; errors here are ignored.
			foreach (DataBaseExportImport import in imports) {
				// Enable SuspendCommit
				try {
					import.PDataBaseHandler.PSuspendCommit = false;
					import.PDataBaseHandler.BeginTransaction();
					DataBaseFactory.ExecuteCommand(import.PDataBaseHandler, "Set Implicit_Transactions on");
                    import.PDataBaseHandler.Commit();
				}
				catch {}
				import.PDataBaseHandler.PSuspendCommit = true;
			}

			#region Commit
			// Runs post-update scripts (400 to 999) once per schema and version, skipping
			// importers that were rolled back.
			foreach (VersionImport version in versions) {
				ArrayList beginned = new ArrayList();
				if (!finalStatus.PStatusOK||(version.PImporters.Length == 0)) {break;}
				foreach (Importer importer in version.PImporters) {
					if (doRollback) {break;}
					if (importer.PImporter.PRollbacked) {continue;}
					if (beginned.Contains(importer.PSchema.FullName)) {continue;}
					DataBaseExportImport ie = importer.PImporter;
					ie.PIsReleaseImport = true;
					// Opens a transaction and commits it at once through Commit, which also leaves
					// PSuspendCommit false, so each script below runs with its own commit.
					if (finalStatus.PStatusOK) {
						ie.PDataBaseHandler.PConnectionStringHandler.PTimeout = 0;
						ie.PDataBaseHandler.PSuspendCommit = false;
						ie.PDataBaseHandler.BeginTransaction();
						DataBaseImportVersion.Commit(new DataBaseExportImport[] {ie}, false);
					}
					foreach (FileInfo file in importer.GetSqlFiles(false, false)) {
						if ( !finalStatus.PStatusOK ) { break; }
						ie.PDataBaseHandler.PConnectionStringHandler.PTimeout = 0;
						ie.UpdateSchema(file, true, true);
						finalStatus.PStatus = ie.PStatus;
					}
					beginned.Add(importer.PSchema.FullName);
					ie.PProgressBarClose();
				}
			}
			#endregion Commit

			// Only folder imports that did not fail have their files moved to Done; all use one
			// timestamp.
			if (!pIsReleaseImport && !finalStatus.PStatusFailed) {
				DateTime dt = DateTime.Now;
				foreach (VersionImport version in versions) {
					foreach (Importer importer in version.PImporters) {
						importer.MarkDone(dt);
					}
				}
			}
			
			return finalStatus;
		}

		/// <summary>
		/// Opens the log viewer modally from the confirmation dialog and disposes it on close.
		/// </summary>
		private static void b1_Click(object sender, EventArgs e) {
			LoggerIGViewer lgv = new LoggerIGViewer();
			using (lgv) {
				lgv.ShowDialog();
			}
		}
        
		/// <summary>
		/// Commits or rolls back each importer's handler in order and maps the outcome to a status:
		/// Cancelled if pRollback, otherwise Failed on any error, otherwise Ok.
		/// </summary>
		private static DataBaseExportImportBase.ImportStatus Commit(DataBaseExportImport[] pImporters, bool pRollback) {
			bool hasError = false;
			bool commitFailed = false;

			foreach (DataBaseExportImport import in pImporters) {
				DataBaseHandler dbHandler = import.PDataBaseHandler;
				dbHandler.PSuspendCommit = false;
				// A failed rollback sets hasError, so every later importer is rolled back too; an
				// importer with PDoRollback alone rolls back only itself while others still commit
				// with result Ok.
				if (hasError|pRollback||import.PDoRollback) {
					try {
						dbHandler.Rollback();
						LoggerIG.Info(import, import.GetType().FullName + " rollbacked", LoggerIG.Priority.INFO);
					}
					catch (Exception ex) {
						LoggerIG.FatalEx(import, ex);
						hasError = true;
						import.PStatus = DataBaseExportImportBase.ImportStatus.Failed;
					}
				}
				else {
					try {
						dbHandler.Commit();
						LoggerIG.Info(import, import.GetType().FullName + " committed", LoggerIG.Priority.INFO);
					}
					catch (Exception ex) {
						LoggerIG.FatalEx(import, ex);
						// A failed commit triggers a rollback of just that importer; later
						// importers still commit, but the result becomes Failed.
						DataBaseImportVersion.Commit(new DataBaseExportImport[] {import}, true);
						commitFailed = true;
					}
				}
			}
			
			if (pRollback) {
				return DataBaseExportImportBase.ImportStatus.Cancelled;
			}
			if (hasError || commitFailed) {
				return DataBaseExportImportBase.ImportStatus.Failed;
			}
			
			return DataBaseExportImportBase.ImportStatus.Ok;
		}

		/// <summary>
		/// Builds the version list from the Version2.txt files found under the release folder,
		/// falling back to ReleaseUpgrade under the startup path when the folder is empty or
		/// missing.
		/// </summary>
		private static VersionImport[] CreateVersionsDeprecated(string pReleaseFolder, Version pFromVersion, Version pToVersion) {
			string dataFilesFolder = pReleaseFolder;
			if ( (!StringHandler.IsFilled(dataFilesFolder)) || (!Directory.Exists(pReleaseFolder)) ) {
				dataFilesFolder = Application.StartupPath;
				dataFilesFolder = Path.Combine(dataFilesFolder, "ReleaseUpgrade");
			}
			DirectoryInfo rootDir = new DirectoryInfo(dataFilesFolder);
			ArrayList versions = new ArrayList();
			// Any of _Ignore.txt, Ignore.txt or NoIgnore.txt beside a Version2.txt skips that
			// folder.
			foreach (FileInfo versionFile in DirectoryHandler.GetAllFiles(rootDir, "Version2.txt")) {
				string ignorePath = Path.GetDirectoryName(versionFile.FullName);
				ignorePath = Path.Combine(ignorePath, "_Ignore.txt");
				if (File.Exists(ignorePath)) {
					LoggerIG.Info(typeof(DataBaseImportVersion), "Ignore-File: " + ignorePath + " found. Import skipped", LoggerIG.Priority.INFO);
					continue;
				}
				ignorePath = Path.GetDirectoryName(versionFile.FullName);
				ignorePath = Path.Combine(ignorePath, "Ignore.txt");
				if (File.Exists(ignorePath)) {
					LoggerIG.Info(typeof(DataBaseImportVersion), "Ignore-File: " + ignorePath + " found. Import skipped", LoggerIG.Priority.INFO);
					continue;
				}
				ignorePath = Path.GetDirectoryName(versionFile.FullName);
				ignorePath = Path.Combine(ignorePath, "NoIgnore.txt");
				if (File.Exists(ignorePath)) {
					LoggerIG.Info(typeof(DataBaseImportVersion), "Ignore-File: " + ignorePath + " found. Import skipped", LoggerIG.Priority.INFO);
					continue;
				}
				
				// Only the first line is read; Encoding.GetEncoding(0) is the system default code
				// page, and new Version throws if the line is not a version string.
				StreamReader sr = new StreamReader(versionFile.OpenRead(), System.Text.Encoding.GetEncoding(0));
				string strVersion = sr.ReadLine();
				sr.Close();
				Version version = new Version(strVersion);
				// Keeps from < version <= to, e.g. with from 2.0 and to 2.2 it keeps 2.1 and 2.2
				// but not 2.0 or 2.3.
				if ((version <= pFromVersion) || (version > pToVersion)) {continue;}
				
				Version prevVersion = null;
				// Without Version1.txt the predecessor stays null, which fails the chain check in
				// ImportDeprecated unless it is the first version.
				FileInfo prevFile = new FileInfo(Path.Combine(Path.GetDirectoryName(versionFile.FullName), "Version1.txt"));
				if (prevFile.Exists) {
					sr = new StreamReader(prevFile.OpenRead(), System.Text.Encoding.GetEncoding(0));
					strVersion = sr.ReadLine();
					sr.Close();
					prevVersion = new Version(strVersion);
				}
				VersionImport vi = new VersionImport(version, versionFile, pFromVersion, pToVersion, prevVersion);
				versions.Add(vi);
			}

			VersionImport toVersion = null;
			foreach (VersionImport vi in versions) {if (vi.PIsToVersion) {toVersion = vi; break;}}
			// Without a folder for the exact target version nothing is imported; the empty result
			// makes the caller return Failed.
			if (toVersion == null) {
				string msg = "Erforderliche Daten für die Version: " + pToVersion.ToString() + " nicht gefunden.\n\nUpgrade kann nicht durchgeführt werden.";
                MessageBox.Show(msg, "Schwerer Fehler");
				return new VersionImport[0];
			}

			// Importers are found only in the target version's folder and then attached to every
			// version.
			rootDir = toVersion.PVersionDir;
			Importer[] importers = DataBaseImportVersion.GetImporters(rootDir);
			foreach (VersionImport version in versions) {
				version.AddImporters(importers);
			}
			return (VersionImport[])versions.ToArray(typeof(VersionImport));
		}

		/// <summary>
		/// Pairs each *_Schema.xml file in the folder with every importer whose tables all appear
		/// in that schema's DataSet; returns none when there is no schema file.
		/// </summary>
		private static Importer[] GetImporters(DirectoryInfo pImportFolder) {
			if (pImportFolder.GetFiles("*_Schema.xml").Length == 0) {
				return new Importer[0];
			}
			ArrayList importers = new ArrayList();
			ArrayList importerClasses = new ArrayList();
			string interfaceType = "Ch.Norrolix.DBLayer.DataBaseExportImport";
			// Creates one instance of every subtype, which needs a parameterless constructor;
			// types whose handler access throws are left out.
			foreach (Type classType in AssemblyHandler.PInstance.GetAllSubTypesOf(interfaceType)) {
				DataBaseExportImport importL = (DataBaseExportImport)Activator.CreateInstance(classType);
				try {
					importL.PDataBaseHandler.PSuspendCommit = true;
				}
				catch {continue;}
				importerClasses.Add(importL);
			}
			foreach (FileInfo schemaFile in pImportFolder.GetFiles("*_Schema.xml")) {
				DataSet ds = new DataSet();
				ds.ReadXml(schemaFile.FullName);
				
				ArrayList schemTableList = new ArrayList();
				foreach (DataTable dt in ds.Tables) {
					schemTableList.Add(dt.TableName);
				}
				DataBaseExportImport importerFound = null;
				// One schema file can match several importers, and each match adds its own
				// Importer.
				foreach (DataBaseExportImport importerL in importerClasses) {
					ArrayList exportTableList = new ArrayList(importerL.PAllTables);  //hinzugefügt, weil die Arraylist nachfolgend geleert wird
					importerFound = importerL;
					foreach (string schemaTbl in schemTableList) {
						if (exportTableList.Contains(schemaTbl)) {
							exportTableList.Remove(schemaTbl);
						}
					}
					// Matches when no table of the importer is missing: tables {A,B} match schema
					// {A,B,C}, but against schema {A} the table B remains and there is no match;
					// an importer with no tables matches every schema.
					if (exportTableList.Count == 0) {
						if (importerFound != null) {
							string strS = Path.GetFileName(schemaFile.FullName);
							importers.Add(new Importer(importerFound, schemaFile));
						}
					}
				}
				importerFound = null;
			}
			return (Importer[])importers.ToArray(typeof(Importer));
		}
		#endregion Deprecated
    }
}
