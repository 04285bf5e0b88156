/*
 * Saves one text number in several languages. This covers a main ALTextverz record, further
 * language records given as sub-objects, and placeholder records for every remaining language
 * listed by ISServices.PSprachen. All of these records share the main record's text number,
 * Mandant and module. Deletion removes every record with that text number for the main record's
 * Mandant and module.
 */
using System.Collections.Generic;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Services;
using System.Collections;

namespace Ch.Norrolix.OpenEyeAL.Business
{
	/// <summary>
	/// Zusatzfunktionalität für das Business Objekt Textverz
	/// </summary>
	public class ALTextverzBO : ALTextverzBOBase
	{
		private string propertyName;
		public ALTextverzBO()
			: base()
		{
		}

		public string PPropertyName
		{
			get { return propertyName; }
			set { propertyName = value; }
		}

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
			// Tracks the languages that still have no record, keyed by language ID. Hashtable.Add
			// throws if two languages share an ID.
			Hashtable languages = new Hashtable();
			foreach (SpracheInfo sprI in ISServices.PSprachen)
			{
				languages.Add(sprI.PSpracheID, sprI);
			}

			if (this.PALTextverz == null)
			{
				// Without a main record, the first ALTextverz sub-object becomes the main one and
				// is removed from the list, so it is not saved twice.
				object[] textverzist = this.GetSubObjects(typeof(ALTextverz));
				foreach (ALTextverz txtVerz in textverzist)
				{
					this.PALTextverz = txtVerz;
					this.RemoveFromSubObjectsList(txtVerz);
					break;
				}
			}

			this.PALTextverz.Save(this.PHandler);
			if (languages.ContainsKey(this.PALTextverz.PSpracheKey))
				languages.Remove(this.PALTextverz.PSpracheKey);

			object[] textverzist1 = this.GetSubObjects(typeof(ALTextverz));
			foreach (ALTextverz entity in textverzist1)
			{
				// Each sub-record takes the main record's text number, Mandant and module, and its
				// language is then removed from the languages still to fill.
				entity.disableNumerator = true;
				entity.PTextNrKey = this.PALTextverz.PTextNrKey;
				entity.PMandantKey = this.PALTextverz.PMandantKey;
				entity.PModulKey = this.PALTextverz.PModulKey;
				entity.Save(this.PHandler);
				if (languages.ContainsKey(entity.PSpracheKey))
					languages.Remove(entity.PSpracheKey);
			}

			if (this.PALTextverz != null)
			{
				foreach (SpracheInfo sprInfo in languages.Values)
				{
					// This lookup uses the client and module of the main text, like the new records.
					ALTextverz txveEntity = ALTextverzBase.GetById(this.PHandler, this.PALTextverz.PMandantKey, this.PALTextverz.PTextNrKey, sprInfo.PSpracheID, this.PALTextverz.PModulKey);
					if (txveEntity == null)
					{
						txveEntity = new ALTextverz();
						txveEntity.disableNumerator = true;
						txveEntity.PTextNrKey = this.PALTextverz.PTextNrKey;
						txveEntity.PMandantKey = this.PALTextverz.PMandantKey;
						txveEntity.PModulKey = this.PALTextverz.PModulKey;
						txveEntity.PSpracheKey = sprInfo.PSpracheID;

						// The placeholder text is the main text plus the language's short name, so
						// "Hallo" with short name "F" gives "Hallo F". Records that already exist
						// are left unchanged.
						txveEntity.PTextInh = this.PALTextverz.PTextInh + " " + sprInfo.PSpracheBezKurz;
						txveEntity.Save(this.PHandler);
					}
				}
			}
		}
		protected override void DoDelete()
		{
			if (this.PALTextverz == null)
			{
				object[] textverzist = this.GetSubObjects(typeof(ALTextverz));
				foreach (ALTextverz txtVerz in textverzist)
				{
					this.PALTextverz = txtVerz;
					this.RemoveFromSubObjectsList(txtVerz);
					break;
				}
			}
			// Records are found by Mandant, module and text number, so every language version is
			// marked for deletion, including the main one.
			ALTextverz[] textList = ALTextverzBase.QueryAllForTextNr(this.PHandler, this.PALTextverz.PMandantKey, this.PALTextverz.PModulKey, this.PALTextverz.PTextNrKey).PEntityList.ToArray();
			foreach (ALTextverz item in textList)
			{
				item.PIsToDelete = true;
				item.Save(this.PHandler);
			}
		}

		public void AddSubDbObject(ALTextverz pALTextverz)
		{
			base.AddToSubObjectList(pALTextverz);
		}
		public void AddSubBO(BOBase pSubBO)
		{
			base.AddToSubObjectList(pSubBO);
		}
	}
}
