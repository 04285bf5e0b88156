using System;
using System.Collections;
using System.Collections.Generic;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Entity-Sammlung von ALZahllItHist (ALZahllItHist).
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALZahllItHistSetBase : EntitySet, IEnumerable
	{
		/// <summary>
		/// Prefix for the caption texts of this set's columns; it matches the "AL_" prefix given to
		/// TableInfo.
		/// </summary>
		public const string		CCaptionPrefix_ = "AL_ALZahllItHist_";

		protected ALZahllItHistSetBase() : base()
		{
			Setup();
		}
		
		protected ALZahllItHistSetBase(string pTableName) : base(pTableName)
		{
			Setup();
		}

		/// <summary>
		/// Gibt die Tabelle {@link Ch.Norrolix.OpenEyeAL.DbObjects.ALZahllItHist} als generische Liste vom Typ List&lt;ALZahllItHist&gt; zurück
		/// </summary>
		public List<ALZahllItHist> PEntityList
		{
			get 
			{
				// Builds a new list on every read, so changes to the list do not change the set,
				// and repeated reads copy again.
				List<ALZahllItHist> lEntityList = new List<ALZahllItHist>();
                foreach (ALZahllItHist lEntity in this)
                {
					lEntityList.Add(lEntity);
				}
				return lEntityList;
			}
		}
		
		private void Setup()
		{
			this.PEntityType				= typeof(ALZahllItHist);
		}
		
		/// <summary>
		/// GetEntity überschrieben mit konkretem Typ
		/// </summary>
		new public ALZahllItHist GetEntity(int pIndex)
		{
			return (ALZahllItHist)base.GetEntity(pIndex);
		}
		
		/// <summary>
		/// GetEntity überschrieben mit konkretem Typ
		/// </summary>
		new public ALZahllItHist GetEntity(int pIndex, bool pReturnNewObject)
		{
			return (ALZahllItHist)base.GetEntity(pIndex, pReturnNewObject);
		}

		/// <summary>
		/// Konvertiert die Entity-Liste in eine ALZahllItHist-Entity-Liste
		/// </summary>
		public static List<ALZahllItHist> ConvertList(List<Entity> pEntities)
		{
			// Casts each entry directly, so any entry that is not an ALZahllItHist throws
			// InvalidCastException.
			List<ALZahllItHist> lConverted = pEntities.ConvertAll<ALZahllItHist>(delegate(Entity item) { return (ALZahllItHist)item; });						
			return lConverted;
		}

		/// <summary>
		/// Methode benutzt den IGCache
		/// Liefert alle Eintraege der Entitycollection, die einem bestimmten Key zugeordnet sind zurueck
		/// <exception cref="ArgumentException">falls der Cache ungueltige Daten enthaelt</exception>
		/// </summary>
		/// <param name="pGroupKey">Der zugrundeliegende Key</param>
		public virtual List<ALZahllItHist> GetRelatedFor(string pGroupKey)
		{
			List<ALZahllItHist> lSet = base.GetRelatedFor(pGroupKey).ConvertAll<ALZahllItHist>(delegate(Entity item) { return (ALZahllItHist)item; });						
			return lSet;
		}

		/// <summary>
		/// Optimierte Methode benutzt den IGCache
		/// Liefert alle Eintraege der Entitycollection, die einem bestimmten Datensatz zugeordnet sind zurueck
		/// <exception cref="ArgumentException">falls der Cache ungueltige Daten enthaelt</exception>
		/// </summary>
		/// <param name="pEntity">Defines what we are looking for.</param>
		/// <param name="pPropertyNames">The property names</param>
		public virtual List<ALZahllItHist> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
		{
			List<ALZahllItHist> lSet = base.GetRelatedFor(pEntity,pPropertyNames).ConvertAll<ALZahllItHist>(delegate(Entity item) { return (ALZahllItHist)item; });
			return lSet;
		}
	}
}
