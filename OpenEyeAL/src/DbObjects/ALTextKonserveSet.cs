/*
 * Collection class over ALTextKonserveSetBase, hidden from the toolbox; both constructors only
 * forward to the base.
 */
using System.ComponentModel;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [ToolboxItem(false)]
    public class ALTextKonserveSet : ALTextKonserveSetBase
	{
		public ALTextKonserveSet() : base()
        {
		}

		/// <param name="pTableName"></param>
		public ALTextKonserveSet(string pTableName) : base(pTableName)
        {
		}
	}
}
