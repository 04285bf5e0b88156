/*
 * Adds nothing to ALFachBereichSetBase; both constructors forward unchanged, one passing a table
 * name to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALFachBereichSet : ALFachBereichSetBase
    {
        public ALFachBereichSet() : base() { }
        public ALFachBereichSet(string pTableName)
            : base(pTableName)
        { }
    }
}
