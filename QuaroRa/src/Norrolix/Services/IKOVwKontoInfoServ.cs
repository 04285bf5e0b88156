/*
 * Declares IKOVwKontoInfoServ, deriving from IKOVwKontoInfoServBase, with only a parameterless
 * constructor that calls base.
 */
namespace Ch.Norrolix.Services
{
    public class IKOVwKontoInfoServ : IKOVwKontoInfoServBase
    {
        public IKOVwKontoInfoServ()
            : base()
        {
        }
    }
}
