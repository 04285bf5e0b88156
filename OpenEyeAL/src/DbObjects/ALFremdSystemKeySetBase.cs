/*
 * Wraps the EntitySet base as a set of ALFremdSystemKey entities. Setup in each constructor fixes
 * the element type, and the other members call base methods and cast the untyped Entity results to
 * that type. The two list properties copy the set's current contents into new lists on every
 * access. Explicit interface members forward the count and grid column lookups to inherited
 * members.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

using Janus.Windows.GridEX;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    #region ================== Entity FremdSystemKey ==============================

    [ToolboxItem(false)]
    public class ALFremdSystemKeySetBase : EntitySet, IALFremdSystemKeySetBase, IServiceInfoSet
    {
        #region Construction and Initializing

        public const string CCaptionPrefix_ = "AL_ALFremdSystemKey_";

        protected ALFremdSystemKeySetBase()
        {
            // Setup runs in both constructors, so PEntityType is already set when construction
            // completes.
            Setup();
        }

        protected ALFremdSystemKeySetBase(string pTableName) : base(pTableName)
        {
            Setup();
        }

        #endregion

        /// <summary>
        /// Hides the base property, so only callers holding this derived type get the typed copy.
        /// The foreach casts each element, so an element of another type throws
        /// InvalidCastException.
        /// </summary>
        public new List<ALFremdSystemKey> PEntityList
        {
            get
            {
                var list = new List<ALFremdSystemKey>();
                foreach (ALFremdSystemKey entity in this)
                    list.Add(entity);
                return list;
            }
        }

        /// <summary>
        /// Builds the same copy typed by the interface, so callers can depend on IALFremdSystemKey
        /// alone.
        /// </summary>
        public List<IALFremdSystemKey> PIServiceList
        {
            get
            {
                var list = new List<IALFremdSystemKey>();
                foreach (IALFremdSystemKey entity in this)
                    list.Add(entity);
                return list;
            }
        }

        #region Setup helper members

        private void Setup()
        {
            this.PEntityType = typeof (ALFremdSystemKey);
        }

        #endregion

        #region GetEntry

        public new ALFremdSystemKey GetEntity(int pIndex)
        {
            return (ALFremdSystemKey) base.GetEntity(pIndex);
        }

        public new ALFremdSystemKey GetEntity(int pIndex, bool pReturnNewObject)
        {
            return (ALFremdSystemKey) base.GetEntity(pIndex, pReturnNewObject);
        }

        #endregion

        #region Converting Entity lists into typed lists

        public static List<ALFremdSystemKey> ConvertList(List<Entity> pEntities)
        {
            // An empty input yields an empty list, and a null pEntities throws
            // NullReferenceException.
            List<ALFremdSystemKey> list = pEntities.ConvertAll<ALFremdSystemKey>(item => (ALFremdSystemKey) item);
            return list;
        }

        #endregion

        #region Get releated entities

        public virtual List<ALFremdSystemKey> GetRelatedFor(string pGroupKey)
        {
            // Forwards the group key lookup to the base and casts each returned entity.
            List<ALFremdSystemKey> list = base.GetRelatedFor(pGroupKey).ConvertAll<ALFremdSystemKey>(item => (ALFremdSystemKey) item);
            return list;
        }

        public virtual List<ALFremdSystemKey> GetRelatedFor(Entity pEntity, params string[] pPropertyNames)
        {
            List<ALFremdSystemKey> list = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALFremdSystemKey>(item => (ALFremdSystemKey) item);
            return list;
        }

        #endregion

        /// <summary>
        /// Exposes the inherited PCount through the interface.
        /// </summary>
        int IALFremdSystemKeySetBase.PCount => this.PCount;

        #region PServiceInfoSet interface members
        GridEXColumn IServiceInfoSet.PColPIsToDelete => this.PColPIsToDelete;

        GridEXColumn IServiceInfoSet.PColPIsViewSelected => this.PColPIsViewSelected;

        GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis => this.PColPHasTermineOrAufgabenVerweis;
        #endregion
    }

    #endregion
}
