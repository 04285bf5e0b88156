/*
 * Thin ALGemeindenZusSetBase set, kept out of the toolbox, whose constructors pass straight
 * through to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALGemeindenZusSet : ALGemeindenZusSetBase
    {
        public ALGemeindenZusSet() : base() { }
        public ALGemeindenZusSet(string pTableName)
            : base(pTableName)
        { }
    }
}
