/*
 * Collection class over ALUserCustomSetBase, hidden from the toolbox; both constructors only
 * forward to the base.
 */
using System.ComponentModel;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [ToolboxItem(false)]
    public class ALUserCustomSet : ALUserCustomSetBase
	{
		public ALUserCustomSet() : base()
        {
		}

		/// <param name="pTableName"></param>
		public ALUserCustomSet(string pTableName) : base(pTableName)
        {
		}
	}
}
