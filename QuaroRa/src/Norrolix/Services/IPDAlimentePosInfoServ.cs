
/*
 * Declares IPDAlimentePosInfoServ as a subclass of IPDAlimentePosInfoServBase that adds no
 * members.
 */
namespace Ch.Norrolix.Services
{
    public class IPDAlimentePosInfoServ : IPDAlimentePosInfoServBase
    {
    }
}
