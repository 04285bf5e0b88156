/*
 * Derives from ALSecurityCodeSetBase and adds nothing; one constructor is parameterless, the other
 * forwards a table name to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	//*****************************************************************************************
	/// <summary>
	/// table: "S_CODE".
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALSecurityCodeSet : ALSecurityCodeSetBase
	{
		public ALSecurityCodeSet()
		{
		}

		public ALSecurityCodeSet(string pTableName) : base(pTableName)
		{
		}
	}
}
