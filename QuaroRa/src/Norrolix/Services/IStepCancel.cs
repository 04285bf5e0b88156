namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms, die einen Abbrechen(Cancel)-Button haben
    /// Legt die Abbrechen(Cancel)-Funktionalitaet fest
    /// </summary>
    public interface IStepCancel
    {
        /// <summary>
        /// Returns bool so the form can refuse to close when cancelling is not allowed.
        /// </summary>
        bool BtnCancelClicked();
    }
}
