using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;

// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Declares app services for Dokumente
    /// nothing to do with Service.Location, only interface for QuaroRa
    /// </summary>
    public interface IDMServices : IServicesInterface
    {
        //Methode zum starten eines Use Case
        UseCaseStartInfo StartUseCase(UseCaseStartInfo pUseCaseStartInfo, DataInterface pDataInterface);
    }
}
