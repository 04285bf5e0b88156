using System.Collections.Generic;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Base-class for ALTabAbhaengig "set" class
	/// Offers additional functionality for creating and working with sets of ALTabAbhaengig - objects
	/// </summary>
	/// <remarks>
	/// <b>Important</b>
	/// Do not write any code at all into this class except for the overrides has it can/will be overwritten
	/// </remarks>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALTabAbhaengigSetBase : EntitySet, System.Collections.IEnumerable {

		#region consts

			#region definitions 
			public const string CCaptionPrefix_ = "AL_ALTabAbhaengig_";
			#endregion definitions 

		#endregion consts

		/// <summary>
		/// constructor
		/// </summary>
		protected ALTabAbhaengigSetBase() {
			Setup();
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="pTableName"></param>
		protected ALTabAbhaengigSetBase(string pTableName)
			: base(pTableName) {
			Setup();
		}
		/// <summary>
		/// returns the entities as a list so the list methods become accessible
		/// </summary>
		public List<ALTabAbhaengig> PEntityList {
			get {
				// A new list is built on every call, so adding to or removing from it does not
				// change the set; call it once and keep the result rather than reading it inside a
				// loop.
				List<ALTabAbhaengig> vResult = new List<ALTabAbhaengig> ();
				foreach (ALTabAbhaengig vEntity in this) {
					vResult.Add (vEntity);
				}

				return vResult;
			}
		}

		/// <summary>
		/// some kind of constructor
		/// </summary>
		private void Setup() {
			// Every constructor runs this so the base set knows to build and hold ALTabAbhaengig
			// objects; the typed casts in this class depend on that type being set.
			this.PEntityType = typeof(ALTabAbhaengig);
		}

		/// <summary>
		/// returns the entity of type ALTabAbhaengig for the provided index
		/// </summary>
		/// <param name="pIndex">index to be retrieved</param>
		/// <returns>entity at the position specified</returns>
		public new ALTabAbhaengig GetEntity(int pIndex) {
			return (ALTabAbhaengig)base.GetEntity(pIndex);
		}
		/// <summary>
		/// returns an entity of type ALTabAbhaengig for the provided index optionally creating an object if the index does not exist
		/// </summary>
		/// <param name="pIndex">index to be retrieved</param>
		/// <param name="pReturnNewObject">flag whether to return a new object if the index does not exist</param>
		/// <returns></returns>
		public new ALTabAbhaengig GetEntity(int pIndex, bool pReturnNewObject) {
			// The cast passes null through, so a null from the base call comes back as null.
			return (ALTabAbhaengig)base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// returns a typed list of ALTabAbhaengig-objects based on the provided list
		/// </summary>
		/// <param name="pEntities">the list to convert</param>
		/// <returns>list of ALTabAbhaengig entities</returns>
		public static List<ALTabAbhaengig> ConvertList(List<Entity> pEntities) {
			// Each item is cast directly, so an entity of any other type makes ConvertList throw
			// InvalidCastException instead of skipping it. A null item converts to null, and the
			// result has the same count and order as the input.
			List<ALTabAbhaengig> vEntities = pEntities.ConvertAll(vItem => (ALTabAbhaengig)vItem);
			return vEntities;
		}

		/// <summary>
		/// returns a list of ALTabAbhaengig-Objects that are related to the object whose primary key is guven
		/// </summary>
		/// <param name="pGroupKey">primary key of the object related to</param>
		/// <returns>list of related ALTabAbhaengig-objects</returns>
		public virtual List<ALTabAbhaengig> GetRelatedFor(string pGroupKey) {
			List<Entity> vEntities = base.GetRelatedFor(pGroupKey);
			// The cast is safe only because Setup fixed the entity type to ALTabAbhaengig; a
			// foreign entity in the base result would throw here.
			List<ALTabAbhaengig> vResult = vEntities.ConvertAll(vItem => (ALTabAbhaengig)vItem);
			return vResult;
		}

		/// <summary>
		/// returns a list of ALTabAbhaengig-Objects that are related to the provided object either by its primary key or by additional Keys also provided in the parameters
		/// </summary>
		/// <param name="pEntity">the entity that other objects are to be related to</param>
		/// <param name="pPropertyNames">(optional) list of additional attributes that make up a "foreign key" or some kind of similar relationship</param>
		/// <returns>list of related ALTabAbhaengig-objects</returns>
		public virtual List<ALTabAbhaengig> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
			// With no property names given, the relation is found through the primary key alone.
			List<Entity> vEntities = base.GetRelatedFor(pEntity, pPropertyNames);
			List<ALTabAbhaengig> vResult = vEntities.ConvertAll(vItem => (ALTabAbhaengig)vItem);
			return vResult;
		}

	}
}
