/*
 * Gives a typed view of an EntitySet whose items are ALAltersGrp. Both constructors call Setup, so
 * the base set is given that entity type. Every accessor forwards to the base class and casts each
 * Entity it gets back.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects {
    using System.Collections.Generic;
    using System.ComponentModel;

    using Ch.Norrolix.DBLayer;

    [ToolboxItem(false)]
    public class ALAltersGrpSetBase : EntitySet {

        public const string CCaptionPrefix_ = "AL_ALAltersGrp_";

        protected ALAltersGrpSetBase() {
            Setup();
        }

        protected ALAltersGrpSetBase(string pTableName)
            : base(pTableName) {
            Setup();
        }

        /// <summary>
        /// Builds a new list on every read, so adding to or removing from it leaves the set
        /// unchanged; an element that is not ALAltersGrp throws on the cast.
        /// </summary>
        public List<ALAltersGrp> PEntityList {
            get {
                List<ALAltersGrp> l = new List<ALAltersGrp>();
                foreach (ALAltersGrp e in this) {
                    l.Add(e);
                }
                return l;
            }
        }

        /// <summary>
        /// Runs after the base constructor in both constructors.
        /// </summary>
        private void Setup() {
            this.PEntityType = typeof(ALAltersGrp);
        }

        /// <summary>
        /// `new` hides the base method rather than overriding it, so callers using an EntitySet
        /// reference still get the untyped result.
        /// </summary>
        public new ALAltersGrp GetEntity(int pIndex) {
            return (ALAltersGrp)base.GetEntity(pIndex);
        }

        public new ALAltersGrp GetEntity(int pIndex, bool pReturnNewObject) {
            return (ALAltersGrp)base.GetEntity(pIndex, pReturnNewObject);
        }
        #region Conversion of lists

        /// <summary>
        /// Null items convert to null; a non-ALAltersGrp item throws InvalidCastException.
        /// </summary>
        public static System.Collections.Generic.List<ALAltersGrp> ConvertList(System.Collections.Generic.List<Entity> pEntities) {
            List<ALAltersGrp> l = pEntities.ConvertAll<ALAltersGrp>
                (delegate(Entity item) {
                    return (ALAltersGrp)item;
                }
            );
            return l;
        }
        #endregion
        #region Group related methods
        public virtual List<ALAltersGrp> GetRelatedFor(string pGroupKey) {
            List<ALAltersGrp> l = base.GetRelatedFor(pGroupKey).ConvertAll<ALAltersGrp>
                (delegate(Entity item) {
                    return (ALAltersGrp)item;
                }
            );
            return l;
        }

        public virtual List<ALAltersGrp> GetRelatedFor(Entity pEntity, params string[] pPropertyNames) {
            List<ALAltersGrp> l = base.GetRelatedFor(pEntity, pPropertyNames).ConvertAll<ALAltersGrp>
                (delegate(Entity item) {
                    return (ALAltersGrp)item;
                }
            );
            return l;
        }
        #endregion

    }
}
