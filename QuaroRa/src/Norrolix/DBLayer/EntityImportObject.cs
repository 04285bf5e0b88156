/*
 * Tracks one row through a database import: the existing row, the imported row and the row to be
 * saved, plus flags that decide whether the row is inserted, updated, skipped or deleted. Related
 * objects are found by walking the DataSet relations of the row's table and looking each related
 * row up through the importer's GetEID, so skip and delete decisions spread along parent and child
 * relations. AddOldRow and AddSaveRow build rows from the wrapped entity in the importer's old and
 * save data sets. The Manage methods then copy keys, timestamps and protected values from the old
 * row into the save row, and ManagePK pushes a newly inserted row's keys into its children's save
 * rows. ManageKeys, ManagePK and GetAllChilds(true) skip relations named in the importer's
 * PChangedDirRelations, while CheckParentRelation looks only at those.
 */
using System;
using sIo = System.IO;
using sCol = System.Collections;
using System.Data;
using Ch.QuaroRa;
using Oracle.DataAccess.Client;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Resources;

namespace Ch.Norrolix.DBLayer
{
	#region 

	public class EntityImportObject
	{
		private DataBaseExportImport importer = null;
		private Entity.TableInfo tableInfo = null;

		/// <summary>
		/// drOld is a row in the importer's PDataSetOld and drSave a row in PDataSetSave; drNew is
		/// the import row given to the constructor. Any of them may stay null.
		/// </summary>
		private DataRow drOld = null;
		private DataRow drNew = null;
		private DataRow drSave = null;

		private Entity entity = null;

		private bool wasToDelete = false;

		private bool allowSkip = true;
		private bool isCheckObj = false;
		private bool isCustomChanged = false;
		private bool skipSave = false;
		private bool skipDelete = false;
		private bool neverUpdate = false;
		private bool checkCustomerChange = false;
		private bool deleteEvenParentIsSkipped = false;
		private bool deleteOnlyIfParentDeleted = false;
		private bool isFullImportedTable = false;

		/// <summary>
		/// ManagePK acts only when this is true, and CheckCanOrMustDelete counts a parent with this
		/// flag as new.
		/// </summary>
		private bool wasNewBeforeSave = false;
		/// <summary>
		/// Name of the parent table whose skip or delete caused this object's state; WriteActionMsg
		/// puts it into the log text.
		/// </summary>
		private string cascadeParent = "";

		private string compKeyEntity = "";

		/// <summary>
		/// The table info is read once from the entity and cached. drNew stays null, so PRowNew
		/// returns drOld until an import row is set.
		/// </summary>
		public EntityImportObject(DataBaseExportImport pImporter, Entity pEntity, string pCompareKey)
		{
			importer = pImporter;
			entity = pEntity;
			compKeyEntity = pCompareKey;
			tableInfo = entity.PTableInfo;
		}

		public EntityImportObject(DataBaseExportImport pImporter, Entity pEntity, DataRow pImportRow,string pCompareKey):
			this(pImporter,pEntity,pCompareKey)
		{
			drNew = pImportRow;
		}

		#region properties

