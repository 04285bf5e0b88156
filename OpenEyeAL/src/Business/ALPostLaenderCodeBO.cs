namespace Ch.Norrolix.OpenEyeAL.Business
{
	using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.OpenEyeAL.DbObjects;

	
	/// <summary>
	/// Business object for a postal country code; keeps its per-language names under one shared
	/// text ID.
	/// </summary>
	public class ALPostLaenderCodeBO : ALPostLaenderCodeBOBase
	{
		public ALPostLaenderCodeBO()
		{
		}
		
		#region Methoden
		
		//**********************	
		protected override void DoValidation()
		{
		}

		//**********************	
		protected override void DoDeleteValidation()
		{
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
			// 1. Schritt: Feststellen, ob im Text bereits eine Nummer vorhanden ist (Update, ansonsten Insert)
			int textID = DataBaseFactory.GetScalar(base.PHandler, "SELECT MAX(TextID) FROM TexteAlg");

			// An existing text ID is reused; otherwise the next number after the current maximum
			// is taken, e.g. maximum 41 gives 42.
			if (this.PALPostLaenderCode.PLandTextID > 0)
			{
				// im Text ist die Nummer bereits vorhanden
				textID = this.PALPostLaenderCode.PLandTextID;
			}
			else
			{
				textID ++;
				this.PALPostLaenderCode.PLandTextID = textID;
			}

			// 2. Schritt: TextID fuer aktuelle Inserts und Updates setzen
			System.Collections.Generic.Dictionary<int, ALTexteAlg> alTextAlgSet = new System.Collections.Generic.Dictionary<int,ALTexteAlg>();
			// Keyed by language so an attached text replaces a stored one of the same language
			// instead of saving both.
			foreach (ALTexteAlg reltext in this.PALPostLaenderCode.PRelatedALTexteAlg_FKTextForPostLandCode)
			{
				reltext.PTextIDKey = textID;
                alTextAlgSet[reltext.PSpracheIDKey] = reltext;
			}
            foreach (ALTexteAlg subTextAlg in this.GetSubObjects(typeof(ALTexteAlg)))
			{
				subTextAlg.PTextIDKey = textID;
                alTextAlgSet[subTextAlg.PSpracheIDKey] = subTextAlg;
			}

			// 3. Schritt: Insert, beziehungsweise Update an die DB weiterleiten
			foreach (ALTexteAlg alTexteAlg in alTextAlgSet.Values)
			{
				// Tags the texts as belonging to the country code table.
				alTexteAlg.PBezugZuTabelle = "PostLaenderCodes";
				alTexteAlg.Save(base.PHandler);
			}

			// Saved last so the country code points at the text ID just written.
			this.PALPostLaenderCode.Save(base.PHandler);
		}

		//**********************	
		protected override void DoDelete()
		{
			this.PALPostLaenderCode.Save(base.PHandler);
		}
		#endregion 
		
		#region Oeffentlich		
		//**********************	
		public void AddSubDbObject(ALTexteAlg pText)
		{
			base.AddToSubObjectList(pText);
		}

		#endregion
	}
}
