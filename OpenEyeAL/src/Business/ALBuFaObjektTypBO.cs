/*
 * Business object for ALBuFaObjektTyp. Validation is empty, and insert goes through DoUpdate,
 * which saves the type with PHandler.
 */
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Business
{
	public class ALBuFaObjektTypBO : ALBuFaObjektTypBOBase
	{
		public ALBuFaObjektTypBO()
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
			this.PALBuFaObjektTyp.Save(this.PHandler);
		}

		protected override void DoDelete()
		{
			// Every ALBuFaRole linked to the type is flagged PIsToDelete and saved before the type
			// itself is saved, so the roles go first.
			ALBuFaRoleSet buFaRoleSet = this.PALBuFaObjektTyp.GetRelatedALBuFaRole_FKBuFaObjektTypForBuFaRole(this.PHandler);
			foreach (ALBuFaRole buFaRole in buFaRoleSet)
			{
				buFaRole.PIsToDelete = true;
				buFaRole.Save(this.PHandler);
			}
			this.PALBuFaObjektTyp.Save(this.PHandler);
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
