/*
 * Derives from ALSchrittBeschrSetBase without adding behavior: one constructor takes no arguments,
 * the other passes a table name to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	//*****************************************************************************************
	/// <summary>
	/// table: "AL_SCHRITT_BESCHR".
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALSchrittBeschrSet : ALSchrittBeschrSetBase
	{
		public ALSchrittBeschrSet()
		{
		}

		public ALSchrittBeschrSet(string pTableName) : base(pTableName)
		{
		}
	}
}
