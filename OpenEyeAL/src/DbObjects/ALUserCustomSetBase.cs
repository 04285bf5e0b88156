namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using Ch.Norrolix.DBLayer;
    /// <summary>
    /// Collection class for <i>ALUserCustom</i> objects
    /// </summary>
    /// <remarks>
    /// Contains <see cref="ALUserCustom"/> entities.<br/>
    /// Extends the base <see cref="EntitySet"/> class.<para/>
    /// </remarks>
    [ToolboxItem(false)]
    public class ALUserCustomSetBase : EntitySet,IEnumerable
    {
        #region Constructors

        //-------------------------------------------------------------------------------
        /// <summary>Constructor</summary>
        protected ALUserCustomSetBase() 
        {
            // Each constructor runs Setup so the base set knows its record type before any load; a
            // constructor without it would leave PEntityType unset.
            this.Setup();
        }

        //-------------------------------------------------------------------------------
        /// <summary>Constructor for collection of the given type, with an 
        ///          alternative database table name</summary>
        /// <param name="pTableName">The name of the database table this collection will represent</param>
        protected ALUserCustomSetBase(string pTableName) : base(pTableName)
        {
            this.Setup();
        }
            
        #endregion

        //-------------------------------------------------------------------------------
        #region Public Properties

        /// <summary>Prefix for multi-language descriptions/captions for <see cref="ALUserCustom"/> objects</summary>
        public const string CCaptionPrefix_ = "AL_ALUserCustom_";

        /// <summary>Gets a list with <see cref="ALUserCustom"/> objects in the this collection.</summary>
        /// <value>
        /// A generic list with <see cref="ALUserCustom"/> objects.
        /// </value>
        /// <remarks>
        /// Use the resulting <see cref="List{ALUserCustom}"/> for List(Of T)-methods and extension methods.</remarks>
        public List<ALUserCustom> PEntityList
        {
            get
            {
                List<ALUserCustom> vResult = new List<ALUserCustom>();
                // The list is rebuilt from the set's enumerator on every read, so each access
                // allocates a new snapshot; adding to or removing from the returned list does not
                // change this collection.
                foreach (ALUserCustom vEntity in this)
                {
                    vResult.Add(vEntity);
                }
                return vResult;
            } // get
        } // PEntityList
        
        #endregion

        //-------------------------------------------------------------------------------
        #region Instance Extra Protected Methods

        /// <summary>Setup the entity container's data</summary>
        private void Setup()
        {
            // The base class is given this type so it can create and cast records as ALUserCustom,
            // which every typed getter here relies on.
            this.PEntityType = typeof(ALUserCustom);
        }

        //-------------------------------------------------------------------------------
        /// <summary>Gets the element at the specified index in the read-only list.</summary>
        /// <param name="pIndex">index</param>
        /// <returns>the element of specified index</returns>
        /// <remarks>
        /// this function does a load if the instance isn't loaded (record for this instance is existing)
        /// and should be called through <c>GetEntity</c> function of the 
        /// collection class e.g. <c>FooCollection.GetEntity(fooIndex)</c> if a object's method wants
        /// to know its own index within that collection.
        /// </remarks>
        public ALUserCustom GetEntity(int pIndex)
        {
            // The cast holds only while every record the base class returns is an ALUserCustom,
            // which Setup arranges by setting the entity type.
            return (ALUserCustom)base.GetEntity(pIndex);
        }
        
        //-------------------------------------------------------------------------------
        /// <summary>Gets the element at the specified index in the read-only list.</summary>
        /// <param name="pIndex">The index</param>
        /// <param name="pReturnNewObject">Normally, the collection caches the objects
        /// returned by this method, which can yield undesired behaviour in some cases. E.g.
        /// <code>
        /// TLanguage L = TLanguage.GetEntity(TLanguage.PEntityPrimaryKeyDefault));
        /// L.PName = "Changed Name";
        /// // This next line will give us the same TLanguage object, with the value "Changed Name" in PName
        /// TLanguage Lsec = TLanguage.GetEntity(TLanguage.PEntityPrimaryKeyDefault));
        /// </code>
        /// setting pReturnNewObject to <c>true</c> will always return a
        /// separate, new instance:
        /// <code>
        /// TLanguage L = TLanguage.GetEntity(TLanguage.PEntityPrimaryKeyDefault)); // get default instance
        /// L.PName = "Changed Name Again";
        /// // thus the value of the PName will not be affected. If true, the default and optional 
        /// // sort order argument will be ignored.
        /// TLanguage Lsec = TLanguage.GetEntity(TLanguage.PEntityPrimaryKeyDefault), true); // get new instance
        /// </code>
        /// <note>
        /// When one needs to edit an object in a screen, this would be the way to get a 
        /// separate copy for that editing screen.
        /// </note>
        /// </param>
        /// <returns>Depending on <c>pReturnNewObject</c> this will be a cached or new instance</returns>
        /// <remarks>
        /// this function does a load if the instance isn't loaded (record for this instance is existing).
        /// </remarks>
        public ALUserCustom GetEntity(int pIndex, bool pReturnNewObject)
        {
            // With pReturnNewObject true the caller gets its own instance, so edits to it do not
            // show up in the cached object that later GetEntity calls return.
            return (ALUserCustom)base.GetEntity(pIndex, pReturnNewObject);
        }
        
        #endregion

        //-------------------------------------------------------------------------------
        #region Static Methods

        //-------------------------------------------------------------------------------
        /// <summary>Converts the given list of <see cref="Entity"/> objects to a
        ///          generic list of <see cref="ALUserCustom">ALUserCustom</see> objects</summary>
        /// <param name="pEntities">Source list of database entities</param>
        /// <returns>A list made up of <see cref="ALUserCustom"/> objects.</returns>
        /// <remarks>Use this method to avoid a cast expression in a lambda
        ///          expression with LINQ</remarks>
        public static List<ALUserCustom> ConvertList(List<Entity> pEntities)
        {
            // ConvertAll builds a new list of the same length and order; a null element casts to
            // null and stays in place, while a non-ALUserCustom entity throws
            // InvalidCastException. A null pEntities throws before any conversion.
            List<ALUserCustom> vNewList = pEntities.ConvertAll<ALUserCustom>(
                  delegate (Entity item) { return (ALUserCustom)item; });
            return vNewList;
        }
        #endregion

        //-------------------------------------------------------------------------------
        #region Generic Entity Related

        public virtual List<ALUserCustom> GetRelatedFor(string pGroupKey)
        {
            // Every record the base returns is cast to ALUserCustom, so an entity of any other
            // type in that result throws InvalidCastException and no partial list is returned.
            List<ALUserCustom> vNewList = base.GetRelatedFor(pGroupKey).ConvertAll<ALUserCustom>(delegate (Entity item) { return (ALUserCustom)item;});
            return vNewList;
        }

        public virtual List<ALUserCustom> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            // Same cast rule as the group-key overload; the property names are handed to the base
            // lookup unchanged, and an empty params array is passed as a zero-length array, not
            // null.
            List<ALUserCustom> vNewList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALUserCustom>(delegate (Entity item) { return (ALUserCustom)item;});
            return vNewList;
        }
        #endregion
    }
}
