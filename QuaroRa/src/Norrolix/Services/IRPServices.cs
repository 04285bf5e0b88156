using Ch.QuaroRa;
using Ch.Norrolix.Services;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.Services
{
	/// <summary>
  /// Schnittstelle ReportServicesAdminInterface für die Report Services.
	/// </summary>
  public interface IRPServices : IServicesInterface
	{
    /// <summary>
    /// Creates new report type entries; takes no arguments and returns nothing.
    /// </summary>
    void ReportTypEintraegeNeu();

    /// <summary>
    /// Use Case starten (Aufruf UseCaseStart)
    /// </summary>
    /// <param name="pDataInterface">Interface auf die UseCase spezifische Daten</param> 
    UseCaseStartInfo StartUseCase(UseCaseStartInfo pUseCaseStartInfo, DataInterface pDataInterface);
    /// <summary>
    /// Returns the links between report types and the given object type and sub object type.
    /// </summary>
    IRPReportObjTypSet ReportObjTypQueryByObjTypSubObjTyp(int pObjTypID, int pSubObjTypID);
  }
}
