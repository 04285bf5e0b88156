
/*
 * Extends the person-type base contract with a read-only array of IPDPaTypInfoServ.Text entries.
 */
namespace Ch.Norrolix.Services
{
    public interface IPDPaTyp : IPDPaTypBase, IServiceInfo
    {
        IPDPaTypInfoServ.Text[] PTexte { get; }
    }
}
