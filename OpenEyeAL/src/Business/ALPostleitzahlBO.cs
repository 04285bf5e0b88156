/*
 * Validates and saves ALPostleitzahl postcode rows. Validation always requires a town and a
 * postcode. For entries where PAuslAdrJn is not 1, it also requires a four-character numeric
 * postcode, a two-character numeric suffix and a two-character canton. Entries with PAuslAdrJn
 * equal to 1 get the suffix forced to "00". A new entry is rejected when a row with the same
 * postcode and suffix already exists. Insert, update and delete each end in one Save.
 */
namespace Ch.Norrolix.OpenEyeAL.Business
{
	using Ch.QuaroRa;
	using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.OpenEyeAL.DbObjects;
	
	public class ALPostleitzahlBO : ALPostleitzahlBOBase
	{

		public ALPostleitzahlBO()
		{
		}
		
		#region Methoden
		protected override void DoValidation()
		{
			// AssertTrue records its message when the condition holds, so each check is written as
			// the failure case.
			this.AssertTrue(!StringHandler.IsFilled(this.PALPostleitzahl.PPlzOrt),
				new Windows.Common.ErrorMessage(this.PALPostleitzahl.GetType(), "PPlzOrt", ResourceManagerIG.GetString("AL_EingabeErforderlich")));

			this.AssertTrue(!StringHandler.IsFilled(this.PALPostleitzahl.PPlzKey),
				new Windows.Common.ErrorMessage(this.PALPostleitzahl.GetType(), "PPlzKey", ResourceManagerIG.GetString("AL_EingabeErforderlich")));

			if (this.PALPostleitzahl.PAuslAdrJn != 1)
			{
				this.AssertTrue(!StringHandler.IsNumeric(this.PALPostleitzahl.PPlzKey),
					new Windows.Common.ErrorMessage(this.PALPostleitzahl.GetType(), "PPlzKey", ResourceManagerIG.GetString("AL_EingabeMussNumerischSein")));

				// The length is checked apart from IsNumeric, e.g. "800" is rejected here for
				// having three characters.
				this.AssertTrue(this.PALPostleitzahl.PPlzKey.Length != 4,
					new Windows.Common.ErrorMessage(this.PALPostleitzahl.GetType(), "PPlzKey", ResourceManagerIG.GetString("AL_AnzahlStellenUngueltig")));

				this.AssertTrue(!StringHandler.IsFilled(this.PALPostleitzahl.PPlzzusKey), 
					new Windows.Common.ErrorMessage(this.PALPostleitzahl.GetType(), "PPlzzusKey", ResourceManagerIG.GetString("AL_EingabeErforderlich")));

				this.AssertTrue(this.PALPostleitzahl.PPlzzusKey.Length != 2, 
					new Windows.Common.ErrorMessage(this.PALPostleitzahl.GetType(), "PPlzzusKey", ResourceManagerIG.GetString("AL_AnzahlStellenUngueltig")));

				this.AssertTrue(!StringHandler.IsNumeric(this.PALPostleitzahl.PPlzzusKey),
					new Windows.Common.ErrorMessage(this.PALPostleitzahl.GetType(), "PPlzzusKey", ResourceManagerIG.GetString("IC_Numerisch")));

				this.AssertTrue(!StringHandler.IsFilled(this.PALPostleitzahl.PPlzKanton), 
					new Windows.Common.ErrorMessage(this.PALPostleitzahl.GetType(), "PPlzKanton", ResourceManagerIG.GetString("AL_EingabeErforderlich")));

				this.AssertTrue(this.PALPostleitzahl.PPlzKanton.Length != 2, 
					new Windows.Common.ErrorMessage(this.PALPostleitzahl.GetType(), "PPlzKanton", ResourceManagerIG.GetString("AL_AnzahlStellenUngueltig")));
			}

			if (this.PALPostleitzahl.PAuslAdrJn == 1)
			{
				// This runs after the checks, so the forced "00" is the suffix used in the
				// duplicate lookup below.
				this.PALPostleitzahl.PPlzzusKey = "00";
			}

			if (this.PALPostleitzahl.PIsNew)
			{
				// Lookup by postcode plus suffix; a hit adds its message to PMessages directly
				// rather than through AssertTrue.
				ALPostleitzahl checkPlz = ALPostleitzahlBase.GetById(null, this.PALPostleitzahl.PPlzKey, this.PALPostleitzahl.PPlzzusKey);
				if (checkPlz != null)
				{
					this.PMessages.Add(new Windows.Common.ErrorMessage(this.PALPostleitzahl.GetType(), "PPlzKey", ResourceManagerIG.GetString("AL_ObjektVorhanden")));
				}
			}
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
			this.PALPostleitzahl.Save(base.PHandler);
		}

		//**********************	
		protected override void DoDelete()
		{
			this.PALPostleitzahl.Save(base.PHandler);
		}
		#endregion 
			

		#region Oeffentlich		
		public void AddSubDbObject(Entity pDbObject)
		{
			// A null argument is skipped silently instead of being added to the sub-object list.
			if (pDbObject != null)
			{
				base.AddToSubObjectList(pDbObject);
			}
		}

		public void AddSubBO(BOBase pSubBO)
		{
			if (pSubBO != null)
			{
				base.AddToSubObjectList(pSubBO);
			}
		}
		#endregion 

	} // end class
} // end namespace
