/*
 * Business object for a data transfer record. Validation flags a missing or non-positive PPaNumer
 * and PMandant. On update, a new record without a mandant takes the logged-in user's mandant.
 * Insert, update and delete all end in Save(PHandler).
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
    /// This is a business object implementing logic. It inherits from ALDatenTransferBOBase.
    /// </summary>
	public class ALDatenTransferBO : ALDatenTransferBOBase 
    {
		public ALDatenTransferBO() {}

        protected override void DoValidation()
        {
			// Each check passes the condition for a value of zero or less, together with the
			// message for that field.
			AssertTrue(PALDatenTransfer.PPaNumer <= 0, new ErrorMessage(PALDatenTransfer, "PPaNumer", ResourceManagerIG.GetString("IC_WertNichtAngegeben")));
			AssertTrue(PALDatenTransfer.PMandant <= 0, new ErrorMessage(PALDatenTransfer, "PMandant", ResourceManagerIG.GetString("IC_WertNichtAngegeben")));
        }

		protected override void DoDeleteValidation()
		{
		}

		protected override void DoInsert()
		{ DoUpdate();}

		protected override void DoUpdate()
		{
			// Only new records are defaulted. An existing record with PMandant of zero or less is
			// saved unchanged.
			if (PALDatenTransfer.PIsNew)
			{
				if (PALDatenTransfer.PMandant <= 0)
					PALDatenTransfer.PMandant = LoginUser.PUserInfo.PMandant;
			}

			PALDatenTransfer.Save(PHandler);
		}

		protected override void DoDelete()
		{ 
			PALDatenTransfer.Save(PHandler);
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
