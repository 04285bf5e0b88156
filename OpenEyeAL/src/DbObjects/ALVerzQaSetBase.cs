/*
 * Presents a base EntitySet as a typed collection of ALVerzQa entities. Both constructors record
 * ALVerzQa as the set's entity type, and the accessors pass calls to the base set and cast each
 * returned Entity to ALVerzQa.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	[ToolboxItem(false)]
	public class ALVerzQaSetBase : EntitySet, System.Collections.IEnumerable {
		public const string CCaptionPrefix_					= "AL_ALVerzQa_";
		
		#region Constructor
		protected ALVerzQaSetBase() : base() {
			Setup();
		}
		
		protected ALVerzQaSetBase(string pTableName)
			: base( pTableName) {
				Setup();
		}
		#endregion

		/// <summary>
		/// Builds a new list on every read by enumerating the set, so adding to or removing from
		/// the result leaves the set unchanged.
		/// </summary>
		public List<ALVerzQa> PEntityList {
			get {
				List<ALVerzQa> elist =  new List<ALVerzQa>();
				foreach (ALVerzQa item in this) {
					elist.Add(item);
				}
				return elist;
				
			}
		}
		
		private void Setup() {
			base.PEntityType = typeof(ALVerzQa);
		}
		
		public  ALVerzQa GetEntity(int pIndex) {
			return (ALVerzQa)base.GetEntity(pIndex);
		}
		
		public  ALVerzQa GetEntity(int pIndex, Boolean pReturnNewObject) {
			return (ALVerzQa)base.GetEntity(pIndex, pReturnNewObject);
		}
		
		/// <summary>
		/// Casts element by element; an element that is not an ALVerzQa throws
		/// InvalidCastException.
		/// </summary>
		public static new List<ALVerzQa> ConvertList(List<Entity> pEntities) {
			List<ALVerzQa> entities = pEntities.ConvertAll<ALVerzQa>
						(delegate(Entity item) { 
							return (ALVerzQa)item;
						});
			return entities;
		}
		
		public new virtual List<ALVerzQa>  GetRelatedFor(string pGroupKey) {
			List<ALVerzQa> entityList = base.GetRelatedFor(pGroupKey).ConvertAll<ALVerzQa>
						(delegate(Entity item) { 
							return (ALVerzQa)item;
						});
			return entityList;
		}
		
		/// <summary>
		/// Same cast as above, applied to the base lookup for the given entity and property names.
		/// </summary>
		public new virtual List<ALVerzQa> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
			List<ALVerzQa> entityList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALVerzQa>
						(delegate(Entity item) { 
							return (ALVerzQa)item;
						});
			return entityList;
		}
	}
}
