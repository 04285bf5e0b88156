/*
 * Derives from ALStaatCdSetBase with no added behavior; its constructors take nothing or forward a
 * table name to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	//*****************************************************************************************
	/// <summary>
	/// table: "AL_STAAT_CD".
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALStaatCdSet : ALStaatCdSetBase
	{
		public ALStaatCdSet()
		{
		}

		public ALStaatCdSet(string pTableName) : base(pTableName)
		{
		}
	}
}
