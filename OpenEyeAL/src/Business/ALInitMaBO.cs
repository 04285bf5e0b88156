/*
 * Business object for an init record of the Ma kind with no validation. Insert, update and delete
 * each save the record through PHandler. Two public methods add entities or child business objects
 * to the inherited sub-object list.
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
    /// This is a business object implementing logic. It inherits from ALInitMaBOBase.
    /// </summary>
	public class ALInitMaBO : ALInitMaBOBase 
    {
		public ALInitMaBO() {}

        protected override void DoValidation()
        {}

		protected override void DoDeleteValidation()
		{}

		/// <summary>
		/// Insert delegates to DoUpdate, so new and existing records share one save path.
		/// </summary>
		protected override void DoInsert()
		{ DoUpdate();}

		protected override void DoUpdate()
		{
			PALInitMa.Save(PHandler);
		}

		protected override void DoDelete()
		{ 
			PALInitMa.Save(PHandler); 
		}
		#region Test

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
