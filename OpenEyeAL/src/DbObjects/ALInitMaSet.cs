/*
 * Concrete set over ALInitMaSetBase that adds IALInitMaSet; both constructors only pass through to
 * the base.
 */
using System.ComponentModel;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALInitMaSet : ALInitMaSetBase, IALInitMaSet
	{
		#region constructors
		public ALInitMaSet():base()
		{}

		public ALInitMaSet(string pTableName)
			: base(pTableName)
		{
		}

		#endregion
	}
}
