namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Represents a set of 0..n entities of type <see cref="ALFeldVerzBez" />.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALFeldVerzBezSetBase : Ch.Norrolix.DBLayer.EntitySet, System.Collections.IEnumerable {
		/// <summary>
		/// Prefix for caption lookups, which keeps this set's captions apart from other sets'.
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALFeldVerzBez_";
		
		protected ALFeldVerzBezSetBase() : 
				base() {
			// Both constructors must call Setup so PEntityType is set before the base set creates
			// or enumerates entities of this type.
			this.Setup();
		}
		
		protected ALFeldVerzBezSetBase(string pTableName) : 
				base(pTableName) {
			this.Setup();
		}
		
		/// <summary>
		/// Returns the content of this set as a list of ALFeldVerzBez entities.
		/// </summary>
		public System.Collections.Generic.List<ALFeldVerzBez> PEntityList {
			get {
				// A new list is built on every get, so adding to or removing from the result does
				// not change the set. Callers in a loop should read it once.
				System.Collections.Generic.List<ALFeldVerzBez> resultList = new System.Collections.Generic.List<ALFeldVerzBez>();
				foreach (ALFeldVerzBez entity in this) {
					resultList.Add(entity);
				}
				return resultList;
			}
		}

		void Setup() {
			this.PEntityType = typeof(ALFeldVerzBez);
		}

		/// <summary>
		/// Returns an item from the set and casts it as an <see cref="ALFeldVerzBez" />.
		/// </summary>
		public ALFeldVerzBez GetEntity(int pIndex) {
			// The cast throws InvalidCastException if the base returns an entity of another type.
			// It passes a null result through unchanged.
			return ((ALFeldVerzBez)(base.GetEntity(pIndex)));
		}
		
		/// <summary>
		/// Returns an item from the set and casts it as an <see cref="ALFeldVerzBez" />.
		/// </summary>
		public ALFeldVerzBez GetEntity(int pIndex, bool pReturnNewObject) {
			return ((ALFeldVerzBez)(base.GetEntity(pIndex, pReturnNewObject)));
		}
		
		/// <summary>
		/// Converts a list of <see cref="Ch.Norrolix.DBLayer.Entity">entities</see> into a list of <see cref="ALFeldVerzBez">entities</see> by casting each item in the source list.
		/// </summary>
		/// <param name="pEntities">the source list to convert</param>
		public static System.Collections.Generic.List<ALFeldVerzBez> ConvertList(System.Collections.Generic.List<Ch.Norrolix.DBLayer.Entity> pEntities) {
			// A null pEntities throws. An empty list gives an empty list, and each item is cast as
			// it stands, so a wrong subtype throws InvalidCastException.
			System.Collections.Generic.List<ALFeldVerzBez> targetList = pEntities.ConvertAll<ALFeldVerzBez>(delegate(Ch.Norrolix.DBLayer.Entity item)
			{
				return ((ALFeldVerzBez)(item));
			});
			return targetList;
		}
		
		/// <summary>
		/// Returns data from the database which is considered to be the child data set of the given parent data (specified by a parent data's group key), as a list of <see cref="ALFeldVerzBez" />.
		/// </summary>
		public virtual System.Collections.Generic.List<ALFeldVerzBez> GetRelatedFor(string pGroupKey) {
           		// Every item returned by the base lookup must be an ALFeldVerzBez; any other
           		// Entity subtype throws InvalidCastException here rather than being skipped.
           		System.Collections.Generic.List<ALFeldVerzBez> resultList = base.GetRelatedFor(pGroupKey).ConvertAll<ALFeldVerzBez>(delegate(Ch.Norrolix.DBLayer.Entity item)
			{
				            return ((ALFeldVerzBez)(item));
			          	});
			return resultList;
		}
		
		
		/// <summary>
		/// Returns data from the database which is considered to be the child data set of the given parent data (specified by a parent data's group key), as a list of <see cref="ALFeldVerzBez" />.
		/// </summary>
		public virtual System.Collections.Generic.List<ALFeldVerzBez> GetRelatedFor(Ch.Norrolix.DBLayer.Entity pEntity, params string[] pPropertyNames) {
           		System.Collections.Generic.List<ALFeldVerzBez> resultList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALFeldVerzBez>(delegate(Ch.Norrolix.DBLayer.Entity item)
			{
				            return ((ALFeldVerzBez)(item));
			          	});
			return resultList;
		}
	}
}
