/*
 * Business object for a municipality record holding postcode sub-objects. Update saves the
 * municipality, when it is set, and then each postcode. Delete saves only the municipality.
 * Postcodes added through the typed overload are checked for duplicates first.
 */
using System.Reflection.Emit;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.DbObjects; 


namespace Ch.Norrolix.OpenEyeAL.Business
{
    /// <summary>
    /// This is a business object implementing logic. It inherits from ALGemeindenBOBase.
    /// </summary>
	public class ALGemeindenBO : ALGemeindenBOBase 
    {
		public ALGemeindenBO() {}

		protected override void DoValidation()
        {
        }

		protected override void DoDeleteValidation()
		{
		}

		protected override void DoInsert()
		{ DoUpdate();}

		protected override void DoUpdate()
		{
			// Only the update path checks for a null municipality. The postcodes are saved even
			// when it is null.
			if (PALGemeinden != null)
				PALGemeinden.Save(PHandler);

			foreach (ALPostleitzahl objPlz in GetSubObjects(typeof(ALPostleitzahl)))
			{
				objPlz.Save(PHandler);
			}
		}

		protected override void DoDelete()
		{ 
			PALGemeinden.Save(PHandler);
		}
		#region Test

		/// <summary>
		/// Two postcodes count as the same when both PPlzKey and PPlzzusKey match. A duplicate is
		/// not added: an error naming both place names is logged instead. A call with an argument
		/// typed ALPostleitzahl binds to this overload. Other entities go to
		/// AddSubDbObject(Entity), which has no check.
		/// </summary>
		public void AddSubDbObject(ALPostleitzahl pPlz)
		{
			ALPostleitzahl exPlz = null;
			foreach (ALPostleitzahl objPlz in GetSubObjects(typeof(ALPostleitzahl)))
			{
				if (pPlz.PPlzKey == objPlz.PPlzKey &&
					pPlz.PPlzzusKey == objPlz.PPlzzusKey)
				{
					exPlz = objPlz;
					break;
				}
			}

			if (exPlz == null)
			{
				AddToSubObjectList(pPlz);
			}
			else
				LoggerIG.Error(this, "Postleitzahl bereits hinzugefügt!" + pPlz.PPlzKey + " " + pPlz.PPlzzusKey + " " + pPlz.PPlzOrt + " " + exPlz.PPlzOrt, LoggerIG.Priority.ERROR);
		}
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
