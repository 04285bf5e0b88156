/*
 * Wraps EntitySet so that the set and its query results come back typed as BindableEntity instead
 * of Entity. Both constructors run Setup before any caller can use the set. Each typed accessor
 * calls the matching base member and casts its result, so an entity that is not a BindableEntity
 * raises InvalidCastException.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Ch.QuaroRa;

namespace Ch.Norrolix.DBLayer
{
    /// <summary>
    /// Lässt sich in einem BindingSource an ein DataGridView binden.
    /// </summary>
    [ToolboxItem(false)]
    public class BindableEntitySet : EntitySet, System.Collections.IEnumerable
    {
        public const string CCaptionPrefix_ = "IC_BindableEntity_";

        /// <summary>
        /// Constructor
        /// </summary>
        public BindableEntitySet()
        {
            this.Setup();
        }

        /// <summary>
        /// Constructor with a table name
        /// </summary>
        /// <param name="pTableName"></param>
        protected BindableEntitySet(string pTableName)
            : base(pTableName)
        {
            this.Setup();
        }

        /// <summary>
        /// Builds a new list on every read by enumerating the set. The typed foreach variable casts
        /// each element, so the list is a snapshot: adding to it does not change the set.
        /// </summary>
        public List<BindableEntity> PEntityList
        {
            get
            {
                List<BindableEntity> list = new List<BindableEntity>();
                foreach (BindableEntity i in this)
                {
                    list.Add(i);
                }
                return list;
            }
        }

        private void Setup()
        {
            // Runs from both constructors, so the type is fixed before any caller uses the set;
            // the casts below depend on entities being BindableEntity.
            this.PEntityType = typeof(BindableEntity);
        }

        /// <summary>
        /// Provides typesafty 
        /// </summary>
        /// <param name="pIndex"></param>
        /// <returns></returns>
        public new BindableEntity GetEntity(int pIndex)
        {
            return (BindableEntity)base.GetEntity(pIndex);
        }

        /// <summary>
        /// Provides typesafty 
        /// </summary>
        /// <param name="pIndex"></param>
        /// <param name="pReturnNewObject"></param>
        /// <returns></returns>
        public new BindableEntity GetEntity(int pIndex, bool pReturnNewObject)
        {
            return (BindableEntity)base.GetEntity(pIndex, pReturnNewObject);
        }

        /// <summary>
        /// Typesafty for List<BindableEntity>
        /// </summary>
        /// <param name="pEntities"></param>
        /// <returns></returns>
        public static List<BindableEntity> ConvertList(List<Entity> pEntities)
        {
            // ConvertAll returns a new list of the same length. A null pEntities throws
            // NullReferenceException, and an element that is not a BindableEntity throws
            // InvalidCastException.
            return pEntities.ConvertAll<BindableEntity>(delegate(Entity item) { return (BindableEntity)item; });
        }

        /// <summary>
        /// Hides the base overload with new, so a caller holding an EntitySet reference still
        /// reaches the base method and gets List&lt;Entity&gt;.
        /// </summary>
        public new virtual List<BindableEntity> GetRelatedFor(string pGroupKey)
        {
            return base.GetRelatedFor(pGroupKey).ConvertAll<BindableEntity>(delegate(Entity item) { return (BindableEntity)item; });
        }
        public new virtual List<BindableEntity> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            return base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<BindableEntity>(delegate(Entity item) { return (BindableEntity)item; });
        }
    }
}
