/*
 * Saves an ALBildobjekt together with its ALBildobjektBez rows. DoUpdate picks up sub rows queued
 * with AddSubDbObject and gives them the parent's keys when they have none yet. DoDelete removes
 * all related rows before the parent.
 */
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;

namespace Ch.Norrolix.OpenEyeAL.Business
{
	public class ALBildobjektBO : ALBildobjektBOBase
	{
		public ALBildobjektBO()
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
			// The parent is saved before the loop, so its key values are in place when sub rows
			// copy them.
			this.PALBildobjekt.Save(this.PHandler);
			foreach (ALBildobjektBez subBildobjekt in (this.GetSubObjects(typeof(ALBildobjektBez))))
			{
				ALBildobjektBezSet queryALBildobjekt = ALBildobjektBezBase.QueryByBildObjektNrObjNrTyp(this.PHandler, subBildobjekt.PBildObjektNr, subBildobjekt.PObjektNr, subBildobjekt.PObjektTyp, this.PALBildobjekt.PMandantKey, this.PALBildobjekt.PModulKey);
				// A sub row takes the parent's keys only if no stored row matches its current keys
				// and it is new or has no positive BildObjektNr. For example, a new row with
				// BildObjektNr 0 and no match gets the parent's number, mandant and modul.
				if (queryALBildobjekt.PCount <= 0 && (subBildobjekt.PIsNew || !(subBildobjekt.PBildObjektNr > 0)))
				{
					subBildobjekt.PBildObjektNr = PALBildobjekt.PBildObjektNrKey;
					subBildobjekt.PMandantKey = this.PALBildobjekt.PMandantKey;
					subBildobjekt.PModulKey = this.PALBildobjekt.PModulKey;
				}
				subBildobjekt.Save(this.PHandler);
			}
		}

		protected override void DoDelete()
		{
			// Related rows are fetched through the foreign-key relation, then flagged and saved
			// one by one before the parent is saved.
			ALBildobjektBezSet bildObjektBezSet = this.PALBildobjekt.GetRelatedALBildobjektBez_FkBildobjekt(this.PHandler);
			foreach (ALBildobjektBez bildObjektBez in bildObjektBezSet)
			{
				bildObjektBez.PIsToDelete = true;
				bildObjektBez.Save(this.PHandler);
			}
			this.PALBildobjekt.Save(this.PHandler);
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
