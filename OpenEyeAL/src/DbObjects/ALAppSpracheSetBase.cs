namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	// ----------------------------------------------------------------
	// AL SetBase class (Base for EntitySet AL...Set) 
	// ----------------------------------------------------------------
	using System.Collections.Generic;
	using System.ComponentModel;
    using Ch.Norrolix.DBLayer;
	using Ch.QuaroRa;


    /// <summary>
    /// A collection class representing a set of ALAppSprache objects.
    /// </summary>
    [ToolboxItem(false)]
    public class ALAppSpracheSetBase : EntitySet
    {
		public const string CCaptionPrefix_ = "AL_ALAppSprache_";

        protected ALAppSpracheSetBase()
            : base()
        {
            // Both constructors run Setup so that the base set always knows its element type is
            // ALAppSprache, whichever table name is used.
            Setup();            
        }

        protected ALAppSpracheSetBase(string pTableName)
            : base(pTableName)
        {
            Setup();            
        }


        /// <summary>
        /// Returns a list of all ALAppSprache objects.
        /// </summary> 
        public List<ALAppSprache> PEntityList
        {
            get
            {
                // Builds a new list on every call, so adding or removing items in the returned
                // list does not change the set itself.
                List<ALAppSprache> EntityList = new List<ALAppSprache>();
                foreach (ALAppSprache entity in this)
                {
                    EntityList.Add(entity);
                }
                return EntityList;
            }
        }
        //-------------------------------------------

        private void Setup()
        {
            // Set entity type
            this.PEntityType = typeof(ALAppSprache);
        }

        /// <summary>
        /// Returns the ALAppSprache item in the collection
        /// using a zero-index.
        /// </summary>
        public new ALAppSprache GetEntity(int pIndex)
        {
            // The cast assumes every item in the set is an ALAppSprache, which Setup arranges
            // through PEntityType.
            return (ALAppSprache)base.GetEntity(pIndex);
        }

        /// <summary>
        /// Returns the ALAppSprache item in the collection
        /// using a zero-index. Creates a new object using the default constructor and returns this 
        /// object, if the entity for the index was deleted by the user. 
        /// </summary>
        public new ALAppSprache GetEntity(int pIndex, bool pReturnNewObject)
        {
            return (ALAppSprache)base.GetEntity(pIndex, pReturnNewObject);
        }



        //------ static members -------

        /// <summary>
        /// Converts a generic list of entities into a typed generic list.
        /// </summary>
        public static List<ALAppSprache> ConvertList(List<Entity> pEntities)
        {
            // Every item must be an ALAppSprache; any other Entity makes the cast throw
            // InvalidCastException. An empty input gives an empty list.
            List<ALAppSprache> EntityList = 
                pEntities.ConvertAll<ALAppSprache>( item => (ALAppSprache)item);
            return EntityList;
        }

        //--- related methods
        /// <summary>
        /// Returns list of related ALAppSprache entities for a specified grouping criterion.
        /// </summary>
        public virtual List<ALAppSprache> GetRelatedFor(string pGroupKey)
        {
            // The related entities from the base set are cast one by one, so they must all be
            // ALAppSprache objects.
            List<ALAppSprache> list = base.GetRelatedFor(pGroupKey).ConvertAll<ALAppSprache>(item => (ALAppSprache)item);
            return list;
        }

        /// <summary>
        /// Returns list of related ALAppSprache entities for a specified related entity.
        /// </summary>
        public virtual List<ALAppSprache> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            List<ALAppSprache> list = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALAppSprache>(item => (ALAppSprache)item);
            return list;
        }


    }
}
