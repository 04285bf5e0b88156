/*
 * Business object for a department record with text sub-objects (ALTextverz) in several languages
 * and staff designation sub-objects. Validation requires a non-zero amount, a non-empty text for
 * each language and at least one staff designation. Update gives all texts one shared text number,
 * links the department to it, saves the department, then numbers and links the staff designations.
 * Delete flags the children, saves them, then saves the department.
 */
using System.Data;
using System.Text;

using System.Reflection.Emit;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.DbObjects; 



namespace Ch.Norrolix.OpenEyeAL.Business
{
    /// <summary>
    /// This is a business object implementing logic. It inherits from ALFachBereichBOBase.
    /// </summary>
	public class ALFachBereichBO : ALFachBereichBOBase 
    {
		public ALFachBereichBO() {}

        protected override void DoValidation()
        {
			// Passes the condition for an amount equal to zero.
			AssertTrue(PALFachBereich.PBetrag == decimal.Zero, new ErrorMessage(PALFachBereich, "PBetrag", ResourceManagerIG.GetString("IC_EingabeZwingend")));
			// A language counts as covered if any text sub-object in it has text other than "".
			// Each uncovered language adds its own error on PBezeichnungNr. For example, with
			// three languages and text in only one, two errors are added.
			foreach (SpracheInfo si in ISServices.PSprachenAll)
			{
				bool sprache = false;
				foreach (ALTextverz txt in GetSubObjects(typeof(ALTextverz)))
				{
					if (txt.PSpracheKey == si.PSpracheID && txt.PTextInh != "")
					{
						sprache = true;
						break;
					}
				}
				if (!sprache)
					AssertTrue(!sprache, new ErrorMessage(PALFachBereich, "PBezeichnungNr", ResourceManagerIG.GetString("IC_EingabeZwingend")));
			}
			// The loop only records whether at least one staff designation exists. The error is
			// attached to the field name "GibtEsNicht" as written.
			bool hatMitarbeiterBez = false;
			foreach (ALFachBereichMitarbeiterBez mitarbeiterBez in GetSubObjects(typeof(ALFachBereichMitarbeiterBez)))
			{
				hatMitarbeiterBez = true;
			}
			if (!hatMitarbeiterBez)
				AssertTrue(!hatMitarbeiterBez, new ErrorMessage(PALFachBereich, "GibtEsNicht", ResourceManagerIG.GetString("IC_EingabeZwingend")));
        }

		protected override void DoDeleteValidation()
		{
		}

		protected override void DoInsert()
		{ 
			DoUpdate();
		}

		protected override void DoUpdate()
		{
			// Only the first text decides the shared number. If it is new, the next number for the
			// ALTextverz table is drawn. Otherwise its existing PTextNrKey is reused. For example,
			// if the first text has key 42, a new text added later also gets 42. With no texts, nr
			// stays -1 and is written to PBezeichnungNr.
			int nr = -1;
			foreach (ALTextverz txt in GetSubObjects(typeof(ALTextverz)))
			{
				if (txt.PIsNew) 
				{
					nr = ALNummerator.GetNextNr(new ALColName.ALTextverz()._TableName);
					break;
				}
				else
				{
					nr = txt.PTextNrKey;
					break;
				}
			}
			foreach (ALTextverz txt in GetSubObjects(typeof(ALTextverz)))
			{
				if (txt.PIsNew)
				{
					txt.PTextNrKey = nr;
					// disableNumerator is set so that saving the text keeps the shared number
					// assigned here.
					txt.disableNumerator = true;
				}
				txt.Save(PHandler);
			}
			// The department takes the text group number before it is saved.
			PALFachBereich.PBezeichnungNr = nr;

			PALFachBereich.Save(PHandler);

			int mitarbeiterBezNr = -1;
			// Each new staff designation draws its own number from its table. Every designation,
			// new or old, is linked to PFachBereichNrKey read after the department was saved.
			foreach (ALFachBereichMitarbeiterBez mitarbeiterBez in GetSubObjects(typeof(ALFachBereichMitarbeiterBez)))
			{
				if (mitarbeiterBez.PIsNew) 
				{
					mitarbeiterBezNr = ALNummerator.GetNextNr(new ALColName.ALFachBereichMitarbeiterBez()._TableName);
					mitarbeiterBez.PFachBereichMitarbeiterBezNrKey = mitarbeiterBezNr;
					mitarbeiterBez.disableNumerator = true;
				}
				mitarbeiterBez.PFachBereichNr = PALFachBereich.PFachBereichNrKey;
				mitarbeiterBez.Save(PHandler);
			}
		}

		protected override void DoDelete()
		{ 
			// The children are flagged for deletion and saved before the department's own Save.
			foreach (ALTextverz txt in GetSubObjects(typeof(ALTextverz)))
			{
				txt.PIsToDelete = true;
				txt.Save(PHandler);
			}
			foreach (ALFachBereichMitarbeiterBez mitarbeiterBez in GetSubObjects(typeof(ALFachBereichMitarbeiterBez)))
			{
				mitarbeiterBez.PIsToDelete = true;
				mitarbeiterBez.Save(PHandler);
			}
			
			PALFachBereich.Save(PHandler); 
		}
		#region Test

		/// <summary>
		/// Adds the entity to the inherited sub-object list without any check.
		/// </summary>
		public void AddSubDbObject(Entity pDbObject)
		{
			AddToSubObjectList(pDbObject);
		}

		public void AddSubBO(BOBase pSubBO)
		{
			AddToSubObjectList(pSubBO);
		}
		#endregion

    }
}
