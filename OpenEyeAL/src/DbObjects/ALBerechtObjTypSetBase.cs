#region Using directives

using System;
using System.Data.Common;
using System.Data.SqlTypes;

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Ch.Norrolix.DBLayer;

#endregion

namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	/// <summary>
	/// Provides a strong typed entity collection for the 'ALBerechtObjTyp' entities
	/// </summary>
	[ToolboxItem(false)]
	public class ALBerechtObjTypSetBase: EntitySet, System.Collections.IEnumerable {
	
		#region Class constants

		public const string CCaptionPrefix_ 			= "AL_ALBerechtObjTyp_";

		#endregion

		#region Constructors

		/// <summary>
		/// Konstruktor
		/// </summary>
		protected ALBerechtObjTypSetBase() {
			Setup();
		}

		protected ALBerechtObjTypSetBase( String pTableName )
			: base( pTableName ) {
			Setup();
		}
		#endregion


		#region Properties

		/// <summary>
		/// Gets the list of entities in the set.
		/// </summary>
		public List<ALBerechtObjTyp> PEntityList {
			get {
				// A new list is built on every get, so adding to or removing from it does not
				// change the set itself.
				List<ALBerechtObjTyp> vList = new List<ALBerechtObjTyp>();
				foreach (ALBerechtObjTyp aEntity in this)
					vList.Add(aEntity);
				return vList;
			}
		}

		#endregion


		#region Methodss
		#region internal

		private void Setup() {
			// Both constructors call this so the base set knows which entity type to create;
			// without it new entities would not match the casts below.
			PEntityType = typeof(ALBerechtObjTyp);
		}

		#endregion


		#region abstract implementation

        /// <summary>
		/// Gets the ALBerechtObjTyp object of the set with the specified index.
        /// </summary>
		public new ALBerechtObjTyp GetEntity(int pIndex) {
			// The cast throws InvalidCastException if the base set holds an entity that is not an
			// ALBerechtObjTyp; Setup fixes PEntityType so the base creates this type.
			return (ALBerechtObjTyp)base.GetEntity(pIndex);
		}

		/// <summary>
		/// Gets the ALBerechtObjTyp object of the set with the specified index and optionally returns a new ALBerechtObjTyp object if the index not exist.
		/// </summary>
		public new ALBerechtObjTyp GetEntity(int pIndex, bool pReturnNewObject) {
			return (ALBerechtObjTyp)base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// Converts the passed List of Entities (generic Type) to a List of the associated EntitySet
		/// </summary>
		public static List<ALBerechtObjTyp> ConvertList(List<Entity> pEntities) {
			// Each item is cast directly, so a null list throws, null items stay null, and any
			// item of another Entity type throws InvalidCastException for the whole call.
			List<ALBerechtObjTyp> result = pEntities.ConvertAll<ALBerechtObjTyp>( item => (ALBerechtObjTyp)item );
			return result;
		}
		

		/// <summary>
		/// Gets related object with the specified name Property valued from Ent
		/// </summary>
		public virtual List<ALBerechtObjTyp> GetRelatedFor( string pGroupKey ) {
			// Same cast rule as ConvertList: every related entity must be an ALBerechtObjTyp.
			List<ALBerechtObjTyp> result = base.GetRelatedFor( pGroupKey ).ConvertAll<ALBerechtObjTyp>( item => (ALBerechtObjTyp)item );
			return result;
		}
		
		
		/// <summary>
		/// Gets related object with the specified name Property valued from Ent
		/// </summary>
		public virtual List<ALBerechtObjTyp> GetRelatedFor(Entity pEntity, params String [] pPropertyNames) {
			List<ALBerechtObjTyp> result = base.GetRelatedFor( pEntity, pPropertyNames ).ConvertAll<ALBerechtObjTyp>( item => (ALBerechtObjTyp)item );
			return result;
		}
		
		#endregion
		#endregion
	}
}
