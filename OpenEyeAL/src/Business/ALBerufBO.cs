/*
 * Business object for an ALBeruf entity. Validation hooks are empty, insert is routed through
 * DoUpdate, and insert, update and delete all end in one Save of PALBeruf with the object's
 * PHandler.
 */
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Business
{
	public class ALBerufBO : ALBerufBOBase
	{
		public ALBerufBO()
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
			this.PALBeruf.Save(this.PHandler);
		}

		protected override void DoDelete()
		{
			this.PALBeruf.Save(this.PHandler);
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
