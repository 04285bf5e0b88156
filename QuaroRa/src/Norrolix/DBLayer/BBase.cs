/*
 * Base class for business objects that group entities and child business objects, validate them,
 * and run their saves inside a shared database transaction. Sub-objects are kept in a set-like
 * dictionary, and most operations walk it recursively: dirty and new checks, validation flags,
 * message clearing, data-row updates, journal collection and key collection. Entities can be
 * linked to DataRows, controls or other objects, so validation messages can be redirected to what
 * the user sees. A child that is handed an outer handler through UseThisHandler joins that
 * handler's transaction. Only the object that opened the transaction commits it and then runs the
 * post-commit steps (row update, after-commit actions, journal, keys).
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System;

using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Derived classes implement Validate, ValidateForMust and the Save overloads, and call
    /// BeginTransaction, Commit or Rollback around their database work.
    /// </summary>
    public abstract class BBase
	{
        ~BBase()
        {
        }

		/// <summary>
		/// debugName only tags this instance in debug log lines. It is built from the creation time
		/// in ticks, so it is not guaranteed to be unique.
		/// </summary>
		public BBase()
		{
			debugName = "Nr_" + DateTime.Now.Ticks;
        }

		//----- Private-Variablen -----
		private Dictionary<object,string> subObjectList = new Dictionary<object,string>();
        /// <summary>
        /// Maps each Entity to the DataRow it was loaded from. UpdateDataRowsFromDbObjects writes
        /// saved values back through this map.
        /// </summary>
        private Hashtable dbObjRowHash = new Hashtable();
		private bool suppressUpdateDataRowAfterSave = false;
 		private bool usePropertyNamesForUpdateDataRow = false;

		/// <summary>
		/// Database context for saves. It may be replaced by UseThisHandler so that this object
		/// works inside another object's transaction.
		/// </summary>
		private DataBaseHandler handler = null;
		/// <summary>
		/// True while this object owns its transaction. UseThisHandler clears it, and sets it again
		/// only when it had to begin a transaction itself. Commit and Rollback act only when it is
		/// true.
		/// </summary>
		private bool newTransaction = true;
		/// <summary>
		/// Set once UseThisHandler has attached an outer handler. It is never reset.
		/// </summary>
		private bool isSubBO = false;
		/// <summary>
		/// Set by AddToContainer. From then on AddToSubObjectList accepts only objects of exactly
		/// this object's runtime type.
		/// </summary>
		private bool isContainer = false;
		/// <summary>
		/// Reset to false whenever the sub-object list changes. PNoAutoValidate and
		/// PNoAutoValidateForAll read and write this same flag.
		/// </summary>
		protected internal bool validationDone = false;
		private bool internalValidation = false;
		private bool saveDirect = false;

		private MessageCollection messages = new MessageCollection();

		private bool enableDataColumnError = true;

		private ArrayList newBindingList = new ArrayList();

		// Synchronisation mit dem Kernel/Kommunikationsschicht
		private DataInterface dataInterface = null;
		
		//ProgressBar
		protected internal string debugName = "";
		/// <summary>
		/// Progress bar shared by the steps of a save. canCloseProgBar records whether this object
		/// created it and may therefore close it.
		/// </summary>
		private ProgressBarIG progBar = null;
		private bool useProgressbar = false;					// uses the properties ProgressBar and PUseProgressBar.
		private bool canCloseProgBar = false;                   //true, wenn dieses BO die ProzessBar erstellt hat

		//----- Protected-Properties -----
        /// <summary>
        /// Database-Context
        /// </summary>
		protected DataBaseHandler PHandler
		{
			get {return handler;}
			set	{ handler = value;}
		}

        /// <summary>
        /// Inverted view of the global RuntimeInfoIG.PIsRunning flag. Setting it to true marks the
        /// run as stopped, and PerformStep then aborts an interruptible progress bar.
        /// </summary>
        public bool PStopSaving
        {
            get { return !RuntimeInfoIG.PIsRunning; }
            set { RuntimeInfoIG.PIsRunning = !value; }
        }

        /// <summary>
        /// get or set the ProgressBar
        /// </summary>
        public ProgressBarIG PProgressBar
        {
            // Creates the bar lazily, only when PUseProgressBar is true and no bar has been
            // assigned. Ownership is recorded so that a later null assignment may close it.
            get
            {
                if (progBar == null && PUseProgressBar == true)
                {
                    progBar = new ProgressBarIG("", 5, 0, 1, true, false, false, true);
                    canCloseProgBar = true;
                }
                return progBar;
            }
            // Assigning null closes the current bar only if this object created it or the bar is
            // set to close at the end. A bar passed in from elsewhere without PCloseOnEnd stays
            // open. Assigning any bar sets the global running flag to true.
            set
            {
                if (value == null && progBar != null && (canCloseProgBar == true || progBar.PCloseOnEnd == true))
                {
                    PUseProgressBar = false;
                    progBar.Close();
                    PUseProgressBar = false;
                }

                progBar = value;
                if (progBar != null)
                    RuntimeInfoIG.PIsRunning = true;
            }
        }

        /// <summary>
        /// gets or sets if a ProgressBar should be shown.
        /// </summary>
        public bool PUseProgressBar
        {
            get { return useProgressbar; }
            set { useProgressbar = value; }
        }

		// Synchronisation mit dem Kernel/Kommunikationsschicht
		protected DataInterface PDataInterface
		{
			// Lazily creates a default DataInterface with no journal info. Until a real one is
			// set, WriteJournal only logs and drops its entries.
			get
			{
				if (dataInterface == null)
				{
					dataInterface = new DataInterface();
				}
				return dataInterface;
			}
			set { dataInterface = value;}
		}

		protected internal bool PNewTransaction
		{
			get {return newTransaction;}
		}

        /// <summary>
        /// gets if this BOBase is a SubBO in anothers BO parent-tree.
        /// </summary>
        public bool PIsSubBO
		{
			get {return isSubBO;}
		}
		
		/// <summary>
		/// The list of the SubObjects
		/// </summary>
        /// <remarks>
        /// Remark for the type of items in subObjectList (see also AddToSubObjectList)
        /// - A derived-BO-Class does only store the child-dbObjects in the subObjectsList. 
        /// - A parent BO does only store a child-BO to the subObjectsList where the childBO does 
        ///   not help as container, and where it contains only one dbObject (the main-Object) and and its
        ///    business-classes.
        /// - A parent BO can store other BOs instead of dbObjects if the childBOs are containers.
        /// </remarks>
		protected internal ArrayList PSubObjectList
		{
			// Returns a fresh copy of the keys. Callers can therefore remove sub-objects while
			// looping over it, as RemoveFromSubObjectsList(Type) and RejectAllChanges(bool) do.
			get
			{
				return new ArrayList(subObjectList.Keys);
			}
		}

		/// <summary>
		/// Messages from the Business-Object
		/// </summary>
		public MessageCollection PMessages
		{
			get{return messages;}
		}

        public bool PHasMessages
        {
            get { return PMessages.PHasMessages; }
        }

		protected internal bool PIsSubDirty
		{
			// Checks direct children only. An Entity counts through PIsDirty and a BOBase through
			// PIsBODirty; deeper levels are reached only if PIsBODirty covers them. An empty list
			// gives false.
			get
			{
				foreach (object obj in PSubObjectList)
				{
					if (obj is Entity)
					{
						if (((Entity) obj).PIsDirty)
						{
							return true;
						}
					}
					if (obj is BOBase)
					{
						if (((BOBase) obj).PIsBODirty)
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		protected internal bool PAllSubObjectsAreNew
		{
			// Recurses into child BOs. An entity fails the check if it is not new or if it is new
			// but already has changes. An empty list gives true.
			get
			{
				foreach (object obj in PSubObjectList)
				{
					if (obj is Entity)
					{
						if (! ((Entity) obj).PIsNew || ((Entity) obj).PHasChanges)
						{
							return false;
						}
					}
					if (obj is BOBase)
					{
						if (! ((BOBase) obj).PAllSubObjectsAreNew)
						{
							return false;
						}
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Shares validationDone with PNoAutoValidateForAll, so setting either one changes the
		/// other.
		/// </summary>
		public bool PNoAutoValidate
		{
			get {return validationDone;}
			set {validationDone = value;}
		}

		public bool PNoAutoValidateForAll
		{
			get {return validationDone;}
			// Also sets the flag on every BBase child, recursively through the whole tree.
			set
			{
				validationDone = value;
				foreach (object obj in PSubObjectList)
				{
					if (obj is BBase)
					{
						((BBase) obj).PNoAutoValidateForAll = value;
					}
				}
			}
		}

		protected internal bool PSaveDirect
		{
			get {return saveDirect;}
			set {saveDirect = value;}
		}

		protected internal bool PIsContainer
		{
			get{return isContainer;}
		}
		/// <summary>
		/// Disables updating of the bound DataRow field after all objects are saved
		/// </summary>
		public bool PSuppressUpdateDataRowAfterSave
		{
			get {return suppressUpdateDataRowAfterSave;}
			set {suppressUpdateDataRowAfterSave = value;}
		}

		/// <summary>
		/// Enables updating of the DataRow by using the property name by using the property name instead of bindning-prefix.
		/// </summary>
		public bool PUsePropertyNamesForUpdateDataRow
		{
			get {return usePropertyNamesForUpdateDataRow;}
			set {usePropertyNamesForUpdateDataRow = value;}
		}

		public bool PEnableDataColumnError
		{
			get{return enableDataColumnError;}
			set{enableDataColumnError = value;}
		}

		// bei internalVal = true werden nur Errors angezeigt - bei false Error, Warnungen und Infos
		protected internal bool PInternalValidation
		{
			get {return internalValidation;}
			// Whatever value is assigned, this logs an error when the object is a top-level
			// transaction owner (not save-direct, not a sub-BO) and a journal step class is set.
			// While the value is true, AddMessage drops warnings and infos.
			set
			{
				internalValidation = value;
				if (!PSaveDirect && PNewTransaction && !PIsSubBO && StringHandler.IsFilled(PDataInterface.PJournalInfo.PStepKlasse))
				{
					String msgdetail = "Class does not validate before save!!. ";
					msgdetail += "Warnings/Infos from Business-Object will not be displayed";
					msgdetail += "Call Validate() before Save() or use SaveWithoutWarnings()";

					LoggerIG.Error(PDataInterface.PJournalInfo.PStepKlasse + "/" + this.GetType().Name, msgdetail, LoggerIG.Priority.ERROR);
				}
			}
		}

        public int PCount
        {
            get { return subObjectList.Count; }
        }


		//----- Public- and Protected-Methods -----
		protected void DoEvents()
		{
			Application.DoEvents();
		}

		// ProgressBar
		protected void ProgressBarInit(int pMaximum)
		{
			ProgressBarInit(null, pMaximum);
		}

		/// <summary>
		/// Does nothing to the bar when there is none, but still sets the global running flag so
		/// that a stop request can be detected later. A null title keeps the bar's current title.
		/// </summary>
		protected void ProgressBarInit(String pTitle, int pMaximum)
		{
			if (PProgressBar != null)
			{
				if (pTitle != null)
					PProgressBar.Init(pTitle, pMaximum, 0, 1);
				else
					PProgressBar.Init(pMaximum);
			}
			RuntimeInfoIG.PIsRunning = true;
		}

		protected void PerformStep()
		{
			PerformStep(null);
		}

		/// <summary>
		/// If the run was stopped through PStopSaving and the bar allows interruption, the bar is
		/// marked as aborted before the step is performed.
		/// </summary>
		protected void PerformStep(String pText)
		{
			if (PProgressBar != null)
			{
                if (!RuntimeInfoIG.PIsRunning && PProgressBar.PWithInterrupt)
					PProgressBar.PAbort = true;

				PProgressBar.PerformStep(pText);
			}
		}

		//----- Binding -----
		public void AddToNewErrorBinding(Entity pErrorEntity, object pBoundObjectOrGridEXRow)
		{
			// Creates an EntityBinding with empty property names. Null arguments are ignored
			// silently rather than rejected.
			if (pErrorEntity != null && pBoundObjectOrGridEXRow != null)
				newBindingList.Add(new NewBinding(pErrorEntity, pBoundObjectOrGridEXRow, "", ""));
		}

		public void AddToNewErrorBinding(Entity pErrorEntity, string pErrorProperty, object pBoundObjectOrGridEXRow, string pBoundProperty)
		{
			if (pErrorEntity != null && pBoundObjectOrGridEXRow != null)
				newBindingList.Add(new NewBinding(pErrorEntity, pBoundObjectOrGridEXRow, pErrorProperty, pBoundProperty));
		}

		public void AddToNewErrorBinding(Entity pErrorEntity, Control pBoundControl)
		{
			if (pErrorEntity != null && pBoundControl != null)
				newBindingList.Add(new NewBinding(pErrorEntity, pBoundControl));
		}

		public void AddToUpdateList(Entity pDbObject, DataRow pDataRow)
		{
            AddToUpdateList(pDbObject, pDataRow, pDbObject.PDataRowPrefix, false);
		}

		public void AddToUpdateList(Entity pDbObject, DataRow pDataRow, bool pOnlyForErrors)
		{
			AddToUpdateList(pDbObject, pDataRow, pDbObject.PDataRowPrefix, pOnlyForErrors);
		}

		public void AddToUpdateList(Entity pDbObject, DataRow pDataRow, string pViewPrefix)
		{
			AddToUpdateList(pDbObject, pDataRow, pViewPrefix, false);
		}

		/// <summary>
		/// Clears any earlier row errors first, so errors from a previous validation do not stay on
		/// the row.
		/// </summary>
		public void AddToUpdateList(Entity pDbObject, DataRow pDataRow, string pViewPrefix, bool pOnlyForErrors)
		{
			if (pDataRow.HasErrors)
				pDataRow.ClearErrors();

			if (pOnlyForErrors == false)
			{
				// The first row registered for an entity wins; later calls never replace it. With
				// pOnlyForErrors the row is used only to redirect messages and is never written
				// back.
				if (!dbObjRowHash.Contains(pDbObject))
					dbObjRowHash.Add(pDbObject, pDataRow);
			}

			// The fassade binding is added on every call, even for duplicates, so repeated calls
			// give several bindings for the same entity.
			newBindingList.Add(new NewBinding(pDbObject, pDataRow, pViewPrefix));
		}

		public void RemoveFromUpdateList(Entity pDbObject)
		{
			if (dbObjRowHash.Contains(pDbObject))
				dbObjRowHash.Remove(pDbObject);
		}

		public DataRow GetFromUpdateList(Entity pDbObject)
		{
            if (dbObjRowHash.Contains(pDbObject))
                return (DataRow)dbObjRowHash[pDbObject];

            return null;
		}

		/// <summary>
		/// Linear search comparing rows by reference. Returns the first matching entity, or null.
		/// </summary>
		public Entity GetFromUpdateList(DataRow pDataRow)
		{
    		foreach (Entity objDbObject in dbObjRowHash.Keys)
    		{
    			DataRow objDataRow = (DataRow) dbObjRowHash[objDbObject];
    			if (objDataRow == pDataRow)
    				return objDbObject;
    		}
            return null;
		}

		public void ClearUpdateList()
		{
			dbObjRowHash.Clear();
		}

		/// <summary>
		/// Writes saved entity values back into their registered rows, then recurses into BBase
		/// children. Commit calls it only after the database commit succeeded.
		/// </summary>
		protected internal virtual void UpdateDataRowsFromDbObjects()
		{
            if (PSuppressUpdateDataRowAfterSave)
                return;

            if(LoggerIG.PDebugEnabled)
                LoggerIG.Debug(this, debugName + ": UpdateDataRowsFromDbObjects dbObjRowHash.Count={0}, subObjectList.Count={1}", dbObjRowHash.Count, PSubObjectList.Count);

            if (PProgressBar != null && dbObjRowHash.Count > 0)
                ProgressBarInit("", dbObjRowHash.Count);

            foreach (object obj in dbObjRowHash.Keys)
            {
                if (PProgressBar != null)
                    PProgressBar.PerformStep("Update DataRows");

                if (obj is IEntity)
                {
                    // The prefix comes from the entity itself, not from the view prefix passed to
                    // AddToUpdateList; that value is stored only in the binding.
                    string viewPrefix = ((IEntity)obj).PDataRowPrefix;
                    DataRow dataRow = (DataRow)dbObjRowHash[obj];
                    // Rows that are missing or deleted are skipped, because writing fields of a
                    // deleted row would throw.
                    if (dataRow == null || dataRow.RowState == DataRowState.Deleted)
                        continue;

                    ((IEntity)obj).UpdateRow(PUsePropertyNamesForUpdateDataRow, dataRow, viewPrefix);
                }
            }

			// Children act on their own maps, which Validate filled by moving rows down to them.
			foreach (object obj in PSubObjectList)
			{
				if (obj is BBase)
				{
					((BBase) obj).UpdateDataRowsFromDbObjects();
				}
			}
		}

		public void AddMessage(MessageBase pMessage)
		{
			// During internal validation only errors are kept. The returned message is simply not
			// recorded and no binding is applied.
			if (PInternalValidation && (pMessage.PIsWarning || pMessage.PIsInfo))
			{
				return;
			}

			messages.Add(pMessage);
			// The message is tagged with the runtime type of the business object that raised it.
			pMessage.PMessageCreator = GetType();

			if (pMessage.PBoundObject != null)
			{
				if (pMessage.PBoundObject is Entity)
				{
					((Entity) (pMessage.PBoundObject)).PBoValidationError = true;
				}
			}

			// Bindings are checked in the order they were added. Entity and fassade bindings
			// replace PBoundObject, so later bindings are matched against the new target. This
			// allows a chain, for example entity to DataRow to grid row.
			foreach (NewBinding objBinding in newBindingList)
			{
				if (pMessage.PBoundObject != null && objBinding.PErrorObject ==pMessage.PBoundObject)
				{
					if (objBinding.PType == NewBinding.BindingType.ControlBinding)
					{
						pMessage.PControl = objBinding.PBoundControl;
					}
					if (objBinding.PType == NewBinding.BindingType.EntityBinding)
					{
						pMessage.PBoundObject = objBinding.PBoundObject;
						pMessage.AddPropertyName(objBinding.PBoundProperty);
					}
					// The single-message collection lets the entity translate its property names
					// into the bound object's column names for this prefix before the target is
					// swapped.
					if (objBinding.PType == NewBinding.BindingType.FassadeBinding)
					{
						MessageCollection messages2 = new MessageCollection();
						messages2.Add(pMessage);
						((IEntity)pMessage.PBoundObject).ChangeBoundProperty(messages2, objBinding.PBoundObject, objBinding.PViewPrefix);
						pMessage.PBoundObject = objBinding.PBoundObject;
					}
				}
			}
		}

		/// <summary>
		/// Adds the message when the condition holds, so the condition describes the error case.
		/// The return value only says whether AddMessage was called; a warning that AddMessage
		/// dropped still returns true.
		/// </summary>
		protected bool AssertTrue(bool pCondition, MessageBase pMessage)
		{
			if (pCondition == true)
			{
				AddMessage(pMessage);
				return true;
			}
			return false;
		}

		protected bool AssertFalse(bool pCondition, MessageBase pMessage)
		{
			if (pCondition == false)
			{
				AddMessage(pMessage);
				return true;
			}
			return false;
		}

		/// <summary>
		/// The container flag is set before the add. The first sub-BO must therefore already have
		/// exactly this object's type, or the add throws.
		/// </summary>
		public void AddToContainer(BOBase pSubBo)
		{
			isContainer = true;
            AddToSubObjectList(pSubBo);
		}

		/// <summary>
		/// Matches child BOs by reference on their main entity. Returns null when this is not a
		/// container or nothing matches.
		/// </summary>
		public BOBase GetFromContainer(Entity pMainEntity)
		{
			if (isContainer)
			{
				foreach (BOBase objBO in PSubObjectList)
				{
					if (objBO.PMainObject == pMainEntity)
					{
						return objBO;
					}
				}
			}
			return null;
		}

		public void AddSubEntity(Entity pEntity)
		{
			AddToSubObjectList(pEntity);
		}

		public void AddRangeSubEntity(IEnumerable<Entity> pEntities)
		{
			foreach (Entity objEntity in pEntities)
			{
                AddToSubObjectList(objEntity);
			}
		}

		protected internal void AddToSubObjectList(Object pObject)
		{
            if (pObject == null)
            {
                LoggerIG.Debug(this, "AddToSubObjectList: the object is null", LoggerIG.Priority.DEBUG);
                return;
            }

            // Compares full type names, so a derived or base type is rejected just like an
            // unrelated one.
            if (PIsContainer && !pObject.GetType().FullName.Equals(this.GetType().FullName))
				throw new Exception("you can only add business-objects with type: " + GetType().FullName + " to a container");

            if(subObjectList.ContainsKey(pObject))
                LoggerIG.Debug(this, "AddToSubObjectList: the object is already added to list: " + pObject.GetType().FullName, LoggerIG.Priority.DEBUG);

            // Dictionary keys act as a set and the values are always null. A duplicate is only
            // logged and does not create a second entry.
            subObjectList[pObject] = null;
            validationDone = false;
		}

        /// <summary>
        /// Count of all added sub-objects.
        /// </summary>
        public int Count()
        {
            return PCount;
        }

        public int Count(Type pType)
        {
            return GetSubObjects(pType).Length;
        }

        public int Count<T>()
        {
            return GetSubObjects<T>().Count;
        }

        /// <summary>
        /// Returns all entity-objects with the type wich added through AddSubEntity 
        /// and entity-objects without a corresponding type wich are contained in a sub business-classes.
        /// </summary>
        public object[] GetSubObjects(Type pType)
        {
            return GetSubObjects(pType, false);
        }

        public List<T> GetSubObjects<T>()
        {
            return GetSubObjects<T>(false);
        }

        public object[] GetSubObjects(Type pType, bool pCheckSubBOMains)
        {
            return GetSubObjects(pType, pCheckSubBOMains, false);
        }

        public List<T> GetSubObjects<T>(bool pCheckSubBOMains)
        {
            return GetSubObjects<T>(pCheckSubBOMains, false);
        }

        /// <summary>
        /// Returns all entity-objects with the type wich are added through AddSubEntity 
        /// and entity-objects without a corresponding type wich are contained in a sub-business-classes
        /// or subsub- ... business-classes.
        /// </summary>
        public object[] GetSubObjects(Type pType, bool pCheckSubBOMains, bool pRecursiv)
        {
            // Works in three passes: direct children of exactly pType, then the main objects of
            // child BOs (no duplicates), then, when recursive, every child BO's own result.
            ArrayList objBoSubs = new ArrayList();

            foreach (object obj in PSubObjectList)
            {
                // Exact type comparison, so instances of subclasses of pType are not returned.
                if (obj.GetType() == pType)
                {
                    objBoSubs.Add(obj);
                }
            }

            if (pCheckSubBOMains == true)
            {
                foreach (object obj in PSubObjectList)
                {
                    if (obj is BOBase)
                    {
                        BOBase objBo = (BOBase)obj;
                        if (objBo.PMainObject != null && objBo.PMainObject.GetType() == pType)
                        {
                            if (!objBoSubs.Contains(objBo.PMainObject))
                                objBoSubs.Add(objBo.PMainObject);
                        }
                    }
                }
            }
            if (pRecursiv == true)
            {
                foreach (object obj in PSubObjectList)
                {
                    if (obj is BOBase)
                    {
                        BOBase objBo = (BOBase)obj;
                        // Recursive results are appended without a duplicate check. An object
                        // reachable at two levels can appear twice.
                        objBoSubs.AddRange(objBo.GetSubObjects(pType, pCheckSubBOMains, pRecursiv));
                    }
                }
            }

            return (object[])objBoSubs.ToArray(typeof(object));
        }

        /// <summary>
        /// Generic form of the same three passes. The exact-type rule means that an interface or
        /// base type as T matches only direct instances of that exact type.
        /// </summary>
        public List<T> GetSubObjects<T>(bool pCheckSubBOMains, bool pRecursiv)
        {
            List<T> objBoSubs = new List<T>();

            foreach (object obj in PSubObjectList)
            {
                if (obj.GetType() == typeof(T))
                {
                    objBoSubs.Add((T)obj);
                }
            }

            if (pCheckSubBOMains == true)
            {
                foreach (object obj in PSubObjectList)
                {
                    if (obj is BOBase)
                    {
                        BOBase objBo = (BOBase)obj;
                        if (objBo.PMainObject != null && objBo.PMainObject.GetType() == typeof(T))
                        {
                            // The cast goes through object because the compiler cannot convert an
                            // Entity to an open type parameter T directly.
                            if (!objBoSubs.Contains((T)(object)objBo.PMainObject))
                                objBoSubs.Add((T)(object)objBo.PMainObject);
                        }
                    }
                }
            }
            if (pRecursiv == true)
            {
                foreach (object obj in PSubObjectList)
                {
                    if (obj is BOBase)
                    {
                        BOBase objBo = (BOBase)obj;
                        objBoSubs.AddRange(objBo.GetSubObjects<T>(pCheckSubBOMains, pRecursiv));
                    }
                }
            }
            return objBoSubs;
        }

		public void RemoveFromSubObjectsList(Type pType)
		{
            // Safe to remove inside the loop because PSubObjectList is a copy. Every direct child
            // of exactly this type is removed.
            foreach (object obj in PSubObjectList)
			{
				if (obj.GetType() == pType)
				{
				    subObjectList.Remove(obj);
					validationDone = false;
				}
			}
		}

        /// <summary>
        /// Removes the object from the sub-object list.
        /// </summary>
        /// <param name="pEntityOrBo">EntityOrBo to remove from sub object list</param>
        public void RemoveFromSubObjectsList(object pEntityOrBo)
		{
			if (ContainsSubObject(pEntityOrBo))
			{
                subObjectList.Remove(pEntityOrBo);
				validationDone = false;
			}
		}

        /// <summary>
        /// Unlike the remove methods, this leaves validationDone unchanged.
        /// </summary>
        public void ClearSubObjectList()
        {
            subObjectList.Clear();
        }

        public bool ContainsSubObject(object pEntityOrBo)
		{
			if (pEntityOrBo != null && subObjectList.ContainsKey(pEntityOrBo))
				return true;

			return false;
		}

        public void RemoveSubObject(object pEntityOrBo)
		{
			RemoveFromSubObjectsList(pEntityOrBo);
		}

		public bool HasSubObjects()
		{
			if (subObjectList.Count > 0)
				return true;

			return false;
		}

		public bool HasSubObjects(Type pType)
		{
			return (GetSubObjects(pType).Length > 0);
		}

        public bool HasSubObjects<T>()
        {
            return (GetSubObjects<T>().Count > 0);
        }

		public DataBaseHandler GetDataBaseHandler()
		{
			return handler;
		}

		/// <summary>
		/// Makes this object a sub-BO of the caller's transaction. The passed handler is used when
		/// it has a transaction and matches by type, or by catalog and data source ignoring case.
		/// Otherwise a transaction handler for the current context is searched for; if none fits, a
		/// transaction is started and this object owns it again.
		/// </summary>
		public void UseThisHandler(DataBaseHandler pDataBaseHandler)
		{
			if (pDataBaseHandler == null)
				return;

			newTransaction = false;
			isSubBO = true;

            bool found = false;
            
            // A handler of the same concrete type that already has a transaction is adopted
            // directly.
            if (pDataBaseHandler.PHasTransaction)
            {
                if (handler.GetType().Equals(pDataBaseHandler.GetType()))
                {
                    handler = pDataBaseHandler;
                    found = true;
                }

            }

            // The following else belongs to this if. It also runs when the passed handler has no
            // transaction: the handler is adopted, found stays false, and the search below runs
            // for it.
            if(!found && pDataBaseHandler.PHasTransaction)
            {
                if (handler.PInitialCatalog.ToLower().Equals(pDataBaseHandler.PInitialCatalog.ToLower()) &&
                    handler.PDataSource.ToLower().Equals(pDataBaseHandler.PDataSource.ToLower()))
                {
                    handler = pDataBaseHandler;
                    found = true;
                }
            }

            else
                handler = pDataBaseHandler;

            // Example: the passed handler has no transaction. It becomes the handler, and if
            // FindTransHandler returns nothing, BeginTransaction runs on it and newTransaction
            // turns true again. handler then equals the passed handler, so nothing is added to its
            // list.
            if(!found)
            {
				DataBaseHandler subHandler = DataBaseConnectionCollection.FindTransHandler(handler);
				if (subHandler != null && handler != null)
				{
					// A found transaction handler for another database is discarded, because its
					// transaction cannot cover this handler's database.
					if (subHandler.PConnectionStringHandler.PDatabase.ToLower() != handler.PConnectionStringHandler.PDatabase.ToLower())
					{
						subHandler = null;
					}
				}
                if (subHandler != null)
                    handler = subHandler;
                else
                {
                    if (!handler.PHasTransaction)
                    {
                        handler.BeginTransaction();
                        newTransaction = true;
                    }
                }

                // Registers a differing handler with the caller's handler, under a lock and
                // without duplicates, so the caller can reach it later.
                if (handler != null && handler != pDataBaseHandler)
                {
                    lock (pDataBaseHandler.PHandlerList)
                    {
                        if (!pDataBaseHandler.PHandlerList.Contains(handler))
                            pDataBaseHandler.PHandlerList.Add(handler);
                    }
                }
            }
		}

		/// <summary>
		/// Clears this object's messages and resets the validation-error flag of its direct
		/// entities, then recurses into every BBase child.
		/// </summary>
		public void ClearAllMessages()
		{
			PMessages.Clear();

			foreach (object obj in PSubObjectList)
			{
				if (obj is Entity)
				{
					((Entity) obj).PBoValidationError = false;
				}
			}

			foreach (object obj in PSubObjectList)
			{
				if(obj is BBase)
				{
					((BBase) obj).ClearAllMessages();
				}
			}
		}

		protected virtual void DoContainerValidation()
		{
		}

		//-------------------------------------------------------------------
		
		//Validate
		public abstract MessageCollection Validate();

		protected abstract void ValidateForMust(MessageProviderHandler pMessageProviderHandler);

		/// <summary>
		/// Before validating, this pushes bindings and row links down to BBase children. Then it
		/// runs Validate and ValidateForMust and decides the result from the messages.
		/// </summary>
		public bool Validate(MessageProviderHandler pMessageProviderHandler)
		{
			#region Erzeugen der KeySammlung aller beteiligten Fassaden und dictionaries

			//bbases
			foreach(Object obj in PSubObjectList)
			{
				if(obj is BBase)
				{
					foreach(NewBinding bind in newBindingList)
					{
						((BBase)obj).newBindingList.Add(bind);
					}

					// Each loop works on a fresh copy of the map. A row link is moved to the first
					// BBase child that does not already have that entity and is removed here.
					// Children that already hold the key leave the link with this object.
					foreach (DictionaryEntry de in new Hashtable( dbObjRowHash))
					{
						if(! (((BBase)obj).dbObjRowHash.ContainsKey(de.Key)))
						{
							((BBase)obj).dbObjRowHash[(Entity)de.Key] = (DataRow)de.Value;
							dbObjRowHash.Remove(de.Key);
						}
					}
				}
			}

			#endregion

			// Only this object's messages are cleared here; children keep theirs.
			messages.Clear();

			MessageCollection processMessages = Validate();
			ValidateForMust(pMessageProviderHandler);
			bool hasRowError = false;

			// Only the messages returned by Validate() are passed to the handler. Messages that
			// ValidateForMust adds are judged through the handler itself.
			if (processMessages.PCount > 0 && pMessageProviderHandler != null)
			{
                pMessageProviderHandler.SetMessages(processMessages);
			}

			// Any message carrying a DataRow error makes validation fail, regardless of its level.
			foreach (MessageBase msg in processMessages)
			{
				if (msg.PHasDataRowError)
				{
					hasRowError = true;
					break;
				}
			}

			if (hasRowError)
			{
				return false;
			}

            if (pMessageProviderHandler != null && pMessageProviderHandler.PHasMessages)
			{
				return false;
			}
			
            // Without a handler, any returned message fails validation, warnings and infos
            // included. Example: a single info gives false.
            if (pMessageProviderHandler == null && processMessages.Count > 0)
			{
				return false;
			}

			return true;
		}

		//Save
		public abstract bool Save();

		public abstract bool Save(MessageProviderHandler pMessageProviderHandler);

		public abstract bool Save(bool pWithoutWarnings);

		public abstract bool Save(bool pWithoutWarnings, MessageProviderHandler pMessageProviderHandler);

		public abstract bool Save(DataInterface pDataInterface);

		public abstract bool Save(DataInterface pDataInterface, MessageProviderHandler pMessageProviderHandler);

		public abstract bool Save(DataInterface pDataInterface, bool pWithoutWarnings);

		public abstract bool Save(DataInterface pDataInterface, bool pWithoutWarnings, MessageProviderHandler pMessageProviderHandler);

		/// <summary>
		/// Joins the given handler's transaction before saving. A null handler leaves the current
		/// one unchanged.
		/// </summary>
		public bool Save(DataInterface pDataInterface, DataBaseHandler pUseThisHandler, bool pWithoutWarnings)
		{
			UseThisHandler(pUseThisHandler);
			return Save(pDataInterface, pWithoutWarnings);
		}

		public bool Save(DataInterface pDataInterface, DataBaseHandler pUseThisHandler)
		{
			UseThisHandler(pUseThisHandler);
			return Save(pDataInterface, false);
		}
		
		//Transaktionshandling
		protected void BeginTransaction()
		{
			// Opens a transaction only when this object owns it or the handler has no connection
			// yet (connection number -1). The save-start event is raised in every case.
			if (newTransaction || handler.PConnectionNr == -1)
			{
				LoggerIG.Debug(this, debugName + ": BeginTransaction", LoggerIG.Priority.DEBUG);

				if (LoggerIG.PDebugEnabled && GetType().Name.StartsWith("IJJournal") == false && PDataInterface.PHasJournalInfo == false)
					LoggerIG.Debug(this, "Working with Dummy-DataInterface", LoggerIG.Priority.DEBUG);

				handler.BeginTransaction();
			}

			IGDBEvents.BoBeginSave();
		}

        // Commit und Rollback
        protected virtual void Commit()
        {
            // Closes the progress bar before committing; it is only closed if this object created
            // it or the bar closes at the end.
            PProgressBar = null;

            // A sub-BO does nothing here. The owner of the transaction commits and then runs the
            // follow-up steps for the whole tree.
            if (newTransaction)
            {
                LoggerIG.Debug(this, debugName + ": Commit", LoggerIG.Priority.DEBUG);

                handler.Commit();

                // These steps run only after the database commit, so rows, journal and keys
                // reflect data that was really stored.
                UpdateDataRowsFromDbObjects();
                ExecActionAfterCommit();

                WriteJournal();
                AddAllIGKeyBase();
                // The keys are cleared only after AddAllIGKeyBase has copied them into the
                // DataInterface. Clearing first would leave nothing to collect.
                ClearAllIGKeyBase();
            }
        }

        protected void Rollback()
        {
            Rollback(new Exception("Error in SubBusinessObject: " + GetType().FullName));
        }

        protected void Rollback(Exception pException)
        {
            // Without an active transaction there is nothing to undo, and the progress bar is left
            // as it is.
            if (!handler.PHasTransaction)
                return;

            PProgressBar = null;

            // The owner rolls back. A sub-BO rethrows instead, so the failure reaches the owner,
            // which performs the rollback.
            if (newTransaction)
            {
                LoggerIG.Debug(this, debugName + ": Rollback", LoggerIG.Priority.DEBUG);

                handler.Rollback();
            }
            else
                throw pException;
        }

		// ValueObjectList

		/// <summary>
		/// Hebt alle Änderungen an allen Subobjekten auf. 
		/// </summary>
		public void RejectAllChanges(bool pRemoveNewMainObject)
        {
            // For a container, when pRemoveNewMainObject is set, sub-BOs with a new main object are
            // dropped before their changes are undone.
            if (PIsContainer && pRemoveNewMainObject)
            {
                foreach (Object obj in PSubObjectList)
                {
                    if (obj is BOBase)
                    {
                        Entity objMain = ((BOBase)obj).PMainObject;
                        if (objMain.PIsNew)
                            subObjectList.Remove(obj);
                    }
                }
            }
            RejectAllChanges();
        }

		/// <summary>
		/// Hebt alle Änderungen an allen Subobjekten auf. 
		/// </summary>
		public virtual void RejectAllChanges()
		{
			LoggerIG.Debug(this, debugName + ": RejectAllChanges", LoggerIG.Priority.DEBUG);

			// Entities undo their changes and child BOs recurse. Any other object found in the
			// list is only logged, not removed.
			foreach (object obj in PSubObjectList)
			{
				if (obj is IEntity)
				{
					((IEntity) obj).UndoChanges();
				}
				else if (obj is BOBase)
				{
					((BOBase) obj).RejectAllChanges();
				}
				else
				{
					LoggerIG.Error(this, "Wrong type in subObjectList: " + obj.GetType().FullName, LoggerIG.Priority.ERROR);
				}
			}
		}

		// Messages
		protected internal virtual void TransferMessages(bool pForValidation)
		{
			LoggerIG.Debug(this, debugName + ": TransferMessages subObjectList.Count={0}", PSubObjectList.Count);

			foreach (object obj in PSubObjectList)
			{
				if (obj is BOBase)
				{
					BOBase objBo = (BOBase) obj;
					// When validating, every child message is copied up. Otherwise only errors and
					// higher levels are, so warnings from children are not shown after a save.
					if (pForValidation)
					{
						PMessages.Add(objBo.PMessages);
					}
					else
					{
						PMessages.Add(objBo.PMessages.PErrorAndHigherLevel);
					}
				}
			}
		}

		// Action after Save
		protected internal virtual void ExecActionAfterCommit()
		{
            // The base version only forwards the call to child BOs. Derived classes override it to
            // add their own actions.
            foreach (object obj in PSubObjectList)
			{
				if (obj is BOBase)
				{
					((BOBase) obj).ExecActionAfterCommit();
				}
			}
		}

		/// <summary>
		/// Action for every BO which is called during Save after actualizing the database
		/// Can be filled in the derived BO-Class
		/// </summary>
		protected virtual void ActionAfterInsert()
		{
        }

		/// <summary>
		/// Action for every BO which is called during Save after actualizing the database
		/// Can be filled in the derived BO-Class
		/// </summary>
		protected virtual void ActionAfterUpdate()
		{
        }

		/// <summary>
		/// Action for every BO which is called during Save after actualizing the database
		/// Can be filled in the derived BO-Class
		/// </summary>
		protected virtual void ActionAfterDelete()
		{
        }
		
		//Journal
		protected internal virtual ArrayList CollectJournalInterface()
		{
			ArrayList journalKeyInterfaces = new ArrayList();

			// A configuration switch turns journal collection off; an empty list is then returned.
			if (!ConfigurationBase.PInstance.PJournalisationKey)
				return journalKeyInterfaces;

			if (LoggerIG.PDebugEnabled)
				LoggerIG.Debug(this, debugName + ": CollectJournalInterface subObjectList.Count={0}", subObjectList.Count);

			foreach (object obj in PSubObjectList)
			{
				if (obj is IEntity)
				{
					JournalKeyInterface journalKeyInterface = ((IEntity) obj).PJournalKeyInterface;

					// The entity's key is attached to its journal interface only when none is set
					// yet; an existing one is kept.
					if (journalKeyInterface.PIGKeyBase == null)
					{
						journalKeyInterface.PIGKeyBase = ((IEntity) obj).PIGKeyBase;
					}

					// An interface is collected only when it is filled and its main object was
					// saved.
					if (journalKeyInterface.PIsFilled && journalKeyInterface.PMainSaved == true)
					{
						journalKeyInterfaces.Add(journalKeyInterface);
					}
				}

				if (obj is BOBase)
				{
					journalKeyInterfaces.AddRange(((BOBase) obj).CollectJournalInterface());
				}
			}
			return journalKeyInterfaces;
		}

		protected internal void WriteJournal()
		{
			ArrayList journalKeyInterfaces = CollectJournalInterface();

			// Filters again, because overrides of CollectJournalInterface may return nulls or
			// entries that are not ready. The loop works on a copy so removal is allowed.
			foreach (Object objKeyInterface in new ArrayList(journalKeyInterfaces))
			{
				if (objKeyInterface == null)
				{
					journalKeyInterfaces.Remove(objKeyInterface);
				}
				else
                {
                    JournalKeyInterface objKeyInt = (JournalKeyInterface)objKeyInterface;
                    if (!objKeyInt.PIsFilled || objKeyInt.PMainSaved != true)
                        journalKeyInterfaces.Remove(objKeyInt);
                }
			}

			// Without journal info the collected entries are discarded and only a debug line
			// records how many were lost.
			if (! PDataInterface.PHasJournalInfo)
			{
                if (GetType().Name.StartsWith("IJJournal") == false && LoggerIG.PDebugEnabled)
					LoggerIG.Debug(this, "Journal-Interface is not filled: " + journalKeyInterfaces.Count + " Journal-Entries lost.", LoggerIG.Priority.DEBUG);
				return;
			}

			if (journalKeyInterfaces.Count > 0)
			{
				if(LoggerIG.PDebugEnabled)
					LoggerIG.Debug(this, debugName + ": WriteJournal for {0} object(s)", journalKeyInterfaces.Count);

                // Errors reported by the journal writer are only logged. They do not fail the
                // save, which has already been committed.
                MessageCollection journalWriterMessages = ISServices.WriteJournal(PDataInterface.PJournalInfo, (JournalKeyInterface[])journalKeyInterfaces.ToArray(typeof(JournalKeyInterface)));

                foreach (MessageBase msg in journalWriterMessages)
                {
                    LoggerIG.Error(this, "Meldung aus JournalWriter: " + msg.PMessage, LoggerIG.Priority.ERROR);
                }
			}
		}

        // Mehrere ProzessKeys
        protected internal virtual ArrayList CollectAllIGKeyBase()
        {
            if (LoggerIG.PDebugEnabled)
                LoggerIG.Debug(this, debugName + ": CollectAllIGKeyBase subObjectList.Count={0}", subObjectList.Count);

            ArrayList igKeyBases = new ArrayList();

            // Adds each entity's key, which may be null, and recurses into child BOs.
            // AddAllIGKeyBase removes the nulls later.
            foreach (object obj in PSubObjectList)
            {
                if (obj is IEntity)
                    igKeyBases.Add(((IEntity)obj).PIGKeyBase);

                if (obj is BOBase)
                    igKeyBases.AddRange(((BOBase)obj).CollectAllIGKeyBase());
            }
            
            return igKeyBases;
        }

        protected internal void AddAllIGKeyBase()
        {
            ArrayList igKeyBases = CollectAllIGKeyBase();

            //CleanUp
            foreach (Object objIGKeyBase in new ArrayList(igKeyBases))
            {
                if (objIGKeyBase == null)
                {
                    igKeyBases.Remove(objIGKeyBase);
                }
                else
                {
                    IGKeyBase objIGKey = (IGKeyBase)objIGKeyBase;
                    // Only keys that were filled automatically are passed on to the DataInterface.
                    if (!objIGKey.isAutomaticFilled)
                        igKeyBases.Remove(objIGKey);
                }
            }

            if (LoggerIG.PDebugEnabled)
                LoggerIG.Debug(this, debugName + ": AddAllIGKeyBase for {0} object(s)", igKeyBases.Count);

            foreach (IGKeyBase igKeyBase in igKeyBases)
            {
                // When keys for the same object already exist, they are marked for refresh and
                // take over the new process type instead of a duplicate being added.
                IGKeyCollection existingKeyBase = PDataInterface.PKeys.GetKeys(igKeyBase);

                if (existingKeyBase.Count > 0)
                {
                    foreach (IGKeyBase igKeyBaseOld in existingKeyBase)
                    {
                        igKeyBaseOld.PIsRefreshKey = true;
                        igKeyBaseOld.PProcessTyp = igKeyBase.PProcessTyp;
                    }
                }
                else                
                    PDataInterface.PKeys.Add(igKeyBase);
            }         
        }

        protected internal virtual void ClearAllIGKeyBase()
        {
            // Removes the keys from the entities and child BOs so that a later save does not
            // report them again.
            foreach (object obj in PSubObjectList)
            {
                if (obj is IEntity)
                    ((IEntity)obj).PIGKeyBase = null;

                if (obj is BOBase)
                    ((BOBase)obj).ClearAllIGKeyBase();
            }
        }
		
		//----- Types -----
		//Binding
		protected internal class NewBinding
		{
			/// <summary>
			/// FassadeBinding links an entity to a DataRow with a column prefix, EntityBinding to
			/// another object and property, and ControlBinding to a Windows control.
			/// </summary>
			protected internal enum BindingType
			{
				None,
				FassadeBinding,
				EntityBinding,
				ControlBinding
			}

			private BindingType type = BindingType.None;
			private Entity errorObject = null;
			private string errorProperty = "";
			private object boundObject = null;
			private string boundProperty = "";
			private Control boundControl = null;

			//DataRowBinding
			private string viewPrefix = "";


			/// <summary>
			/// Row binding built by AddToUpdateList. AddMessage uses the prefix to map the entity's
			/// property names to the row's columns.
			/// </summary>
			protected internal NewBinding(Entity pErrorObject, object pBindingObject, string pViewPrefix)
			{
				this.type = BindingType.FassadeBinding;
				this.errorObject = pErrorObject;
				this.boundObject = pBindingObject;
				this.viewPrefix = pViewPrefix;
			}

			/// <summary>
			/// Property pair binding. The error property is stored, but AddMessage only adds the
			/// bound property to the message.
			/// </summary>
			protected internal NewBinding(Entity pErrorObject, object pBoundObject, string pErrorProperty, string pBoundProperty)
			{
				this.type = BindingType.EntityBinding;
				this.errorObject = pErrorObject;
				this.errorProperty = pErrorProperty;
				this.boundObject = pBoundObject;
				this.boundProperty = pBoundProperty;
			}

			/// <summary>
			/// Control binding. AddMessage sets the message's control so the error can be shown at
			/// that control.
			/// </summary>
			protected internal NewBinding(Entity pErrorObject, Control pBoundControl)
			{
				this.type = BindingType.ControlBinding;
				this.errorObject = pErrorObject;
				this.boundControl = pBoundControl;
			}

			protected internal BindingType PType
			{
				get { return type; }
			}

			protected internal Entity PErrorObject
			{
				get { return errorObject; }
			}

			protected internal string PErrorProperty
			{
				get { return errorProperty; }
			}

			protected internal object PBoundObject
			{
				get { return boundObject; }
			}

			protected internal string PBoundProperty
			{
				get { return boundProperty; }
			}

			protected internal Control PBoundControl
			{
				get { return boundControl; }
			}

			protected internal string PViewPrefix
			{
				get { return viewPrefix; }
			}
		}
	}
}
