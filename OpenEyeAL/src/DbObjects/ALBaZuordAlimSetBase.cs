/*
 * Gives typed access to ALBaZuordAlim entries held in the generic EntitySet. Both constructors set
 * the entity type before use. Each accessor calls the matching base method and casts its result,
 * so an entry of another type throws InvalidCastException.
 */
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;
using System.Collections;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALBaZuordAlimSetBase : EntitySet, IEnumerable
	{
		#region Constructors

		protected ALBaZuordAlimSetBase()
		{
			Setup();
		}

		protected ALBaZuordAlimSetBase(string pTableName)
			: base(pTableName)
		{
			Setup();
		}

		#endregion

		#region Public Properties & Constants

		public const string CCaptionPrefix_ = "AL_ALBaZuordAlim_";

		/// <summary>
		/// Builds a new list on every read by enumerating the set, so adding to or removing from
		/// the returned list leaves the set unchanged.
		/// </summary>
		public List<ALBaZuordAlim> PEntityList
		{
			get
			{
				List<ALBaZuordAlim> lEntityList = new List<ALBaZuordAlim>();
				foreach (ALBaZuordAlim lEntity in this)
				{
					lEntityList.Add(lEntity);
				}
				return lEntityList;
			}
		}

		#endregion

		#region Private & Protected Methods

		private void Setup()
		{
			PEntityType = typeof(ALBaZuordAlim);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Declared with new rather than override, so callers holding an EntitySet reference still
		/// get the untyped base result.
		/// </summary>
		public new ALBaZuordAlim GetEntity(int pIndex)
		{
			return (ALBaZuordAlim)base.GetEntity(pIndex);
		}

		public new ALBaZuordAlim GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (ALBaZuordAlim)base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// ConvertAll keeps order and count and leaves null items null; a null pEntities throws
		/// NullReferenceException.
		/// </summary>
		public static List<ALBaZuordAlim> ConvertList(List<Entity> pEntities)
		{
			List<ALBaZuordAlim> lConvertedList = pEntities.ConvertAll<ALBaZuordAlim>(item => (ALBaZuordAlim)item);
			return lConvertedList;
		}

		public new virtual List<ALBaZuordAlim> GetRelatedFor(string pGroupKey)
		{
			List<ALBaZuordAlim> lConvertedList = base.GetRelatedFor(pGroupKey).ConvertAll<ALBaZuordAlim>(item => (ALBaZuordAlim)item);
			return lConvertedList;
		}

		public new virtual List<ALBaZuordAlim> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
		{
			List<ALBaZuordAlim> lConvertedList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALBaZuordAlim>(item => (ALBaZuordAlim)item);
			return lConvertedList;
		}

		#endregion
	}
}
