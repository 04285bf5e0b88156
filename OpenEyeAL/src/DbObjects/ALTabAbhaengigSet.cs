/*
 * Derives from ALTabAbhaengigSetBase with no added behavior; one constructor is parameterless and
 * the other forwards a table name to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	//*****************************************************************************************
	/// <summary>
	/// table: "AL_TAB_ABHAENGIG".
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALTabAbhaengigSet : ALTabAbhaengigSetBase
	{
		public ALTabAbhaengigSet()
		{
		}

		public ALTabAbhaengigSet(string pTableName) : base(pTableName)
		{
		}
	}
}
