/*
 * Saves an ALMaGruppe together with its group label, which is stored as ALTextverz rows. On
 * update, the attached ALTextverz sub-objects are bundled into one ALTextverzBO and saved first.
 * The resulting text number is then written into PMaGrpBez before the group itself is saved. On
 * delete, only the first text row found for PMaGrpBez is marked for deletion and saved through an
 * ALTextverzBO, because the loop breaks after one pass, and then the group is saved.
 */
namespace Ch.Norrolix.OpenEyeAL.Business
{
	using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.OpenEyeAL.DbObjects;

	
	public class ALMaGruppeBO : ALMaGruppeBOBase
	{
		public ALMaGruppeBO()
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
			// Gruppenbezeichnung einsetzen
			ALTextverzBO textverzBO = new ALTextverzBO();

			foreach (ALTextverz textverz in this.GetSubObjects(typeof(ALTextverz)))
			{
				// The first ALTextverz becomes the BO's main entity and every later one is
				// attached to it as a sub-object, e.g. three texts give one main entity and two
				// sub-objects.
				if (textverzBO.PALTextverz == null)
				{
					textverzBO.PALTextverz = textverz;
				}
				else
				{
					textverzBO.AddSubDbObject(textverz);
				}
			}

			// Runs only when at least one text was attached; with none, PMaGrpBez keeps whatever
			// value it already had.
			if (textverzBO.PALTextverz != null)
			{
				textverzBO.UseThisHandler(base.PHandler);
				textverzBO.Save(base.PDataInterface);
				this.PALMaGruppe.PMaGrpBez = textverzBO.PALTextverz.PTextNrKey;
			}

			this.PALMaGruppe.Save(base.PHandler);
		}
			
		//**********************	
		protected override void DoDelete()
		{
			// Gruppenbezeichnung loeschen
			foreach (ALTextverz textverz in ALTextverzBase.QueryAllForTextNr(base.PHandler, this.PALMaGruppe.PMandantKey, this.PALMaGruppe.PModulKey, this.PALMaGruppe.PMaGrpBez))
			{
				ALTextverzBO textverzBO = new ALTextverzBO();
				textverz.PIsToDelete = true;
				textverzBO.PALTextverz = textverz;
				textverzBO.UseThisHandler(base.PHandler);
				textverzBO.Save(base.PDataInterface);
				break;
			}

			this.PALMaGruppe.Save(base.PHandler);
		}
		#endregion 
		
		#region Oeffentlich		
		//**********************	
		public void AddSubDbObject(ALTextverz pALTextverz)
		{
			base.AddToSubObjectList(pALTextverz);
		}
		//**********************	
		public void AddSubBO(BOBase pSubBO)
		{
			base.AddToSubObjectList(pSubBO);
		}
		#endregion 

	}
}
