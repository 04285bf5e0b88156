namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms
    /// Legt die LoadData-Funktionalitaet fest, die vom form manager / Desktop aufgerufen wird
    /// </summary>
    public interface IStepForm
    {
        /// <summary>
        /// Called by the form manager or desktop before the form is used; false means the data
        /// could not be loaded.
        /// </summary>
        bool LoadData();
    }
}
