using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// EntitySet mit typsicherer Enumeration
    /// </summary>
    [ToolboxItem(false)]
    public class ALAbfrageSetBase : EntitySet
    {
        /// <summary>
        /// This is the prefix for caption keys of this set's columns.
        /// </summary>
        public const string CCaptionPrefix_ = "AL_ALAbfrage_";

        #region Konstruktoren  
        protected ALAbfrageSetBase() : base()
        {
            Setup();
        }

        protected ALAbfrageSetBase(string pTableName) : base(pTableName)
        {
            Setup();
        }

        /// <summary>
        /// A new list is built on each access. Changes to it do not affect the set.
        /// </summary>
        public List<ALAbfrage> PEntityList
        {
            get
            {
                List<ALAbfrage> lList = new List<ALAbfrage>();
                foreach (ALAbfrage lEntity in this)
                {
                    lList.Add(lEntity);
                }
                return lList;
            }
        }

        #endregion
        private void Setup()
        {
            // Both constructors call this, so the base set always creates ALAbfrage entities.
            base.PEntityType = typeof(ALAbfrage);
        }
        
        public new ALAbfrage GetEntity(int pIndex)
        {
            return (ALAbfrage) base.GetEntity(pIndex);
        }
        
        public new ALAbfrage GetEntity(int pIndex, bool pReturnNewObject)
        {
            return (ALAbfrage) base.GetEntity(pIndex, pReturnNewObject);
        }
        
        
        /// <summary>
        /// converts the list of the entities (if created by base.GetRelatedFor("..."))
        /// into a typed generic list
        /// </summary>
        /// <param name="pEntities">list of Entities, e.g. like base.GetRelatedFor()</param>
        /// <returns>converted typed generic list</returns>
        public static List<ALAbfrage> ConvertList(List<Entity> pEntities)
        {
            // Every element must be an ALAbfrage, or the cast throws InvalidCastException. A null
            // list throws before any conversion.
            List<ALAbfrage> lTypedList = pEntities.ConvertAll<ALAbfrage>(delegate(Entity item) { return (ALAbfrage)item; });
            return lTypedList;
        }

        /// <summary>
        /// wrapper around entity set base method
        /// make easier to use typed entity list
        /// </summary>
        public virtual List<ALAbfrage> GetRelatedFor( string pGroupKey)
        {
            List<ALAbfrage> lTypedList = base.GetRelatedFor(pGroupKey).ConvertAll<ALAbfrage>(delegate(Entity item) { return (ALAbfrage)item; });
            return lTypedList;
        }
        
        /// <summary>
        /// wrapper around entity set base method
        /// make easier to use typed entity list
        /// </summary>
        public virtual List<ALAbfrage> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            List<ALAbfrage> lTypedList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALAbfrage>(delegate(Entity item) { return (ALAbfrage)item; });
            return lTypedList;
        }
        

    }
}
