/*
 * Concrete ALGruppeMenueSetBase set with no members of its own; both constructors delegate to the
 * base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALGruppeMenueSet : ALGruppeMenueSetBase
    {
        public ALGruppeMenueSet() : base() { }
        public ALGruppeMenueSet(string pTableName)
            : base(pTableName)
        { }
    }
}
