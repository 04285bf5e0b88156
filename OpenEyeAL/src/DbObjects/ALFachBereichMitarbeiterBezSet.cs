/*
 * Concrete set over ALFachBereichMitarbeiterBezSetBase, hidden from the designer toolbox, with
 * constructors that only pass through to the base.
 */
namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALFachBereichMitarbeiterBezSet : ALFachBereichMitarbeiterBezSetBase
    {
        public ALFachBereichMitarbeiterBezSet() : base() { }
        public ALFachBereichMitarbeiterBezSet(string pTableName)
            : base(pTableName)
        { }
    }
}
