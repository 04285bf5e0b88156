namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms, die einen Drucken-Button haben
    /// Legt die Drucken-Button-Funktionalitaet fest
    /// </summary>
    public interface IStepPrint
    {
        /// <summary>
        /// Returns whether printing went ahead.
        /// </summary>
        bool BtnPrintClicked();
    }
}
