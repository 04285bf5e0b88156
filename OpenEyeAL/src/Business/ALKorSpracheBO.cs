/*
 * Business object for ALKorSprache without any validation. Insert is routed to update, and update
 * and delete each make one Save of PALKorSprache through the inherited PHandler. Delete sets no
 * flag itself, and added sub-objects only go into the inherited list.
 */
namespace Ch.Norrolix.OpenEyeAL.Business
{
	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.OpenEyeAL;

	
	public class ALKorSpracheBO : ALKorSpracheBOBase
	{
		public ALKorSpracheBO()
		{
		}
		
		#region Methoden
		protected override void DoValidation()
		{
		}

		protected override void DoDeleteValidation()
		{
			// wird nicht benoetigt
		}

		protected override void DoInsert()
		{
            // Ueberschrieben, dass wir nicht die PrimaryKey-Berechnung ausfuehren
            this.DoUpdate();
		}
			
		protected override void DoUpdate()
		{
			this.PALKorSprache.Save(base.PHandler);
		}

		protected override void DoDelete()
		{
			this.PALKorSprache.Save(base.PHandler);
		}
		#endregion 
			

		#region Oeffentlich		
		public void AddSubDbObject(Entity pDbObject)
		{
			base.AddToSubObjectList(pDbObject);
		}

		public void AddSubBO(BOBase pSubBO)
		{
			base.AddToSubObjectList(pSubBO);
		}
		#endregion 

	} // end class
} // end namespace
