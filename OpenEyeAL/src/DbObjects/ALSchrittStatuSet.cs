/*
 * Derives from ALSchrittStatuSetBase without new behavior, offering a parameterless constructor
 * and one that forwards a table name to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	//*****************************************************************************************
	/// <summary>
	/// table: "AL_SCHRITT_STATU".
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALSchrittStatuSet : ALSchrittStatuSetBase
	{
		public ALSchrittStatuSet()
		{
		}

		public ALSchrittStatuSet(string pTableName) : base(pTableName)
		{
		}
	}
}
