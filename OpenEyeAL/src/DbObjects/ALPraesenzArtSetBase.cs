/*
 * Gives the generic EntitySet a typed face for ALPraesenzArt by forwarding to base methods and
 * casting each returned Entity. Both constructors call Setup, so PEntityType is set before any
 * base lookup runs.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALPraesenzArtSetBase : EntitySet, IEnumerable
	{
		public const string CCaptionPrefix_ = "AL_ALPraesenzArt_";


		protected ALPraesenzArtSetBase()
		{
			this.Setup();
		}

		protected ALPraesenzArtSetBase(string pTableName)
			: base(pTableName)
		{
			this.Setup();
		}

		public List<ALPraesenzArt> PEntityList
		{
			get
			{
				// A new list is built on every get, so adding to or removing from it leaves the
				// set unchanged.
				var result = new List<ALPraesenzArt>();
				foreach (ALPraesenzArt item in this)
				{
					result.Add(item);
				}
				return result;
			}
		}

		private void Setup()
		{
			this.PEntityType = typeof(ALPraesenzArt);
		}

		/// <summary>
		/// Because this uses new rather than override, calls made through an EntitySet reference
		/// still reach the untyped base method.
		/// </summary>
		public new ALPraesenzArt GetEntity(Int32 pIndex)
		{
			return (ALPraesenzArt)base.GetEntity(pIndex);
		}

		public new ALPraesenzArt GetEntity(Int32 pIndex, Boolean pReturnNewObject)
		{
			return (ALPraesenzArt)base.GetEntity(pIndex, pReturnNewObject);
		}

		public static List<ALPraesenzArt> ConvertList(List<Entity> pEntities)
	    {
		    // The direct cast throws InvalidCastException on the first element that is not an
		    // ALPraesenzArt, while null elements pass through as null.
		    var result = pEntities.ConvertAll<ALPraesenzArt>(item => (ALPraesenzArt)item);
	        return result;
	    }
		public virtual List<ALPraesenzArt> GetRelatedFor(String pGroupKey)
		{
			var result = base.GetRelatedFor(pGroupKey).ConvertAll<ALPraesenzArt>(item => (ALPraesenzArt)item);
			return result;
		}

	    public virtual List<ALPraesenzArt> GetRelatedFor(Entity pEntity, params String[] pPropertyNames)
    	{
            var result = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALPraesenzArt>(item => (ALPraesenzArt)item);
    	    return result;
    	}

	}
}
