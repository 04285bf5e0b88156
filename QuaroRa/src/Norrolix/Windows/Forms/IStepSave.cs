namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms, die ihre Daten selbst speichern.
    /// A FormIG that implements it asks to save before it closes (PAskSaveOnClosing).
    /// </summary>
    public interface IStepSave
    {
    }
}
