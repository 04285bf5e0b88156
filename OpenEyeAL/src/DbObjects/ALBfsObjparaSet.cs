/*
 * Forwards both constructors unchanged to ALBfsObjparaSetBase, and ToolboxItem(false) keeps the
 * class out of the designer toolbox.
 */
using System.ComponentModel;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALBfsObjparaSet : ALBfsObjparaSetBase
	{
		#region constructors
		public ALBfsObjparaSet():base()
		{}

		public ALBfsObjparaSet(string pTableName)
			: base(pTableName)
		{
		}

		#endregion
	}
}
