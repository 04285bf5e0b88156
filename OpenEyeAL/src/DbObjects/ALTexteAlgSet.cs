/*
 * Collection class over ALTexteAlgSetBase, hidden from the toolbox, whose constructors only
 * forward to the base.
 */
using System.ComponentModel;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [ToolboxItem(false)]
    public class ALTexteAlgSet : ALTexteAlgSetBase
	{
		public ALTexteAlgSet() : base()
		{
		}

		/// <param name="pTableName"></param>
		public ALTexteAlgSet(string pTableName) : base(pTableName)
		{
		}
    }
}
