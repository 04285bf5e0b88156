/*
 * Plain ALFunktionsinhaberSetBase set, hidden from the toolbox, whose two constructors forward to
 * the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALFunktionsinhaberSet : ALFunktionsinhaberSetBase
    {
        public ALFunktionsinhaberSet() : base() { }
        public ALFunktionsinhaberSet(string pTableName)
            : base(pTableName)
        { }
    }
}
