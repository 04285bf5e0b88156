namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms, die einen Void1(ICON)-Button haben
    /// Legt die Void1-Button-Funktionalitaet fest
    /// </summary>
    public interface IStepVoid1
    {
        /// <summary>
        /// The button has no fixed meaning here; each form decides what it does.
        /// </summary>
        bool BtnVoid1Clicked();
    }
}
