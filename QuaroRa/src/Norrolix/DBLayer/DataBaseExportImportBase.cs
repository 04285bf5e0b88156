/*
 * Moves table data between the database and XML files, and keeps the per-instance settings that
 * drive it: configurable table lists, and parent/child relation maps that are built lazily by
 * override methods and reset by Clear. Export records the exported tables in an info table and
 * writes the DataSet with its inline schema. Import enters through static methods (file dialog,
 * directory, file path or XML text) that read the XML. ImportFromDataSet then picks the
 * DataBaseExportImport subtype named like the DataSet, backs up through a second instance of it
 * (asking super admins first) and calls StartImport, which prepares PDataSet, marks check tables
 * and hands over to DoImport. After a file import the file is renamed with a status suffix and, on
 * success, a copy is written beside it. The path of the file being imported travels from
 * Import(string) to ImportFromDataSet in a static field, and ReturnStatus lets a higher-numbered
 * ImportStatus replace a lower one.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Linq;
using System.Xml;
using System.Text;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer
{
   /// <summary>
   /// The nested types ReturnStatus, ImportStatus and ExportImportInfo follow the members. Each
   /// instance owns one ReturnStatus and creates its ExportImportInfo lazily, dropping it again in
   /// Clear.
   /// </summary>
   public class DataBaseExportImportBase
	{

		#region Fields


		#region Table Lists

		/// <summary>
		/// These configuration lists are exposed only through the properties below. The base class
		/// itself reads allTables in BackupAll, ExportAll, SetCheckTables and SortTables,
		/// checkDateTables in SetCheckTables and changedDirFKTables in SortTables; Clear leaves all
		/// of them untouched.
		/// </summary>
		private ArrayList allTables = new ArrayList();
		private ArrayList showTables = new ArrayList();
		private ArrayList disableNumeratorTables = new ArrayList();
		private ArrayList checkDateTables = new ArrayList();
		private ArrayList deleteOnlyIfParentDeleted = new ArrayList();
		private ArrayList exportDialogChecked = new ArrayList();
		private ArrayList exportOnlyIfChecked = new ArrayList();
		private ArrayList deleteEvenParentIsSkipped = new ArrayList();
		private ArrayList neverUpdate = new ArrayList();
		private ArrayList changedDirRelations = new ArrayList();
		private ArrayList aggregationRelations = new ArrayList();
		private ArrayList changedDirFKTables = new ArrayList();

		private Hashtable ignoreDeleteCascade = new Hashtable();

		public int suppressRelatedLevel = 0;


		#endregion

		#region Export Lists
		private ArrayList excludeFromExport = new ArrayList();
		#endregion

		#region Import Lists
		private ArrayList excludeFromImport = new ArrayList();
		#endregion

		#region Relation Lists

		/// <summary>
		/// Each relation map is keyed by table name and holds an ArrayList of table names. All four
		/// start null and are built on first read, and Clear sets them back to null so the next
		/// read rebuilds them.
		/// </summary>
		private Hashtable exportChildHash = null;
		private Hashtable exportParentHash = null;
		private Hashtable childHash = null;
		private Hashtable parentHash = null;

		private Hashtable showColHash = null;
		/// <summary>
		/// Maps a child table name to the parent table names for which IsIgnoreDeleteCascade
		/// answers true; Clear does not reset it.
		/// </summary>
		private Hashtable ignoreCascadeHash = new Hashtable();

		/// <summary>
		/// Tables marked by SetCheckTable; each one also gets a DataTable in PDataSet if that table
		/// was missing.
		/// </summary>
		private ArrayList checkTables = new ArrayList();

		/// <summary>
		/// Names of the tables in the DataSet handed to StartImport, without duplicates; Clear does
		/// not reset this list.
		/// </summary>
		private ArrayList importFileTables = new ArrayList();

		#endregion

		#region Save

		private Hashtable delHash = new Hashtable();
		/// <summary>
		/// Maps a table name to its save list, created on demand by GetSaveList.
		/// </summary>
		private Hashtable saveHash = new Hashtable();

		/// <summary>
		/// tableOrderList is filled by SortTables; tableList keeps the tables in the order
		/// GetSaveList first saw them.
		/// </summary>
		private ArrayList tableOrderList = new ArrayList();
		private ArrayList tableList = new ArrayList();

		private Hashtable keyList = new Hashtable(100000);

		#endregion

		#region misc
		private ProgressBarIG pb = null;
		/// <summary>
		/// Set when a caller assigns the progress bar, so that PProgressBarClose leaves closing it
		/// to that caller.
		/// </summary>
		private bool externalProgessBar = false;

		private DataBaseHandler dbHandler = null;

		private DataSet dataset = null;
		/// <summary>
		/// datasetOld and datasetSave start as empty DataSets, while dataset and datasetEqual are
		/// assigned by the constructor and StartImport. Clear empties the rows of whichever objects
		/// these fields hold at that moment.
		/// </summary>
		private DataSet datasetOld = new DataSet();
		private DataSet datasetSave = new DataSet();
		private DataSet datasetEqual = null;

		/// <summary>
		/// When set, StartImport marks each import table that also appears in the equal DataSet as
		/// full-exported.
		/// </summary>
		private bool isReleaseImport = false;
		private bool summeryWithCommit = true;

		private bool suppressLogging = false;

		private bool withDelete = false;
		private bool exportWithVirtual = false;
		#endregion

		#endregion

		#region Constructor

		private ExportImportInfo exportImportInfo = null;
		/// <summary>
		/// Outcome of this instance's import. PStatus and the PStatus... checks read and write
		/// through it, so its rule of letting only a higher-numbered status replace the current one
		/// also applies there.
		/// </summary>
		private ReturnStatus retStatus = new ReturnStatus();
		private bool doRollback = false;

		/// <summary>
		/// Load calls the virtual LoadLists before dataset is assigned, so an override of LoadLists
		/// sees PDataSet as null. The DataSet is named after the runtime type's full name, and
		/// ImportFromDataSet later matches a file's DataSet name against that name.
		/// </summary>
		public DataBaseExportImportBase()
		{
			Load();
			dataset = new DataSet(GetType().FullName);
		}


		/// <summary>
		/// Returns true as soon as any file's full name ends in ".xml", and false for a missing
		/// directory. Unlike Import(DirectoryInfo), it does not require "Export" in the name. Files
		/// renamed after an import, such as a.xmlImported, no longer end in .xml and are not
		/// counted.
		/// </summary>
		public static bool HasImportFiles(DirectoryInfo pDirectory)
		{
			if(!pDirectory.Exists)
			{
				return false;
			}else
			{
				foreach (FileInfo importFile in pDirectory.GetFiles())
				{
					if(importFile.FullName.EndsWith(".xml"))
						return true;
				}
				return false;
			}
		}


		#endregion

		#region Properties

		#region ProgressBar

		/// <summary>
		/// The first read creates an internal bar. Assigning a bar marks it external, so
		/// PProgressBarClose will not close it.
		/// </summary>
		public ProgressBarIG PProgressBar
		{
			get
			{
				if(pb==null)
				{
					pb = new ProgressBarIG("",1,0,1,false,false);
				}
				return pb;
			}
			set
			{
				pb = value;
				externalProgessBar = true;
			}
		}

		#endregion

		#region PStatus

		public ImportStatus PStatus
		{
			get{ return retStatus.PStatus;}
			set{ retStatus.PStatus = value;}
		}

		/// <summary>
		/// Each of these checks tests the current value for equality only. PStatusOK, for example,
		/// turns false as soon as a higher status such as Failed has been set.
		/// </summary>
		public bool PStatusAborted
		{
			get
			{
				if(PStatus==ImportStatus.Abort)
					return true;
				return false;
			}
		}

		public bool PStatusCancelled
		{
			get
			{
				if(PStatus==ImportStatus.Cancelled)
					return true;
				return false;
			}
		}

		public bool PStatusIgnored
		{
			get
			{
				if(PStatus==ImportStatus.Ignored)
					return true;
				return false;
			}
		}

		public bool PStatusOK
		{
			get
			{
				if(PStatus==ImportStatus.Ok)
					return true;
				return false;
			}
		}

		public bool PStatusFailed
		{
			get
			{
				if(PStatus==ImportStatus.Failed)
					return true;
				return false;
			}
		}
		#endregion

		#region Rollback
		public ReturnStatus PReturnStatus
		{
			get{ return retStatus;}
			set{ retStatus = value;}
		}

		public bool PDoRollback
		{
			get{ return doRollback;}
			set
			{
				doRollback = value;
			}
		}
		/// <summary>
		/// PRollbacked and PCommitted read the handler directly, so PDataBaseHandler must be set
		/// before either is used.
		/// </summary>
		public bool PRollbacked
		{
			get{ return dbHandler.PRollBacked;}
		}

		public bool PCommitted
		{
			get{ return dbHandler.PCommitted;}
		}

		public bool PCommittedOrRollbacked
		{
			get
			{
				if(PCommitted || PRollbacked)
					return true;
				return false;
			}
		}
		#endregion

		#region DataBaseHandler

		public DataBaseHandler PDataBaseHandler
		{
			get
			{
				return dbHandler;
			}
			set
			{
				dbHandler=value;
			}
		}

		#endregion

		#region ExternalProgressBar

		/// <summary>
		/// Closes the bar only when this class created it. Any error from Close is swallowed and
		/// the reference is dropped either way, so the next PProgressBar read creates a fresh
		/// internal bar.
		/// </summary>
		public void PProgressBarClose()
		{
			try
			{
				if(!externalProgessBar)
				{
					PProgressBar.Close();
				}
			}
			catch
			{
			}
			pb = null;
		}

		#endregion

		#region DataSets

		public DataSet PDataSet
		{
			get{ return dataset;}
			set{ dataset = value;}
		}
		public DataSet PDataSetOld
		{
			get
			{
				return datasetOld;
			}
			set
			{
				datasetOld = value;
			}
		}
		public DataSet PDataSetSave
		{
			get
			{
				return datasetSave;
			}
			set
			{
				datasetSave = value;
			}
		}
		public DataSet PDataSetEqual
		{
			get
			{
				return datasetEqual;
			}
			set
			{
				datasetEqual = value;
			}
		}


		#endregion

		#region Commit

		protected internal bool PIsReleaseImport
		{
			get{ return isReleaseImport;}
			set{ isReleaseImport = value;}
		}

		protected internal bool PSummeryWithCommit
		{
			get{ return summeryWithCommit;}
			set{ summeryWithCommit = value;}
		}

		#endregion

		#region Logging

		protected internal bool PSuppressLogging
		{
			get{ return suppressLogging;}
			set{ suppressLogging = value;}
		}

		#endregion

		#region ExportImportInfo

		/// <summary>
		/// Created on first read from whatever PDataSet holds at that moment, loading the info
		/// table if that DataSet has one. It does not follow a later PDataSet assignment until
		/// Clear drops it.
		/// </summary>
		public ExportImportInfo PExportImportInfo
		{
			get
			{
				if(exportImportInfo==null)
				{
					exportImportInfo = new ExportImportInfo(PDataSet);
				}
				return exportImportInfo;
			}
		}

		#endregion

		#region AllTables

		private void Load()
		{
			LoadLists();
		}

		/// <summary>
		/// Empty in the base; the constructor calls it once, before the DataSet exists.
		/// </summary>
		protected virtual void LoadLists()
		{
		}

		/// <summary>
		/// Resets per-run state so the instance can be reused. DataSet.Clear removes the rows but
		/// keeps the tables and schema. The info object, the save, order, key and check lists,
		/// excludeFromExport and the four lazy relation maps are reset too. The configuration
		/// lists, excludeFromImport, importFileTables, showColHash and ignoreCascadeHash are kept.
		/// </summary>
		public virtual void Clear()
		{
			if(PDataSet!=null)
			{
				PDataSet.Clear();
			}
			if(PDataSetEqual!=null)
			{
				PDataSetEqual.Clear();
			}
			if(PDataSetOld!=null)
			{
				PDataSetOld.Clear();
			}
			if(PDataSetSave!=null)
			{
				PDataSetSave.Clear();
			}
			exportImportInfo = null;

			pb = null;
			tableOrderList.Clear();
			tableList.Clear();
			excludeFromExport.Clear();
			delHash.Clear();
			saveHash.Clear();

			keyList.Clear();
			withDelete=false;

			childHash=null;
			exportChildHash=null;
			parentHash=null;
			exportParentHash=null;
			checkTables.Clear();
			exportWithVirtual = false;
		}

		public ArrayList PAllTables
		{
			get{ return allTables;}
		}
		#endregion

		#region ShowTables
		public ArrayList PShowTables
		{
			get{ return showTables;}
		}
		#endregion

		#region DisableNumeratorTables
		protected ArrayList PDisableNumeratorTables
		{
			get{ return disableNumeratorTables;}
		}
		#endregion

		#region CheckDateTables
		protected ArrayList PCheckDateTables
		{
			get{ return checkDateTables;}
		}
		#endregion

		#region DeleteOnlyIfParentDeleted
		protected ArrayList PDeleteOnlyIfParentDeleted
		{
			get{ return deleteOnlyIfParentDeleted;}
		}
		#endregion

		#region ExportDialogChecked
		public ArrayList PExportDialogChecked
		{
			get{ return exportDialogChecked;}
		}
		#endregion

		#region ExportOnlyIfChecked
		public ArrayList PExportOnlyIfChecked
		{
			get{ return exportOnlyIfChecked;}
		}
		#endregion

		#region DeleteEvenParentIsSkipped
		protected ArrayList PDeleteEvenParentIsSkipped
		{
			get{ return deleteEvenParentIsSkipped;}
		}
		#endregion

		#region NeverUpdate
		protected ArrayList PNeverUpdate
		{
			get{ return neverUpdate;}
		}
		#endregion

		#region ChangedDirRelations
		protected internal ArrayList PChangedDirRelations
		{
			get{ return changedDirRelations;}
		}
		#endregion

		#region AggregationRelations
		protected ArrayList PAggregationRelations
		{
			get{ return aggregationRelations;}
		}
		#endregion

		#region ChangedDirFKTables
		public ArrayList PChangedDirFKTables
		{
			get{ return changedDirFKTables;}
		}
		#endregion

		#region IgnoreDeleteCascade
		/// <summary>
		/// Appends to the child's list without removing duplicates; duplicates do not change the
		/// Contains lookup in IsIgnoreDeleteCascade.
		/// </summary>
		protected void AddIgnoreDeleteCascade(string pChildTable, string[] pParentTables)
		{
			if(!ignoreCascadeHash.ContainsKey(pChildTable))
			{
				ignoreCascadeHash.Add(pChildTable, new ArrayList());
			}

			ArrayList ignoreCascadeList = (ArrayList)ignoreCascadeHash[pChildTable];
			ignoreCascadeList.AddRange(pParentTables);
		}

		/// <summary>
		/// Returns true only for the exact pair as registered, and direction matters: registering
		/// child B with parent A does not make child A with parent B ignored.
		/// </summary>
		protected internal bool IsIgnoreDeleteCascade(string pChildTable, string pParentTable)
		{
			if(ignoreCascadeHash.ContainsKey(pChildTable))
			{
				ArrayList ignoreCascadeList = (ArrayList)ignoreCascadeHash[pChildTable];
				if(ignoreCascadeList.Contains(pParentTable))
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		#region ChildHash
		/// <summary>
		/// The empty table is stored before FillChildTables runs, so the override fills this same
		/// object. Reading PChildHash inside the fill returns that object without starting another
		/// fill.
		/// </summary>
		public Hashtable PChildHash
		{
			get
			{
				if(childHash==null)
				{
					childHash = new Hashtable();
					FillChildTables();
				}
				return childHash;
			}
		}
		#endregion

		#region Tables

		#region OutputOrder

		protected internal ArrayList PTableOrderList
		{
			get{ return tableOrderList;}
		}

		#endregion

		#region Output
		protected internal ArrayList PTableList
		{
			get{ return tableList;}
		}
		#endregion

		#region ImportFileTables

		protected internal ArrayList PImportFileTables
		{
			get{ return importFileTables;}
		}

		protected internal void AddImportFileTable(string pTableName)
		{
			if(!importFileTables.Contains(pTableName))
			{
				importFileTables.Add(pTableName);
			}
		}

		#endregion

		#endregion

		#region Export

		#region ExportChildHash


		/// <summary>
		/// Built once in the same way, through FillExportChildTables. This map is kept separate
		/// from PChildHash and is filled by its own override.
		/// </summary>
		public Hashtable PExportChildHash
		{
			get
			{
				if(exportChildHash == null)
				{
					exportChildHash = new Hashtable();
					FillExportChildTables();
				}
				return exportChildHash;
			}
		}

		#endregion

		#region ExportStatus

		/// <summary>
		/// Returns a new array on each read, so changing the array does not change the exclusion
		/// list; the same holds for PExcludeFromImport.
		/// </summary>
		public string[] PExcludeFromExport
		{
			get{ return (string[])excludeFromExport.ToArray(typeof(string));}
		}

		public bool IsExcludedFromExport(string pTableName)
		{
			if(excludeFromExport.Contains(pTableName))
				return true;
			return false;
		}

		public void AddToExcludeFromExport(string pTableName)
		{
			if(!excludeFromExport.Contains(pTableName))
				excludeFromExport.Add(pTableName);
		}

		#endregion

		#region Import

		public string[] PExcludeFromImport
		{
			get{ return (string[])excludeFromImport.ToArray(typeof(string));}
		}

		public bool IsExcludedFromImport(string pTableName)
		{
			if(excludeFromImport.Contains(pTableName))
				return true;
			return false;
		}

		public void AddToExcludeFromImport(string pTableName)
		{
			if(!excludeFromImport.Contains(pTableName))
				excludeFromImport.Add(pTableName);
		}

		#endregion

		#endregion

		#region ShowColumnHash
		public Hashtable PShowColumnHash
		{
			get
			{
				if(showColHash==null)
				{
					showColHash = new Hashtable();
					FillShowColumns();
				}
				return showColHash;
			}
		}
		#endregion

		#region ShowForce
		protected void ShowForceDelete()
		{
			if(!PExportImportInfo.PIsFullDBExport)
			{
			}
		}

		#endregion

		#region KeyList

		public Hashtable PKeyList
		{
			get{ return keyList;}
		}


		#endregion

		#region WithDelete

		public bool PWithDelete
		{
			get{ return withDelete;}
			set{ withDelete = value;}
		}

		public bool PExportWithVirtual
		{
			get{ return exportWithVirtual;}
			set{ exportWithVirtual = value;}
		}

		#endregion

		#region IsFullDbExport

		public bool PIsFullDbExport
		{
			get
			{
				return PExportImportInfo.PIsFullDBExport;
			}
			set
			{
				PExportImportInfo.PIsFullDBExport = value;
			}
		}


		#endregion

		#endregion

		#region Methods

		#region RoleTable related Methods

		/// <summary>
		/// Copies the stored list into a new array. A table with no entry gives an empty array
		/// rather than null, as do the other Get...Tables lookups below.
		/// </summary>
		public string[] GetExportChildTables(string pTableName)
		{
			if(PExportChildHash.ContainsKey(pTableName))
			{
				ArrayList list = (ArrayList)PExportChildHash[pTableName];
				return (string[])list.ToArray(typeof(string));
			}
			return new string[0];
		}

		public string[] GetChildTables(string pTableName)
		{
			if(PChildHash.ContainsKey(pTableName))
			{
				ArrayList list = (ArrayList)PChildHash[pTableName];
				return (string[])list.ToArray(typeof(string));
			}
			return new string[0];
		}

		/// <summary>
		/// Checks direct children only, so grandchildren are not found.
		/// </summary>
		public bool IsChildTable(string pPKTableName, string pFKTableName)
		{
			ArrayList childList = new ArrayList( GetChildTables(pPKTableName));
			if(childList.Contains(pFKTableName))
				return true;
			return false;
		}

		#endregion

		#region ShowColumns
		/// <summary>
		/// Initialises showColHash itself before going through PShowColumnHash, so the fill runs
		/// only once either way. An unknown table gives an empty array.
		/// </summary>
		public string[] GetShowColumns(string pTableName)
		{
			if(showColHash==null)
			{
				showColHash = new Hashtable();
				FillShowColumns();
			}
			if(PShowColumnHash.ContainsKey(pTableName))
			{
				ArrayList list = (ArrayList)PShowColumnHash[pTableName];
				return (string[])list.ToArray(typeof(string));
			}
			return new string[0];
		}
		#endregion




		#region RoleTable related Methods

		/// <summary>
		/// Inverts PChildHash: from A → [B, C] it builds B → [A] and C → [A], adding each parent
		/// once per child. It is built a single time, so later RemoveChildTable calls change
		/// PChildHash but not this map until Clear resets it.
		/// </summary>
		private Hashtable PParentHash
		{
			get
			{
				if(parentHash==null)
				{
					parentHash = new Hashtable();
					foreach (string pkTable in PChildHash.Keys)
					{
						foreach (string fkTable in (ArrayList)PChildHash[pkTable])
						{
							if(!parentHash.ContainsKey(fkTable))
							{
								parentHash.Add(fkTable, new ArrayList());
							}
							ArrayList list = (ArrayList)parentHash[fkTable];
							if(!list.Contains(pkTable))
							{
								list.Add(pkTable);
							}
						}
					}
				}
				return parentHash;
			}
		}
		/// <summary>
		/// Applies the same inversion to PExportChildHash.
		/// </summary>
		private Hashtable PExportParentHash
		{
			get
			{
				if(exportParentHash==null)
				{
					exportParentHash = new Hashtable();
					foreach (string pkTable in PExportChildHash.Keys)
					{
						foreach (string fkTable in (ArrayList)PExportChildHash[pkTable])
						{
							if(!exportParentHash.ContainsKey(fkTable))
							{
								exportParentHash.Add(fkTable, new ArrayList());
							}
							ArrayList list = (ArrayList)exportParentHash[fkTable];
							if(!list.Contains(pkTable))
							{
								list.Add(pkTable);
							}
						}
					}
				}
				return exportParentHash;
			}
		}

		public string[] GetExportParentTables(string pTableName)
		{
			if(PExportParentHash.ContainsKey(pTableName))
			{
				ArrayList list = (ArrayList)PExportParentHash[pTableName];
				return (string[])list.ToArray(typeof(string));
			}
			return new string[0];
		}

		public string[] GetParentTables(string pTableName)
		{
			if(PParentHash.ContainsKey(pTableName))
			{
				ArrayList list = (ArrayList)PParentHash[pTableName];
				return (string[])list.ToArray(typeof(string));
			}
			return new string[0];
		}

		#region Add Check Tables

		public bool IsCheckTable(string pTableName)
		{
			if(checkTables.Contains(pTableName))
				return true;
			return false;
		}

		/// <summary>
		/// Marks every full- or entity-exported table and its relatives through SetCheckTable. It
		/// then makes sure each table in PCheckDateTables that is also in PAllTables has a
		/// DataTable in PDataSet. Because it reads PExportImportInfo, StartImport calls it only
		/// after PDataSet has been replaced by the import data.
		/// </summary>
		protected void SetCheckTables()
		{
			ArrayList list;

			foreach (string fullExportedTable in PExportImportInfo.PFullExportedTables)
			{
				SetCheckTable(fullExportedTable, true);
			}

			foreach (string entityExportedTable in PExportImportInfo.PEntityExportedTables)
			{
				SetCheckTable(entityExportedTable, true);
			}

			list = new ArrayList(PCheckDateTables);
			foreach (string allTable in PAllTables)
			{
				if(list.Contains(allTable))
				{
					if(!PDataSet.Tables.Contains(allTable))
					{
						PDataSet.Tables.Add(allTable);
					}
				}
			}
		}
		/// <summary>
		/// A table joins checkTables only when it is not full-exported, but its relatives are still
		/// visited. With pRekursiv set, children are followed all the way down, while parents are
		/// taken one level only. Example: full-exported A has child B; B has child C and a second
		/// parent P. A is skipped, B and C are added, and P is added without visiting P's parents.
		/// The IsCheckTable test before each call stops loops in cyclic relations.
		/// </summary>
		private void SetCheckTable(string pTableName, bool pRekursiv)
		{
			if(!IsFullExportedTable(pTableName))
			{
				if(!checkTables.Contains(pTableName))
				{
					if(!PDataSet.Tables.Contains(pTableName))
					{
						PDataSet.Tables.Add(pTableName);
					}
					checkTables.Add(pTableName);
				}
			}

			if(pRekursiv)
			{
				foreach (string tableName in GetChildTables(pTableName))
				{
					if(!IsCheckTable(tableName) && !IsFullExportedTable(tableName))
					{
						SetCheckTable(tableName, true);
					}
				}
				foreach (string tableName in GetParentTables(pTableName))
				{
					if(!IsCheckTable(tableName) && !IsFullExportedTable(tableName))
					{
						SetCheckTable(tableName, false);
					}
				}
			}
		}

		#endregion

		#region Check Full/Entity Tables

		public bool IsFullExportedTable(string pTableName)
		{
			return PExportImportInfo.IsFullExportedTable(pTableName);
		}
		#endregion

		#region Change Relations

		/// <summary>
		/// Empties the stored list in place, so anyone holding that same list sees it empty; the
		/// key itself stays.
		/// </summary>
		public void RemoveAllChildTables(string pPKTableName)
		{
			if(PChildHash.ContainsKey(pPKTableName))
			{
				ArrayList childList = (ArrayList)PChildHash[pPKTableName];
				childList.Clear();
			}
		}

		/// <summary>
		/// Edits PChildHash in place, which builds the map first if it had not been built yet.
		/// </summary>
		public void RemoveChildTable(string pPKTableName, string pFKTableName)
		{
			if(PChildHash.ContainsKey(pPKTableName))
			{
				ArrayList childList = (ArrayList)PChildHash[pPKTableName];
				if(childList.Contains(pFKTableName))
				{
					childList.Remove(pFKTableName);
				}
			}
		}
		#endregion

		#endregion

		#region GetSaveList
		/// <summary>
		/// Creates the list on first request and records the table in PTableList at that point.
		/// PTableList therefore keeps first-request order, and later calls return the same list
		/// object.
		/// </summary>
		public ArrayList GetSaveList(string pTableName)
		{
			if(!saveHash.ContainsKey(pTableName))
			{
				saveHash.Add(pTableName, new ArrayList());
				if(!tableList.Contains(pTableName))
				{
					tableList.Add(pTableName);
				}
			}
			return (ArrayList)saveHash[pTableName];
		}
		#endregion


		#region Import

		/// <summary>
		/// BackupAll sets PIsBackupFile, and a loaded info table can set it too; in either case the
		/// prefix is "Backup ", otherwise "Export ".
		/// </summary>
		public string PExportTitlePrefix
		{
			get
			{
				if(PExportImportInfo.PIsBackupFile)
					return "Backup ";
				return "Export ";
			}
		}

		/// <summary>
		/// These three fill the lazy maps and need an override. The base versions throw, so reading
		/// PChildHash, PExportChildHash or the show columns on a class without one raises an
		/// exception.
		/// </summary>
		public virtual void FillChildTables()
		{
			throw new Exception(GetType().FullName+":FillChildTables() not implemented!");
		}
		public virtual void FillExportChildTables()
		{
			throw new Exception(GetType().FullName+":FillExportChildTables() not implemented!");
		}
		public virtual void FillShowColumns()
		{
			throw new Exception(GetType().FullName+":FillShowColumns() not implemented!");
		}

		protected internal static string GetClassName(DataSet pDataSet)
		{
			string className = StringHandler.TruncBefore(pDataSet.DataSetName, ".", false, true, false);
			return className;
		}
		protected internal static string GetClassName(Type pDataBaseExportImport)
		{
			string className = pDataBaseExportImport.Name;
			return className;
		}
		/// <summary>
		/// Appends pExtension to the existing extension instead of replacing it: "a.xml" with
		/// "Imported" becomes "a.xmlImported". The new name no longer ends in ".xml", which keeps
		/// renamed, backup and save files out of Import(DirectoryInfo) and HasImportFiles.
		/// </summary>
		protected internal static string ChangeExtension(string pPath, string pExtension)
		{
			return Path.ChangeExtension(pPath, Path.GetExtension(pPath)+pExtension);
		}

		static string exportFileDialogFilter = "Export (*.xml)|*.xml|All Files (*.*)|*.*||";
		static string importFileDialogFilter = "Import (*.xml)|*.xml|All Files (*.*)|*.*||";
		/// <summary>
		/// Path of the file Import(string) is working on; ImportFromDataSet reads it to place the
		/// backup next to that file. It is null outside such a call, after a read error, and after
		/// ImportFromDataSet finishes.
		/// </summary>
		static string aktImportFileName = null;

		/// <summary>
		/// DtdProcessing.Prohibit makes the reader throw on a DOCTYPE, and a null XmlResolver stops
		/// it from resolving external resources. Both the file and the string import read through
		/// these settings.
		/// </summary>
		private static XmlReaderSettings GetSafeXmlReaderSettings()
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			return settings;
		}

		/// <summary>
		/// Builds Export\&lt;class name&gt;&lt;14-digit local timestamp&gt;.xml under the
		/// application's start folder and creates the folder if needed. Two exports within the same
		/// second get the same name.
		/// </summary>
		protected internal string GetExportFileName()
		{
			string exportPath = Path.Combine(Application.StartupPath,"Export");
			exportPath = Path.Combine(exportPath, GetClassName(PDataSet)+DateTime.Now.ToString("yyyyMMddHHmmss")+".xml");

			DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(exportPath));
			if(!dir.Exists)
			{
				dir.Create();
			}

			return exportPath;
		}

		/// <summary>
		/// Without a path, the name is built in an ImportSave folder from the DataSet's class name
		/// and a timestamp; with a path, that file's own folder is used. Either way "ImportSave" is
		/// appended to the extension, so "in\a.xml" becomes "in\a.xmlImportSave".
		/// </summary>
		protected internal static string GetImportSaveFileName(string pPath, DataSet pDataSet)
		{
			if(pPath==null)
			{
				pPath = Path.Combine(Application.StartupPath,"ImportSave");
				pPath = Path.Combine(pPath, GetClassName(pDataSet)+DateTime.Now.ToString("yyyyMMddHHmmss")+".xml");
			}

			DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(pPath));
			if(!dir.Exists)
			{
				dir.Create();
			}

			pPath = ChangeExtension(pPath, "ImportSave");

			return pPath;
		}

		/// <summary>
		/// With a path, "Backup" is added to the file name and then again to the extension, so
		/// "in\a.xml" becomes "in\aBackup.xmlBackup". Without a path, a name made of the type name
		/// and a timestamp is placed in a Backup folder under the start folder and gets the same
		/// extension suffix.
		/// </summary>
		protected internal static string GetBackupFileName(string pPath, Type pDataBaseExportImport)
		{
			if(pPath==null)
			{
				pPath = Path.Combine(Application.StartupPath,"Backup");
				pPath = Path.Combine(pPath, GetClassName(pDataBaseExportImport)+DateTime.Now.ToString("yyyyMMddHHmmss")+".xml");
			}else
			{
				string path = Path.GetDirectoryName(pPath);
				string filename = Path.GetFileNameWithoutExtension(pPath)+"Backup";
				string extension = Path.GetExtension(pPath);
				pPath = Path.Combine(path, filename+extension);
			}

			DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(pPath));
			if(!dir.Exists)
			{
				dir.Create();
			}

			pPath = ChangeExtension(pPath, "Backup");

			return pPath;
		}

		#region Backup

		/// <summary>
		/// Runs a full export with the info flagged as a backup and writes it only when a file name
		/// is given. It then calls Clear, which drops the info object and with it the backup flag.
		/// PAllCachesOff is set to true before the export and to false after Clear.
		/// </summary>
		public void BackupAll(string pFileName)
		{
			IGCacheCollection.PInstance.PAllCachesOff=true;
			PExportImportInfo.PIsBackupFile=true;
			Export((string[])allTables.ToArray(typeof(string)));
			if(pFileName!=null)
			{
				WriteExport(pFileName);
			}
			Clear();
			IGCacheCollection.PInstance.PAllCachesOff=false;
		}

		public void BackupAll()
		{
			this.BackupAll(null);
		}

		#endregion

		#region ExportAll
		/// <summary>
		/// Unlike BackupAll, this neither writes a file nor calls Clear.
		/// </summary>
		public void ExportAll()
		{
			IGCacheCollection.PInstance.PAllCachesOff=true;
			Export((string[])allTables.ToArray(typeof(string)));
			IGCacheCollection.PInstance.PAllCachesOff=false;
		}
		#endregion


		#region Export
		/// <summary>
		/// The base only records the tables as full-exported and closes the progress bar.
		/// WriteExport later writes the recorded list into the info table.
		/// </summary>
		public virtual void Export(string[] pTables)
		{
			PExportImportInfo.AddFullExportedTables(pTables);
			PProgressBarClose();
		}

		#endregion


		#region ReleaseImport
		public static ReturnStatus ReleaseImportObsolet(string pReleaseFolder, Version pFromVersion, Version pToVersion)
		{
			return new ReturnStatus();
		}

		public virtual void UpdateSchema(FileInfo pSqlSchemaFile, bool pIgnoreError, bool pWithAutoCommit)
		{
			throw new Exception(GetType().FullName+" Method: UpdateSchema(pSqlFile,pIgnoreError,pWithAutoCommit) not implemented!!");
		}

		protected virtual void DoImport()
		{
			throw new Exception(GetType().FullName+" Method: DoImport() not implemented!!");
		}

		#endregion


		public void StartImport(DataSet pDataSet, DataSet pDataSetEqual)
		{
			DataSetHelper.DecompressColumnNames(pDataSet);

			// Any exception while filtering the caption rows is swallowed, and the import
			// continues with the rows as loaded.
			try
			{
				if(pDataSet.Tables.Contains("ICCaption"))
				{
					//nicht-activ Sprachen löschen (weil Security keine Exception geben für null-case)
					var spracheIDs = ISServices.PSprachen.ToList().Where(s => s.PIsActiv).Select(s => s.PSpracheID);
					// Builds the filter from the active IDs. For IDs 1 and 3 the string becomes
					// "1,3,", is trimmed to "1,3" and gives "Sprache not in (1,3)".
					string spracheStr = "";
					foreach (int spracheID in spracheIDs)
					{
						spracheStr += spracheID;
						spracheStr += ",";
					}
					spracheStr = spracheStr.Trim(',');

					foreach (DataRow sprachenDR in pDataSet.Tables["ICCaption"].Select(String.Format("Sprache not in ({0})", spracheStr)))
					{
						sprachenDR.Delete();
					}
					// AcceptChanges removes the deleted rows for good, so they are not seen later
					// as pending deletions.
					pDataSet.AcceptChanges();
				}
			}
			catch
			{
			}

			// Opens the handler's connection only if it has none; PDataBaseHandler must already be
			// set.
			if(!PDataBaseHandler.PHasConnection)
			{
				PDataBaseHandler.Open();
			}

			PDataBaseHandler.PSuspendCommit=true;

			// The caller's DataSet becomes PDataSet itself, not a copy, and AcceptChanges marks
			// every row Unchanged. This has to happen before PExportImportInfo is first read,
			// because the info object binds to the DataSet present at that moment and loads the
			// file's info table from it.
			PDataSet = pDataSet;
			PDataSet.AcceptChanges();
			
			// A missing equal DataSet is replaced by an empty one, so PDataSetEqual is never null
			// after this point.
			if(pDataSetEqual==null)
			{
				pDataSetEqual = new DataSet();
			}
			PDataSetEqual = pDataSetEqual;
			PDataSetEqual.AcceptChanges();

			if(PDataSetEqual.Tables.Count>0)
			{
				// Merge with preserveChanges false and MissingSchemaAction.Ignore copies rows only
				// into tables and columns that already exist in the import DataSet. Rows whose
				// primary key matches overwrite the imported values. ImportFromDataSet passes
				// null, so it never merges.
				PDataSet.Merge(PDataSetEqual, false, MissingSchemaAction.Ignore);
			}

			foreach (DataTable allTable in PDataSet.Tables)
			{
				AddImportFileTable(allTable.TableName);
			}

			// For a release import, tables present in both DataSets are marked full-exported
			// before SetCheckTables runs, so SetCheckTable does not add them to checkTables.
			if(PIsReleaseImport)
			{
				foreach (DataTable importTable in PDataSet.Tables)
				{
					if(PDataSetEqual.Tables.Contains(importTable.TableName))
					{
						PExportImportInfo.AddFullExportedTable(importTable.TableName);
					}
				}
			}

			// SetCheckTables must run before DoImport. The base DoImport throws, so an override
			// has to supply the actual import.
			SetCheckTables();
			DoImport();
		}


		/// <summary>
		/// Takes the first DataBaseExportImport subtype whose full or short name equals the DataSet
		/// name, and stops after it. With no match nothing is imported and the status stays None,
		/// shown as "none". Only super admins are asked whether to back up; everyone else gets a
		/// backup unless the backup file already exists and the overwrite question is answered No.
		/// </summary>
		public static ImportStatus ImportFromDataSet(DataSet pDataSet)
		{
			ImportStatus retStatus = ImportStatus.None;

			foreach (Type importTypeTemp in AssemblyHandler.PInstance.GetAllSubTypesOf(typeof(DataBaseExportImport)))
			{
				if(pDataSet.DataSetName.Equals(importTypeTemp.FullName) || pDataSet.DataSetName.Equals(importTypeTemp.Name))
				{
					#region se backup for important data to be overwritten from external file
					IGCacheCollection.PInstance.PAllCachesOff=true;
					// The backup name comes from aktImportFileName when Import(string) set it,
					// giving a file next to the import file; otherwise it is a timestamped file in
					// the Backup folder.
					string backupPath = GetBackupFileName(aktImportFileName, importTypeTemp);

					bool doBackup = true;
					if(LoginUser.PUserInfo.PIsSuperAdmin)
					{
						if(MessageBox.Show("backup database? (recommended)", "Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)==DialogResult.No)
						{
							doBackup = false;
						}
					}

					if(doBackup && File.Exists(backupPath))
					{
						if(MessageBox.Show("Backup-File already exists.\n\nWould you like to overwrite it? (not recommended)", "Overwrite Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No)
						{
							doBackup = false;
						}
					}
					if(doBackup)
					{
						// Backup and import use two separate instances, so the backup's own Clear
						// does not touch the import's state.
						DataBaseExportImport backupTemp = (DataBaseExportImport)Activator.CreateInstance(importTypeTemp);
						backupTemp.BackupAll(backupPath);
					}
					#endregion

					LoggerIG.Info(typeof(DataBaseExportImport), "Start Import: "+pDataSet.DataSetName, LoggerIG.Priority.INFO);
					LoggerIG.Info(typeof(DataBaseExportImport), "Import Tables-Count: "+pDataSet.Tables.Count, LoggerIG.Priority.INFO);
					foreach (DataTable pDataTable in pDataSet.Tables)
					{
						LoggerIG.Info(typeof(DataBaseExportImport),"", LoggerIG.Priority.INFO);
						LoggerIG.Info(typeof(DataBaseExportImport),"Import Table: "+pDataTable.TableName, LoggerIG.Priority.INFO);
						LoggerIG.Info(typeof(DataBaseExportImport),"Row-Count: "+pDataTable.Rows.Count, LoggerIG.Priority.INFO);
					}

					DataBaseExportImport dbTemp = (DataBaseExportImport)Activator.CreateInstance(importTypeTemp);
					// No equal DataSet is passed, so StartImport merges nothing. The status is
					// read before Clear resets the instance.
					dbTemp.StartImport(pDataSet, null);
					retStatus = dbTemp.PStatus;
					dbTemp.Clear();

					LoggerIG.Info(typeof(DataBaseExportImport), "End Import: "+pDataSet.DataSetName, LoggerIG.Priority.INFO);
					break;
				}
			}

			string msg="none";
			switch (retStatus)
			{
				case ImportStatus.Ok:
					msg = "ok.";
					break;
				case ImportStatus.Failed:
					msg = "failed.\n\nFor more infos see log.";
					break;
				case ImportStatus.NoInput:
					msg = "no Input.";
					break;
				case ImportStatus.Ignored:
					msg = "ignored.";
					break;
				case ImportStatus.Cancelled:
					msg = "cancelled.";
					break;
				case ImportStatus.Abort:
					msg = "aborted.";
					break;
				default:
					msg="none";
					break;
			}

			MessageBox.Show("Finished with Status: "+msg);

			// Reset here so that a later ImportFromXml call does not name its backup after the
			// previous file.
			aktImportFileName = null;

			return retStatus;


		}

		/// <summary>
		/// Follows the same flow as Import(string), but from text in memory: there is no prompt and
		/// no file move, and because aktImportFileName is not set, the backup goes to the default
		/// Backup folder. A copy is written to the ImportSave folder whatever status comes back. An
		/// exception is logged and the status keeps its last value, which is None if reading
		/// failed.
		/// </summary>
		public static ImportStatus ImportFromXml(string pXmlString)
		{
			Cursor.Current = Cursors.WaitCursor;

			ImportStatus retStatus = ImportStatus.None;

			DataSet dataSet = new DataSet();
			MemoryStream stream = new MemoryStream();

			try
			{
				// The text is written into the memory stream and the position rewound to 0, so the
				// reader starts at the beginning instead of at the end of the written data.
				StreamWriter streamWriter = new StreamWriter(stream);
				streamWriter.Write(pXmlString);
				streamWriter.Flush();
				stream.Seek(0,SeekOrigin.Begin);
	
				StreamReader streamReader = new StreamReader(stream);
				// XmlReadMode.ReadSchema applies the inline schema that WriteDataSet writes, so
				// the table names, column types and relations of the export are restored.
				dataSet.ReadXml(XmlReader.Create(streamReader, GetSafeXmlReaderSettings()), XmlReadMode.ReadSchema);
				stream.Close();

				retStatus = ImportFromDataSet(dataSet);

				string backupSavePath = GetImportSaveFileName(null, dataSet);
				WriteDataSet(dataSet, backupSavePath);
			}
			catch(Exception e)
			{
				LoggerIG.FatalEx(typeof(DataBaseExportImport), e);
			}finally
			{
				stream.Close();
			}

			Cursor.Current = Cursors.Default;

			return retStatus;
		}

		/// <summary>
		/// Only an existing file whose extension is exactly ".xml", in lower case, is taken;
		/// anything else returns NoInput without a prompt.
		/// </summary>
		public static ImportStatus Import(string pPath)
		{
			Cursor.Current = Cursors.WaitCursor;

			DataSet dataSet = new DataSet();
			ImportStatus retStatus = ImportStatus.None;

			try
			{
				FileInfo fileInfo = new FileInfo(pPath);
				if(!fileInfo.Exists)
				{
					return ImportStatus.NoInput;
				}

				if(!Path.GetExtension(fileInfo.FullName).Equals(".xml"))
				{
					return ImportStatus.NoInput;
				}

				// Yes imports the file. No offers to rename it with "Ignored" appended (a.xml
				// becomes a.xmlIgnored) and returns Ignored. Cancel returns Abort, which makes
				// Import(FileInfo[]) stop at this file.
				DialogResult dialogRes = MessageBox.Show("Would you like to import from file?\n\n"+fileInfo.FullName, "Import", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

				if(dialogRes==DialogResult.No)
				{
					dialogRes = MessageBox.Show("Would you like to move-away the import file?\n\n"+fileInfo.FullName, "Move", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if(dialogRes==DialogResult.Yes)
					{
						File.Move(pPath, fileInfo.FullName+"Ignored");
					}
					return ImportStatus.Ignored;
				}
				if(dialogRes==DialogResult.Cancel)
				{
					return ImportStatus.Abort;
				}

				LoggerIG.Info(typeof(DataBaseExportImport), "Start Import from File: "+pPath, LoggerIG.Priority.INFO);

				//for import error-messages in backup_filename include the import file
				aktImportFileName = fileInfo.FullName;

				// A read error is logged and ends the import with Failed, so the file is handled as
				// for any failed import.
				try
				{
					using(XmlReader xmlReader = XmlReader.Create(fileInfo.FullName, GetSafeXmlReaderSettings()))
					{
						dataSet.ReadXml(xmlReader, XmlReadMode.ReadSchema);
					}
				}catch(Exception e)
				{
					LoggerIG.FatalEx(typeof(DataBaseExportImport), e);
					aktImportFileName = null;
					retStatus = ImportStatus.Failed;
				}
				finally
				{
				}

				// Every status except Failed and Cancelled moves the file with "Imported" appended
				// and without asking, including None when no type matched. For Failed and
				// Cancelled the user decides.
				bool doMove = true;
				bool askMove = false;
				string movePref = "Imported";
				if(retStatus != ImportStatus.Failed)
					retStatus = ImportFromDataSet(dataSet);

				if(retStatus == ImportStatus.Failed)
				{
					movePref = "Failed";
					askMove = true;
				}
				if(retStatus == ImportStatus.Cancelled)
				{
					movePref = "Cancelled";
					askMove = true;
				}
				if(askMove)
				{
					if(MessageBox.Show("Import "+movePref.ToLower()+".\n\nWould you like to move-away the import file?\n\n"+pPath, "Move", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No)
					{
						doMove = false;
					}
				}
				if(doMove)
				{
					string newPath = ChangeExtension(fileInfo.FullName, movePref);
					// A file already carrying the target name is deleted first, because
					// FileInfo.MoveTo throws when the destination exists.
					if(File.Exists(newPath))
					{
						File.Delete(newPath);
					}
					fileInfo.MoveTo(newPath);
				}

				// Only a successful import keeps a copy, written from the in-memory DataSet next
				// to the original path as a.xmlImportSave; the import file itself has already been
				// moved at this point.
				if(retStatus == ImportStatus.Ok)
				{
					string backupSavePath = GetImportSaveFileName(pPath, dataSet);
					WriteDataSet(dataSet, backupSavePath);
				}

			}
			catch(Exception e)
			{
				// Any other exception, such as one from moving the file or from ImportFromDataSet,
				// ends as Failed.
				retStatus = ImportStatus.Failed;
				LoggerIG.FatalEx(typeof(DataBaseExportImport), e);
			}

			Cursor.Current = Cursors.Default;

			return retStatus;

		}


		/// <summary>
		/// Imports the files one after another. Abort stops the loop, and the remaining files are
		/// not counted anywhere; NoInput and None results are not counted either. The summary is
		/// logged and shown only for more than one file. Its total is the array length, so after an
		/// abort the total exceeds the sum of the counts.
		/// </summary>
		public static ReturnStatus Import(FileInfo[] pFileInfo)
		{
            ReturnStatus retStatus = new ReturnStatus();
            if (pFileInfo == null)
            {
                return retStatus;
            }
            foreach (FileInfo file in pFileInfo)
			{
				ImportStatus status = Import(file);

				if(status==ImportStatus.Abort)
					break;

				switch (status)
				{
					case ImportStatus.Ignored:
						retStatus.AddIgnoredFile();
						break;
					case ImportStatus.Failed:
						retStatus.AddFailedFile();
						break;
					case ImportStatus.Ok:
						retStatus.AddImportedFile();
						break;
					case ImportStatus.Cancelled:
						retStatus.AddCancelledFile();
						break;
				}
			}

			if(pFileInfo.Length>1)
			{
				StringBuilder infoString = new StringBuilder();

				infoString.Append("Summary:\n");
				infoString.Append("\nTotal files:\t\t"+pFileInfo.Length);
				infoString.Append("\nImported files:\t\t"+retStatus.PImportedFiles);
				infoString.Append("\nIgnored files:\t\t"+retStatus.PIgnoredFiles);
				infoString.Append("\nCancelled files:\t\t"+retStatus.PCancelledFiles);
				infoString.Append("\nFailed files:\t\t"+retStatus.PFailedFiles);

				LoggerIG.Info(typeof(DataBaseExportImport), infoString.ToString(), LoggerIG.Priority.INFO);
				MessageBox.Show(infoString.ToString());
			}

			return retStatus;
		}

		/// <summary>
		/// Unlike Import(string), a null or missing file gives Failed rather than NoInput.
		/// </summary>
		public static ImportStatus Import(FileInfo pFileInfo)
		{
			if(pFileInfo==null || !pFileInfo.Exists) return ImportStatus.Failed;
			return Import(pFileInfo.FullName);
		}

		/// <summary>
		/// Takes files whose names contain "Export" and whose extension is exactly ".xml", in the
		/// order GetFiles returns them. A missing directory gives an empty ReturnStatus.
		/// </summary>
		public static ReturnStatus Import(DirectoryInfo pDirectory)
		{
			DirectoryInfo directory = pDirectory;
			ReturnStatus retStatus = new ReturnStatus();
			
			if(!directory.Exists) return retStatus;

			ArrayList importFiles = new ArrayList();
			foreach (FileInfo fileInfo in directory.GetFiles("*Export*"))
			{
				if(!Path.GetExtension(fileInfo.FullName).Equals(".xml"))
				{
					continue;
				}
				importFiles.Add(fileInfo);
			}

			retStatus = Import((FileInfo[])importFiles.ToArray(typeof(FileInfo)));

			return retStatus;
		}

		public static ReturnStatus ImportFromStartup()
		{
			DirectoryInfo directory = ConfigurationBase.PInstance.PImportFolder;
			return Import(directory);
		}

		/// <summary>
		/// Creates the configured import folder if needed and lets the user pick several files.
		/// Cancelling the dialog returns a new, empty ReturnStatus.
		/// </summary>
		public static ReturnStatus Import()
		{
			DirectoryInfo directory = ConfigurationBase.PInstance.PImportFolder;
			if(!directory.Exists)
			{
				directory.Create();
			}
			OpenFileDialog openDialog = new OpenFileDialog();
			openDialog.InitialDirectory  = directory.FullName;
			openDialog.Multiselect=true;
			openDialog.Filter = importFileDialogFilter;
			if(openDialog.ShowDialog()==DialogResult.OK)
			{
				ArrayList files = new ArrayList();

				foreach (string filename in openDialog.FileNames)
				{
					FileInfo file = new FileInfo(filename);
					files.Add(file);
				}

				return Import((FileInfo[])files.ToArray(typeof(FileInfo)));
			}
			return new ReturnStatus();
		}

		#region Relation
		protected void AddRelation(DataSet pDataSet, DataRelation pRelation)
		{
			pDataSet.Relations.Add(pRelation);
		}

		/// <summary>
		/// With pCreateContraint true, the DataRelation also adds a unique constraint on the parent
		/// columns and a foreign key constraint on the child columns when it is added to the
		/// DataSet.
		/// </summary>
		protected void AddRelation(DataSet pDataSet, string pName, DataColumn[] pPKColumns, DataColumn[] pFKColumns, bool pCreateContraint)
		{
			DataRelation relation = new DataRelation(pName, pPKColumns, pFKColumns, pCreateContraint);
			pDataSet.Relations.Add(relation);
		}
		#endregion

		#endregion

		#region Export

		/// <summary>
		/// Opens the save dialog with the generated file name. If the user cancels, the export is
		/// still written, to the generated name.
		/// </summary>
		public string WriteExport()
		{
			string exportPath = Path.Combine(Application.StartupPath,"Export");
			DirectoryInfo dir = new DirectoryInfo(exportPath);
			if(!dir.Exists)
			{
				dir.Create();
			}

			SaveFileDialog saveDialog = new SaveFileDialog();
			saveDialog.FileName  = GetExportFileName();
			saveDialog.Filter = exportFileDialogFilter;
			saveDialog.InitialDirectory = dir.FullName;

			if(saveDialog.ShowDialog()==DialogResult.OK)
			{
				return WriteExport(saveDialog.FileName);
			}else
			{
				return WriteExport(null);
			}
		}

		/// <summary>
		/// WriteInfo runs first, so the info table with the exported table lists and the flags
		/// becomes part of the XML. Returns the XML text produced by WriteDataSet.
		/// </summary>
		public string WriteExport(string pPath)
		{
			PExportImportInfo.WriteInfo();
			if(pPath==null)
			{
				pPath = GetExportFileName();
			}

			PDataSet.AcceptChanges();

			LoggerIG.Info(this, "Write Export: "+PDataSet.DataSetName+" to "+pPath, LoggerIG.Priority.INFO);
			LoggerIG.Info(this, "Export Tables-Count: "+PDataSet.Tables.Count, LoggerIG.Priority.INFO);
			foreach (DataTable pDataTable in PDataSet.Tables)
			{
				LoggerIG.Info(this,"", LoggerIG.Priority.INFO);
				LoggerIG.Info(this,"Export Table: "+pDataTable.TableName, LoggerIG.Priority.INFO);
				LoggerIG.Info(this,"Row-Count: "+pDataTable.Rows.Count, LoggerIG.Priority.INFO);
			}

			return WriteDataSet(PDataSet, pPath);
		}

		#endregion

		#region GetOutputOrder

		protected internal void SortTables()
		{
			PTableOrderList.Clear();

			// Orders all tables so that each one comes after the tables that list it as a child in
			// PChildHash, with tables in PChangedDirFKTables counted in the opposite direction.
			ArrayList exportList = new ArrayList(PAllTables);
			// The copy is shallow: its values are the same ArrayLists as in PChildHash, so the
			// reversal below also edits the lists of PChildHash. Example: with A → [B] and B in
			// PChangedDirFKTables, A's list loses B and B's list gains A, so B is then placed
			// before A.
			Hashtable childSortHash = new Hashtable(PChildHash);
			foreach (DictionaryEntry entry in PChildHash)
			{
				string pkTable = (string)entry.Key;
				ArrayList childs = (ArrayList)entry.Value;
				foreach (string changedDirFK in PChangedDirFKTables)
				{
					if(childs.Contains(changedDirFK))
					{
						if(!childSortHash.ContainsKey(changedDirFK))
						{
							childSortHash[changedDirFK] = new ArrayList();
						}
						ArrayList fkList = (ArrayList)childSortHash[changedDirFK];
						fkList.Add(pkTable);
						childs.Remove(changedDirFK);
					}
				}
			}

			while(exportList.Count>0)
			{
				// Each pass works on a copy, since exportList changes inside the loop. A table
				// that is already placed is taken out and placed again, so its position is worked
				// out against the current order.
				foreach (string tableName in new ArrayList(exportList))
				{
					if(PTableOrderList.Contains(tableName))
					{
						PTableOrderList.Remove(tableName);
						exportList.Remove(tableName);
					}

					// Once anything has been placed, the table leaves exportList here. The very
					// first table stays in the list and is placed again on the next pass.
					if(PTableOrderList.Count>0)
					{
						exportList.Remove(tableName);
					}


					// pos ends as the index of the last placed table whose child list holds this
					// table, because the scan runs front to back. Example: with order [A] and A →
					// [B], B gets pos 0 and is appended, giving [A, B]. A table P with P → [A] and
					// no parent gets pos -1 and goes to the front, giving [P, A, B].
					int pos = -1;

					foreach (string targetTableName in new ArrayList(PTableOrderList))
					{
						if(tableName.Equals(targetTableName))
						{
							continue;
						}

						ArrayList childs = new ArrayList();
						if(childSortHash.ContainsKey(targetTableName))
						{
							childs = (ArrayList)childSortHash[targetTableName];
						}

						if(childs.Contains(tableName))
						{
							pos = PTableOrderList.IndexOf(targetTableName);
						}
					}

					if(pos>=0)
					{
						pos++;
						if(pos>=PTableOrderList.Count)
						{
							PTableOrderList.Add(tableName);
						}else
						{
							// When the table is inserted in the middle, its own children go back
							// into exportList, so a later pass moves them behind it.
							PTableOrderList.Insert(pos, tableName);
							if(childSortHash.ContainsKey(tableName))
							{
								foreach (string childTable in (ArrayList)childSortHash[tableName])
								{
									if(tableName.Equals(childTable))
									{
										continue;
									}
									if(!exportList.Contains(childTable))
									{
										exportList.Add(childTable);
									}
								}
							}
						}
					}else
					{
						PTableOrderList.Insert(0, tableName);
					}
				}
			}
		}

		private void SortTables1()
		{
			PTableOrderList.Clear();

			ArrayList exportList = new ArrayList(PTableList);
			Hashtable exportErrorHash = new Hashtable();
			while(exportList.Count>0)
			{
				string tableName = (string)exportList[0];
				Hashtable tempChildHash = new Hashtable();
				Hashtable tempParentHash = new Hashtable();
				int maxParentPosition = 0;
				int minChildPosition = Math.Max(0, PTableOrderList.Count-1);

				foreach (DataRelation relation in PDataSet.Relations)
				{
					if(!relation.ChildTable.TableName.Equals(tableName) && !relation.ParentTable.TableName.Equals(tableName))
					{
						continue;
					}

					if(relation.ParentTable.TableName.Equals(tableName))
					{
						if(PTableOrderList.Contains(relation.ChildTable.TableName))
						{
							int pos = PTableOrderList.IndexOf(relation.ChildTable.TableName);
							minChildPosition = Math.Min(pos, minChildPosition);
							if(!tempParentHash.ContainsKey(relation.ChildTable.TableName))
							{
								tempParentHash.Add(relation.ChildTable.TableName, 1);
							}
							continue;
						}
					}

					if(relation.ChildTable.TableName.Equals(tableName))
					{
						if(PTableOrderList.Contains(relation.ParentTable.TableName))
						{
							int pos = PTableOrderList.IndexOf(relation.ParentTable.TableName);
							maxParentPosition = Math.Max(pos, maxParentPosition);
							if(!tempChildHash.ContainsKey(relation.ParentTable.TableName))
							{
								tempChildHash.Add(relation.ParentTable.TableName, 1);
							}
						}
					}
				}
				if(maxParentPosition>minChildPosition)
				{
					int zyklusCount = 0;
					foreach (string tbl in tempChildHash.Keys)
					{
						PTableOrderList.Remove(tbl);
						exportList.Add(tbl);
						if(exportErrorHash.ContainsKey(tbl))
						{
							zyklusCount = (int)exportErrorHash[tbl];
							exportErrorHash.Remove(tbl);
							zyklusCount++;
						}

						exportErrorHash.Add(tbl, zyklusCount);
					}
					if(zyklusCount<1000)
					{
						continue;
					}else
					{
						maxParentPosition=-1;
					}
				}

				maxParentPosition++;

				exportList.Remove(tableName);
				try
				{
					PTableOrderList.Insert(maxParentPosition, tableName);
				}catch
				{
					PTableOrderList.Add(tableName);
				}
			}
		}

		private void SortTables2()
		{
			PTableOrderList.Clear();

			ArrayList exportList = new ArrayList(PTableList);
			string lastTableName = "";
			while(exportList.Count>0)
			{
				string tableName = (string)exportList[0];
				int maxParentPosition = -1;
				bool doContinue = false;
				foreach (DataRelation relation in PDataSet.Relations)
				{

					if(PTableOrderList.Contains(relation.ParentTable.TableName))
					{
						int pos = PTableOrderList.IndexOf(relation.ParentTable.TableName);
						maxParentPosition = Math.Max(pos, maxParentPosition);
					}else
					{
						if(!relation.ChildTable.TableName.Equals(tableName))
						{
							continue;
						}
						string parentTableName = relation.ParentTable.TableName;

						if(!PTableOrderList.Contains(parentTableName))
						{
							if(exportList.Contains(parentTableName) && !lastTableName.Equals(tableName))
							{
								exportList.Remove(tableName);
								exportList.Add(tableName);
								if(!StringHandler.IsFilled(lastTableName))
								{
									lastTableName = tableName;
								}
								doContinue = true;
								break;
							}
						}

						int pos = PTableOrderList.IndexOf(parentTableName);
						maxParentPosition = Math.Max(maxParentPosition, pos);
					}
				}
				if(doContinue)
				{
					continue;
				}
				maxParentPosition++;
				exportList.Remove(tableName);
					lastTableName = "";
				try
				{
				PTableOrderList.Insert(maxParentPosition, tableName);
				}catch
				{
					PTableOrderList.Add(tableName);
				}
			}
		}

		/// <summary>
		/// Writes the DataSet with its inline schema to pPath, then serialises it a second time
		/// into memory to return the XML text. An error in the file write reaches the caller; an
		/// error in the in-memory part is logged and the result is an empty string.
		/// </summary>
		private static string WriteDataSet(DataSet pDataSet, string pPath)
		{
			pDataSet.WriteXml(pPath, XmlWriteMode.WriteSchema);

			MemoryStream pStream = new MemoryStream();
			string ret ="";

			try
			{
				StreamWriter streamWriter = new StreamWriter(pStream);
				pDataSet.WriteXml(streamWriter, XmlWriteMode.WriteSchema);
				streamWriter.Flush();
				pStream.Seek(0,SeekOrigin.Begin);

				StreamReader streamReader = new StreamReader(pStream);
				ret = streamReader.ReadToEnd();
			}catch(Exception e)
			{
				LoggerIG.FatalEx(typeof(DataBaseExportImport), e);
			}finally
			{
				pStream.Close();
			}
			return ret;
		}

		#endregion

		#endregion

		/// <summary>
		/// Holds per-file counts for batch imports, plus one status, a message and two flags. A new
		/// instance starts with status Ok and all counts at zero, so an empty result reads as OK.
		/// </summary>
		public class ReturnStatus
		{
			private int importedFiles = 0;
			private int failedFiles = 0;
			private int ignoredFiles = 0;
			private int cancelledFiles = 0;
			private bool keepFile = false;
			private bool dataImported = false;
			private ImportStatus status = ImportStatus.Ok;
			private string msg = "";

			#region Properties

			public int PImportedFiles
			{
				get { return importedFiles; }
			}

			public int PFailedFiles
			{
				get { return failedFiles; }
			}

			public int PIgnoredFiles
			{
				get { return ignoredFiles; }
			}


			public int PCancelledFiles
			{
				get { return cancelledFiles; }
			}

			public ImportStatus PStatus
			{
				get
				{
					return status;
				}
				set
				{
					// A new value replaces the current one only if its number is not lower, or if
					// it is None, which always resets. Example: from Ok (3), Failed (6) is taken
					// and a later Ok (3) is ignored; None brings the status back to 0.
					if(value >= status || value == ImportStatus.None)
						status = value;
				}
			}

			/// <summary>
			/// Once true it stays true; assigning false afterwards has no effect.
			/// </summary>
			public bool PDataImported
			{
				get { return dataImported; }
				set
				{
					if(!dataImported)
						dataImported = value;
				}
			}

			protected internal void AddImportedFile()
			{
				importedFiles++;
			}

			protected internal void AddFailedFile()
			{
				failedFiles++;
			}

			protected internal void AddIgnoredFile()
			{
				ignoredFiles++;
			}

			protected internal void AddCancelledFile()
			{
				cancelledFiles++;
			}

			/// <summary>
			/// Adds the other result's file counts to this one and carries over its imported flag;
			/// the status is not merged.
			/// </summary>
			public void ImportFileCount(ReturnStatus pStatus)
			{
				if(pStatus == null)
					return;
				cancelledFiles += pStatus.PCancelledFiles;
				failedFiles += pStatus.PFailedFiles;
				ignoredFiles += pStatus.PIgnoredFiles;
				importedFiles += pStatus.PImportedFiles;

				PDataImported = pStatus.PDataImported;
			}

			#region Keep File

			protected internal bool PKeepFile
			{
				get { return keepFile; }
				set { keepFile = value; }
			}

			#endregion Keep File
			#region Status

			/// <summary>
			/// Setting one of these to true goes through PStatus, so the numeric rule applies, and
			/// setting false does nothing. For example, PStatusIgnored = true while the status is
			/// Ok leaves Ok, because Ignored (2) is lower than Ok (3).
			/// </summary>
			public bool PStatusAborted
			{
				get
				{
					if(this.status == ImportStatus.Abort)
						return true;

					return false;
				}
				set
				{
					if(value)
						this.PStatus = ImportStatus.Abort;
				}
			}

			public bool PStatusCancelled
			{
				get
				{
					if(this.status == ImportStatus.Cancelled)
						return true;

					return false;
				}
				set
				{
					if(value)
						this.PStatus = ImportStatus.Cancelled;
				}
			}

			public bool PStatusIgnored
			{
				get
				{
					if(this.status == ImportStatus.Ignored)
						return true;

					return false;
				}
				set
				{
					if(value)
						this.PStatus = ImportStatus.Ignored;
				}
			}

			public bool PStatusOK
			{
				get
				{
					if(this.status == ImportStatus.Ok)
						return true;

					return false;
				}
				set
				{
					if(value)
						this.PStatus = ImportStatus.Ok;
				}
			}

			public bool PStatusFailed
			{
				get
				{
					if(this.status == ImportStatus.Failed)
						return true;

					return false;
				}
				set
				{
					if(value)
						this.PStatus = ImportStatus.Failed;
				}
			}
			public bool PStatusNoInput
			{
				get
				{
					if(this.status == ImportStatus.NoInput)
						return true;

					return false;
				}
				set
				{
					if(value)
						this.PStatus = ImportStatus.NoInput;
				}
			}
			public bool PStatusNone
			{
				get
				{
					if(this.status == ImportStatus.None)
						return true;

					return false;
				}
				set
				{
					if(value)
						this.PStatus = ImportStatus.None;
				}
			}

			#endregion Status
			#region Message

			public string PMessage
			{
				get { return msg; }
				set { msg = value; }
			}

			#endregion Message

			#endregion Properties
		}

		/// <summary>
		/// The numbers, not the declaration order, rank the values for ReturnStatus.PStatus: None
		/// 0, NoInput 1, Ignored 2, Ok 3, Cancelled 4, Abort 5, Failed 6.
		/// </summary>
		public enum ImportStatus
		{
			None = 0,
			Ok = 3,
			Failed = 6,

			NoInput = 1,
			Ignored = 2,
			Cancelled = 4,
			Abort = 5,
			// Namen, unter denen der Import seinen Status setzt: nichts zu importieren, Fehler
			exit = NoInput,
			exception = Failed
		}

		/// <summary>
		/// Export metadata kept in memory and stored as one row of ExportImportInfoTable inside the
		/// exported DataSet. It holds the full-DB flag, the backup flag and the full- and
		/// entity-exported table names; both lists go through StringHandler with a space as
		/// separator.
		/// </summary>
		public class ExportImportInfo
		{
			const string CInfoTable = "ExportImportInfoTable";
			const string CColFullExportedTables = "FullExportedTables";
			const string CColFullDbExport = "FullDbExport";
			const string CColEntityExportedTables = "EntityExportedTables";
			const string CColIsBackupFile = "IsBackupFile";

			private DataSet dataset = null;
			private bool isFullDBExport = false;
			private bool isBackupFile = false;

			private ArrayList fullExportedTables = new ArrayList();
			private ArrayList entityExportedTables = new ArrayList();

			/// <summary>
			/// Loads at once when the given DataSet already carries the info table, as a file
			/// written after WriteInfo does.
			/// </summary>
			public ExportImportInfo(DataSet pDataSet)
			{
				dataset = pDataSet;
				if(dataset.Tables.Contains(CInfoTable))
				{
					LoadInfo();
				}
			}

			#region PIsFullDBExport

			public bool PIsFullDBExport
			{
				get
				{
					return isFullDBExport;
				}
				set
				{
					isFullDBExport = value;
				}
			}

			#endregion

			#region PIsBackupFile

			public bool PIsBackupFile
			{
				get
				{
					return isBackupFile;
				}
				set
				{
					isBackupFile = value;
				}
			}
			#endregion
			#region PFullExportedTables

			public string[] PFullExportedTables
			{
				get
				{
					return (string[])fullExportedTables.ToArray(typeof(string));
				}
			}

			public void AddFullExportedTable(string pTableName)
			{
				if(!fullExportedTables.Contains(pTableName))
				{
					fullExportedTables.Add(pTableName);
				}
			}
			#endregion
			#region PEntityExportedTables

			public string[] PEntityExportedTables
			{
				get
				{
					return (string[])entityExportedTables.ToArray(typeof(string));
				}
			}

			public void AddEntityExportedTable(string pTableName)
			{
				if(!entityExportedTables.Contains(pTableName))
				{
					entityExportedTables.Add(pTableName);
				}
			}
			#endregion

			public void AddFullExportedTables(string[] pTableNames)
			{
				foreach(string pTableName in pTableNames)
				{
					AddFullExportedTable(pTableName);
				}
			}

			public void RemoveFullExportedTable(string pTableName)
			{
				if(fullExportedTables.Contains(pTableName))
				{
					fullExportedTables.Remove(pTableName);
				}
			}

			public bool IsFullExportedTable(string pTableName)
			{
				if(fullExportedTables.Contains(pTableName))
					return true;

				return false;
			}

			#region Load

			/// <summary>
			/// Reads row 0 only, and only from columns that exist. Each string column is read only
			/// when StringHandler.IsFilled accepts its value, and then it replaces the in-memory
			/// list rather than adding to it.
			/// </summary>
			public void LoadInfo()
			{
				if(dataset.Tables.Contains(CInfoTable))
				{
					DataTable infoTable = dataset.Tables[CInfoTable];
					if(infoTable.Rows.Count > 0)
					{
						DataRow dr = infoTable.Rows[0];
						if(infoTable.Columns.Contains(CColFullDbExport))
						{
							isFullDBExport = (bool)dr[CColFullDbExport];
						}

						if(infoTable.Columns.Contains(CColFullExportedTables) && StringHandler.IsFilled(dr[CColFullExportedTables]))
						{
							String str = (String)dr[CColFullExportedTables];
							fullExportedTables = StringHandler.StringToArrayList(str, ' ');
						}

						if(infoTable.Columns.Contains(CColEntityExportedTables) && StringHandler.IsFilled(dr[CColEntityExportedTables]))
						{
							String str = (String)dr[CColEntityExportedTables];
							entityExportedTables = StringHandler.StringToArrayList(str, ' ');
						}
						if(infoTable.Columns.Contains(CColIsBackupFile) && StringHandler.IsFilled(dr[CColIsBackupFile]))
						{
							isBackupFile = (bool)dr[CColIsBackupFile];
						}

					}

					DataHelper.AddNewColumn(infoTable, CColFullDbExport, typeof(bool));
					DataHelper.AddNewColumn(infoTable, CColFullExportedTables, typeof(String));
					DataHelper.AddNewColumn(infoTable, CColEntityExportedTables, typeof(String));
					DataHelper.AddNewColumn(infoTable, CColIsBackupFile, typeof(bool));
				}
			}

			#endregion

			#region Write

			/// <summary>
			/// Creates the info table if needed and clears its rows, so after the call it holds
			/// exactly one row with the current flags and table lists.
			/// </summary>
			public void WriteInfo()
			{
				DataTable infoTable = null;

				if(!dataset.Tables.Contains(CInfoTable))
				{
					infoTable = dataset.Tables.Add(CInfoTable);
				} else
				{
					infoTable = dataset.Tables[CInfoTable];
				}

				infoTable.Rows.Clear();
				DataRow newDr = infoTable.NewRow();

				DataHelper.SetDataRowValue(newDr, CColFullDbExport, PIsFullDBExport, typeof(bool), true);
				DataHelper.SetDataRowValue(newDr, CColFullExportedTables, StringHandler.ArrayListToString(fullExportedTables, ' '), typeof(String), true);
				DataHelper.SetDataRowValue(newDr, CColEntityExportedTables, StringHandler.ArrayListToString(entityExportedTables, ' '), typeof(String), true);
				DataHelper.SetDataRowValue(newDr, CColIsBackupFile, isBackupFile, typeof(bool), true);

				infoTable.Rows.Add(newDr);
			}

			#endregion
		}
	}
}
