/*
 * Describes a set of these user-group links that exposes only its count.
 */
namespace Ch.Norrolix.Services
{
    public interface IECeBenutzerInGruppeSetBase : IServiceInfoSet
    {
        int PCount { get; }
    }
}
