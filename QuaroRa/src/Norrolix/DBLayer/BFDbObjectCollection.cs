/*
 * Attaches arbitrary objects to DataRows by stamping each row with a Guid in an extra column and
 * mapping that Guid to a list of objects. AddObject creates the column and stamp on demand, then
 * appends the object. The GetObjects and GetObject overloads read the list back, optionally
 * narrowed by exact type and by IEntity row prefix. Deleted rows are read through their Original
 * version.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Ch.Norrolix;
using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer
{
	public class BFDbObjectCollection
	{
		#region Konstanten
		public const string CBFGuidID = "BusinessFacadeObjectCollectionGuidID";
		#endregion

		#region Attribute
		private Dictionary <Guid, List<object>> objectList = new Dictionary<Guid, List<object>>();
		#endregion
		
		#region Konstruktor
		public BFDbObjectCollection()
		{
		}
		#endregion

		#region Methoden: AddObject, RemoveObject
		public void AddObject(DataRow pDataRow, Object pObject)
		{
			if (pObject == null || pDataRow == null)
			{
				return;
			}

 			Guid guid = SetGuid(pDataRow);
			List<object> objList = GetObjList(guid);

            // Objects of the same type are allowed as long as their DataRow prefix differs (e.g. child posts and parent posts)
            foreach (Object o in objList)
			{
                // Two IEntity objects of the same exact type clash only when their prefixes match
                // ignoring case; for example, prefixes "a" and "A" throw, while "a" and "b" are
                // both kept.
                if (o is IEntity && pObject is IEntity)
				    if (o.GetType() == pObject.GetType())
                    {
                        string alreadyIn = ((IEntity)o).PDataRowPrefix.ToUpper();
                        string newPost = ((IEntity)pObject).PDataRowPrefix.ToUpper();
                        if (alreadyIn.Equals(newPost))
                        {
                            throw (new Exception("DataRowPrefix already exists"));
                        }
                    }
			}

			// When the row already has an entry, objList is the stored list itself, so this Add
			// updates it in place.
			objList.Add(pObject);

			// Remove then Add stores a new list for a row's first object and is harmless for an
			// existing one, where Dictionary.Add alone would throw on the duplicate key.
			objectList.Remove(guid);
			objectList.Add(guid, objList);
		}
        private Guid SetGuid(DataRow pDataRow)
        {
            // Adds the stamp column to the row's table on first use, so the other rows of that
            // table hold a null cell until they are stamped.
            if (pDataRow.Table.Columns[CBFGuidID] == null)
            {
				pDataRow.Table.Columns.Add(CBFGuidID, typeof(Guid));
			}

			Guid guid = Guid.Empty; 
            if (!HasGuid(pDataRow))
            {
                guid = Guid.NewGuid();
				// The Guid is no data of the row: an unchanged row (not being edited) stays unchanged.
				bool wasUnchanged = pDataRow.RowState == DataRowState.Unchanged && !pDataRow.HasVersion(DataRowVersion.Proposed);
				pDataRow[CBFGuidID] = guid;
				// AcceptChanges returns the row to Unchanged. A row that is being edited or is
				// already modified keeps its state, so its pending changes are not committed.
				if (wasUnchanged) { pDataRow.AcceptChanges(); }
			}
			guid = GetGuid(pDataRow);

            return guid;
        }
		public void RemoveObject(DataRow pDataRow)
		{
			if (pDataRow == null)
			{
				return;
			}

			if (GetObjects(pDataRow).Length == 0)
			{
				return;
			}

              objectList.Remove( GetGuid(pDataRow));
		}
		public Object[] GetObjects(DataRow pDataRow)
		{
            var objList = GetObjList(GetGuid(pDataRow));
            return objList.ToArray();
		}

        public Object[] GetObjects(DataRow pDataRow, Type pType)
        {
            // Works on a copy so the stored list is never altered. A null pType keeps every
            // object; otherwise only exact type matches stay, not subclasses.
            var objList = new List<object>(GetObjList(GetGuid(pDataRow)));
            foreach (Object o in new List<object>(objList))
            {
                if (pType != null && o.GetType() != pType)
                {
                    objList.Remove(o);
                    continue;
                }
            }
            return objList.ToArray();
        }
        public Object[] GetObjects(DataRow pDataRow, Type pType, string pViewPrefix)
        {
            var objList = new List<object>(GetObjects(pDataRow, pType));
            foreach (Object o in new List<object>(objList))
            {
                // Objects that are not IEntity pass this filter, as does everything when
                // pViewPrefix is not filled. The prefix comparison ignores case.
                if (StringHandler.IsFilled(pViewPrefix) && o is IEntity)
                {
                    if (pViewPrefix.ToUpper() != ((IEntity)o).PDataRowPrefix.ToUpper())
                    {
                        objList.Remove(o);
                        continue;
                    }
                }
            }
            return objList.ToArray();
        }
        public Object GetObject(DataRow pDataRow, Type pType)
        {
            Object[] retList = GetObjects(pDataRow, pType);
            // More than one match is only logged; the object added first is still returned.
            if (retList.Length > 1)
            {
                LoggerIG.Fatal(this, "More than one dbObject with same type: {0} in list: ", pType.FullName);
            }
            if (retList.Length > 0)
            {
                return retList[0];
            }
            return null;
        }

        public Object GetObject(DataRow pDataRow, Type pType, string pViewPrefix)
        {
            Object[] retList = GetObjects(pDataRow, pType, pViewPrefix);
            if (retList.Length > 1)
            {
                LoggerIG.Fatal(this, "More than one dbObject with same type: {0} and prefix {1} in list: ", pType.FullName, pViewPrefix);
            }
            if (retList.Length > 0)
            {
                return retList[0];
            }
            return null;
        }
		#endregion

		#region Member: GetObjList, GetGuid, HasGuid
        private List<object> GetObjList(Guid pGuid)
        {
            var objList = new List<object>();
            if (objectList.ContainsKey(pGuid))
            {
                objList = objectList[pGuid];
            }

            return objList;
        }
		private Guid GetGuid(DataRow pDataRow)
		{
			Guid guid = Guid.Empty;
			// Deleted rows only have an Original version, so GetRowVersion switches to it; reading
			// Default on a deleted row would throw.
			if (HasGuid(pDataRow))
			{
				guid = (Guid)pDataRow[CBFGuidID, GetRowVersion(pDataRow)];
			}

			return guid;
		}

		private bool HasGuid(DataRow pDataRow)
		{
			// Any exception, such as one from a table without the stamp column, counts as no
			// stamp.
			try
			{
				Object o = pDataRow[CBFGuidID, GetRowVersion(pDataRow)];
				if (StringHandler.IsFilled(o))
				{
					return true;
				}
			}
			catch
			{}
			return false;
		}

        private DataRowVersion GetRowVersion(DataRow pDataRow)
        {
            if (pDataRow.RowState == DataRowState.Deleted)
            {
                return DataRowVersion.Original;
            }
            return DataRowVersion.Default;
        }
		#endregion
	}
}
