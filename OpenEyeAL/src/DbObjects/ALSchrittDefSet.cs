/*
 * Derives from ALSchrittDefSetBase and adds no behavior; its constructors either take nothing or
 * forward a table name to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	//*****************************************************************************************
	/// <summary>
	/// table: "AL_SCHRITT_DEF".
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALSchrittDefSet : ALSchrittDefSetBase
	{
		public ALSchrittDefSet()
		{
		}

		public ALSchrittDefSet(string pTableName) : base(pTableName)
		{
		}
	}
}
