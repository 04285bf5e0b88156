/*
 * Concrete set over ALInitSetBase that adds IALInitSet; both constructors only pass through to the
 * base.
 */
using System.ComponentModel;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	[ToolboxItem(false)]
	public class ALInitSet : ALInitSetBase, IALInitSet
	{
		#region constructors
		public ALInitSet():base()
		{}

		public ALInitSet(string pTableName)
			: base(pTableName)
		{
		}

		#endregion
	}
}
