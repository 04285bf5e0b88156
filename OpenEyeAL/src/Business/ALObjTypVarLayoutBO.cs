/*
 * Handles ALObjTypVarLayout rows that were collected as sub-objects. Update saves each of them
 * through the inherited handler, and delete sets PIsToDelete on each before saving it. When no
 * layouts were added through AddSubDbObject, neither method writes anything.
 */
namespace Ch.Norrolix.OpenEyeAL.Business
{
	using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.OpenEyeAL.DbObjects;
	
	public class ALObjTypVarLayoutBO : ALObjTypVarLayoutBOBase
	{		
		public ALObjTypVarLayoutBO()
		{
		}

		#region Interne Methoden
		
		//**********************	
		protected override void DoValidation()
		{
			// wird nicht benoetigt
		}

		//**********************	
		protected override void DoDeleteValidation()
		{
			// wird nicht benoetigt
		}

		//**********************	
		protected override void DoInsert()
		{
            // Ueberschrieben, dass wir nicht die PrimaryKey-Berechnung ausfuehren
            this.DoUpdate();
		}
			
		//**********************	
		protected override void DoUpdate()
		{
			// Only sub-objects of type ALObjTypVarLayout are visited; anything else in the
			// sub-object list is ignored here.
			foreach (ALObjTypVarLayout layout in this.GetSubObjects(typeof(ALObjTypVarLayout)))
			{
				layout.Save(base.PHandler);
			}
		}
			
		//**********************	
		protected override void DoDelete()
		{
			foreach (ALObjTypVarLayout layout in this.GetSubObjects(typeof(ALObjTypVarLayout)))
			{
				layout.PIsToDelete = true;
				layout.Save(base.PHandler);
			}
		}
		#endregion 
		
		#region Oeffentlich		
		//**********************	
		public void AddSubDbObject(Entity pDbObject)
		{
			base.AddToSubObjectList(pDbObject);
		}
		//**********************	
		public void AddSubBO(BOBase pSubBO)
		{
			base.AddToSubObjectList(pSubBO);
		}
		#endregion 

	}
}
