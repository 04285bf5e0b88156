namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms oder Entity-Forms, die den speichern-Button des zu bearbeitenden Datensatzes haben
    /// Legt die speichern-Funktionalitaet fest.
    /// </summary>
    public interface IStepSaveChanges
    {
        /// <summary>
        /// Saves only the record being edited, unlike IStepBindNav.Save, which works on the whole
        /// navigator.
        /// </summary>
        bool SaveChanges();
    }
}
