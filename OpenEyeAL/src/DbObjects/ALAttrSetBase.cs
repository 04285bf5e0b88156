/*
 * Gives EntitySet a typed face for ALAttr objects. Each constructor calls Setup to set PEntityType
 * to ALAttr after the base constructor runs. The accessors pass calls through to the base set and
 * cast its Entity results to ALAttr. PEntityList copies the set into a new list, GetEntity casts
 * single lookups, and ConvertList and GetRelatedFor convert whole lists.
 */
using System.ComponentModel;
using System.Collections.Generic;

using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [ToolboxItem(false)]
    public class ALAttrSetBase : EntitySet
    {

        public const string CCaptionPrefix_ = "AL_ALAttr_";


        protected ALAttrSetBase() 
            : base()
        {
            Setup();
        }


        protected ALAttrSetBase(string pTableName)
            : base(pTableName)
        {
            Setup();
        }


        public List<ALAttr> PEntityList
        {
            get 
            {  
                List<ALAttr> tmpList = new List<ALAttr>();
    
                foreach (ALAttr tmpObject in this)
                {
                    tmpList.Add(tmpObject);
                }
                return tmpList;
            }
        }


        private void Setup()
        {
            // Runs from both constructors, after the base constructor, so the base set has its
            // entity type before callers fetch entities.
            PEntityType = typeof(ALAttr);
        }


        public ALAttr GetEntity(int pIndex)
        {
            return (ALAttr)base.GetEntity(pIndex);
        }


        public ALAttr GetEntity(int pIndex, bool pReturnNewObject)
        {
            return (ALAttr)base.GetEntity(pIndex, pReturnNewObject);
        }


        public static List<ALAttr> ConvertList(List<Entity> pEntities)
        {
            List<ALAttr> tmpList = pEntities.ConvertAll<ALAttr>(delegate (Entity item) { return (ALAttr)item; });
            return tmpList;
        }


        public virtual List<ALAttr> GetRelatedFor(string pGroupKey)
        {
            List<ALAttr> tmpList = base.GetRelatedFor(pGroupKey).ConvertAll<ALAttr>(delegate (Entity item) { return  (ALAttr)item; });
            return tmpList;
        }


        public virtual List<ALAttr> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            // The base result is converted element by element into a new typed list; a non-ALAttr
            // element makes ConvertAll throw InvalidCastException.
            List<ALAttr> tmpList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALAttr>(delegate (Entity item) { return (ALAttr)item; });
            return tmpList;
        }

    }
}
