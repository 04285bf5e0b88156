/*
 * Saves an ALOrgaStruktur together with its location label, which is held in ALTextverz. Update
 * saves the structure first. When POsBezCode is set, it then updates the referenced text; when
 * POsBezCode is zero or less but POsBezCodeText is filled, it creates a new text, saves it, and
 * writes the new number back into POsBezCode with a second structure save. Delete first marks and
 * saves every related ALKompetenzen row, then saves the structure.
 */
namespace Ch.Norrolix.OpenEyeAL.Business
{
	using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.OpenEyeAL.DbObjects;
    using Ch.Norrolix.Services;
	
	public class ALOrgaStrukturBO : ALOrgaStrukturBOBase
	{		
		public ALOrgaStrukturBO()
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
			this.PALOrgaStruktur.Save(base.PHandler);

			// Standortbezeichnung speichern
			if (this.PALOrgaStruktur.POsBezCode > 0)
			{
				ALTextverzBO textverzBO = new ALTextverzBO();
				ALTextverz textverz = ALTextverzBase.GetById(null, this.PALOrgaStruktur.POsBezCode);

				// Only a loaded row whose content differs from POsBezCodeText is attached to the
				// BO, and the save below runs only for an attached row.
				if (textverz != null && textverz.PTextInh != this.PALOrgaStruktur.POsBezCodeText)
				{
					textverz.PTextInh = this.PALOrgaStruktur.POsBezCodeText;
					textverzBO.PALTextverz = textverz;
				}
				else
				{
					textverz = new ALTextverz();
					textverz.PTextInh = this.PALOrgaStruktur.POsBezCodeText;
					textverz.PMandantKey = this.PALOrgaStruktur.PMandantKey;
					textverz.PModulKey = LoginUser.PUserInfo.PModul;
				}
				if (textverzBO.PALTextverz != null)
				{
					textverzBO.UseThisHandler(base.PHandler);
					textverzBO.Save();
				}
			}
			else if (this.PALOrgaStruktur.POsBezCodeText.Length > 0)
			{
				ALTextverzBO textverzBO = new ALTextverzBO();
				ALTextverz textverz = new ALTextverz();
				textverz.PTextInh = this.PALOrgaStruktur.POsBezCodeText;
				textverz.PMandantKey = this.PALOrgaStruktur.PMandantKey;
				textverz.PModulKey = LoginUser.PUserInfo.PModul;
				textverzBO.PALTextverz = textverz;

				// This new text is saved without UseThisHandler. POsBezCode is set and the
				// structure saved a second time only when Save reports success.
				if (textverzBO.Save())
				{
					this.PALOrgaStruktur.POsBezCode = textverz.PTextNrKey;
					this.PALOrgaStruktur.Save(base.PHandler);
				}
			}
		}
			
		//**********************	
		protected override void DoDelete()
		{
			// Werden zugeordnete Stellen gefunden, werden diese ebenfalls geloescht
			foreach (ALKompetenzen kompetenzen in this.PALOrgaStruktur.GetRelatedALKompetenzen_FkKompetenzenOrgaStruktur(base.PHandler))
			{
				// Rows linked through the FkKompetenzenOrgaStruktur relation are marked and saved
				// first, before the structure row itself is saved.
				kompetenzen.PIsToDelete = true;
				kompetenzen.Save(base.PHandler);
			}
			this.PALOrgaStruktur.Save(base.PHandler);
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
