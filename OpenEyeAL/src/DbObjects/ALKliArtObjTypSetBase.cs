/*
 * Gives an EntitySet a typed face for ALKliArtObjTyp entities. Both constructors run Setup, which
 * sets PEntityType, and every typed accessor forwards to the matching EntitySet member and casts
 * what comes back.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    using System.Collections;
    using System.ComponentModel;
    using Ch.Norrolix.DBLayer;
    using System.Collections.Generic;

    [System.ComponentModel.ToolboxItemAttribute(false)]
    public class ALKliArtObjTypSetBase : EntitySet, IEnumerable
    {

        // CaptionPrefix for ALKliArtObjTyp
        public const string CCaptionPrefix_ = "AL_ALKliArtObjTyp_";

        // Constructors for ALKliArtObjTypSetBase
        protected ALKliArtObjTypSetBase()
        {
            this.Setup();
        }

        protected ALKliArtObjTypSetBase(string pTableName) : 
                base(pTableName)
        {
            // Both constructors call Setup, so PEntityType is set whichever one a subclass chains
            // to.
            this.Setup();
        }
        /// <summary>
        /// Builds a fresh list on each get, so adding to or removing from the returned list leaves
        /// the set unchanged.
        /// </summary>
        public List<ALKliArtObjTyp> PEntityList
        {
            get
            {
                List<ALKliArtObjTyp> lList = new List<ALKliArtObjTyp>();
                // The foreach casts each element, so any element that is not an ALKliArtObjTyp
                // throws InvalidCastException.
                foreach (ALKliArtObjTyp lElem in this)
                {
                    lList.Add(lElem);
                }
                return lList;
            }
        }
        private void Setup()
        {
            this.PEntityType = typeof(ALKliArtObjTyp);
        }
        
        public ALKliArtObjTyp GetEntity(int pIndex)
        {
            return ((ALKliArtObjTyp)(base.GetEntity(pIndex)));
        }

        public ALKliArtObjTyp GetEntity(int pIndex, bool pReturnNewObject)
        {
            return ((ALKliArtObjTyp)(base.GetEntity(pIndex, pReturnNewObject)));
        }

        /// <summary>
        /// A null pEntities throws NullReferenceException; null items pass through as null, and any
        /// other non-ALKliArtObjTyp item throws InvalidCastException.
        /// </summary>
        public static List<ALKliArtObjTyp> ConvertList(List<Entity> pEntities)
        {
            List<ALKliArtObjTyp> lEntities = pEntities.ConvertAll<ALKliArtObjTyp>(delegate(Entity item) {
                    return ((ALKliArtObjTyp)(item));
                });

            return lEntities;
        }

        public virtual List<ALKliArtObjTyp> GetRelatedFor(string pGroupKey)
        {
            List<ALKliArtObjTyp> lEntities = base.GetRelatedFor(pGroupKey).ConvertAll<ALKliArtObjTyp>(delegate(Entity item) {
                    return ((ALKliArtObjTyp)(item));
                });

            return lEntities;
        }

        /// <summary>
        /// Uses the same cast-on-convert pattern as the single-key overload, so a wrongly typed
        /// related entity throws.
        /// </summary>
        public virtual List<ALKliArtObjTyp> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            List<ALKliArtObjTyp> lEntities = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALKliArtObjTyp>(delegate(Entity item) {
                    return ((ALKliArtObjTyp)(item));
                });

            return lEntities;
        }

    }
}
