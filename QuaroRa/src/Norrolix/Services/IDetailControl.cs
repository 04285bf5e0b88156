namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface for reloading the DetailControls
    /// </summary>
    public interface IDetailControl
    {
        /// <summary>
        /// Reload Data on Detailsuserkontrol
        /// </summary>
        bool LoadData();
    }
}
