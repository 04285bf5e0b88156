namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms, die einen Void3(ICON)-Button haben
    /// Legt die Void3-Button-Funktionalitaet fest
    /// </summary>
    public interface IStepVoid3
    {
        /// <summary>
        /// Meaning is set by each implementing form, as for Void1 and Void2.
        /// </summary>
        bool BtnVoid3Clicked();
    }
}
