/*
 * A set of ALTabEintrag rows whose behaviour comes from ALTabEintragSetBase; both constructors
 * only forward their arguments to it.
 */
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;

namespace  Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// TabEintragSet
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class ALTabEintragSet : ALTabEintragSetBase
	{
		public ALTabEintragSet():base()
		{
		}
		public ALTabEintragSet( string pTableName ):base( pTableName )
		{
		}
	}
}