		/// <summary>
		/// Falls back to drOld when there is no import row. When only one row is set, PRowNew and
		/// PRowOld return the same row, and callers compare them with != so that the same row is
		/// not processed twice.
		/// </summary>
		protected internal DataRow PRowNew
		{
			get
			{
				if (drNew == null)
				{
					return drOld;
				}

				return drNew;
			}
			set
			{
				drNew = value;
			}
		}
		/// <summary>
		/// Mirror of PRowNew: returns drNew when there is no old row, so an object that only exists
		/// in the import still has a row here.
		/// </summary>
		protected internal DataRow PRowOld
		{
			get
			{
				if (drOld == null)
				{
					return drNew;
				}

				return drOld;
			}
			set
			{
				drOld = value;
			}
		}
		protected internal DataRow PRowSave
		{
			get
			{
				return drSave;
			}
			set
			{
				drSave = value;
			}
		}
		protected internal string PCompareKey
		{
			get
			{
				return compKeyEntity;
			}
		}
		protected internal Entity PEntity
		{
			get
			{
				return entity;
			}
		}
		protected internal bool PIsNew
		{
			get	{return PEntity.PIsNew;}
		}
		protected internal bool PIsDirty
		{
			get	{return PEntity.PIsDirty;}
		}
		protected internal bool PIsToDelete
		{
			get
			{
				return PEntity.PIsToDelete;
			}
			set	{PEntity.PIsToDelete = value;}
		}
		protected internal bool PWasToDelete
		{
			get {return wasToDelete;}
			set {wasToDelete = value;}
		}
		protected internal bool PWasNewBeforeSave
		{
			get {return wasNewBeforeSave;}
			set {wasNewBeforeSave = value;}
		}
		protected internal bool PIsCheckObj
		{
			get {return isCheckObj;}
			set {isCheckObj = value;}
		}
		protected internal bool PCheckCustomerChange
		{
			get {return checkCustomerChange;}
			set {checkCustomerChange = value;}
		}
		protected internal bool PDeleteEvenParentIsSkipped
		{
			get {return deleteEvenParentIsSkipped;}
			set {deleteEvenParentIsSkipped = value;}
		}
		protected internal bool PDeleteOnlyIfParentDeleted
		{
			get {return deleteOnlyIfParentDeleted;}
			set {deleteOnlyIfParentDeleted = value;}
		}
		protected internal bool PIsFullImportedTable
		{
			get {return isFullImportedTable;}
			set	{isFullImportedTable = value;}
		}

		/// <summary>
		/// A new entity always reports false here, whatever the stored flag is; the flag only
		/// matters for rows that already exist.
		/// </summary>
		protected internal bool PNeverUpdate
		{
			get	{return (PEntity.PIsNew ? false : neverUpdate);}
			set {neverUpdate = value;}
		}
		protected internal bool PAllowSkip
		{
			get{return allowSkip;}
			set{allowSkip = value;}
		}
		/// <summary>
		/// Setting true marks every child found through GetAllChilds(true) as skipped. Each child's
		/// setter does the same, so the skip spreads down the relation tree. Setting false leaves
		/// the children unchanged.
		/// </summary>
		protected internal bool PSkipSave
		{
			get{return skipSave;}
			set
			{
				skipSave = value;
				if (skipSave)
				{
					SkipChilds(true);
				}
			}
		}
		protected internal bool PSkipDelete
		{
			get	{return skipDelete;}
			set	{skipDelete = value;}
		}
		protected internal bool PIsCustomChanged
		{
			get {return isCustomChanged;}
			set {isCustomChanged = value;}
		}
		protected internal string PCascadeParent
		{
			get {return cascadeParent;}
			set {cascadeParent = value;}
		}

