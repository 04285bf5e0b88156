/*
 * Collection class over ALWhereZusatzSetBase, hidden from the toolbox, whose constructors only
 * forward to the base.
 */
using System.ComponentModel;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [ToolboxItem(false)]
    public class ALWhereZusatzSet : ALWhereZusatzSetBase
	{
		public ALWhereZusatzSet() : base()
		{
		}

		/// <param name="pTableName"></param>
		public ALWhereZusatzSet(string pTableName) : base(pTableName)
		{
		}
	}
}
