#region using, namespace


using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows;
#endregion

//{DOIT[crc32:ff8c4200]:generate}
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	#region ALXmlAblageSetBase
	/// <summary>
	/// A EntitySet Suffix _Set is not allowed in EntityObject-Names!
	/// </summary>
	[ToolboxItem(false)]
	public class ALXmlAblageSetBase : EntitySet, IEnumerable {
		public const string CCaptionPrefix_ = "AL_ALXmlAblage_";

		#region Construction

		/// <summary>
		/// Because constructor is declared protected the only instances are from classes extending this class.
		/// </summary>
		protected ALXmlAblageSetBase() {
			Setup();
		}

		/// <summary>
		/// [!!ServiceLevel_3!!] The dynamic table always has to be in a different db-service than the driver-tables (mostly it is in the data-db-service). 
		/// The TableName must be in the form: "ALXmlAblage_" or "ALXmlAblage_TableKey" where ALXmlAblage_TableKey a table-key with the first 15 latin characters of the according ProcessID
		/// </summary>
		protected ALXmlAblageSetBase(string pTableName)
			: base(pTableName) {
			Setup();
		}
		#endregion Construction


		#region Properties

		/// <summary>
		/// Valid after working list. More comfortable access than _TypedList or foreach loop (see example)
		/// </summary>
		public System.Collections.Generic.List<ALXmlAblage> PEntityList {
			get {
				System.Collections.Generic.List<ALXmlAblage> lNewList = new System.Collections.Generic.List<ALXmlAblage>();
				// The list is a new snapshot built on every get, so adding or removing items here
				// does not change the set. Loops should read this property once and keep the
				// result.
				foreach (ALXmlAblage lEntity in this) lNewList.Add(lEntity);
				return lNewList;
			}
		}
		#endregion Properties


		#region Other Methods
		void Setup() {
			// Both constructors call this so that the entity type is set however the set is
			// created.
			PEntityType = typeof(ALXmlAblage);
		}

		/// <summary>
		/// [!!ServiceLevel_1!!] A readonly clone at the same position.
		/// </summary>
		public ALXmlAblage GetEntity(int pIndex) {
			// A direct cast, so an entity of a different type throws instead of coming back as
			// null.
			return (ALXmlAblage)base.GetEntity(pIndex);
		}

		/// <summary>
		/// Implements the base-methods dynamic.
		/// Compared with GetEntity(int pIndex), pReturnNewObject indicates here if it is allowed to return a new data-object 
		/// instead of a clone at the same position For example: If there are no data, so a clone can't be gotten at any position.
		/// false := Returns Entity from the list (can be null)
		/// true  := Returns Entity from the list or a new created Entity
		/// </summary>
		public ALXmlAblage GetEntity(int pIndex, bool pReturnNewObject) {
			// With pReturnNewObject false, null can come back; a null reference survives the cast.
			return (ALXmlAblage)base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// Converts the list-items (generic type is System.ComponentModel.INotifyPropertyChanged).
		/// If you need a collection of type Entity instead, please use ToList() method.
		/// </summary>
		public static System.Collections.Generic.List<ALXmlAblage> ConvertList(System.Collections.Generic.List<Entity> pEntities) {
			// Every item must be an ALXmlAblage or a subclass, or the cast throws
			// InvalidCastException while ConvertAll runs. Null items pass through as null.
			return pEntities.ConvertAll(item => (ALXmlAblage)item);
		}

		/// <summary>
		/// see Entity-Helper method.
		/// </summary>
		public new virtual System.Collections.Generic.List<ALXmlAblage> GetRelatedFor(string pGroupKey) {
			// The base lookup is hidden by "new", so a call made through an EntitySet reference
			// runs the untyped base method and not this override.
			return base.GetRelatedFor(pGroupKey).ConvertAll(item => (ALXmlAblage)item);
		}

		/// <summary>
		/// see Entity-Helper method.
		/// </summary>
		public new virtual System.Collections.Generic.List<ALXmlAblage> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
			// Every related item must be an ALXmlAblage, or the cast throws. Use this overload
			// when the relation is given by an entity and its property names, not by a group key.
			return base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(item => (ALXmlAblage)item);
		}
		#endregion Other Methods
	}// End of ALXmlAblageSetBase class
	#endregion ALXmlAblageSetBase

}// End of namespace Ch.Norrolix.OpenEyeAL.DbObjects
