/*
 * Derives from ALStaatSetBase and adds nothing, with a parameterless constructor and one
 * forwarding a table name to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	//*****************************************************************************************
	/// <summary>
	/// table: "AL_STAAT".
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALStaatSet : ALStaatSetBase
	{
		public ALStaatSet()
		{
		}

		public ALStaatSet(string pTableName) : base(pTableName)
		{
		}
	}
}
