/*
 * Specializes the generic EntitySet for ALPraesDoTyp entities. Both constructors run Setup, which
 * records ALPraesDoTyp as the set's entity type. The public accessors call the base lookups and
 * cast their Entity results to ALPraesDoTyp, so callers get typed objects and lists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ch.Norrolix.DBLayer;
using Janus.Windows.UI.Dock;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [ToolboxItem(false)]
    public class ALPraesDoTypSetBase:EntitySet {
        public const string CCaptionPrefix_ = "AL_ALPraesDoTyp_";
        /// <summary>
        /// Protected constructor in order to avoid direct instantiation
        /// </summary>
        protected ALPraesDoTypSetBase()
            : base()
        {
            Setup();
        }
        /// <summary>
        /// Protected constructor in order to avoid direct instantiation
        /// </summary>
        protected ALPraesDoTypSetBase(string pTableName)
            : base(pTableName)
        {
            Setup();
        }

        /// <summary>
        /// Contains the dedicated objects
        /// </summary>
        public List<ALPraesDoTyp> PEntityList {
            get {
                // A fresh list is built on every read, so adding to or removing from it leaves the
                // set unchanged; the entities inside are the same objects the set enumerates.
                List<ALPraesDoTyp> _list = new List<ALPraesDoTyp>();
                foreach (ALPraesDoTyp _e in this) {
                    _list.Add(_e);
                }
                return _list;
            }
        }

        private void Setup()
        {
            PEntityType = typeof(ALPraesDoTyp);
        }

        /// <summary>
        /// Retrieve this collection’s items 
        /// </summary>
        /// <param name="pIndex">Lookup index</param>
        /// <returns>Item with index</returns>
        public new ALPraesDoTyp GetEntity(int pIndex)
        {
            // The cast passes null through unchanged but throws InvalidCastException if the base
            // returns an entity of another type.
            return (ALPraesDoTyp)base.GetEntity(pIndex);
        }
        public new ALPraesDoTyp GetEntity(int pIndex, bool pReturnNewObject)
        {
            return (ALPraesDoTyp)base.GetEntity(pIndex,pReturnNewObject);
        }
        public static List<ALPraesDoTyp> ConvertList(List<Entity> pEntities)
        {
            List<ALPraesDoTyp> list;
            // A single element of another type makes the whole conversion throw
            // InvalidCastException; null elements stay null.
            list = pEntities.ConvertAll(item => (ALPraesDoTyp)item);
            return list;
        }
        /// <summary>
        /// Declared new virtual so it hides the untyped base method while letting subclasses
        /// override the typed version.
        /// </summary>
        public new virtual List<ALPraesDoTyp> GetRelatedFor(string pGroupKey)
        {
            List<ALPraesDoTyp> list;
            list = base.GetRelatedFor(pGroupKey).ConvertAll(item => (ALPraesDoTyp)item);
            return list;
        }
        public new virtual List<ALPraesDoTyp> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            List<ALPraesDoTyp> list;
            list = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll(item => (ALPraesDoTyp)item);
            return list;
        }
    }
}
