/*
 * Derives from ALStrassenverzeichnisSetBase without adding behavior: one constructor takes no
 * arguments, the other passes a table name to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	//*****************************************************************************************
	/// <summary>
	/// table: "STRVERZ".
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALStrassenverzeichnisSet : ALStrassenverzeichnisSetBase
	{
		public ALStrassenverzeichnisSet()
		{
		}

		public ALStrassenverzeichnisSet(string pTableName) : base(pTableName)
		{
		}
	}
}
