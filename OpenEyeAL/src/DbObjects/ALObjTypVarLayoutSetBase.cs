/*
 * Wraps the EntitySet base as a set of ALObjTypVarLayout entities and casts the base's untyped
 * results to that type. Both constructors run Setup, which sets PEntityType; the other members
 * copy or convert base results into typed lists.
 */
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALObjTypVarLayoutSetBase : EntitySet

    {
        public const string CCaptionPrefix_ = "AL_ALObjTypVarLayout_";

        protected ALObjTypVarLayoutSetBase() : base()
        {
            Setup();
        }

        protected ALObjTypVarLayoutSetBase(string pTableName) : base(pTableName)
        {
            Setup();
        }

        public List<ALObjTypVarLayout> PEntityList
        {
            get
            {
                List<ALObjTypVarLayout> xRetVal = new List<ALObjTypVarLayout>();

                // The foreach casts each enumerated item to ALObjTypVarLayout, so an element of
                // another type throws InvalidCastException; a new list is built on every get.
                foreach (ALObjTypVarLayout xLoopVar in this)
                {
                    xRetVal.Add(xLoopVar);
                }

                return xRetVal;
            }
        }

        private void Setup()
        {
            this.PEntityType = typeof(ALObjTypVarLayout);
        }

        /// <summary>
        /// Using new hides the base method instead of overriding it, so a caller holding an
        /// EntitySet reference still gets the untyped base result.
        /// </summary>
        public new ALObjTypVarLayout GetEntity(int pIndex)
        {
            return (ALObjTypVarLayout)base.GetEntity(pIndex);
        }

        public new ALObjTypVarLayout GetEntity(int pIndex, bool pReturnNewObject)
        {
            return (ALObjTypVarLayout)base.GetEntity(pIndex,pReturnNewObject);
        }


        public static List<ALObjTypVarLayout> ConvertList(List<Entity> pEntities)
        {
            // ConvertAll casts each element in order: null entries stay null, an element of
            // another type throws, and an empty input gives an empty list.
            List<ALObjTypVarLayout> xConvertedList = pEntities.ConvertAll<ALObjTypVarLayout>(
                delegate (Entity item)
                {
                    return (ALObjTypVarLayout)item;
                }
            );
            return xConvertedList;
        }

        public virtual List<ALObjTypVarLayout> GetRelatedFor(string pGroupKey)
        {
            // Uses the same cast pattern on the base lookup by group key, so a related entity of
            // another type makes the whole call throw.
            List<ALObjTypVarLayout> xConvertedList = base.GetRelatedFor(pGroupKey).ConvertAll<ALObjTypVarLayout>(
                delegate (Entity item)
                {
                    return (ALObjTypVarLayout)item;
                }
            );
            return xConvertedList;
        }

        public virtual List<ALObjTypVarLayout> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            List<ALObjTypVarLayout> xConvertedList = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALObjTypVarLayout>(
                delegate (Entity item)
                {
                    return (ALObjTypVarLayout)item;
                }
            );
            return xConvertedList;
        }

    }
}
