using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;


namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// The strongly typed collection of ALBerechtigung objects.
	/// <br />This class is derived from an abstract base class.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALBerechtigungSetBase : EntitySet, System.Collections.IEnumerable, Ch.Norrolix.Services.IALBerechtigungSetBase, Ch.Norrolix.Services.IServiceInfoSet
	{
		#region Constructor
		/// <summary>Constructor</summary>
		protected ALBerechtigungSetBase() { Setup(); }
		/// <summary>Constructor</summary>
		/// <param name="pTableName">Name of the database table</param>
		protected ALBerechtigungSetBase(string pTableName) : base(pTableName) { Setup(); }
		#endregion

		private void Setup()
		{
			// Records the entity type for the base set; both constructors call Setup, so every
			// instance has it set before use.
			PEntityType = typeof(ALBerechtigung);
		}

		/// <summary>Caption template for columns which contain data from entities of this set.</summary>
		public new const string CCaptionPrefix_ = "AL_ALBerechtigung_";

		#region New Methods

		/// <summary>
		/// Copies the entities in this set to a list.
		/// </summary>
		public List<ALBerechtigung> PEntityList
		{
			get
			{
				List<ALBerechtigung> vList = new List<ALBerechtigung>();
				// Each enumerated element is cast, so an element of another type throws here. Each
				// call builds a fresh snapshot; adding to or removing from it leaves the set
				// unchanged.
				foreach (ALBerechtigung vEntity in this)
					vList.Add(vEntity);
				return vList;
			}
		}

		/// <summary>
		/// Copies the entities in this set to a list.
		/// </summary>
		public List<Ch.Norrolix.Services.IALBerechtigung> PIServiceList
		{
			get
			{
				List<Ch.Norrolix.Services.IALBerechtigung> vList = new List<Ch.Norrolix.Services.IALBerechtigung>();
				// Elements must implement IALBerechtigung or the foreach cast throws.
				foreach (Ch.Norrolix.Services.IALBerechtigung vEntity in this)
					vList.Add(vEntity);
				return vList;
			}
		}
		#endregion

		#region Typesafe Enumerator

		/// <summary>
		/// Returns a type-cast entity
		/// </summary>
		public new ALBerechtigung GetEntity(int pIndex)
		{
			// The cast is done in the base call's result; a null from the base passes through as
			// null.
			return (ALBerechtigung) base.GetEntity(pIndex);
		}

		/// <summary>
		/// Returns a type-cast entity
		/// </summary>
		public new ALBerechtigung GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (ALBerechtigung) base.GetEntity(pIndex, pReturnNewObject);
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Casts a list of entities to a list of strong entities
		/// </summary>
		public static List<ALBerechtigung> ConvertList(List<Ch.Norrolix.DBLayer.Entity> pEntities)
		{
			// The cast throws InvalidCastException if any element is not an ALBerechtigung; a null
			// list throws before conversion, while null elements pass through as null.
			List<ALBerechtigung> vList = pEntities.ConvertAll<ALBerechtigung>(delegate(Ch.Norrolix.DBLayer.Entity item) { return (ALBerechtigung) item; });
			return vList;
		}
		#endregion

		#region EntityList Methods

		/// <summary>
		/// Get a list of entities in this set for a group key.
		/// </summary>
		public virtual List<ALBerechtigung> GetRelatedFor(string pGroupKey)
		{
			// Relies on the base lookup returning only ALBerechtigung entities for this set; any
			// other entity type makes the cast throw. The result is a new list, so changes to it
			// do not alter the base lookup.
			List<ALBerechtigung> vList = base.GetRelatedFor(pGroupKey).ConvertAll<ALBerechtigung>(delegate(Ch.Norrolix.DBLayer.Entity item) { return (ALBerechtigung) item; });
			return vList;
		}

		/// <summary>
		/// Returns a list of child entities for an entity.
		/// </summary>
		public virtual List<ALBerechtigung> GetRelatedFor(Ch.Norrolix.DBLayer.Entity pEntity, params string[] pPropertyNames)
		{
			List<ALBerechtigung> vList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALBerechtigung>(delegate(Ch.Norrolix.DBLayer.Entity item) { return (ALBerechtigung) item; });
			return vList;
		}

		#endregion
        #region explizite Interface Implementierungen

        /// <summary>
        /// Explicit implementations only forward to the base members, so the service interfaces
        /// expose the counts and grid columns without adding public members to this class.
        /// </summary>
        int Ch.Norrolix.Services.IALBerechtigungSetBase.PCount { get => base.PCount; }
        Janus.Windows.GridEX.GridEXColumn Ch.Norrolix.Services.IServiceInfoSet.PColPIsToDelete { get => base.PColPIsToDelete; }
        Janus.Windows.GridEX.GridEXColumn Ch.Norrolix.Services.IServiceInfoSet.PColPIsViewSelected { get => base.PColPIsViewSelected; }
        Janus.Windows.GridEX.GridEXColumn Ch.Norrolix.Services.IServiceInfoSet.PColPHasTermineOrAufgabenVerweis { get => base.PColPHasTermineOrAufgabenVerweis; }
        #endregion
    }
}
