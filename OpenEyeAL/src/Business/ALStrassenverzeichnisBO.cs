/*
 * Business object for ALStrassenverzeichnis with no validation of its own. Insert calls update,
 * and update and delete each end in a single Save of PALStrassenverzeichnis through the inherited
 * handler. Delete sets no flag itself, and sub-objects are only added to the inherited list.
 */
namespace Ch.Norrolix.OpenEyeAL.Business
{
	using Ch.Norrolix.DBLayer;
	
	public class ALStrassenverzeichnisBO : ALStrassenverzeichnisBOBase
	{
		public ALStrassenverzeichnisBO()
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
			this.PALStrassenverzeichnis.Save(base.PHandler);
		}

		protected override void DoDelete()
		{
			this.PALStrassenverzeichnis.Save(base.PHandler);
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
