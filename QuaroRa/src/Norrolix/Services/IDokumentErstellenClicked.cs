using Ch.QuaroRa;

namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface for creating a document, starting the use Case
    /// </summary>
    public interface IDokumentErstellenClicked
    {
        /// <summary>
        /// Create Document
        /// </summary>
        /// <returns></returns>
        bool DokumentErstellenClicked();
    }
}
