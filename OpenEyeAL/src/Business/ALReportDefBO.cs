/*
 * Business object for ALReportDef without validation. Insert is passed on to update, and update
 * and delete each perform one Save of PALReportDef with the inherited PHandler. Delete sets no
 * flag itself, and sub-objects only land in the inherited list.
 */
namespace Ch.Norrolix.OpenEyeAL.Business
{
	using Ch.Norrolix.DBLayer;
	
	
	public class ALReportDefBO : ALReportDefBOBase
	{
		public ALReportDefBO()
		{
		}
		
		#region Methoden
		protected override void DoValidation()
		{
			// wird nicht benoetigt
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
			this.PALReportDef.Save(base.PHandler);
		}

		protected override void DoDelete()
		{
			this.PALReportDef.Save(base.PHandler);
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
