/*
 * Typed wrapper over the EntitySet base for ALXmlDiverse rows. Both constructors call Setup, which
 * sets the base's entity type to ALXmlDiverse. The other members call the base versions and cast
 * each returned Entity to ALXmlDiverse. They hide the base members with new rather than override,
 * so callers holding an EntitySet reference still reach the untyped base methods.
 */
using System.ComponentModel;
using System.Collections;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;


using System.Collections.Generic;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Description of ALXmlDiverseSetBase.
	/// </summary>
	[ToolboxItem(false)]
	public class ALXmlDiverseSetBase : EntitySet, IEnumerable
	{
		/// <summary>
		///  Caption of the grids
		/// </summary>
		public const string CCaptionPrefix_           = "AL_ALXmlDiverse_";
		
		
		protected ALXmlDiverseSetBase()
		{
			Setup();
		}
		
		protected  ALXmlDiverseSetBase(string pTableName) : base(pTableName) 
		{
			Setup();
		}		
		
		
		/// <summary>
		/// Builds a new list on each read by enumerating the set, so adding to or removing from the
		/// returned list leaves the set unchanged.
		/// </summary>
		public List<ALXmlDiverse> PEntityList
		{
			get
			{
				List<ALXmlDiverse> lList = new List<ALXmlDiverse>();
				foreach (ALXmlDiverse lItem in this)
				{
					lList.Add(lItem);
				}
				
				return lList;
			}
		}
		private void Setup()
		{
			base.PEntityType = typeof(ALXmlDiverse);
		}

		public new ALXmlDiverse GetEntity(int pIndex)
		{
			return (ALXmlDiverse)base.GetEntity(pIndex);
		}
		
		public new ALXmlDiverse GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (ALXmlDiverse)base.GetEntity(pIndex, pReturnNewObject);
		}
		
		/// <summary>
		/// Casts every entry directly, so an entry that is not an ALXmlDiverse makes ConvertAll
		/// throw InvalidCastException.
		/// </summary>
		public static List<ALXmlDiverse> ConvertList(List<Entity> pEntities)
		{
			List<ALXmlDiverse> lList = pEntities.ConvertAll<ALXmlDiverse>(
										delegate(Entity item) { return (ALXmlDiverse)item; }
								  	);
			return lList;
		}

		public new virtual List<ALXmlDiverse> GetRelatedFor(string pGroupKey)
		{
			List<ALXmlDiverse> lList = base.GetRelatedFor(pGroupKey).ConvertAll<ALXmlDiverse>(delegate(Entity item) { return (ALXmlDiverse)item; } );
			return lList;
		}
		
		public new virtual List<ALXmlDiverse> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
		{
			List<ALXmlDiverse> lList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALXmlDiverse>(delegate(Entity item) { return (ALXmlDiverse)item; } );
			return lList;
		}

	}
}
