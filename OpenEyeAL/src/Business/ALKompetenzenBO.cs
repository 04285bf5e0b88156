namespace Ch.Norrolix.OpenEyeAL.Business
{
	using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.OpenEyeAL.DbObjects;

	/// <summary>
	/// Business object for a competence row; when flagged as a job role it also propagates saves
	/// and deletes to all rows sharing the same job title.
	/// </summary>
	public class ALKompetenzenBO : ALKompetenzenBOBase
	{
		private bool isStelle = false;

		public ALKompetenzenBO()
		{
		}


		/// <summary>
		/// Write-only switch; must be set before Save, since validation, update and delete all
		/// branch on it.
		/// </summary>
		public bool PIsStelle
		{
			set
			{
				this.isStelle = value;
			}			
		}


		#region Interne Methoden
		//**********************	
			protected override void DoValidation()
			{
			
				// Outside job-role mode a competence needs both an organisational unit and a
				// partner; zero counts as missing.
				if (!this.isStelle)
				{
					this.AssertTrue(this.PALKompetenzen.POrgaStrukturNr == 0, new Windows.Common.ErrorMessage(this.PALKompetenzen, "POrgaStrukturNr", ResourceManagerIG.GetString("IC_EingabeZwingend")));
					this.AssertTrue(this.PALKompetenzen.PPartnerNr == 0, new Windows.Common.ErrorMessage(this.PALKompetenzen, "PVervollstaendigen", ResourceManagerIG.GetString("IC_EingabeZwingend")));
				}

				// The job title is always required, in either mode.
				this.AssertTrue(this.PALKompetenzen.PStellenBez.Length == 0, new Windows.Common.ErrorMessage(this.PALKompetenzen, "PStellenBez", ResourceManagerIG.GetString("IC_EingabeZwingend")));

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
            // Stays null for new rows, rows marked for deletion and non-job-role saves, so the
            // fan-out below runs only when an existing job role changes.
            ALKompetenzen oldKt = null;

            if (this.isStelle)
            {
                // Falls Stelle, suchen wir gespeicherte Stelle, wenn bereits bekannt
                if (!this.PALKompetenzen.PIsNew && !this.PALKompetenzen.PIsToDelete)
                {
                    // Read before saving so the query below can still find siblings by the old job
                    // title after a rename.
                    oldKt = ALKompetenzenBase.GetById(null, this.PALKompetenzen.PKompetenzIDKey);
                }
            }
            if (this.PALKompetenzen.PIsNew)
            {
                // setzen bewusst auf true
                this.PALKompetenzen.PIsAktivBooleanValue = true;
            }
            // Speichern
            this.PALKompetenzen.Save(base.PHandler);
            // Falls OLD-Stelle != NULL, handelt es sich um eine Stellenaenderung
            if (oldKt != null)
            {
                // Alle Stellen holen, die zu der Stelle gehoeren und updaten
                ALKompetenzenSet alKompetenzenSet = ALKompetenzenBase.ALuGetKompetenzenByKriterien(null, 0, 0, 0, oldKt.PStellenBez, 0, 0, 0, 0, 0, this.PALKompetenzen.PMandantKey, this.PALKompetenzen.PModulKey);
                // Siblings are matched by the old title within the same client and module; the
                // current row may be among them and is then saved again.
                foreach (ALKompetenzen activeKt in alKompetenzenSet)
                {
                    ALKompetenzen.UebertragenWerte(this.PALKompetenzen, activeKt);
                    activeKt.Save(base.PHandler);
                }
            }
        }
			//**********************	
			protected override void DoDelete()
			{
				// Falls Stelle, loeschen wir bei allen das zu der Stelle gehoert
				if (this.isStelle && this.PALKompetenzen.PIsToDelete)
				{
					// Alle Stellen holen, die zu der Stelle gehoeren und loeschen
					ALKompetenzenSet alKompetenzenSet = ALKompetenzenBase.ALuGetKompetenzenByKriterien(null, 0, 0, 0, this.PALKompetenzen.PStellenBez, 0, 0,0, 0, 0, this.PALKompetenzen.PMandantKey, this.PALKompetenzen.PModulKey);
					foreach (ALKompetenzen activeKt in alKompetenzenSet)
					{
						// Each sibling is marked for deletion before its own save, otherwise Save
						// would write it back unchanged.
						activeKt.PIsToDelete = true;
						activeKt.Save(base.PHandler);
					}
				}

				// Nun loeschen wir noch den akt. Datensatz
				this.PALKompetenzen.Save(base.PHandler);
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
