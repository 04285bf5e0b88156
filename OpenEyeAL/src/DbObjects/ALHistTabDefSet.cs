/*
 * Plain set over ALHistTabDefSetBase, hidden from the toolbox, whose constructors only pass
 * through to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALHistTabDefSet : ALHistTabDefSetBase
    {
        public ALHistTabDefSet() : base() { }
        public ALHistTabDefSet(string pTableName)
            : base(pTableName)
        { }
    }
}
