/*
 * Typed layer over EntitySet for ALCursorDef rows. Setup, which both constructors call, sets
 * PEntityType, and each accessor forwards to the base and casts the Entity results to ALCursorDef.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;
using System.ComponentModel;

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	[ToolboxItem(false)]
	public class ALCursorDefSetBase : EntitySet, System.Collections.IEnumerable {
		/// <summary>
		/// Because this is a const, its value is copied into calling assemblies when they compile,
		/// so a change here only reaches them once they are rebuilt.
		/// </summary>
		public const string CCaptionPrefix_					= "AL_ALCursorDef_";
		
		#region Constructor
		protected ALCursorDefSetBase() : base() {
			Setup();
		}
		
		protected ALCursorDefSetBase(string pTableName)
			: base( pTableName) {
				Setup();
		}
		#endregion

		/// <summary>
		/// Builds a new list on every read by enumerating the set, so adding to or removing from
		/// the returned list leaves the set unchanged.
		/// </summary>
		public List<ALCursorDef> PEntityList {
			get {
				List<ALCursorDef> elist =  new List<ALCursorDef>();
				foreach (ALCursorDef item in this) {
					elist.Add(item);
				}
				return elist;
				
			}
		}
		
		private void Setup() {
			// Must run in every constructor so the base set creates and holds ALCursorDef instances.
			base.PEntityType = typeof(ALCursorDef);
		}
		
		/// <summary>
		/// If the base returns null, the cast gives null rather than throwing.
		/// </summary>
		public  ALCursorDef GetEntity(int pIndex) {
			return (ALCursorDef)base.GetEntity(pIndex);
		}
		
		public  ALCursorDef GetEntity(int pIndex, Boolean pReturnNewObject) {
			return (ALCursorDef)base.GetEntity(pIndex, pReturnNewObject);
		}
		
		public static new List<ALCursorDef> ConvertList(List<Entity> pEntities) {
			// An empty input gives an empty list; any non-ALCursorDef element throws.
			List<ALCursorDef> entities = pEntities.ConvertAll<ALCursorDef>
						(delegate(Entity item) { 
							return (ALCursorDef)item;
						});
			return entities;
		}
		
		/// <summary>
		/// Casts each element the same way ConvertList does and keeps the base's order. An element
		/// of another type throws InvalidCastException.
		/// </summary>
		public new virtual List<ALCursorDef>  GetRelatedFor(string pGroupKey) {
			List<ALCursorDef> entityList = base.GetRelatedFor(pGroupKey).ConvertAll<ALCursorDef>
						(delegate(Entity item) { 
							return (ALCursorDef)item;
						});
			return entityList;
		}
		
		public new virtual List<ALCursorDef> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
			List<ALCursorDef> entityList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALCursorDef>
						(delegate(Entity item) { 
							return (ALCursorDef)item;
						});
			return entityList;
		}
	}
}
