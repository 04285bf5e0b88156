using System;

using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Base class for InfoService Object (classes, that represent entities in Infoserfice).
    /// </summary>
    public class InfoServiceBase
    {
        /// <summary>
        /// Lifecycle flags. Setting PIsOnDB or PIsFilledFromDBObject to true also clears isNew, but
        /// setting either to false never sets isNew back.
        /// </summary>
        private bool isFilledFromDbObject = false;
        private bool isOnDB = false;
        private bool isNew = true;
        private bool isToDelete = false;
        private bool isDirty = false;

        private bool isDeleted = false;
        private bool isInserted = false;
        private bool isUpdated = false;

        /// <summary>
        /// Returns true, when PIsFilledFromDBObject is true and the entity is not new and not to be deleted.
        /// Indicates, if the entity should be on DB.
        /// </summary>
        public bool PIsPossiblyOnDB
        {
            get
            {
                // PIsOnDB alone is enough. Otherwise the entity must have been loaded, be not new
                // and not be marked for deletion.
                if (this.isOnDB || (this.PIsFilledFromDBObject && !this.PIsNew && !this.PIsToDelete))
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Gets/Sets, when the Entity is really on DB.
        /// </summary>
        public bool PIsOnDB
        {
            get
            {
                return isOnDB;
            }
            set
            {
                isOnDB = value;
                if (isOnDB)
                {
                    // This is one way only: setting false later leaves isNew false.
                    isNew = false;
                }
            }
        }

        /// <summary>
        /// Gets/Sets, when the Entity was filled from a DB-Object e.g. an entry in a DataTable returned by an Entity.EntitySet 
        /// (the loading-date is now <> NULL) 
        /// </summary>
        public bool PIsFilledFromDBObject
        {
            get
            {
                return isFilledFromDbObject;
            }
            set
            {
                isFilledFromDbObject = value;
                if (isFilledFromDbObject)
                {
                    isNew = false;
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the entity is a new Entitiy or one, that already exists in DB.
        /// Should be equivalent with PIsOnDB, but it is possible, that these values differ: controlled by Ch.Norrolix.Data.Entity.
        /// </summary>
        public bool PIsNew
        {
            get
            {
                return isNew;
            }
            set
            {
                // This does not update isOnDB or isFilledFromDbObject, so PIsNew can disagree with
                // them.
                isNew = value;
            }
        }

        /// <summary>
        /// Gets/Sets if the Entity is edited.
        /// </summary>
        public bool PIsDirty
        {
            get
            {
                return isDirty;
            }
            set
            {
                isDirty = value;
            }
        }
        /// <summary>
        /// Gets/Sets if the Entity should be deleted.
        /// </summary>
        public bool PIsToDelete
        {
            get
            {
                return isToDelete;
            }
            set
            {
                isToDelete = value;
            }
        }

        /// <summary>
        /// Flag shows if the entity was inserted by Entity ( at least the object itself was inserted ) and passes the 
        /// timestamping informations ( for subsequent updates )
        /// </summary>
        public bool PIsInserted
        {
            get
            {
                return isInserted;
            }
            set
            {
                isInserted = value;
            }
        }
        /// <summary>
        /// Flag shows if the object itself was updated
        /// </summary>
        public bool PIsUpdated
        {
            get
            {
                return isUpdated;
            }
            set
            {
                isUpdated = value;
            }
        }
        /// <summary>
        /// Flag shows if the base object was deleted
        /// </summary>
        public bool PIsDeleted
        {
            get
            {
                return isDeleted;
            }
            set
            {
                isDeleted = value;
            }
        }
    }
}
