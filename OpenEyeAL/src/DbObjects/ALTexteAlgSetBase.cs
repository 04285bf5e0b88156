using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    /// <summary>
    /// EntitySetBase for entities of type 'ALTexteAlg'.
    /// </summary>
    [ToolboxItem(false)]	
	public class ALTexteAlgSetBase : EntitySet, IEnumerable
	{


		/// <summary>
		/// Prefix for caption keys of this entity's fields.
		/// </summary>
		public const string CCaptionPrefix_="AL_ALTexteAlg_";


		protected ALTexteAlgSetBase()
		{
			Setup();
		}


		protected ALTexteAlgSetBase(string pTableName) : base(pTableName)
		{
			Setup();
		}			

		public List<ALTexteAlg> PEntityList 
		{
			get 
			{
				List<ALTexteAlg> lR=new List<ALTexteAlg>();
				// Each enumerated item is cast to ALTexteAlg, which throws if the set holds
				// another type; the result is a new list, so adding to it leaves the set
				// unchanged.
				foreach (ALTexteAlg lEnt in this) 
				{
					lR.Add(lEnt);
				}
				return lR;
			}
		}

		private void Setup()
		{
			// Both constructors route through here so the base set always knows which entity type
			// it holds.
			base.PEntityType=typeof(ALTexteAlg);
		}


		/// <summary>
		/// Returns the entity at position pIndex. Throws exception if not present <b>and</b> adds it to <b>this</b>
		/// if it's not already there.
		/// </summary>
		/// <param name="pIndex"></param>        
		/// <returns></returns>
		public new ALTexteAlg GetEntity(int pIndex)
		{
			return (ALTexteAlg)base.GetEntity(pIndex);
		}


		/// <summary>
		/// Returns the entity at position pIndex. Throws exception if not present <b>and</b> puts it to return set if
		/// pReturnNewObject = true.
		/// </summary>
		/// <param name="pIndex"></param>        
		/// <returns></returns>
		public new ALTexteAlg GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (ALTexteAlg)base.GetEntity(pIndex, pReturnNewObject);
		}




		public static List<ALTexteAlg> ConvertList(List<Entity> pEntities)
		{
			// The cast throws InvalidCastException for any element that is not an ALTexteAlg, so
			// the list must come from a set of this entity type; a null element stays null.
			List<ALTexteAlg> lReturn=pEntities.ConvertAll<ALTexteAlg>(delegate(Entity item) { return (ALTexteAlg)item; });
			return lReturn;
		}


		/// <summary>
		/// Returns set with all related entities. Fills the set from database with all entities where the columns of 
		/// a GroupKeyDef match the specified key pGroupKey exactly.
		/// </summary>
		/// <param name="pGroupKey"></param>
		/// <returns></returns>
		public virtual List<ALTexteAlg> GetRelatedFor(string pGroupKey) 
		{
			// Same cast rule as ConvertList: the base result must contain only ALTexteAlg
			// entities.
			List<ALTexteAlg> lReturn=base.GetRelatedFor(pGroupKey).ConvertAll<ALTexteAlg>(delegate(Entity item) { return (ALTexteAlg)item; });
			return lReturn;
		}


		/// <summary>
		/// Returns set with all related entities. Fills the set from database with all entities where the properties in parameter pPropertyNames
		/// match the properties of pEntity.
		/// </summary>
		/// <param name="pEntity"></param>
		/// <param name="pPropertyNames"></param>
		/// <returns></returns>
		public virtual List<ALTexteAlg> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) 
		{
			List<ALTexteAlg> lReturn=base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALTexteAlg>(delegate(Entity item) { return (ALTexteAlg)item; });
			return lReturn;
		}

	}
}
