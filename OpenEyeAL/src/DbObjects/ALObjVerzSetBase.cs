/*
 * Gives a typed view of an entity set that holds ALObjVerz items. Both constructors call Setup,
 * which sets PEntityType to ALObjVerz, and every other member delegates to the EntitySet base and
 * casts each returned Entity to ALObjVerz.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALObjVerzSetBase : EntitySet
	{
		// Fields...
		public const string CCaptionPrefix_ = "AL_ALObjVerz_";

		protected ALObjVerzSetBase() : base()
		{
			Setup();
		}

		protected ALObjVerzSetBase(string pTableName) : base(pTableName) 
		{
			Setup();
		}
		
		public List<ALObjVerz> PEntityList
		{
			get
			{
				// A fresh list is built on each get, so adding or removing items in it leaves the
				// set itself unchanged.
				List<ALObjVerz> lEnties = new List<ALObjVerz>();
				foreach (ALObjVerz lEnty in this)
				{
					lEnties.Add(lEnty);
				}
				
				return lEnties;
			}
		}
		
		private void Setup()
		{
			this.PEntityType = typeof(ALObjVerz);
		}
		
		public ALObjVerz GetEntity(int pIndex)
		{
			return (ALObjVerz)(base.GetEntity(pIndex));
		}
		
		public ALObjVerz GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (ALObjVerz)(base.GetEntity(pIndex, pReturnNewObject));
		}
				
		public static List<ALObjVerz> ConvertList(List<Entity> pEntities)
		{
            // The direct cast throws InvalidCastException for an item that is not an ALObjVerz,
            // while null items stay null.
            List<ALObjVerz> ALObjVerzen = pEntities.ConvertAll<ALObjVerz>(delegate(Entity item)
            {
                    return (ALObjVerz)item;
            });
			
            return ALObjVerzen;
		}
		
		public virtual List<ALObjVerz> GetRelatedFor(string pGroupKey)
		{
			List<ALObjVerz> ALObjVerzen = base.GetRelatedFor(pGroupKey).ConvertAll<ALObjVerz>(delegate(Entity item)
			{
				return (ALObjVerz)item;
			});

            return ALObjVerzen;
		}
			
		
		public virtual List<ALObjVerz> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
		{
			// Same conversion as ConvertList, applied to the base lookup's result.
			List<ALObjVerz> ALObjVerzen = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALObjVerz>(delegate(Entity item)
			{
				return (ALObjVerz)item;
			});
			
			return ALObjVerzen;
		}
	}
}
