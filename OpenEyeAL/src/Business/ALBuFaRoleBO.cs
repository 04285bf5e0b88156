/*
 * Business object for one ALBuFaRole row. It checks the role value on validation and persists
 * insert, update and delete through a single Save with PHandler.
 */
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.OpenEyeAL.Business
{
    public class ALBuFaRoleBO : ALBuFaRoleBOBase
    {
        public ALBuFaRoleBO()
            : base()
        {

        }

        protected override void DoValidation()
        {
            // The condition PBuFaRole <= 0 is paired with the input-required message bound to the
            // PBuFaRole field, so zero or negative roles are what this check is tied to.
            AssertTrue(PALBuFaRole.PBuFaRole <= 0,
				new ErrorMessage(PALBuFaRole, "PBuFaRole", ResourceManagerIG.GetString("AL_EingabeErforderlich")/*Eingabe ist erforderlich.*/));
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
            this.PALBuFaRole.Save(this.PHandler);
        }

        protected override void DoDelete()
        {
            // Delete uses the same Save call as update, and no delete flag is set here.
            this.PALBuFaRole.Save(this.PHandler);
        }

        public void AddSubDbObject(Entity pDbObject)
        {
            this.AddToSubObjectList(pDbObject);
        }

        public void AddSubBO(BOBase pSubBO)
        {
            this.AddToSubObjectList(pSubBO);
        }
    }
}
