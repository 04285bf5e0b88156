namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Ch.Norrolix.DBLayer;
    using System.ComponentModel;
    /// <summary>
    /// Memberlist of EntitySetBase representating Entity ALPostLaenderCode<br></br>
    /// </summary>
    /// <remarks>	
    /// <see cref="ALPostLaenderCode"/>
    /// <see cref="EntitySet"/>
    /// </remarks>
    [ToolboxItem(false)]
    public class ALPostLaenderCodeSetBase : EntitySet, IEnumerable {
        /// <summary>Prefix string of the DBObjectClass for Captions in the TypedSystemTabel.</summary>
        public new const string CCaptionPrefix_ = "AL_ALPostLaenderCode_";

        /// <summary> Default constructor for ALPostLaenderCodeSetBase.</summary>
        protected ALPostLaenderCodeSetBase() {
            // Both constructors call Setup so the base set knows the element type regardless of
            // which constructor is used; without it PEntityType stays unset for this set.
            Setup();
        }

        /// <summary>Constructor for ALPostLaenderCodeSetBase with a specific Tablename.</summary>
        protected ALPostLaenderCodeSetBase(String pTableName) :
                base(pTableName) {
            Setup();
        }

        /// <summary>Returns a Strongly Typed List Of ALPostLaenderCode</summary>
        public List<ALPostLaenderCode> PEntityList {
            get {
                // A new list is built on every read, so adding or removing items in it does not
                // change the set, and repeated reads cost a full enumeration each time.
                List<ALPostLaenderCode> lList = new List<ALPostLaenderCode>();
                foreach(ALPostLaenderCode lItem in this) {
                    lList.Add(lItem);
                }

                return(lList);
            }
        }		//PEntityList

        private void Setup() {
            // The casts in this class assume every entity the base set yields is an
            // ALPostLaenderCode; this assignment is what ties the set to that type.
            PEntityType = typeof(ALPostLaenderCode);
        }		// Setup

        /// <summary>Returns Entity located by Index</summary>
        /// <param name="pIndex">Index as Integer for the EntitySetList</param>
        public new ALPostLaenderCode GetEntity(int pIndex) {
            // The direct cast throws InvalidCastException if the base returns an entity of another
            // type; a null result passes through as null.
            return((ALPostLaenderCode) (base.GetEntity(pIndex)));
        }		// GetEntity

        /// <summary>
        /// Returns Entity located by Index as Integer for the List
        /// DataReaden if not on EntitySetList
        /// </summary>
        /// <param name="pIndex">Index as Integer for the EntitySetList</param>
        /// <param name="pReturnNewObject">if true New Object created not filled with values</param>
        public new ALPostLaenderCode GetEntity(int pIndex, bool pReturnNewObject) {
            return((ALPostLaenderCode) (base.GetEntity(pIndex, pReturnNewObject)));
        }		// GetEntity

        /// <summary>Converts a List of Entity to a Strongly Typed List Of ALPostLaenderCode</summary>
        /// <param name="pEntities">Entitylist</param>
        public static List<ALPostLaenderCode> ConvertList(List<Entity> pEntities) {
            List<ALPostLaenderCode> lList;

            // ConvertAll keeps order and count, so null entries stay null; a null pEntities throws
            // before any conversion.
            lList = pEntities.ConvertAll<ALPostLaenderCode>(delegate(Entity item) {
                return((ALPostLaenderCode) item);
            });

            return(lList);
        }		// ConvertList

        /// <summary>
        /// Returns a List Of Strongly Typed ALPostLaenderCode<see cref="ALPostLaenderCode"/>.
        /// Retrieves a List of datareader from the database context of a loaded Headerentity by a PropertyName.
        /// </summary>
        /// <param name="pGroupKey">Value used for GroupBy.</param>
        public virtual List<ALPostLaenderCode> GetRelatedFor(string pGroupKey) {
            List<ALPostLaenderCode> lEntities;

            // Result order and content come from the base GetRelatedFor; this override only
            // narrows the element type.
            lEntities =
                    base.GetRelatedFor(pGroupKey).ConvertAll<ALPostLaenderCode>(delegate(Entity item) {
                return((ALPostLaenderCode) item);
            });

            return(lEntities);
        }		// GetRelatedFor

        /// <summary>
        /// Returns a List Of Strongly Typed ALPostLaenderCode<see cref="ALPostLaenderCode"/>.
        /// Retrieves a List of datareader from the database context of a loaded Entity.
        /// </summary>
        /// <param name="pEntity">Entity with active DatabaseContext(Transaction)</param>
        /// <param name="pPropertyNames">Parameter array of properties to include and link with.</param>
        public virtual List<ALPostLaenderCode> GetRelatedFor(Entity pEntity,
                params string[] pPropertyNames) {
            List<ALPostLaenderCode> lEntities;

            // pPropertyNames may be empty because it is a params array; it is passed on to the
            // base unchanged.
            lEntities =
                    base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALPostLaenderCode>(delegate(Entity item) {
                return((ALPostLaenderCode) item);
            });

            return(lEntities);
        }		// GetRelatedFor
    }		// ALPostLaenderCodeSetBase
}
