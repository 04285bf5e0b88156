/*
 * Typed wrapper over the generic EntitySet for ALBuFaRole rows. Both constructors run Setup to set
 * the entity type, and the accessor methods cast what the base returns to ALBuFaRole. Each PCol
 * property asks the base for a grid column by property name and caption key, then sets a maximum
 * length, a number or date format, or a width before returning it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Ch.Norrolix.DBLayer;
using Janus.Windows.GridEX;
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALBuFaRoleSetBase : EntitySet, System.Collections.IEnumerable
	{
		/// <summary>
		/// Every caption key passed to GetGridExColumn below starts with this prefix.
		/// </summary>
		public const string CCaptionPrefix_ = "AL_ALBuFaRole_";
		protected ALBuFaRoleSetBase()
			: base()
		{
			// Setup runs in both constructors, so PEntityType is assigned whichever constructor is
			// used.
			Setup();
		}
		protected ALBuFaRoleSetBase(string pTableName)
			: base(pTableName)
		{
			Setup();
		}

		public List<ALBuFaRole> PEntityList
		{
			get {
					// A new list is built on every read, so adding to or removing from it leaves
					// the set unchanged. The foreach casts each item, and an item of another type
					// throws InvalidCastException.
					List<ALBuFaRole> vResult = new List<ALBuFaRole>();
					foreach(ALBuFaRole entity in this)
					{
						vResult.Add(entity);
					}
					return vResult;
				}
		}
		public virtual GridEXColumn PColPBuFaRoleIDKey
		{
			get {
					GridEXColumn result = GetGridExColumn("PBuFaRoleIDKey", "AL_ALBuFaRole_BuFaRoleID");
					result.MaxLength = 10;
					// Nine optional digits and one required digit fit MaxLength 10, and zero still
					// shows as "0". For example, 42 is shown as "42".
					result.FormatString = "#########0";
					return result;
				}
		}
		public virtual GridEXColumn PColPBuFaRole
		{
			get {
					GridEXColumn result = GetGridExColumn("PBuFaRole", "AL_ALBuFaRole_BuFaRole");
					result.MaxLength = 10;
					result.FormatString = "#########0";
					return result;
				}
		}
		public virtual GridEXColumn PColPBuFaDefault
		{
			get {
					GridEXColumn result = GetGridExColumn("PBuFaDefault", "AL_ALBuFaRole_BuFaDefault");
					// A five-character limit goes with a five-place mask, so values up to 99999
					// fit.
					result.MaxLength = 5;
					result.FormatString = "####0";
					return result;
				}
		}
		public virtual GridEXColumn PColPBuFaObjektTypID
		{
			get {
					GridEXColumn result = GetGridExColumn("PBuFaObjektTypID", "AL_ALBuFaRole_BuFaObjektTypID");
					result.MaxLength = 10;
					result.FormatString = "#########0";
					return result;
				}
		}
		public virtual GridEXColumn PColPBuFaID
		{
			get {
					GridEXColumn result = GetGridExColumn("PBuFaID", "AL_ALBuFaRole_BuFaID");
					result.MaxLength = 10;
					result.FormatString = "#########0";
					return result;
				}
		}
		public virtual GridEXColumn PColPCDate
		{
			get {
					GridEXColumn result = GetGridExColumn("PCDate", "AL_ALBuFaRole_CDate");
					// Shows day.month.year with 24-hour time. The fixed width replaces a maximum
					// length for date columns.
					result.FormatString = "dd.MM.yyyy HH:mm:ss";
					result.Width = 80;
					return result;
				}
		}
		public virtual GridEXColumn PColPCUser
		{
			get {
					GridEXColumn result = GetGridExColumn("PCUser", "AL_ALBuFaRole_CUser");
					result.MaxLength = 10;
					result.FormatString = "#########0";
					return result;
				}
		}
		public virtual GridEXColumn PColPCUserNameVorname
		{
			get {
					// Uses the same caption key as PColPCUser, so both columns carry the same
					// header text.
					GridEXColumn result = GetGridExColumn("PCUserNameVorname", "AL_ALBuFaRole_CUser");
					result.MaxLength = 10;
					result.FormatString = "#########0";
					return result;
				}
		}
		public virtual GridEXColumn PColPMDate
		{
			get {
					GridEXColumn result = GetGridExColumn("PMDate", "AL_ALBuFaRole_MDate");
					result.FormatString = "dd.MM.yyyy HH:mm:ss";
					result.Width = 80;
					return result;
				}
		}
		public virtual GridEXColumn PColPMUser
		{
			get {
					GridEXColumn result = GetGridExColumn("PMUser", "AL_ALBuFaRole_MUser");
					result.MaxLength = 10;
					result.FormatString = "#########0";
					return result;
				}
		}
		public virtual GridEXColumn PColPMUserNameVorname
		{
			get {
					// Shares its caption key with PColPMUser, just as the created-user pair above
					// shares one.
					GridEXColumn result = GetGridExColumn("PMUserNameVorname", "AL_ALBuFaRole_MUser");
					result.MaxLength = 10;
					result.FormatString = "#########0";
					return result;
				}
		}
		public virtual GridEXColumn PColPBuFaBez
		{
			get {
					GridEXColumn result = GetGridExColumn("PBuFaBez", "AL_ALBuFaRole_BuFaBez");
					// Text columns get only a length limit and no format mask.
					result.MaxLength = 50;
					return result;
				}
		}
		public virtual GridEXColumn PColPBuFaObjTypRoleBez
		{
			get {
					GridEXColumn result = GetGridExColumn("PBuFaObjTypRoleBez", "AL_ALBuFaRole_BuFaObjTypRoleBez");
					result.MaxLength = 100;
					return result;
				}
		}
		public virtual GridEXColumn PColPObjektTypBez
		{
			get {
					GridEXColumn result = GetGridExColumn("PObjektTypBez", "AL_ALBuFaRole_ObjektTypBez");
					result.MaxLength = 50;
					return result;
				}
		}
		public virtual GridEXColumn PColPRoleText
		{
			get {
					GridEXColumn result = GetGridExColumn("PRoleText", "AL_ALBuFaRole_RoleText");
					result.MaxLength = 50;
					return result;
				}
		}
		public override GridEXColumn[] PDefaultGridExColumns {
			get {
				// The base array is filled only when it is empty. The array assigned here has no
				// elements, so the getter still returns an empty array.
				if (base.PDefaultGridExColumns.Length == 0)
				{
					 GridEXColumn[] result = new GridEXColumn[]
					{
					};
					base.PDefaultGridExColumns = result;
				}
				return base.PDefaultGridExColumns;
				}
		}
		private void Setup()
		{
			this.PEntityType = typeof(ALBuFaRole);
		}
		#region GetEntity
		public ALBuFaRole GetEntity(int pIndex)
		{
			// A null result stays null after the cast. An entity of another type throws
			// InvalidCastException.
			return (ALBuFaRole)base.GetEntity(pIndex);
		}
		public ALBuFaRole GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (ALBuFaRole)base.GetEntity(pIndex, pReturnNewObject);
		}
		#endregion GetEntity
		public static List<ALBuFaRole> ConvertList(List<Entity> pEntities)
		{
			// ConvertAll keeps the order of the input. A null pEntities throws before any
			// conversion starts.
			List<ALBuFaRole> vEntities = pEntities.ConvertAll<ALBuFaRole>(
				delegate (Entity item)
				{
					return (ALBuFaRole)item;
				});
			return vEntities;
		}
		#region GetRelated
		public virtual List<ALBuFaRole> GetRelatedFor(string pGroupKey)
		{
			// Returns the base's related entities for the group key, each cast to ALBuFaRole in
			// the same order.
			List<ALBuFaRole> vEntities = base.GetRelatedFor(pGroupKey).ConvertAll<ALBuFaRole>(
				delegate (Entity item)
				{
					return (ALBuFaRole)item;
				});
			return vEntities;
		}
		public virtual List<ALBuFaRole> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
		{
			// The property names go to the base unchanged. The typed list is a new list built from
			// the base result.
			List<ALBuFaRole> vEntities = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALBuFaRole>(
				delegate (Entity item)
				{
					return (ALBuFaRole)item;
				});
			return vEntities;
		}
		#endregion
	}
}
