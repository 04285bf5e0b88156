/*
 * Adds nothing to ALGrpMenFuBezSetBase; the default and table-name constructors forward to the
 * base unchanged.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALGrpMenFuBezSet : ALGrpMenFuBezSetBase
    {
        public ALGrpMenFuBezSet() : base() { }
        public ALGrpMenFuBezSet(string pTableName)
            : base(pTableName)
        { }
    }
}
