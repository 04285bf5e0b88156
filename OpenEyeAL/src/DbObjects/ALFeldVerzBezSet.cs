/*
 * Thin set class over ALFeldVerzBezSetBase; kept out of the toolbox, constructors forward to the
 * base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALFeldVerzBezSet : ALFeldVerzBezSetBase
    {
        public ALFeldVerzBezSet() : base() { }
        public ALFeldVerzBezSet(string pTableName)
            : base(pTableName)
        { }
    }
}
