using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.DBLayer;
using System.Linq;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Base class for Business objects<br/>
    /// New method DoValidation(). DoValidation is called from 
    /// PBIValidate and validates all subobjects and the mainobject
    /// stored in this object.
    /// </summary>
    public abstract class BOBase : BBase
    {
        /// <summary>
        /// Validate all subobjects and the mainobject
        /// from BO cache object 
        /// </summary>
        protected abstract void DoValidation();
        /// <summary>
        /// Doing Delete-Validation for all subobjects and the mainobject
        /// from BO cache object
        /// </summary>
        protected abstract void DoDeleteValidation();
        /// <summary>
        /// Save the subobject/mainobject from BO cache object
        /// which are new 
        /// </summary>
        protected abstract void DoInsert();
        /// <summary>
        /// Save the subobject/mainobject from BO cache object
        /// which could be modified
        /// </summary>
        protected abstract void DoUpdate();
        /// <summary>
        /// Save the subobject/mainobject from BO cache object
        /// which are to be deleted
        /// </summary>
        protected abstract void DoDelete();
        #region Members and Properties

        public enum SaveMode
        {
            /// <summary>
            /// Insert data as new record
            /// </summary>
            Insert,
            /// <summary>
            /// Update existing record
            /// </summary>
            Update,
            /// <summary>
            /// Delete record
            /// </summary>
            Delete,
            /// <summary>
            /// Decides QuaroRa
            /// </summary>
            Automatic
        }
        private SaveMode saveMode = SaveMode.Automatic;
        /// <summary>
        /// Defines if insert/update/delete is to do
        /// </summary>
        public SaveMode PSaveMode
        {
            get
            {
                // Automatic mode is resolved on the first read and then stored, so later changes
                // to the entity flags no longer change the mode. For example, a main object that
                // is both new and marked for deletion matches none of the branches and stays
                // Automatic, and Save then treats it as an update. With no main object, PIsMainNew
                // and PIsMainToDelete are both false, so the mode becomes Update only when a
                // sub-object is dirty.
                if (saveMode == SaveMode.Automatic)
                {
                    if (PIsMainToDelete && !PIsMainNew)
                    {
                        saveMode = SaveMode.Delete;
                    }
                    else if (PIsMainNew && !PIsMainToDelete)
                    {
                        saveMode = SaveMode.Insert;
                    }
                    else if (PIsMainDirty && !PIsMainNew && !PIsMainToDelete)
                    {
                        saveMode = SaveMode.Update;
                    }
                }
                return this.saveMode;
            }
            set
            {
                this.saveMode = value;
            }
        }
        /// <summary>
        /// Returns main object
        /// </summary>
        public Entity PMainObject { get { return mainObject; } }

        /// <summary>
        /// The main object
        /// </summary>
        protected Entity mainObject = null;

        private bool autoSubBOValidation = true;
        private bool autoSubBOSave = false;
        private bool rollbackOnContainerCancel = true;

        /// <summary>
        /// turn validation for subbobjects on or off <br/>
        /// Turn this property true, if you want that for
        /// every subbobject the method <see cref="PBIValidate"/> 
        /// is called <br/>
        /// False is especially good for container-bobject
        /// if you need validation that should only happen after
        /// every subbobject is put in the container
        /// </summary>
        public bool PAutoSubBOValidation { get { return autoSubBOValidation; } set { autoSubBOValidation = value; } }

        /// <summary>
        /// turn saving for subbobjects on or off <br/>
        /// Turn this property true, if you want that for
        /// every subbobject that is no container, the method <see cref="PBISave"/> 
        /// is called <br/>
        /// False is especially good for container-bobject
        /// if you need saving that should happen after a other saving
        /// e.g. if you use a BO as a container and want to save the 
        /// subobjects depending on a saved mainobject 
        /// </summary>
        public bool PAutoSubBOSave { get { return autoSubBOSave; } set { autoSubBOSave = value; } }

        /// <summary>
        /// Turn it OFF, default is on ,if you don't want the whole 
        /// container to be cancelled when a subbobject will be
        /// cancelled through Ch.QuaroRa.IGCancelException 
        /// </summary>
        public bool PRollbackOnContainerCancel { get { return rollbackOnContainerCancel; } set { rollbackOnContainerCancel = value; } }

        /// <summary>
        /// Add a new entity to the sub-object list
        /// </summary>
        /// <param name="pEntity">A entity object</param>
        public new void AddToSubObjectList(Entity pEntity)
        {
            base.AddToSubObjectList(pEntity);
        }

        /// <summary>
        /// Add a new Business-object to the sub-object list
        /// </summary>
        /// <param name="pBOBase">A Business-object</param>
        public new void AddToSubObjectList(BOBase pBOBase)
        {
            base.AddToSubObjectList(pBOBase);
        }
        #endregion

        #region Base-Object-Validation and Base-Object-Save

        #region Save

        /// <summary>
        /// Saving the object or the objects <br/>
        /// use a transaction if object is not PIsContainer
        /// </summary>
        public override bool Save()
        {
            return Save(new DataInterface(), false);
        }

        /// <summary>
        /// Validates all included objects and saves the main- and
        /// all subbobjects<br/>
        /// All messages that can occur are sent on <br/>
        /// MessageProvider and if an error occurs RollBack of
        /// transaction is performed
        /// </summary>	
        public override bool Save(MessageProviderHandler pMessageProviderHandler)
        {
            return Save(new DataInterface(), false, pMessageProviderHandler);
        }
        /// <summary>
        /// Saving the object or the objects <br/>
        /// use a transaction if object is not PIsContainer
        /// </summary>
        public override bool Save(bool pWithoutWarnings)
        {
            return Save(new DataInterface(), pWithoutWarnings);
        }

        /// <summary>
        /// Validates all included objects and saves the main- and
        /// all subbobjects<br/>
        /// All messages that can occur are sent on <br/>
        /// MessageProvider and if an error occurs RollBack of
        /// transaction is performed
        /// </summary>	
        public override bool Save(bool pWithoutWarnings, MessageProviderHandler pMessageProviderHandler)
        {
            return Save(new DataInterface(), pWithoutWarnings, pMessageProviderHandler);
        }

        /// <summary>
        /// Saving the object or the objects <br/>
        /// use a transaction if object is not PIsContainer
        /// </summary>
        public override bool Save(DataInterface pDataInterface)
        {
            return Save(pDataInterface, false);
        }

        /// <summary>
        /// Validates all included objects and saves the main- and
        /// all subbobjects<br/>
        /// All messages that can occur are sent on <br/>
        /// MessageProvider and if an error occurs RollBack of
        /// transaction is performed
        /// </summary>	
        public override bool Save(DataInterface pDataInterface, Ch.Norrolix.Windows.Common.MessageProviderHandler pMessageProviderHandler)
        {
            return Save(pDataInterface, false, pMessageProviderHandler);
        }

        /// <summary>
        /// Validates all included objects and saves the main- and
        /// all subbobjects<br/>
        /// All messages that can occur are sent on <br/>
        /// MessageProvider and if an error occurs RollBack of
        /// transaction is performed
        /// </summary>	
        public override bool Save(DataInterface pDataInterface, bool pWithoutWarnings, MessageProviderHandler pMessageProviderHandler)
        {
            // Mandatory fields on the handler's form are checked before saving, except when the
            // main object is being deleted.
            if (pMessageProviderHandler != null && !PIsMainToDelete)
            {
                if (pMessageProviderHandler.PForm != null)
                {
                    ControlCustomHelper.CheckForMust(pMessageProviderHandler.PForm, true, true);
                }
            }
            bool result = Save(pDataInterface, pWithoutWarnings);
            if (pMessageProviderHandler != null)
            {
                // The messages are passed to the handler after the save, whether it succeeded or
                // failed.
                pMessageProviderHandler.SetMessages(base.PMessages);
            }
            return result;
        }

        /// <summary>
        /// Saving the object or the objects <br/>
        /// use a transaction if object is not PIsContainer
        /// </summary>
        public override bool Save(DataInterface pDataInterface, bool pWithoutWarnings)
        {
            // Nothing is saved when there is neither a main object nor any sub-object; this counts
            // as success, so no transaction is opened and no messages are produced.
            if (mainObject == null && !(PSubObjectList.Count > 0))
            {
                LoggerIG.Debug(this, "Nothing to do. Business-Object is empty", LoggerIG.Priority.DEBUG);
                return true;
            }
            // A data interface in Show mode only displays data, so saving returns true without
            // validating or touching the database. A null data interface passes this check and the
            // save goes ahead.
            if (pDataInterface != null && pDataInterface.PUseCaseArt == ProcessTyp.Show)
            {
                LoggerIG.Debug(this, "No update because Processtyp is update", LoggerIG.Priority.DEBUG);
                return true;
            }

            #region Debug
            if (LoggerIG.PDebugEnabled)
            {
                string dML = "null";
                if (mainObject != null)
                {
                    dML = mainObject.GetType().FullName;
                }
                LoggerIG.Debug(this, debugName + ": Save mainObject={0}", new object[]{dML});
                LoggerIG.Debug(this, debugName + ": Save subObjectList.Count={0}", new object[]{PSubObjectList.Count});

                int nCountEntities = 0, nCountBOBase = 0, nCountOtherObject = 0;
                foreach (object o in PSubObjectList)
                {
                    if (o is IEntity == true)
                    {
                        nCountEntities++;
                        LoggerIG.Debug(this, "subObject: " + o.GetType().FullName, LoggerIG.Priority.DEBUG);
                    }
                    else if (o is BOBase == true)
                    {
                        nCountBOBase++;
                        LoggerIG.Debug(this, "subObject: " + ((BOBase)o).debugName + " type: " + o.GetType().FullName, LoggerIG.Priority.DEBUG);
                    }
                    else
                    {
                        nCountOtherObject++;
                        LoggerIG.Debug(this, "Wrong type in subObjectList: " + o.GetType().FullName, LoggerIG.Priority.DEBUG);
                    }
                }
                LoggerIG.Debug(this, "Entity.Count={0},BOBase.Count={1},Other.Count={2}", new object[] { nCountEntities, nCountBOBase, nCountOtherObject });
            }
            #endregion

            #region ProgressBar auf subBO übernehmen, wenn WPB im BOBase aktiv
            if (PProgressBar != null)
            {
                foreach (object o in PSubObjectList)
                {
                    if (o is BOBase)
                    {
                        // The progress bar is handed on only to sub-objects that already have one,
                        // so sub-objects without a progress bar stay without one.
                        if (((BOBase)o).PProgressBar != null)
                        {
                            ((BOBase)o).PProgressBar = PProgressBar;
                        }
                    }
                }
            }
            #endregion

            this.PSaveDirect = true;
            this.PDataInterface = pDataInterface;

            LoggerIG.StartPerformanceDebug(this, "Save");

            try
            {
                // Validierung starten
                if (!validationDone)
                {
                    PInternalValidation = true;
                    Validate();
                    if (pWithoutWarnings ? PMessages.PHasErrorLevelAndHigherMessages : PHasMessages == true)
                    {
                        validationDone = false;
                        return false;
                    }
                }
			    else
			    {
				    ClearAllMessages();
			    }

                if (PIsContainer == true)
                {
                    if (!SaveContainer())
                    {
                        throw new Exception(PMessages.PMessagesString);
                    }
                }
                else
                {
                    bool bSaveSuccess = false;

                    // SaveMode kann automatisch ermittelt oder auch gesetzt werden
                    // IsDirty - IsNew - IsToDelete
                    if (this.PSaveMode == SaveMode.Delete)
                    {
                        bSaveSuccess = Delete();
                    }
                    else if (this.PSaveMode == SaveMode.Insert)
                    {
                        bSaveSuccess = Insert();
                    }
                    else
                    {
                        bSaveSuccess = Update();
                    }
                    if (bSaveSuccess == false)
                    {
                        throw new Exception(PMessages.PMessagesString);
                    }
                }
            }
            catch (Exception e)
            {
                this.validationDone = false;

                LoggerIG.FatalEx(this, e);

                // When PRollbackOnContainerCancel is off, a cancel by the user commits the work
                // done so far instead of rolling it back. Every other exception always rolls back.
                if (rollbackOnContainerCancel == false && e is IGCancelException)
                {
                    this.Commit();
                }
                else
                {
                    this.Rollback(e);
                }
                // A cancel is not reported as a fatal message, because the user started it. Other
                // errors add their text as a FatalMessage after the rollback.
                if (!(e is IGCancelException))
                {
                    AddMessage(new FatalMessage(e.Message));
                }

                // set DeveloperInfo
                if (NorrolixDevCheck.PIsNorrolixDeveloper)
                {
                    string sMessage = "";
                    foreach (IGKeyBase igKeyBase in CollectAllIGKeyBase())
                    {
                        sMessage = sMessage + igKeyBase.PKeyVerweis + "\n";
                    }
                    if (StringHandler.IsFilled(sMessage))
                    {
                        AddMessage(new FatalMessage("DeveloperInfo:\nBo-Obj-Keys:\n" + sMessage));
                    }
                }

                // An exception is rethrown when this object does not own the transaction
                // (PNewTransaction is false) or when it is a cancel. This lets an outer container
                // see the failure and decide on its own rollback. Only the owner of a new
                // transaction turns the error into a false result.
                if (PNewTransaction == false || e is IGCancelException)
                {
                    throw e;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                LoggerIG.EndPerformance(this);
            }
            // The validation flag is reset after every successful save, so that a later Save
            // validates again. The result is false when messages at error level or higher remain.
            this.validationDone = false;
            return !PMessages.PHasErrorLevelAndHigherMessages;
        }
        #endregion

        #region PBI Isxxx
        /// <summary>
        /// Checks if mainObject dirty or one of the subobjects is flagged dirty
        /// </summary>
        public bool PIsBODirty
        {
            get
            {
                if (PIsMainDirty == true)
                {
                    return true;
                }
                if (PIsSubDirty == true)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the object or any of its sub-objects
        /// are in new state.
        /// </summary>
        public bool PAllObjectAreNew
        {
            get
            {
                // An existing main object, or a new one that already has changes, means that not
                // everything is new.
                if (PHasMainObject == true && ((PIsMainNew == false) || (mainObject.PHasChanges == true)))
                {
                    return false;
                }
                if (PAllSubObjectsAreNew == false)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Checks if mainObject dirty
        /// </summary>
        protected bool PIsMainDirty
        {
            get
            {
                if (mainObject != null)
                {
                    return mainObject.PIsDirty;
                }
                // When there is no main object, the main object counts as dirty as soon as any
                // sub-object is dirty.
                if (PIsSubDirty == true)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Checks if mainObject new
        /// </summary>
        protected bool PIsMainNew
        {
            get
            {
                if (mainObject != null)
                {
                    return mainObject.PIsNew;
                }
                return false;
            }
        }
        /// <summary>
        /// Checks if mainObject tobedeleted
        /// </summary>
        protected bool PIsMainToDelete
        {
            get
            {
                if (mainObject != null)
                {
                    return mainObject.PIsToDelete;
                }
                return false;
            }
        }
        /// <summary>
        /// Checks if object contains mainObject
        /// </summary>
        protected bool PHasMainObject
        {
            get
            {
                if (mainObject != null)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region RejectChanges
        /// <summary>
        /// Rejects changes for the mainObject
        /// </summary>
        protected void RejectChanges()
        {
            if (mainObject != null)
            {
                mainObject.UndoChanges();
            }
        }
        /// <summary>
        /// Performs a rejection of all changes for the whole business object.
        /// Please make sure that all grid,used in the dialog are unbound to 
        /// avoid event handler conflicts.
        /// </summary>
        public override void RejectAllChanges()
        {
            // Changes to the main object are undone first, and then the base class undoes the
            // changes of the sub-objects.
            RejectChanges();
            base.RejectAllChanges();
        }
        #endregion

        #region Validate
        /// <summary>
        /// (internal use) Validates if mandatory fields are filled
        /// </summary>
        /// <param name="pMessageProviderHandler">MessageProviderHandler,
        /// if null no MustCheck</param>
        protected override void ValidateForMust(MessageProviderHandler pMessageProviderHandler)
        {
            if (pMessageProviderHandler != null && !PIsMainToDelete)
            {
                if (pMessageProviderHandler.PForm != null)
                {
                    ControlCustomHelper.CheckForMust(pMessageProviderHandler.PForm, true, true);
                }
            }
        }

        /// <summary>
        /// Validates all entities in the sub-object-list
        /// </summary>
        public override MessageCollection Validate()
        {
            return Validate(true);
        }

        /// <summary>
        /// Validates all entities in the sub-object-list
        /// </summary>
        /// <param name="pInit">if TRUE, ClearAllMessages() is called before validation</param>
        private MessageCollection Validate(bool pInit)
        {
            if (pInit == true)
            {
                ClearAllMessages();
            }
            LoggerIG.Debug(this, debugName + ": Validate subObjectList.Count={0}", new object[] { PSubObjectList.Count });
            if (mainObject == null && !(PSubObjectList.Count > 0))
            {
                LoggerIG.Debug(this, "Nothing to do. Business-Object is empty", LoggerIG.Priority.DEBUG);
                return PMessages;
            }
            if (PIsContainer == false)
            {
                // Delete validation runs first. If it clears the delete flag, the object is then
                // validated as a normal save. In the other branch, DoValidation may set the delete
                // flag, and delete validation then follows.
                if (PIsMainToDelete == true)
                {
                    DoDeleteValidation();
                    if (PIsMainToDelete == false)
                    {
                        DoValidation();
                    }
                }
                else
                {

                    #region Check for some BOs or other objects are checked out partially
                    // Partially loaded entities are reloaded from the database before validation,
                    // so that validation never sees an incomplete image of a record.
                    CheckPartialLoaded(PMainObject);
                    foreach (object obj in PSubObjectList)
                    {
                        CheckPartialLoaded(obj);
                    }
                    #endregion

                    DoValidation();
                    if (PIsMainToDelete == true)
                    {
                        DoDeleteValidation();
                    }
                }
            }
            else
            {
                // A container always validates its sub-objects, whatever the property was set to.
                // It may not hold a main object.
                PAutoSubBOValidation = true;
                if (PHasMainObject)
                {
                    throw new Exception("Container-Business-Object may not have a main-object!!");
                }

                DoContainerValidation();
            }

            if (PAutoSubBOValidation)
            {
                // The progress bar is shown only for more than 500 sub-objects. From 1000 upward,
                // the steps are calculated by the progress bar itself.
                if (PProgressBar != null && PSubObjectList.Count > 500)
                {
                    ProgressBarInit(ResourceManagerIG.GetString("IC_Validate"), PSubObjectList.Count);
                    PProgressBar.PCountTyp = ProgressBarIG.CountTyp.CountDown;
                    if (PSubObjectList.Count > 1000)
                    {
                        PProgressBar.CalculateSteps();
                    }
                }
                foreach (object obj in PSubObjectList)
                {
                    if (PSubObjectList.Count > 500)
                    {
                        // Any exception from PerformStep is treated as a cancel by the user and is
                        // turned into an IGCancelException.
                        try
                        {
                            PerformStep("Validate");
                        }
                        catch
                        {
                            throw new IGCancelException("Canceled by User", false);
                        }
                    }
                    if (obj is BOBase)
                    {
                        BOBase bo = ((BOBase)(obj));

                        // Sub-objects flagged PNoAutoValidate are skipped. Single entities are
                        // never validated here, because they are covered by DoValidation of their
                        // owner.
                        if (bo.PNoAutoValidate)
                        {
                            continue;
                        }

                        // Sub-objects are validated with pInit false, so that they keep their
                        // messages until TransferMessages collects them.
                        bo.Validate(false);
                    }
                    else if (obj is IEntity)
                    {
                        // dont validate single Entities
                        continue;
                    }
                }
            }
            this.TransferMessages(true);

            this.validationDone = true;

            return PMessages;
        }

        /// <summary>
        /// Do Refresh from DB to prevent problems with Views or two fetched BO-Images with same BOBase.Key
        /// </summary>
        /// <param name="pObject">may be a BOBase or Entity</param>
        private void CheckPartialLoaded(object pObject)
        {
            if (pObject == null)
            {
            }
            else if (pObject is Entity)
            {
                if (((Entity)(pObject)).PProtectReason == Entity.ProtectReason.PartialLoaded)
                {
                    ((Entity)(pObject)).ReloadFromDB(true, true);
                }
            }
        }
        #endregion
        #region Insert, Update, Delete
        /// <summary>
        /// Performs saving of data that have to be saved by insertion
        /// </summary>
        private bool Insert()
        {
            LoggerIG.Debug(this, debugName + ": Insert", LoggerIG.Priority.DEBUG);
            // The mode is stored here so that ActionAfterCommit and CollectJournalInterface know
            // which action ran. This matters even when Save reached this method by falling through
            // from the Automatic mode.
            this.saveMode = SaveMode.Insert;

            // Starting transaction
            this.BeginTransaction();

            DoInsert();

            // Sub-business-objects are saved only after DoInsert has run, so that they can depend
            // on the keys of the saved main object. They receive this object's handler and data
            // interface, so they take part in the same transaction.
            if (PAutoSubBOSave == true)
            {
                foreach (object obj in this.PSubObjectList)
                {
                    if (obj is BOBase)
                    {
                        BOBase bo = ((BOBase)(obj));
                        bo.UseThisHandler(this.PHandler);
                        bo.Save(this.PDataInterface);
                    }
                }
            }
            TransferMessages(false);
            // When an error is found, the method returns false without committing. Save then turns
            // that false into an exception, and the exception leads to the rollback.
            if (PMessages.PHasErrorLevelAndHigherMessages)
            {
                return false;
            }

            // Transaction is commited 
            Commit();
            return !PMessages.PHasErrorLevelAndHigherMessages;
        }

        /// <summary>
        /// Performs saving of data that have to be saved by updating
        /// </summary>
        private bool Update()
        {
            LoggerIG.Debug(this, debugName + ": Update", LoggerIG.Priority.DEBUG);
            this.saveMode = SaveMode.Update;

            // Starting transaction
            this.BeginTransaction();

            DoUpdate();

            // As in Insert, the sub-objects here are given this object's handler before they
            // are saved.
            if (PAutoSubBOSave == true)
            {
                foreach (object obj in this.PSubObjectList)
                {
                    if (obj is BOBase)
                    {
                        BOBase bo = ((BOBase)(obj));
                        bo.UseThisHandler(this.PHandler);
                        bo.Save(this.PDataInterface);
                    }
                }
            }
            TransferMessages(false);
            if (PMessages.PHasErrorLevelAndHigherMessages)
            {
                return false;
            }

            // Transaction is committed 
            Commit();
            return !PMessages.PHasErrorLevelAndHigherMessages;
        }

        /// <summary>
        /// Performs saving of data that have to be saved by deleting
        /// </summary>
        private bool Delete()
        {
            LoggerIG.Debug(this, debugName + ": Delete", LoggerIG.Priority.DEBUG);
            this.saveMode = SaveMode.Delete;

            // Starting transaction
            this.BeginTransaction();

            // In a delete, the sub-objects are saved before DoDelete. This keeps dependent records
            // from still pointing at the main record while it is being removed.
            if (PAutoSubBOSave == true)
            {
                foreach (object o in this.PSubObjectList)
                {
                    if (o is BOBase)
                    {
                        BOBase bo = (BOBase)o;
                        bo.Save(this.PDataInterface);
                    }
                }
            }
            DoDelete();

            TransferMessages(false);
            if (PMessages.PHasErrorLevelAndHigherMessages)
            {
                return false;
            }

            // Transaction is committed 
            Commit();
            return !PMessages.PHasErrorLevelAndHigherMessages;
        }
        #endregion

        #region SaveContainer
        /// <summary>
        /// Calls save method of all sub-objecs in the sub-object-list
        /// </summary>
        private bool SaveContainer()
        {
            LoggerIG.Debug(this, debugName + ": SaveContainer", LoggerIG.Priority.DEBUG);

            if (PHasMainObject)
            {
                throw new Exception("Container-Business-Object may not have a main-object!!");
            }

            // Starting transaction
            this.BeginTransaction();

            ArrayList objectList = new ArrayList();
            if (PProgressBar != null)
            {
                ProgressBarInit(ResourceManagerIG.GetString("IC_Save"), PSubObjectList.Count);
                PProgressBar.PCountTyp = ProgressBarIG.CountTyp.CountDown;
                if (PSubObjectList.Count > 1000)
                {
                    PProgressBar.CalculateSteps();
                }
            }
            foreach (object o in PSubObjectList)
            {
                try
                {
                    PerformStep("Save");
                }
                catch
                {
                    throw new IGCancelException("Canceled by User", false);
                }

                if (o is BOBase)
                {
                    BOBase bo = (BOBase)o;

                    // Sub-objects marked for deletion are remembered here. They are taken out of
                    // the list only after the commit succeeds, so that a rollback leaves the list
                    // unchanged.
                    if (bo.PIsMainToDelete == true)
                    {
                        objectList.Add(bo);
                    }

                    // Each sub-object receives this container's handler, so all of them share the
                    // container's transaction.
                    bo.Save(this.PDataInterface, this.PHandler);
                }
            }

            TransferMessages(false);
            if (PMessages.PHasErrorLevelAndHigherMessages != false)
            {
                return false;
            }

            // Transaction is commited 
            Commit();

            foreach (object obj in objectList)
            {
                if (PSubObjectList.Contains(obj))
                {
                    RemoveFromSubObjectsList(obj);
                }
            }

            return !PMessages.PHasErrorLevelAndHigherMessages;
        }
        #endregion

        #region Messages, weitere Funktionen

        /// <summary>
        /// Verarbeitet Messages in die ggf. UserMessages gewandelt werden
        /// </summary>
        /// <param name="pForValidation">True->Validation, False->Save</param>
        protected internal override void TransferMessages(bool pForValidation)
        {
            base.TransferMessages(pForValidation);
        }

        #region Action and Journal and IGKeyBase

        /// <summary> 
        /// Further method calls that are to be performed directly after commit. 
        /// Calls a method defined in a derived object if this method is defined. 
        /// If it is defined in the object that was saved, the action is called. 
        /// Else this method is called recursively for all sub-object-lists. 
        /// </summary>
        protected internal override void ExecActionAfterCommit()
        {
            // The action that belongs to this object's save mode runs before the base class
            // continues with the sub-objects.
            ActionAfterCommit();
            base.ExecActionAfterCommit();
        }

        #region DoActionAfterCommit
        private void ActionAfterCommit()
        {
            if (saveMode == SaveMode.Delete)
            {
                ActionAfterDelete();
            }
            else if (saveMode == SaveMode.Insert)
            {
                ActionAfterInsert();
            }
            else if (saveMode == SaveMode.Update)
            {
                ActionAfterUpdate();
            }
        }
        #endregion

        /// <summary>
        /// Journalisation is been used on Entity
        /// </summary>
        protected internal override ArrayList CollectJournalInterface()
        {
            ArrayList journalKeyInterfaceList = new ArrayList();
            // When key journalisation is switched off in the configuration, an empty list is
            // returned.
            if (!ConfigurationBase.PInstance.PJournalisationKey)
            {
                return journalKeyInterfaceList;
            }

            // DtoJournal for mainObject
            if (mainObject != null)
            {
                JournalKeyInterface journalKeyInterface = ((IEntity)mainObject).PJournalKeyInterface;

                // The main entity's key object is copied into its journal interface when the
                // interface has none. The journal entry is added only when it is filled and the
                // main record has been saved.
                if (journalKeyInterface.PIGKeyBase == null)
                {
                    journalKeyInterface.PIGKeyBase = ((IEntity)mainObject).PIGKeyBase;
                }
                if (journalKeyInterface.PIsFilled && journalKeyInterface.PMainSaved)
                {
                    journalKeyInterfaceList.Add(journalKeyInterface);
                }
            }

            // DtoJournal for all subobjects
            journalKeyInterfaceList.AddRange(base.CollectJournalInterface());

            if (journalKeyInterfaceList.Count > 0 && PDataInterface.PHasJournalInfo)
            {
                // A negative process type means that no type has been set yet. It is then derived
                // from the save mode. Automatic leaves it unchanged.
                if ((int)PDataInterface.PJournalInfo.PProcessTyp < 0)
                {
                    switch (saveMode)
                    {
                        case SaveMode.Insert:               PDataInterface.PJournalInfo.PProcessTyp = ProcessTyp.New;
                                                            break;
                        case SaveMode.Update:               PDataInterface.PJournalInfo.PProcessTyp = ProcessTyp.Update;
                                                            break;
                        case SaveMode.Delete:               PDataInterface.PJournalInfo.PProcessTyp = ProcessTyp.Delete;
                                                            break;
                    }
                }
            }
            return journalKeyInterfaceList;
        }
        #endregion

        /// <summary>
        /// collects all IGKeyBase Objects from main- and subobjects
        /// </summary>
        protected internal override ArrayList CollectAllIGKeyBase()
        {
            ArrayList igKeyBaseList = new ArrayList();

            // IGKeyBase for mainObject
            if (mainObject != null)
            {
                igKeyBaseList.Add(((IEntity)mainObject).PIGKeyBase);
            }

            // IGKeyBase for all subobjects
            igKeyBaseList.AddRange(base.CollectAllIGKeyBase());
            // The list is iterated over a copy, so that null keys can be removed from the original
            // while looping.
            foreach (object o in new ArrayList(igKeyBaseList))
            {
                if (o == null)
                {
                    igKeyBaseList.Remove(o);
                }
            }

            // Without journal info, the collected keys are not used any further, and this is only
            // logged.
            if (!PDataInterface.PHasJournalInfo && igKeyBaseList.Count > 0)
            {
                if (LoggerIG.PDebugEnabled)
                {
                    LoggerIG.Debug(this, "Working with Dummy-DataInterface: " + igKeyBaseList.Count + " RefreshKeys lost.", LoggerIG.Priority.DEBUG);
                }
            }
            return igKeyBaseList;
        }

        /// <summary>
        /// clears all IGKeyBase Objects from main- and subobjects
        /// </summary>
        protected internal override void ClearAllIGKeyBase()
        {
            // IGKeyBase for mainObject
            if (mainObject != null)
            {
                ((IEntity)mainObject).PIGKeyBase = null;
                ((IEntity)mainObject).PJournalKeyInterface = null;
            }

            base.ClearAllIGKeyBase();
        }
        #endregion

        #endregion
    }
}
