namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms, die einen Void2(ICON)-Button haben
    /// Legt die Void2-Button-Funktionalitaet fest
    /// </summary>
    public interface IStepVoid2
    {
        /// <summary>
        /// Meaning is set by each implementing form, as for Void1.
        /// </summary>
        bool BtnVoid2Clicked();
    }
}
