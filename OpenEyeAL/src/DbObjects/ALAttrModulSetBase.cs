/*
 * Gives the DBLayer EntitySet a typed face for ALAttrModul objects. Each constructor runs Setup,
 * which sets PEntityType to ALAttrModul after the base constructor has run. Every accessor passes
 * the call to the base set and casts the Entity results to ALAttrModul. PEntityList and
 * GetRelatedFor return new lists, and GetEntity casts single lookups.
 */
using System.ComponentModel;
using System.Collections.Generic;

using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [ToolboxItem(false)]
    public class ALAttrModulSetBase : EntitySet
    {

        public const string CCaptionPrefix_ = "AL_ALAttrModul_";


        protected ALAttrModulSetBase() 
            : base()
        {
            Setup();
        }


        protected ALAttrModulSetBase(string pTableName)
            : base(pTableName)
        {
            Setup();
        }


        public List<ALAttrModul> PEntityList
        {
            get 
            {  
                List<ALAttrModul> tmpList = new List<ALAttrModul>();
    
                // Builds a fresh list on every get by enumerating the set; the foreach cast throws
                // InvalidCastException for any item that is not an ALAttrModul.
                foreach (ALAttrModul tmpObject in this)
                {
                    tmpList.Add(tmpObject);
                }
                return tmpList;
            }
        }


        private void Setup()
        {
            PEntityType = typeof(ALAttrModul);
        }


        public ALAttrModul GetEntity(int pIndex)
        {
            return (ALAttrModul)base.GetEntity(pIndex);
        }


        public ALAttrModul GetEntity(int pIndex, bool pReturnNewObject)
        {
            return (ALAttrModul)base.GetEntity(pIndex, pReturnNewObject);
        }


        public static List<ALAttrModul> ConvertList(List<Entity> pEntities)
        {
            // A direct cast is used, so an element of another Entity type throws
            // InvalidCastException, while null elements stay null.
            List<ALAttrModul> tmpList = pEntities.ConvertAll<ALAttrModul>(delegate (Entity item) { return (ALAttrModul)item; });
            return tmpList;
        }


        public virtual List<ALAttrModul> GetRelatedFor(string pGroupKey)
        {
            List<ALAttrModul> tmpList = base.GetRelatedFor(pGroupKey).ConvertAll<ALAttrModul>(delegate (Entity item) { return  (ALAttrModul)item; });
            return tmpList;
        }


        public virtual List<ALAttrModul> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            List<ALAttrModul> tmpList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALAttrModul>(delegate (Entity item) { return (ALAttrModul)item; });
            return tmpList;
        }

    }
}
