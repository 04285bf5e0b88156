/*
 * Wraps an entity set as a typed collection of ALObjDefBez: both constructors record that type
 * through Setup, and the accessors call the untyped base members and cast each result, so an entry
 * of another type throws an invalid cast.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Ch.Norrolix.DBLayer;
namespace Ch.Norrolix.OpenEyeAL.DbObjects 
{
	[ToolboxItem(false)]
		public class ALObjDefBezSetBase : EntitySet, IEnumerable
		{
			public const string CCaptionPrefix_ = "AL_ALObjDefBez_";	

			protected ALObjDefBezSetBase() 				
			{
				// Runs in both constructors so PEntityType is set however the set is built.
				Setup();
			}

			protected ALObjDefBezSetBase(string pTableName)
				:
				base(pTableName)
			{
				Setup();
			}
			
			public new List<ALObjDefBez> PEntityList
			{
				get
				{
					// A fresh list is built on each get, so adding to or removing from it leaves
					// the set unchanged.
					List<ALObjDefBez> list = new List<ALObjDefBez>();
					foreach(ALObjDefBez item in this)
					{
						list.Add(item);
					}
					return list;
				}
			}

			private void Setup()
			{
				PEntityType = typeof(ALObjDefBez);
			}
			public new  ALObjDefBez GetEntity(int pIndex)
			{
				return (ALObjDefBez)base.GetEntity(pIndex);
			}

			public new  ALObjDefBez GetEntity(int pIndex, bool pReturnNewObject)
			{			
				return (ALObjDefBez)base.GetEntity(pIndex, pReturnNewObject);
			}

			public static List<ALObjDefBez> ConvertList(List<Entity> pEntities)
			{
				// ConvertAll keeps order and count; a null item casts to null, while an entity of
				// another type throws.
				List<ALObjDefBez> newList =
					pEntities.ConvertAll
						(item => { return (ALObjDefBez)item; });
				return newList;
			}
			
			public new virtual List<ALObjDefBez> GetRelatedFor(string pGroupKey)
			{
				List<ALObjDefBez> newList =
					base.GetRelatedFor(pGroupKey).ConvertAll
						(item => { return (ALObjDefBez)item; });
				return newList;
			}
			public new virtual List<ALObjDefBez> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
			{
				List<ALObjDefBez> newList =
					base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll
						(item => { return (ALObjDefBez)item; });
				return newList;
			}
		}
}
