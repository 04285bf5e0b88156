namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms, die einen Ok-Button haben
    /// Legt die Ok-Button-Funktionalitaet fest
    /// </summary>
    public interface IStepOk
    {
        /// <summary>
        /// A false result lets the form stay open, for example when validation fails.
        /// </summary>
        bool BtnOkClicked();
    }
}
