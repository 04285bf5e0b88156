namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System;
    using System.ComponentModel;
    using System.Collections.Generic;
	using Ch.QuaroRa;
	using Ch.Norrolix.Services;
	using Ch.Norrolix.DBLayer;
 
    /// <summary>
    /// Base Collection-Class
    /// Collection of all "ALGruppeMenue" - Entities by genAIL, Version 7.1.1.*******
    /// <see cref="Ch.Norrolix.DBLayer.Entity"/><br />
    /// </summary>
	[ToolboxItem(false)]
	public class ALGruppeMenueSetBase : EntitySet
	{
		#region Constructors...

        /// <summary>
        /// Caption prefix for the properties of this collection
        /// </summary>
		public const string CCaptionPrefix_ = "AL_ALGruppeMenue_";
		
		/// <summary>
		/// Constructor 
		/// </summary>
		protected ALGruppeMenueSetBase()
			: base()
		{
			// Both constructors must run Setup so the set always knows its entity type before any
			// rows are read as entities.
			Setup();
		}

		/// <summary>
		/// Constructor with the table name
		/// </summary>
		/// <param name="pTableName"></param>
		protected ALGruppeMenueSetBase(string pTableName)
			: base(pTableName)
		{
			Setup();
		}
		#endregion

		#region Properties

        #region EntryList (typed)

        /// <summary>
        /// Get the Data as a typed Entry List. Useful for binding etc... 
        /// </summary>
        public List<ALGruppeMenue> PEntityList
        {
            get
            {
                List<ALGruppeMenue> lList = new List<ALGruppeMenue>();
                // The cast in the foreach throws InvalidCastException if the set holds an entity
                // of another type. The list is a new snapshot, so adding to it does not change the
                // set.
                foreach (ALGruppeMenue lEntry in this)
                {
                    lList.Add(lEntry);
                }
                return lList;
            }
        }

        #endregion

		#endregion

		#region Methods

		/// <summary>
		/// Setup and sets all needed general information for "ALGruppeMenue".
		/// </summary>
		private void Setup()
		{
			// The base set uses this type when it creates entity objects, so the typed GetEntity
			// casts below depend on it.
			PEntityType = typeof(ALGruppeMenue);
		}

		/// <summary>
		/// Get the typed Entity for corresponding Index 
		/// <param name="pIndex"></param>
		/// </summary>
		public new ALGruppeMenue GetEntity(int pIndex)
		{
			return (ALGruppeMenue) base.GetEntity(pIndex);
		}

		/// <summary>
		/// Gets alternatively a new (empty) entity instead of NULL, if there is no entity at corresp. index
		/// <param name="pIndex"></param>
		/// <param name="pReturnNewObject"></param>
		/// </summary>
		public new ALGruppeMenue GetEntity(int pIndex, bool pReturnNewObject)
		{
			// With pReturnNewObject set, a missing index gives a fresh entity instead of null, so
			// callers can bind without a null check.
			return (ALGruppeMenue) base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		///  Regards the list as of the specific typed entity. Useful for binding etc... 
		/// </summary>
		/// <param name="pEntities"></param>
		/// <returns></returns>
		public static List<ALGruppeMenue> ConvertList(List<Entity> pEntities)
		{
			// ConvertAll builds a new list. A null argument throws, and any element that is not an
			// ALGruppeMenue makes the cast throw.
			List<ALGruppeMenue> lList = 
				pEntities.ConvertAll<ALGruppeMenue>(delegate(Entity item) {  return (ALGruppeMenue) item;  });
			return lList;
		}

		/// <summary>
		/// Get At Objects by a specific Group key (Foreign Key) Dependency
		/// </summary>
		/// <returns></returns>
		public virtual List<ALGruppeMenue> GetRelatedFor(string pGroupKey)
		{
			// This only narrows the type of the base lookup. Matching by group key happens in
			// EntitySet.
			List<ALGruppeMenue> lList =
				base.GetRelatedFor(pGroupKey).ConvertAll<ALGruppeMenue>(delegate(Entity item) {  return (ALGruppeMenue) item;  });
			return lList;
		}

		/// <summary>
		/// Get related Objects/Entities for a specified other Entity providing primary-key-values or foreign-key-values.
		/// </summary>
		/// <param name="pEntity"></param>
		/// <param name="pPropertyNames"></param>
		/// <returns></returns>
		public virtual List<ALGruppeMenue> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
		{
			List<ALGruppeMenue> lList =
				base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALGruppeMenue>(delegate(Entity item) {  return (ALGruppeMenue) item;  });
			return lList;
		}

		#endregion
	}
}
