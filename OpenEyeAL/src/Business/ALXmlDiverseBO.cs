/*
 * Saves an ALXmlDiverse record through PHandler, with empty validation hooks. Insert is routed to
 * update, and delete also ends in the record's Save call.
 */
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.Business
{
    /// <summary>
    /// Zusatzfunktionalität für das Business Objekt XmlDiverse
    /// </summary>
    public class ALXmlDiverseBO : ALXmlDiverseBOBase
    {
        public ALXmlDiverseBO()
            : base()
        {
        }
        protected override void DoValidation()
        {
        }
        protected override void DoDeleteValidation()
        {
        }
        protected override void DoInsert()
        {
            this.DoUpdate();
        }
        protected override void DoUpdate()
        {
            this.PALXmlDiverse.Save(this.PHandler);
        }
        /// <summary>
        /// Deletion runs the same Save as an update. Whether the record is removed is decided by
        /// the entity's state and its Save method, not by this method.
        /// </summary>
        protected override void DoDelete()
        {
            this.PALXmlDiverse.Save(this.PHandler);
        }

        public void AddSubDbObject(Entity pDbObject)
        {
            base.AddToSubObjectList(pDbObject);
        }
        public void AddSubBO(BOBase pSubBO)
        {
            base.AddToSubObjectList(pSubBO);
        }
    }
}
