/*
 * Saves and deletes a table entry (ALTabEintrag) together with its French and Italian companions,
 * its copies in the other modules of the same Mandant when the owning directory is
 * module-independent, and its child entry objects. All writes go through PHandler, and children
 * are handed the same handler through UseThisHandler. Renumbering an entry (when PTabEintrChange
 * is set) and deleting it both rewrite every table/field pair that DomaenenRepair lists for the
 * entry's directory, with the triggers on those tables switched off during the update.
 * DoDeleteValidation warns beforehand when such references exist.
 */
using System;
using System.Collections;
using System.Text;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using System.Data;
using Ch.QuaroRa;
using Ch.Norrolix.Windows;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.Common;

namespace Ch.Norrolix.OpenEyeAL.Business
{
	public class ALTabEintragBO : ALTabEintragBOBase
	{
		/// <summary>
		/// Renumbering request. While it is null, DoUpdate leaves references in other tables
		/// untouched; otherwise it rewrites them from POldTabEintrNr to PNewTabEintrNr.
		/// </summary>
		DomaenenRepairTabNumberToChange tabEintrChange = null;

		public ALTabEintragBO() : base()
		{
		}
		protected internal DomaenenRepairTabNumberToChange PTabEintrChange
		{
			get { return tabEintrChange; }
			set { tabEintrChange = value; }
		}
		/// <summary>
		/// Designation, code and language key are all required. Each negated IsFilled check goes to
		/// AssertTrue with an error bound to that property name and the "AL_EingabeErforderlich"
		/// text.
		/// </summary>
		protected override void DoValidation()
		{
            base.AssertTrue(!StringHandler.IsFilled(this.PALTabEintrag.PTabEintrBez)
                , new ErrorMessage(this.PALTabEintrag.GetType(), "PTabEintrBez", ResourceManagerIG.GetString("AL_EingabeErforderlich")));
            base.AssertTrue(!StringHandler.IsFilled(this.PALTabEintrag.PTabEintrCd)
                , new ErrorMessage(this.PALTabEintrag.GetType(), "PTabEintrCd", ResourceManagerIG.GetString("AL_EingabeErforderlich")));
            base.AssertTrue(!StringHandler.IsFilled(this.PALTabEintrag.PTabEintrSprCdKey)
                , new ErrorMessage(this.PALTabEintrag.GetType(), "PTabEintrSprCdKey", ResourceManagerIG.GetString("AL_EingabeErforderlich")));
		}
        protected override void DoDeleteValidation()
        {
            // An unsaved entry, or one without a positive key, cannot be referenced yet, so the
            // lookup is skipped.
            if (this.PALTabEintrag == null || this.PALTabEintrag.PIsNew || this.PALTabEintrag.PTabEintrNrKey <= 0)
                return;
            DomaenenRepair dr = new DomaenenRepair();
            foreach (DomaenenRepairEntity de in dr.GetForTabVerz(this.PALTabEintrag.PTabVerzNr))
            {
                // Looks for rows of the current user's Mandant whose field holds this entry's
                // number. For example, entry 12 in field F of table T gives "Select F From T WHERE
                // Mandant=m AND F=12".
                string cmd = "Select " + de.PField + " From " + de.PTable + " WHERE Mandant=" + LoginUser.PUserInfo.PMandant + " AND " + de.PField + "=" + this.PALTabEintrag.PTabEintrNrKey;
                DataSet ds = ALCommandExecutorBase.GetDataSetForSqlCommand(null, cmd);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A warning, not an error, is recorded for each table/field pair that has
                        // matching rows. DoDelete later sets those references to -1.
                        this.AddMessage(new WarningMessage(this.PALTabEintrag, "PTabEintrNrKey", "Achtung! Einträge sind in anderen Tabellen vorhanden. Beim nochmaligen (OK) werden diese Einträge auf -1 gestzt"));
                    }
                }
            }
        }
		protected override void DoInsert()
		{
            // Inserts follow the same path as updates.
            DoUpdate();
		}
        protected override void DoUpdate()
        {
            // An entry without a positive sort value takes its code as the sort value when the
            // code is numeric, so code "7" gives 7. A numeric code outside the Int16 range makes
            // Convert.ToInt16 throw.
            if (!(this.PALTabEintrag.PTabEintrAf > 0))
            {
                // um die ursprünglichen Einträge an erster Stelle zu sortieren
                if (StringHandler.IsNumeric(this.PALTabEintrag.PTabEintrCd))
                {
                    this.PALTabEintrag.PTabEintrAf = Convert.ToInt16(this.PALTabEintrag.PTabEintrCd);
                }
            }
            this.PALTabEintrag.PTabEintrStatus = "1"; //Aufheben der deaktivierung
            // The main record is always saved as the German one. French and Italian are handled as
            // separate companion records below.
            this.PALTabEintrag.PTabEintrSprCdKey = (int)Sprache.Deutsch;
			this.PALTabEintrag.Save(this.PHandler);
			ALTabEintrag eintrFr = this.PALTabEintrag.PTabEintrFranz;
			if (eintrFr != null)
			{
				// The main entry passes its fields to the companion through SetFieldsTabEintrag
				// before the companion is saved.
				this.PALTabEintrag.SetFieldsTabEintrag(eintrFr);
				eintrFr.Save(this.PHandler);
			}
            ALTabEintrag eintrIt = this.PALTabEintrag.PTabEintrItal;
            if (eintrIt != null)
            {
                this.PALTabEintrag.SetFieldsTabEintrag(eintrIt);
                eintrIt.Save(this.PHandler);
            }

            // Copies into other modules are made only when the directory is flagged
            // module-independent. GetMissingModuls supplies the modules of the same Mandant other
            // than the directory's own.
            ALTabVerzeichnis tabVerz = this.PALTabEintrag.GetFkTabEintragTabVerzeichnis(null);
            if (tabVerz != null && tabVerz.PModulUnabhBooleanValue)
            {
                ALModul[] modules = this.GetMissingModuls(tabVerz, this.PHandler);
                foreach (ALModul modul in modules)
                {
                    // Each copy is looked up by entry number, language, Mandant and module. A
                    // missing copy is cloned from the main entry; an existing one gets the main
                    // entry's fields and designation. Both then get the target module key before
                    // saving.
                    ALTabEintrag newEntity = ALTabEintragBase.GetById(null, this.PALTabEintrag.PTabEintrNrKey, (int)Sprache.Deutsch, this.PALTabEintrag.PMandantKey, modul.PModulKey);
                    if (newEntity == null)
                    {
                        newEntity = this.PALTabEintrag.CloneEntity(false);
                    }
                    else
                    {
                        this.PALTabEintrag.SetFieldsTabEintrag(newEntity);
                        newEntity.PTabEintrBez = this.PALTabEintrag.PTabEintrBez;
                    }
                    newEntity.PModulKey = modul.PModulKey;
                    newEntity.Save(this.PHandler);

                    if (eintrFr != null)
                    {
                        ALTabEintrag eintragFrNep = ALTabEintragBase.GetById(null, this.PALTabEintrag.PTabEintrNrKey, (int)Sprache.Franzoesisch, this.PALTabEintrag.PMandantKey, modul.PModulKey);
                        if (eintragFrNep == null)
                        {
                            eintragFrNep = eintrFr.CloneEntity(false);
                        }
                        else
                        {
                            eintrFr.SetFieldsTabEintrag(eintragFrNep);
                            // An existing French copy takes the French companion's
                            // PTabEintrBezFranz as its designation. The Italian branch below does
                            // the same with PTabEintrBezItal.
                            eintragFrNep.PTabEintrBez = eintrFr.PTabEintrBezFranz;
                        }
                        eintragFrNep.PModulKey = modul.PModulKey;
                        eintragFrNep.Save(this.PHandler);
                    }
                    if (eintrIt != null)
                    {
                        ALTabEintrag eintragItNep = ALTabEintragBase.GetById(null, this.PALTabEintrag.PTabEintrNrKey, (int)Sprache.Italienisch, this.PALTabEintrag.PMandantKey, modul.PModulKey);
                        if (eintragItNep == null && eintrIt != null)
                        {
                            eintragItNep = eintrIt.CloneEntity(false);
                        }
                        else
                        {
                            eintrIt.SetFieldsTabEintrag(eintragItNep);
                            eintragItNep.PTabEintrBez = eintrIt.PTabEintrBezItal;
                        }
                        eintragItNep.PModulKey = modul.PModulKey;
                        eintragItNep.Save(this.PHandler);
                    }
                }
            }

            // Children are saved after the parent so that they take its entry number. They are
            // reactivated with status "1" and run on this object's handler.
            foreach (ALTabEintragBO bo in this.GetSubObjects(typeof(ALTabEintragBO)))
            {
                bo.PALTabEintrag.PTabEintrNrKey = this.PALTabEintrag.PTabEintrNrKey;
                bo.PALTabEintrag.PTabEintrStatus = "1";
                bo.UseThisHandler(this.PHandler);
                bo.Save();
            }
            // For example, old number 12 and new number 15 turn each listed field from 12 to 15
            // for the current Mandant: "Update T SET F=15 WHERE Mandant=m AND F=12".
            if (this.tabEintrChange != null)
            { // change TabNumber (-> TabEintrNr) in all Tables
                Exception exFinal = null;
                DomaenenRepair repair = new DomaenenRepair();
                // ... first collect all tables to disable trigger
                ArrayList tables = new ArrayList();
                {
                    // A table can hold several listed fields, so each table is collected once and
                    // its triggers are switched only once.
                    foreach (DomaenenRepairEntity de in repair.GetForTabVerz(this.tabEintrChange.pTabVerz))
                    {
                        if (!tables.Contains(de.PTable))
                            tables.Add(de.PTable);
                    }
                }

                // Any failure while disabling triggers or updating is kept in exFinal. The finally
                // block can then re-enable the triggers on every collected table before the error
                // is rethrown inside a new exception.
                try
                {
                    foreach (string table in tables)
                    {
                        ALCommandExecutorBase.ExecuteSqlCommand(this.PHandler, "ALTER TABLE " + table + " DISABLE TRIGGER ALL");
                    }
                    // ... then update all data
                    foreach (DomaenenRepairEntity de in repair.GetForTabVerz(this.tabEintrChange.pTabVerz))
                    {
                        string cmd = "Update " + de.PTable + " SET " + de.PField + "=" + this.tabEintrChange.PNewTabEintrNr + " WHERE Mandant=" + LoginUser.PUserInfo.PMandant + " AND " + de.PField + "=" + this.tabEintrChange.POldTabEintrNr;
                        ALCommandExecutorBase.ExecuteSqlCommand(this.PHandler, cmd);
                    }
                }
                catch (Exception ex)
                {
                    exFinal = ex;
                }
                finally
                {
                    // ... finally: enable all triggers again
                    foreach (string table in tables)
                    {
                        ALCommandExecutorBase.ExecuteSqlCommand(this.PHandler, "ALTER TABLE " + table + " ENABLE TRIGGER ALL");
                    }
                }
                if (exFinal != null)
                {
                    throw new Exception("Error changing TabEintrag", exFinal);
                }
            }
        }
		/// <summary>
		/// For example, modules 1 and 2 of Mandant 5 and module 3 of Mandant 6, with the directory
		/// in module 1 of Mandant 5, yield only module 2. An empty result means no copies are
		/// written or deleted.
		/// </summary>
		private ALModul[] GetMissingModuls(ALTabVerzeichnis pVerz, DataBaseHandler pUseHandler)
		{
			ArrayList retList = new ArrayList();
			ALModul[] moduls = ALModulBase.GetAll(pUseHandler).PEntityList.ToArray();
			foreach (ALModul daModul in moduls)
			{
				if (daModul.PModulKey == pVerz.PModulKey || daModul.PMandantKey != pVerz.PMandantKey)
					continue;
				retList.Add(daModul);
			}
			return (ALModul[])retList.ToArray(typeof(ALModul));
		}
		protected override void DoDelete()
		{
			// The order is: companions are marked for deletion and saved, then the module copies,
			// then references are set to -1, then children are saved, and the main entry is saved
			// last.
			ALTabVerzeichnis tabVerz = this.PALTabEintrag.PFkTabEintragTabVerzeichnis;
			ALTabEintrag tabEintrag = this.PALTabEintrag;
			ALTabEintrag eintrFr = this.PALTabEintrag.PTabEintrFranz;
			if (eintrFr != null)
			{
				eintrFr.PIsToDelete = true;
				eintrFr.Save(this.PHandler);
			}
			ALTabEintrag eintrIt = this.PALTabEintrag.PTabEintrItal;
			if (eintrIt != null)
			{
				eintrIt.PIsToDelete = true;
				eintrIt.Save(this.PHandler);
			}
			if (tabVerz.PModulUnabhBooleanValue)
			{
				ALModul[] modules = this.GetMissingModuls(tabVerz, this.PHandler);
				foreach (ALModul modul in modules)
				{
					// Copies are looked up as in DoUpdate. Only copies that exist are marked for
					// deletion.
					ALTabEintrag entryDe = ALTabEintragBase.GetById(null, tabEintrag.PTabEintrNrKey, (int)Sprache.Deutsch, this.PALTabEintrag.PMandantKey, modul.PModulKey);
					if (entryDe != null)
					{
						entryDe.PIsToDelete = true;
						entryDe.Save(this.PHandler);
					}

					if (eintrFr != null)
					{
						ALTabEintrag entryFr = ALTabEintragBase.GetById(null, this.PALTabEintrag.PTabEintrNrKey, (int)Sprache.Franzoesisch, this.PALTabEintrag.PMandantKey, modul.PModulKey);
						if (entryFr != null)
						{
							entryFr.PIsToDelete = true;
							entryFr.Save(this.PHandler);
						}
					}
					if (eintrIt != null)
					{
						ALTabEintrag entryIt = ALTabEintragBase.GetById(null, this.PALTabEintrag.PTabEintrNrKey, (int)Sprache.Italienisch, this.PALTabEintrag.PMandantKey, modul.PModulKey);
						if (entryIt != null)
						{
							entryIt.PIsToDelete = true;
							entryIt.Save(this.PHandler);
						}
					}
				}
			}

			// change TabNumber (-> TabEintrNr, or rather -1) in all Tables
			{
				Exception exFinal = null;
				DomaenenRepair repair = new DomaenenRepair();
				// ... first collect all tables to disable trigger
				ArrayList tables = new ArrayList();
				{
					foreach (DomaenenRepairEntity de in repair.GetForTabVerz(this.PALTabEintrag.PTabVerzNr))
					{
						if (!tables.Contains(de.PTable))
							tables.Add(de.PTable);
					}
				}

				try
				{
					foreach (string table in tables)
					{
						ALCommandExecutorBase.ExecuteSqlCommand(this.PHandler, "ALTER TABLE " + table + " DISABLE TRIGGER ALL");
					}
					// ... then update all data
					foreach (DomaenenRepairEntity de in repair.GetForTabVerz(this.PALTabEintrag.PTabVerzNr))
					{
						// Uses the same trigger handling as the renumbering in DoUpdate, but sets
						// references to this entry number to -1, for example "Update T SET F=-1
						// WHERE Mandant=m AND F=12".
						string cmd = "Update " + de.PTable + " SET " + de.PField + "=-1 WHERE Mandant=" + LoginUser.PUserInfo.PMandant + " AND " + de.PField + "=" + this.PALTabEintrag.PTabEintrNrKey;
						ALCommandExecutorBase.ExecuteSqlCommand(this.PHandler, cmd);
					}
				}
				catch (Exception ex)
				{
					exFinal = ex;
				}
				finally
				{
					// ... finally: enable all triggers again
					foreach (string table in tables)
					{
						ALCommandExecutorBase.ExecuteSqlCommand(this.PHandler, "ALTER TABLE " + table + " ENABLE TRIGGER ALL");
					}
				}
				if (exFinal != null)
				{
					throw new Exception("Error changing TabEintrag", exFinal);
				}
			}
			// save all the subobjects of this tabEintrag
			foreach (ALTabEintragBO bo in this.GetSubObjects(typeof(ALTabEintragBO)))
			{
				// Children are saved with this object's handler. Unlike in DoUpdate, their number
				// and status are not changed here.
				bo.UseThisHandler(this.PHandler);
				bo.Save();
			}

			this.PALTabEintrag.Save(this.PHandler);
		}
		/// <summary>
		/// Adds an entity or business object to the sub-object list. DoUpdate and DoDelete pick out
		/// only the ALTabEintragBO items of that list.
		/// </summary>
		public void AddSubDbObject(Ch.Norrolix.DBLayer.Entity pDbObject)
		{
			base.AddToSubObjectList(pDbObject);
		}
		public void AddSubBO(Ch.Norrolix.DBLayer.BOBase pSubBO)
		{
			base.AddToSubObjectList(pSubBO);
		}
	}
}