		protected internal Entity.TableInfo PTableInfo
		{
			get {return tableInfo;}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Column names of the row's table, ordered by ArrayList's default comparer.
		/// </summary>
		protected internal string[] GetSortedCols(DataRow pRow)
		{
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			foreach(DataColumn c in pRow.Table.Columns)
			{
				list.Add(c.ColumnName);
			}
			list.Sort();
			return  (string[])list.ToArray(typeof(string));
		}

		/// <summary>
		/// Writes the entity's current values into a new row of the same-named table in
		/// PDataSetOld, and keeps that row as drOld. That table must exist in the importer's old
		/// data set.
		/// </summary>
		protected internal void AddOldRow()
		{
			DataTable dt = importer.PDataSetOld.Tables[tableInfo.PTableName];
			DataRow newDR =dt.NewRow();
			entity.UpdateDataRow(newDR,"",false);
			drOld = newDR;
			dt.Rows.Add(drOld);
		}
		/// <summary>
		/// Builds the save row from the entity. When old and new rows differ, the entity is loaded
		/// from the old row and its dirty state is reset before the new row is applied over it, so
		/// the dirty state reflects only changes from the old values.
		/// </summary>
		protected internal void AddSaveRow()
		{
			DataTable dt = importer.PDataSetSave.Tables[tableInfo.PTableName];
			DataRow newDR =dt.NewRow();
			// Both rows are the same object when only one of drNew and drOld is set; then the
			// entity is loaded just once.
			if (PRowNew != PRowOld)
			{
				entity.UpdateFromDataRow(PRowOld,"",false);
				entity.ResetIsDirty();
				entity.UpdateFromDataRow(PRowNew,"",false,false,false);
			}
			else
			{
				entity.UpdateFromDataRow(PRowNew,"",false);
			}
			// The entity's merged values fill a new row in PDataSetSave's table of the same name,
			// and that row becomes drSave.
			entity.UpdateDataRow(newDR,"",false);
			drSave = newDR;
			dt.Rows.Add(drSave);
		}

		/// <summary>
		/// Makes the save row point at what is already stored. For an existing row it copies key
		/// and timestamp columns from the old row. Then, for each relation where this table is the
		/// child, it writes the parent's old-row values into this save row's foreign-key columns.
		/// </summary>
		protected internal void ManageKeys()
		{
			bool hasChanged = false;
			// A new row has no stored keys to keep, so only the foreign-key pass below runs.
			if (! PIsNew)
			{
				foreach(Entity.ColumnInfo ci in PTableInfo.PColumnInfos)
				{
					if (ci.PIsDBColumn && (ci.PIsKey || ci.PIsTimeStamp))
					{
						object oldVal = PRowOld[ci.PColumnName];
						DataHelper.SetDataRowValue(PRowSave,ci.PColumnName,oldVal);
						hasChanged = true;
					}
				}
			}	
			
			DataRow childRow = PRowNew;
			System.Collections.ArrayList list = importer.PChangedDirRelations;
            LoggerIG.StartPerformance(this, "ManageFK " + childRow.Table.TableName);
            // Relations listed in PChangedDirRelations are left out, and only relations whose
            // child table is this row's table are handled.
            foreach (DataRelation rel in childRow.Table.DataSet.Relations)
			{
				if (list.Contains(rel.RelationName))
				{
					continue;
				}

				DataTable cTab = rel.ChildTable;
				if (! cTab.TableName.Equals(childRow.Table.TableName))
				{
					continue;
				}
				DataTable parTab = rel.ParentTable;
				System.Collections.ArrayList parentCols = new System.Collections.ArrayList();
				System.Collections.ArrayList childCols = new System.Collections.ArrayList();

				foreach(DataColumn dc in rel.ParentColumns)
				{
					parentCols.Add(dc.ColumnName);
				}

				foreach(DataColumn dc in rel.ChildColumns)
				{
					childCols.Add(dc.ColumnName);
				}

				// Any error inside one relation, such as a missing column or a failed cast, is
				// swallowed by the empty catch and only that relation is skipped.
				try
				{
					DataRow saveRow = PRowSave;	
	
					DataRow parentRow = null;
					DataRow[] parents = DataHelper.GetParentRows(rel,childRow);

					// Only the first parent row found is used.
					if (parents.Length >= 1)
					{
						parentRow = parents[0];
					}

					if (parentRow != null)
					{
						EntityImportObject eio = importer.GetEID(parentRow);
						// A new parent has no stored keys yet. Its own ManagePK later writes its
						// keys into this save row, so the relation is skipped here.
						if (eio != null && eio.PIsNew)
						{
							continue;
						}
						// If GetEID returns null, this access throws, and the catch skips the
						// relation.
						parentRow = eio.PRowOld;
					}
				
					if (parentRow == null)
					{
						if (PEntity.PIsNew)
						{
							continue;
						}
						continue;
					}

					int i = 0;

					#region fill backrow


					// Parent and child columns are paired by position. Example: a relation with
					// parent column ID and child column PARENT_ID and an old parent ID of 42 sets
					// saveRow["PARENT_ID"] to 42.
					foreach(string c in parentCols)
					{
						object val = parentRow[c];
						string s = (string)childCols[i];
						saveRow[s] = val;
						i++;
						hasChanged = true;
					}

					
					#endregion
				}
				catch (Exception)
				{
				}
				
			}

			// AcceptChanges marks the save row Unchanged after the copies. It runs only when at
			// least one value was written.
			if (hasChanged)
			{
				PRowSave.AcceptChanges();
			}

            LoggerIG.EndPerformance();
		}

		private void SkipChilds(bool pSkipChangedRelations)
		{

			EntityImportObject[] childs = GetAllChilds(pSkipChangedRelations);
			foreach(EntityImportObject ceio in childs)
			{
				ceio.PSkipSave = true;
			}
		}

		/// <summary>
		/// Sets or clears PIsToDelete from the parents' state. A parent marked for delete cascades
		/// the delete, unless the importer ignores the cascade for this table pair. If no parent is
		/// deleted, a row flagged PDeleteOnlyIfParentDeleted loses its delete mark. Each change is
		/// logged.
		/// </summary>
		public void CheckCanOrMustDelete()
		{
			bool parentsAreToDelete = false; // irgendein parent is zu löschen
			bool isParentNew = false; // min ein parent is neu.
			int c = 0;
			// When no parent at all is found, GetAllParents rethrows a relation error, and this
			// method does not catch it.
			foreach(EntityImportObject parIE in GetAllParents())
			{
				c++;
				if ((parIE.PIsNew || parIE.PWasNewBeforeSave) && !parIE.PIsToDelete)
				{
					isParentNew = true;
				}
				if (parIE.PIsToDelete)
				{
					if (!importer.IsIgnoreDeleteCascade(PTableInfo.PTableName,parIE.PTableInfo.PTableName))
					{
						parentsAreToDelete = true;
					}
				}
			}

			if (parentsAreToDelete)
			{
				if (!PIsToDelete)
				{
					PIsToDelete = true;
					string s = "Delete object because 1-n parent is deleted";
					importer.WriteInfoToLog(this,s, this );
				}
			}
			else
			{
				if (PIsToDelete && PDeleteOnlyIfParentDeleted)
				{
					PIsToDelete = false;
					string s = "Delete skipped because no parent is deleted and object will only be deleted if parent is deleted";
					importer.WriteInfoToLog(this,s, this );
				}
			}

			if (PIsToDelete && c <= 1 && isParentNew && PDeleteOnlyIfParentDeleted)
			{
				PIsToDelete = false;
				string s = "Delete skipped because parent is new and will be inserted";
				importer.WriteInfoToLog(this,s, this );
			}
		}
	

		/// <summary>
		/// Marks the direct children reached through relations not in PChangedDirRelations for
		/// delete. It leaves out new children that are not check objects, and table pairs whose
		/// cascade the importer ignores. A marked child that has any new parent is unmarked again.
		/// Children that stay marked lose their check-object flag. It does not recurse into
		/// grandchildren.
		/// </summary>
		public void DeleteChilds()
		{
			EntityImportObject[] childs = GetAllChilds(true);
			foreach(EntityImportObject ceio in childs)
			{
				if (!ceio.PIsCheckObj && ceio.PIsNew)
				{
					continue;
				}

				if (importer.IsIgnoreDeleteCascade(ceio.PTableInfo.PTableName,this.PTableInfo.PTableName))
				{
					continue;
				}

				ceio.PIsToDelete = true;
				if (ceio.PIsToDelete)
				{
					foreach(EntityImportObject parIe in ceio.GetAllParents())
					{
						if (parIe.PIsNew)
						{
							ceio.PIsToDelete = false;
						}
					}
				}
				if (ceio.PIsToDelete)
				{
					ceio.PIsCheckObj = false;
				}
			}
		}

		/// <summary>
		/// Stops the delete of direct children reached through all relations, including those in
		/// PChangedDirRelations. It records this table as their cascade parent for the log.
		/// Children flagged PDeleteEvenParentIsSkipped, new non-check children and table pairs
		/// whose cascade is ignored keep their state.
		/// </summary>
		public void SkipChildDelete()
		{
			EntityImportObject[] childs = GetAllChilds(false);
			foreach(EntityImportObject ceio in childs)
			{
				if (!ceio.PIsCheckObj && ceio.PIsNew)
				{
					continue;
				}

				if (importer.IsIgnoreDeleteCascade(ceio.PTableInfo.PTableName,this.PTableInfo.PTableName))
				{
					continue;
				}

				if (ceio.PDeleteEvenParentIsSkipped)
				{
					continue;
				}
				ceio.PSkipDelete = true;
				ceio.PIsToDelete = false;
				ceio.PCascadeParent = this.PTableInfo.PTableName;
			}		
		}

		/// <summary>
		/// Logs each action that applies, so one object can write more than one line. Example: a
		/// new object with PSkipSave set logs "Skip insert object". "Skip delete" is logged only
		/// when a cascade parent is recorded.
		/// </summary>
		public void WriteActionMsg()
		{
			if (PSkipDelete)
			{
				string s1 = "Skip delete";
				if (StringHandler.IsFilled(PCascadeParent))
				{
					s1 += " because delete of parent-row in table:" + PCascadeParent + " is skipped";
					importer.WriteInfoToLog(this,s1,this);
				}
			}

			if (PIsToDelete && !PSkipDelete)
			{
				string s1 = "delete object";
				if (StringHandler.IsFilled(PCascadeParent))
				{
					s1 += " because parent-row in table:" + PCascadeParent + " is deleted";
				}
				importer.WriteInfoToLog(this,s1,this);
			}

			if (PSkipSave)
			{
				string s1 = "Skip update object";
				if (PIsNew)
				{
					s1 = "Skip insert object";
				}
				if (StringHandler.IsFilled(PCascadeParent))
				{
					s1 += " because parent-row in table:" + PCascadeParent + " is skipped";
				}
				importer.WriteInfoToLog(this,s1,this);
			}

			if (!PSkipSave && !PIsToDelete)
			{
				string s1 = "Update object";
				if (PIsNew)
				{
					s1 = "Insert object";
				}
				importer.WriteInfoToLog(this,s1, this);
			}


		}

		/// <summary>
		/// Loads a clone from the import row, so PEntity keeps its values, and returns the value of
		/// the first database column flagged as modification date. If there is no such column or
		/// any step fails, it returns DateTime.Now.
		/// </summary>
		protected internal System.DateTime GetMDateFromImport()
		{
			try
			{
				Entity copy = PEntity.Clone();
				copy.UpdateFromDataRow(PRowNew,"",false);
		

				// schauen ob MDate
				Entity.TableInfo tInfo = PTableInfo;
				foreach(Entity.ColumnInfo ci in tInfo.PColumnInfos)
				{
					if (ci.PIsDBColumn && ci.PIsMDate)
					{
						System.DateTime mDateImport = (System.DateTime) ci.GetPropertyValue(copy);
						return mDateImport;
					}
				}
			}
			catch{}
			return System.DateTime.Now;
		}

		/// <summary>
		/// True only when a modification-date column exists and the stored row's date is later than
		/// the last import. The last import date comes from the old row's last-import column, which
		/// is also copied into the save row; otherwise from the save row's modification date;
		/// otherwise from importer.PLastImportDate. Example: stored 10:00, last import 09:00 gives
		/// true. A parse failure gives false. If several modification-date columns exist, the last
		/// one wins.
		/// </summary>
		protected internal bool HasChangedSinceLastImport()
		{
			try
			{
				System.DateTime lastImportDate = System.DateTime.MinValue;
				System.DateTime oldMDBDate = System.DateTime.MinValue;
				System.DateTime impMDBDate = System.DateTime.MinValue;
				bool hasMDate = false;
				foreach(Entity.ColumnInfo ci in PTableInfo.PColumnInfos)
				{
					if (ci.PIsDBColumn && ci.PIsMDate && !ci.PIsFormattedDateProperty)
					{
						object objValue = PRowOld[ci.PColumnName];

						oldMDBDate = DateTime.Parse(objValue.ToString()); 
						objValue = PRowSave[ci.PColumnName];
						impMDBDate = DateTime.Parse(objValue.ToString()); 
                        

                        hasMDate = true;
					}

					if (ci.PIsDBColumn && ci.PIsLastImportDate)
					{
						object objValue = PRowOld[ci.PColumnName];				
						if (StringHandler.IsFilled(objValue))
						{
							lastImportDate = DateTime.Parse(objValue.ToString());
							DataHelper.SetDataRowValue(PRowSave,ci.PColumnName,lastImportDate);
						}
					}
				}

				if (lastImportDate == System.DateTime.MinValue)
				{
					if (impMDBDate != System.DateTime.MinValue)
					{
						lastImportDate = impMDBDate;
					}			
				}

				if (lastImportDate == System.DateTime.MinValue)
				{
					lastImportDate = importer.PLastImportDate;
				}

				if (hasMDate && (oldMDBDate > lastImportDate))
				{
					return true;
				}
				
			}
			catch {}
			return false;
		}

		/// <summary>
		/// A new entity returns true without copying anything. Otherwise every always-ignored
		/// column takes the old row's value in the save row, and the result is true when at least
		/// one such column exists, even if no value differed.
		/// </summary>
		protected internal bool ManageIgnoreAlwaysFields()
		{
			bool hasChanged = false;
			if (PEntity.PIsNew)
			{
				return true;
			}
			
			foreach(Entity.ColumnInfo ci in PTableInfo.PColumnInfos)
			{
				if (ci.PIsDBColumn && ci.POnImportIgnoreAlways)
				{
					object objValue = PRowOld[ci.PColumnName];
					DataHelper.SetDataRowValue(PRowSave,ci.PColumnName,objValue);

					hasChanged = true;
				}
			}
			if (hasChanged)
			{
				PRowSave.AcceptChanges();
			}
			return hasChanged;
		}

		/// <summary>
		/// Runs only when customer-change checking is on and the row already exists. If the stored
		/// row changed since the last import, each column flagged ignore-if-date-changed keeps its
		/// old value.
		/// </summary>
		protected internal void ManageIgnoreFields(bool pManageIgnoreFields)
		{
			if (! PCheckCustomerChange)
			{
				return ;
			}

			if (PEntity.PIsNew)
			{
				return;
			}

			bool furtherChangesFound = false;
			if (HasChangedSinceLastImport())
			{
				foreach(Entity.ColumnInfo ci in PTableInfo.PColumnInfos)
				{
					if (ci.PIsDBColumn && ci.POnImportIgnoreIfDateChanged)
					{
						// With pManageIgnoreFields false, the loop stops at the first flagged
						// column, so PIsCustomChanged ends up false.
						if (! pManageIgnoreFields)
						{
							break;
						}

						object objOld = PRowOld[ci.PColumnName];
						object objNew = PRowSave[ci.PColumnName];

					
						// A positive result copies the old value back. A negative one copies it
						// only when IGCompare finds the string forms unequal. Zero keeps the save
						// row's value.
						int i = NullHandler.CompareNull(objOld,objNew);
						if (i > 0 || (i < 0 && ! IGCompare.AssertEqual(objOld.ToString(),objNew.ToString())))
						{
							DataHelper.SetDataRowValue(PRowSave,ci.PColumnName,objOld);
							furtherChangesFound=true;
						}
					}
				}
				if (furtherChangesFound)
				{
					PRowSave.AcceptChanges();
				}
				PIsCustomChanged = furtherChangesFound;
			}
		}

		/// <summary>
		/// False when any parent is skipped for save or when the parent lookup fails. The new row
		/// is checked only if the old row gives false and the two rows differ.
		/// </summary>
		protected internal bool CheckAllowSkip()
		{
			bool allow = CheckAllowSkip(PRowOld);
			if (! allow)
			{
				if (PRowNew != PRowOld)
				{
					allow = CheckAllowSkip(PRowNew);
				}
			}
			return allow;
		}

		private bool CheckAllowSkip(DataRow pChildRow)
		{
			try
			{
				EntityImportObject[] parents = GetAllParents();

				foreach(EntityImportObject pEio in parents)
				{
					if (pEio.PSkipSave)
					{
						return false;
					}
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Union of the parents of the old row and the new row. Duplicates across the two rows are
		/// removed by reference, because Equals is not overridden; duplicates within one row's list
		/// stay.
		/// </summary>
		protected internal EntityImportObject[] GetAllParents()
		{
			System.Collections.ArrayList retList = new System.Collections.ArrayList();

			retList.AddRange(GetAllParents(PRowOld));
			if (PRowNew != PRowOld)
			{
				foreach(EntityImportObject pEio in GetAllParents(PRowNew))
				{
					if (! retList.Contains(pEio))
					{
						retList.Add(pEio);
					}
				}
			}
			return (EntityImportObject[]) retList.ToArray(typeof(EntityImportObject));
		}

		/// <summary>
		/// Collects the parent object of this row for every relation whose child table is this
		/// row's table. Errors are remembered but thrown only when no parent was found at all; the
		/// variable then holds the last exception caught.
		/// </summary>
		private EntityImportObject[] GetAllParents(DataRow pChildRow)
		{
			System.Collections.ArrayList retList = new System.Collections.ArrayList();

			Exception firstException = null;

			foreach (DataRelation rel in pChildRow.Table.DataSet.Relations)
			{

				try
				{
					DataTable cTab = rel.ChildTable;
					if (! cTab.TableName.Equals(pChildRow.Table.TableName))
					{
						continue;
					}

					DataRow parentRow = DataHelper.GetParentRow(rel, pChildRow,true);
					if (parentRow != null)
					{
						EntityImportObject pEio = importer.GetEID(parentRow);
						retList.Add(pEio);
					}
				}
				catch (Exception e)
				{
					firstException = e;
				}
			}



			if (retList.Count <= 0 && firstException != null)
			{
				throw firstException;
			}
			return (EntityImportObject[]) retList.ToArray(typeof(EntityImportObject));
		}

		/// <summary>
		/// Union of the children of the old row and the new row, removing by reference the ones
		/// found again for the new row.
		/// </summary>
		protected internal EntityImportObject[] GetAllChilds(bool pSkipChangedRelations)
		{
			System.Collections.ArrayList retList = new System.Collections.ArrayList();
			retList.AddRange(GetAllChilds(PRowOld,pSkipChangedRelations));
			if (PRowNew != PRowOld)
			{
				foreach(EntityImportObject pEio in GetAllChilds(PRowNew,pSkipChangedRelations))
				{
					if (! retList.Contains(pEio))
					{
						retList.Add(pEio);
					}
				}
			}
			return (EntityImportObject[]) retList.ToArray(typeof(EntityImportObject));		
		}

		private EntityImportObject[] GetAllChilds(DataRow pParentRow,bool pSkipChangedRelations)
		{
			System.Collections.ArrayList retList = new System.Collections.ArrayList();

			System.Collections.ArrayList list = importer.PChangedDirRelations;
            // The loop runs over a copy of the relations collection, so changes to that collection
            // during the walk do not affect it.
            foreach (DataRelation rel in new System.Collections.ArrayList(pParentRow.Table.DataSet.Relations))
            {

				if (pSkipChangedRelations && list.Contains(rel.RelationName))
				{
					continue;
				}

				DataTable pTab = rel.ParentTable;
				if (! pTab.TableName.Equals(pParentRow.Table.TableName))
				{
					continue;
				}

				// Each related child row is mapped to its import object through GetEID.
				DataRow[] childRows= DataHelper.GetAllChildRows(rel,pParentRow);
				foreach(DataRow dr in childRows)
				{
					EntityImportObject ceio = importer.GetEID(dr);
					retList.Add(ceio);
				}
			}

			return (EntityImportObject[]) retList.ToArray(typeof(EntityImportObject));
		}

		/// <summary>
		/// Looks only at relations in PChangedDirRelations whose child table is this row's table.
		/// If any exists and no parent object is found, it logs the parent tables. In expert mode
		/// it also asks the user whether to mark the object for delete.
		/// </summary>
		protected internal void CheckParentRelation()
		{
			DataRow importedRow = PRowNew;
			string parentTab = "";

			System.Collections.ArrayList list = importer.PChangedDirRelations;
			bool hasParents = false;
			System.Collections.ArrayList missingParentTables = new System.Collections.ArrayList();
			foreach (DataRelation rel in importedRow.Table.DataSet.Relations)
			{
				try
				{					
					if (! list.Contains(rel.RelationName))
					{
						continue;
					}

					parentTab = rel.ParentTable.TableName;

					DataTable cTab = rel.ChildTable;
					if (! cTab.TableName.Equals(importedRow.Table.TableName))
					{
						continue;
					}
					hasParents = true;
					if (! missingParentTables.Contains(parentTab))
					{
						missingParentTables.Add(parentTab);
					}
				}
				catch (Exception e)
				{
					LoggerIG.FatalEx(this,e);
				}
			}
			

			if (hasParents)
			{
				System.Collections.ArrayList parentsArList = new System.Collections.ArrayList();
				try
				{
					// GetAllParents walks every relation, not just the changed ones, and a failure
					// here counts as having no parent.
					parentsArList.AddRange(GetAllParents());
				}
				catch{}
				
				if (parentsArList.Count <= 0)
				{
					importer.WriteInfoToLog(this ,"row has no row(s) in parenttable(s): " + StringHandler.ArrayListToString(missingParentTables," "), this);

					#region show messagebox

					if (importer.PDBIDI.PExpertMode)
					{
						string message="Object: " + PTableInfo.PTableName + " has not parent rows.\n\nDelete it?";
						string caption = "No parent rows";
						MessageBoxButtons buttons=MessageBoxButtons.YesNo;
						DialogResult result;

						result=MessageBox.Show(message,caption,buttons,MessageBoxIcon.Question);
						if (result==DialogResult.Yes)
						{
							PEntity.PIsToDelete = true;
						}
					}
					#endregion
				}
			}
		}

		/// <summary>
		/// After a formerly new row has been saved, writes the entity's current values into its
		/// save row. It then copies the key columns into the save rows of the children, for every
		/// relation where this table is the parent and which is not in PChangedDirRelations.
		/// </summary>
		protected internal void ManagePK()
		{
			if (! PWasNewBeforeSave)
			{
				return;
			}
			PEntity.UpdateDataRow(PRowSave,"");

			DataRow parentRow = PRowNew;

			System.Collections.ArrayList list = importer.PChangedDirRelations;
            LoggerIG.StartPerformance(this, "ManagePK " + parentRow.Table.TableName);
            foreach (DataRelation rel in parentRow.Table.DataSet.Relations)
			{
				if (list.Contains(rel.RelationName))
				{
					continue;
				}

				DataTable pTab = rel.ParentTable;
				if (! pTab.TableName.Equals(parentRow.Table.TableName))
				{
					continue;
				}
				System.Collections.ArrayList parentCols = new System.Collections.ArrayList();
				System.Collections.ArrayList childCols = new System.Collections.ArrayList();

				foreach(DataColumn dc in rel.ParentColumns)
				{
					parentCols.Add(dc.ColumnName);
				}

				foreach(DataColumn dc in rel.ChildColumns)
				{
					childCols.Add(dc.ColumnName);
				}

				// Children are found from PRowNew, and each one must already have a save row to
				// write into.
				DataRow[] childRows= DataHelper.GetAllChildRows(rel,parentRow);

				int i = 0;

				// Columns are paired by position. Example: the parent's save value ID = 7 is
				// written into PARENT_ID of every child's save row.
				foreach(string c in parentCols)
				{
					object val = PRowSave[c];
					foreach(DataRow cRow in childRows)
					{
						EntityImportObject childIE = importer.GetEID(cRow);
						string s = (string)childCols[i];
						childIE.PRowSave[s] = val;
					}
					i++;
				}
			}
            LoggerIG.EndPerformance();
		}

		#endregion
	}

	#endregion

}
