#region Generated Code
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
	using 	System.ComponentModel;
	using 	System.Collections;
	using System.Collections.Generic;	using System.Security;
	
	using 	Ch.QuaroRa;
	using 	Ch.Norrolix.DBLayer;
	
	using 	Janus.Windows.GridEX;
	
	
		/// <summary>
		///			<para>This is the default class for <see cref="ALBuFassadeSet"/> and can be overwritten by Norrolix DB.
		///			It is also the base class for SetBase and can basically do all that SetBase can do. The recommendation
		///			is to not change this class as it gets overwritten when you change the relevant data in Norrolix DB.
		///			Inherit <see cref="ALBuFassadeSet"/> if you need additional or changed logic and remember that if you call GetNew Entity,
		///			you will get the Entity specified here.</para>
		///			<para>This class represents a collection of elements of type 'ALBuFassade'.
		///			It will most probably also contain an 'EntityName' that will represent the dominant entity per item,
		///			and maybe even a 'CodeName'. The collection can be sorted efficiently and will track changes to its items.</para>
		///			<para>It implements a dynamic DataGridTableStyle creation at runtime based on the collection's data type 'ALBuFassade'
		///			and the 'IGridExProvider' interface methods. Collection elements of type 'ALBuFassade' are required to implement
		///			the 'IGridEXSource' interface to support this features.</para>
		///			<para>You can change the default presentation by adding a specific Sytle for this class type in IGStyle.</para>
		///			<para>The base class deals with very common implementation logic so that no method but the constructor
		///			has to be implemented in derived classes.</para>
		///			</summary>
	[ToolboxItem(false)]
	public class ALBuFassadeSetBase : EntitySet, IEnumerable {
		
		#region Constructors
		/// <summary>
		/// Every constructor runs Setup, so PEntityType is set before the set is used.
		/// </summary>
		protected ALBuFassadeSetBase() : base() {
			Setup();
		}
		
		
		protected ALBuFassadeSetBase( string pTableName) : base(pTableName) {
			Setup();
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Returns a new list on every read. Adding to it or removing from it does not change the
		/// set. An item that is not an ALBuFassade throws InvalidCastException.
		/// </summary>
		public System.Collections.Generic.List<ALBuFassade> PEntityList{
			get{
				System.Collections.Generic.List<ALBuFassade> _List1=new System.Collections.Generic.List<ALBuFassade>();
				foreach(ALBuFassade _Entity1 in this){
					_List1.Add(_Entity1);
				}
				return _List1;
			}
		}
		
		#region Presentation Properties
		#region ColumnNames
		
		public virtual GridEXColumn PColPRowID {
			get{
			return GetGridExColumn("PRowID", CCaptionPrefix_ + "RowID");
			}
		}
		
		public virtual GridEXColumn PColPBuFaIDKey {
			get{
			// "#########0" shows at least one digit, so 0 is shown as "0". MaxLength 10 matches
			// the ten digit places.
			GridEXColumn gridExColumn = GetGridExColumn("PBuFaIDKey", CCaptionPrefix_ + "BuFaID");
					gridExColumn.MaxLength = 10;
					gridExColumn.FormatString = "#########0";
					return gridExColumn;
					}
		}
		public virtual GridEXColumn PColPBuFaBez {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PBuFaBez", CCaptionPrefix_ + "BuFaBez");
					gridExColumn.MaxLength = 50;
					return gridExColumn;
					}
		}
		public virtual GridEXColumn PColPBuFaKlasse {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PBuFaKlasse", CCaptionPrefix_ + "BuFaKlasse");
					gridExColumn.MaxLength = 200;
					return gridExColumn;
					}
		}
		public virtual GridEXColumn PColPBuFaDesc {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PBuFaDesc", CCaptionPrefix_ + "BuFaDesc");
					gridExColumn.MaxLength = 200;
					return gridExColumn;
					}
		}
		public virtual GridEXColumn PColPBuFaXsd {
			get{
			return GetGridExColumn("PBuFaXsd", CCaptionPrefix_ + "BuFaXsd");
			}
		}
		
		public virtual GridEXColumn PColPCDate {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PCDate", CCaptionPrefix_ + "CDate");
					// This shows, for example, 05.03.2021 14:07:09. Width 80 is the fixed starting
					// width.
					gridExColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
					gridExColumn.Width = 80;
					return gridExColumn;
					}
		}
		public virtual GridEXColumn PColPCUser {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PCUser", CCaptionPrefix_ + "CUser");
					gridExColumn.MaxLength = 10;
					gridExColumn.FormatString = "#########0";
					return gridExColumn;
					}
		}
		public virtual GridEXColumn PColPCUserNameVorname {
			get{
			// This column shares the "CUser" caption with PColPCUser, so both columns get the same
			// label.
			GridEXColumn gridExColumn = GetGridExColumn("PCUserNameVorname", CCaptionPrefix_ + "CUser");
					gridExColumn.MaxLength = 10;
					gridExColumn.FormatString = "#########0";
					return gridExColumn;
					}
		}
		
		public virtual GridEXColumn PColPMDate {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PMDate", CCaptionPrefix_ + "MDate");
					gridExColumn.FormatString = "dd.MM.yyyy HH:mm:ss";
					gridExColumn.Width = 80;
					return gridExColumn;
					}
		}
		public virtual GridEXColumn PColPMUser {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PMUser", CCaptionPrefix_ + "MUser");
					gridExColumn.MaxLength = 10;
					gridExColumn.FormatString = "#########0";
					return gridExColumn;
					}
		}
		public virtual GridEXColumn PColPMUserNameVorname {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PMUserNameVorname", CCaptionPrefix_ + "MUser");
					gridExColumn.MaxLength = 10;
					gridExColumn.FormatString = "#########0";
					return gridExColumn;
					}
		}
		
		public virtual GridEXColumn PColPDefault {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PDefault", CCaptionPrefix_ + "Default");
					// Both the display and the edit type are checkboxes, and they map to true and
					// false. The cell value must therefore be a bool.
					gridExColumn.ColumnType = ColumnType.CheckBox;
					gridExColumn.EditType = EditType.CheckBox;
					gridExColumn.CheckBoxTrueValue = true;
					gridExColumn.CheckBoxFalseValue = false;
					gridExColumn.Width = 40;
					return gridExColumn;
					}
		}
		
		public virtual GridEXColumn PColPHinweis {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PHinweis", CCaptionPrefix_ + "Hinweis");
					gridExColumn.MaxLength = 50;
					return gridExColumn;
					}
		}
		public virtual GridEXColumn PColPRoleText {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PRoleText", CCaptionPrefix_ + "RoleText");
					gridExColumn.MaxLength = 50;
					return gridExColumn;
					}
		}
		
		public virtual GridEXColumn PColPSelected {
			get{
			GridEXColumn gridExColumn = GetGridExColumn("PSelected", CCaptionPrefix_ + "Selected");
					gridExColumn.ColumnType = ColumnType.CheckBox;
					gridExColumn.EditType = EditType.CheckBox;
					gridExColumn.CheckBoxTrueValue = true;
					gridExColumn.CheckBoxFalseValue = false;
					gridExColumn.Width = 40;
					return gridExColumn;
					}
		}
		#endregion
		
		#region Column Setup
		/// <summary>
		/// An empty array counts as not yet set up. Assigning an empty array keeps the length at 0,
		/// so this branch runs again on every read.
		/// </summary>
		public override GridEXColumn[] PDefaultGridExColumns{
			get{
				if(base.PDefaultGridExColumns.Length==0) {
					GridEXColumn[] _DefaultColumns=new GridEXColumn[]{
					};
					base.PDefaultGridExColumns=_DefaultColumns;
				}
				return base.PDefaultGridExColumns;
			}
		}
		#endregion
		#endregion
		
		#endregion
		
		#region Standard Code
		
		/// <summary>
		/// Sets the element type, so that the base set creates and holds ALBuFassade entities. Both
		/// constructors depend on this.
		/// </summary>
		private void Setup() {
			this.PEntityType = typeof(ALBuFassade);
		}
		
		/// <summary>
		/// Typed wrapper around the base lookup. The cast throws if the stored item is of another
		/// type.
		/// </summary>
		public new ALBuFassade GetEntity(int pIndex) {
			return (ALBuFassade) base.GetEntity(pIndex);
		}
		public new ALBuFassade GetEntity(int pIndex, bool pReturnNewObject) {
			return (ALBuFassade) base.GetEntity(pIndex, pReturnNewObject);
		}
		
		
		/// <summary>
		/// pEntities must not be null. Every item must be an ALBuFassade, or the cast throws
		/// InvalidCastException. Null items stay null.
		/// </summary>
		public static System.Collections.Generic.List<ALBuFassade> ConvertList(System.Collections.Generic.List<Ch.Norrolix.DBLayer.Entity> pEntities) {
			System.Collections.Generic.List<ALBuFassade> _ConvEntities = pEntities.ConvertAll<ALBuFassade>(delegate(Ch.Norrolix.DBLayer.Entity item) {
				return (ALBuFassade) item;
				});

			return _ConvEntities;
		}

		/// <summary>
		/// Same items as the base result, cast to ALBuFassade. Hides the base member with new, so a
		/// call through an EntitySet reference gets the untyped version.
		/// </summary>
		public new virtual System.Collections.Generic.List<ALBuFassade> GetRelatedFor(string pGroupKey) {
			System.Collections.Generic.List<ALBuFassade> _ConvEntities = base.GetRelatedFor(pGroupKey).ConvertAll<ALBuFassade>(delegate(Ch.Norrolix.DBLayer.Entity item) {
				return (ALBuFassade) item;
				});

			return _ConvEntities;
		}
		public new virtual System.Collections.Generic.List<ALBuFassade> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
			System.Collections.Generic.List<ALBuFassade> _ConvEntities = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALBuFassade>(delegate(Ch.Norrolix.DBLayer.Entity item) {
				return (ALBuFassade) item;
				});

			return _ConvEntities;
		}
		#endregion

		#region Additional Code
		/// <summary>
		/// Builds the resource keys for the column captions. For example, "AL_ALBuFassade_" +
		/// "BuFaID" gives "AL_ALBuFassade_BuFaID".
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALBuFassade_";
		#endregion
	}
}
#endregion
