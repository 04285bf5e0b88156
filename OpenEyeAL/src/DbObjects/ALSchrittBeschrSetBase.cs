/*
 * Wraps the DBLayer EntitySet as a typed set of ALSchrittBeschr entities. Setup records
 * ALSchrittBeschr as the set's entity type when the set is constructed. Each lookup method calls
 * its base counterpart and casts the resulting Entity objects to ALSchrittBeschr.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	using System.Collections;

	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	
	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.OpenEyeAL;

	#region ALSchrittBeschrSetBase Klasse
	[ToolboxItem(false)]
	public class ALSchrittBeschrSetBase : Ch.Norrolix.DBLayer.EntitySet, IEnumerable
	{
		public const string CCaptionPrefix_ = "AL_ALSchrittBeschr_";

		#region Konstruktoren
		protected ALSchrittBeschrSetBase() : base()
		{
			// Both constructors call Setup, so the entity type is set before any other member of
			// the set is used.
			this.Setup();
		}
		
		protected ALSchrittBeschrSetBase(string pTableName) : base(pTableName)
		{
			this.Setup();
		}
		#endregion		
		
		#region Properties
		public List<ALSchrittBeschr> PEntityList
		{
			get
			{
				// A new list is built on every read by enumerating the set, so adding to or
				// removing from the returned list leaves the set unchanged.
				var wEntities = new List<ALSchrittBeschr>();
				foreach (ALSchrittBeschr wEntity in this)
					wEntities.Add(wEntity);
				return wEntities;
			}
		}
		#endregion
		
		#region SetTypes und Captions für allfällige Resource Dateien setzen	
		private void Setup()
		{	
			this.PEntityType = typeof(ALSchrittBeschr);
		}
		#endregion
		
		#region GetEntity Methoden
		// Die folgenden GetEntity Methode castet die Basisklasse in die Entitätsklasse
		public new ALSchrittBeschr GetEntity(int pIndex)
		{
			// A null result stays null through the cast, while an entity of another type throws
			// InvalidCastException.
			return (ALSchrittBeschr)base.GetEntity(pIndex);
		}

		/// <param name="pReturnNewObject">True wenn ein gewünschtes Objekt nicht gefunden wurde, soll ein neues Objekt erzeugt werden.</param>
		// Die folgenden GetEntity Methode castet die Basisklasse in die Entitätsklasse
		public new ALSchrittBeschr GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (ALSchrittBeschr)base.GetEntity(pIndex, pReturnNewObject);
		}
		#endregion

		#region ConvertList
		public static List<ALSchrittBeschr> ConvertList(List<Entity> pEntities) 
		{
			// ConvertAll keeps the order and count of the input, and a null pEntities argument
			// throws NullReferenceException.
			var wEntities = pEntities.ConvertAll<ALSchrittBeschr>(delegate(Entity item)
			{
				return (ALSchrittBeschr)item;
			});
			return wEntities;
		}
		#endregion

		#region GetRelatedFor
		public virtual List<ALSchrittBeschr> GetRelatedFor(string pGroupKey)
		{
			// The method is virtual, so subclasses can override it while still getting the typed
			// result from the base lookup.
			List<ALSchrittBeschr> wEntities = base.GetRelatedFor(pGroupKey).ConvertAll<ALSchrittBeschr>(delegate(Entity item)
			{
				return (ALSchrittBeschr)item;
			});

			return wEntities;
		}
		
		public virtual List<ALSchrittBeschr> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
		{
			List<ALSchrittBeschr> wEntities = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALSchrittBeschr>(delegate(Entity item)
			{
				return (ALSchrittBeschr)item;
			});

			return wEntities;
		}
		#endregion

	}
	#endregion
}
