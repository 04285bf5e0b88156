/*
 * Saves and deletes a table directory (ALTabVerzeichnis) as a German main record with optional
 * French and Italian companions. When the directory is flagged module-independent, it also writes
 * copies in the other modules of the same Mandant. On update, sub-directories and entries added
 * through AddSubDbObject or AddSubBO are saved after the directory on the same handler, and the
 * entries are tied to the directory's number. Deletion removes companions and module copies before
 * the main record but does not touch child objects.
 */
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;
using System.Collections;
namespace Ch.Norrolix.OpenEyeAL.Business
{
	public class ALTabVerzeichnisBO : ALTabVerzeichnisBOBase
	{
		public ALTabVerzeichnisBO()
			: base()
		{
		}
		/// <summary>
		/// Nothing is checked before a directory is saved or deleted.
		/// </summary>
		protected override void DoValidation()
		{
		}
		protected override void DoDeleteValidation()
		{
		}
		protected override void DoInsert()
		{
			this.DoUpdate();
		}
		protected override void DoUpdate()
		{
			// The main record is always saved as the German one, before companions, copies and
			// children.
			this.PALTabVerzeichnis.PTabVerzSprCdKey = (int)Sprache.Deutsch;
			this.PALTabVerzeichnis.Save(this.PHandler);

			ALTabVerzeichnis daTabVerzFr = this.PALTabVerzeichnis.PTabVerzFranz;
			if (daTabVerzFr != null)
			{
				// SetFieldDom passes the main directory's fields to each companion before the
				// companion is saved.
				this.PALTabVerzeichnis.SetFieldDom(daTabVerzFr);
				daTabVerzFr.Save(this.PHandler);
			}

			ALTabVerzeichnis daTabVerzIt = this.PALTabVerzeichnis.PTabVerzItal;
			if (daTabVerzIt != null)
			{
				this.PALTabVerzeichnis.SetFieldDom(daTabVerzIt);
				daTabVerzIt.Save(this.PHandler);
			}


			if (this.PALTabVerzeichnis.PModulUnabhBooleanValue)
			{
				ALModul[] moduls = this.GetMissingModuls(this.PALTabVerzeichnis, this.PHandler);
				foreach (ALModul modul in moduls)
				{
					// Each module copy is found by directory number, language, Mandant and module.
					// A missing copy is cloned from the source record; an existing one gets its
					// fields and designation. All copies get the target module key.
					ALTabVerzeichnis ntvr = ALTabVerzeichnisBase.GetById(null, this.PALTabVerzeichnis.PTabVerzNrKey, (int)Sprache.Deutsch, this.PALTabVerzeichnis.PMandantKey, modul.PModulKey);
					if (ntvr == null)
					{
						ntvr = this.PALTabVerzeichnis.CloneEntity(false);
					}
					else
					{
						this.PALTabVerzeichnis.SetFieldDom(ntvr);
						ntvr.PTabVerzBez = this.PALTabVerzeichnis.PTabVerzBez;
					}
					ntvr.PModulKey = modul.PModulKey;
					ntvr.Save(this.PHandler);

					if (daTabVerzFr != null)
					{
						ALTabVerzeichnis ntvrFr = ALTabVerzeichnisBase.GetById(null, this.PALTabVerzeichnis.PTabVerzNrKey, (int)Sprache.Franzoesisch, this.PALTabVerzeichnis.PMandantKey, modul.PModulKey);
						if (ntvrFr == null)
						{
							ntvrFr = daTabVerzFr.CloneEntity(false);
						}
						else
						{
							// An existing French copy takes the companion's PTabVerzBezFranz as
							// its designation, and an Italian copy takes PTabVerzBezItal.
							ntvrFr.PTabVerzBez = daTabVerzFr.PTabVerzBezFranz;
							daTabVerzFr.SetFieldDom(ntvrFr);
						}
						ntvrFr.PModulKey = modul.PModulKey;
						ntvrFr.Save(this.PHandler);
					}

					if (daTabVerzIt != null)
					{
						ALTabVerzeichnis ntvrIt = ALTabVerzeichnisBase.GetById(null, this.PALTabVerzeichnis.PTabVerzNrKey, (int)Sprache.Italienisch, this.PALTabVerzeichnis.PMandantKey, modul.PModulKey);
						if (ntvrIt == null && daTabVerzIt != null)
						{
							ntvrIt = daTabVerzIt.CloneEntity(false);
						}
						else
						{
							ntvrIt.PTabVerzBez = daTabVerzIt.PTabVerzBezItal;
							daTabVerzIt.SetFieldDom(ntvrIt);
						}
						ntvrIt.PModulKey = modul.PModulKey;
						ntvrIt.Save(this.PHandler);
					}
				}
			}

			foreach (ALTabVerzeichnisBO bo in this.GetSubObjects(typeof(ALTabVerzeichnisBO)))
			{
				// A sub-directory receives the parent's number only when the parent is new and the
				// child has no number yet (0). Otherwise the child keeps its own number.
				if (this.PALTabVerzeichnis.PIsNew && bo.PALTabVerzeichnis.PTabVerzNrKey == 0)
				{
					bo.PALTabVerzeichnis.PTabVerzNrKey = this.PALTabVerzeichnis.PTabVerzNrKey;
				}
				bo.UseThisHandler(this.PHandler);
				bo.Save();
			}
			foreach (ALTabEintragBO eintr in this.GetSubObjects(typeof(ALTabEintragBO)))
			{
				// Every entry is placed under this directory's number, whatever directory it had
				// before.
				eintr.PALTabEintrag.PTabVerzNr = this.PALTabVerzeichnis.PTabVerzNrKey;
				eintr.UseThisHandler(this.PHandler);
				eintr.Save();
			}
		}
		protected override void DoDelete()
		{
			// The order is: companions, then module copies, then the main record. References in
			// other tables and sub-objects are not handled here.
			ALTabVerzeichnis tabVerz = this.PALTabVerzeichnis;
			ALTabVerzeichnis tabVerzFr = this.PALTabVerzeichnis.PTabVerzFranz;
			if (tabVerzFr != null)
			{
				tabVerzFr.PIsToDelete = true;
				tabVerzFr.Save(this.PHandler);
			}
			ALTabVerzeichnis tabVerzIt = this.PALTabVerzeichnis.PTabVerzItal;
			if (tabVerzIt != null)
			{
				tabVerzIt.PIsToDelete = true;
				tabVerzIt.Save(this.PHandler);
			}
			if (tabVerz.PModulUnabhBooleanValue)
			{
				ALModul[] modules = this.GetMissingModuls(tabVerz, this.PHandler);
				foreach (ALModul modul in modules)
				{
					ALTabVerzeichnis de = ALTabVerzeichnisBase.GetById(null, tabVerz.PTabVerzNrKey, (int)Sprache.Deutsch, this.PALTabVerzeichnis.PMandantKey, modul.PModulKey);
					if (de != null)
					{
						de.PIsToDelete = true;
						de.Save(this.PHandler);
					}
					if (tabVerzFr != null)
					{
						ALTabVerzeichnis frTabVerz = ALTabVerzeichnisBase.GetById(null, this.PALTabVerzeichnis.PTabVerzNrKey, (int)Sprache.Franzoesisch, this.PALTabVerzeichnis.PMandantKey, modul.PModulKey);
						if (frTabVerz != null)
						{
							frTabVerz.PIsToDelete = true;
							frTabVerz.Save(this.PHandler);
						}
					}
					if (tabVerzIt != null)
					{
						ALTabVerzeichnis itTabVerz = ALTabVerzeichnisBase.GetById(null, this.PALTabVerzeichnis.PTabVerzNrKey, (int)Sprache.Italienisch, this.PALTabVerzeichnis.PMandantKey, modul.PModulKey);
						if (itTabVerz != null)
						{
							itTabVerz.PIsToDelete = true;
							itTabVerz.Save(this.PHandler);
						}
					}
				}
			}


			this.PALTabVerzeichnis.Save(this.PHandler);
		}
		/// <summary>
		/// Uses the same selection as ALTabEintragBO: every module of the directory's Mandant
		/// except the directory's own module.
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

		/// <summary>
		/// Wraps the entry in a new ALTabEintragBO so that DoUpdate, which selects ALTabEintragBO
		/// items, saves it.
		/// </summary>
		public void AddSubDbObject(ALTabEintrag pALTabEintrag)
		{
			ALTabEintragBO alTabEintragBO = new ALTabEintragBO();
			alTabEintragBO.PALTabEintrag = pALTabEintrag;
			base.AddToSubObjectList(alTabEintragBO);
		}
		public void AddSubBO(ALTabEintragBO pALTabEintragBO)
		{
			base.AddToSubObjectList(pALTabEintragBO);
		}

		public void AddSubDbObject(ALTabVerzeichnis pALTabVerzeichnis)
		{
			ALTabVerzeichnisBO alTabVrzBO = new ALTabVerzeichnisBO();
			alTabVrzBO.PALTabVerzeichnis = pALTabVerzeichnis;
			base.AddToSubObjectList(alTabVrzBO);
		}
		public void AddSubBO(ALTabVerzeichnisBO pALTabVerzeichnisBO)
		{
			base.AddToSubObjectList(pALTabVerzeichnisBO);
		}

	}
}
