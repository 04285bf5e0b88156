/*
 * Collection class over ALVerzQaSetBase, hidden from the toolbox, whose constructors only forward
 * to the base.
 */
using System.ComponentModel;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [ToolboxItem(false)]
    public class ALVerzQaSet : ALVerzQaSetBase
	{
		public ALVerzQaSet() : base()
        {
		}

		/// <param name="pTableName"></param>
		public ALVerzQaSet(string pTableName) : base(pTableName)
        {
		}
	}
}
