/*
 * Concrete set over ALGemeindenSetBase with no own members; the constructors only forward to the
 * base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALGemeindenSet : ALGemeindenSetBase
    {
        public ALGemeindenSet() : base() { }
        public ALGemeindenSet(string pTableName)
            : base(pTableName)
        { }
    }
}
