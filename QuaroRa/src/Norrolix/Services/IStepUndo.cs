namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface fuer alle CommonDa Forms oder Entity-Forms, die einen Undo-Button des zu bearbeitenden Datensatzes haben
    /// Legt die Undo-Funktionalitaet fest.
    /// </summary>
    public interface IStepUndo
    {
        /// <summary>
        /// Returns nothing, so an undo cannot be reported as failed to the caller.
        /// </summary>
        void UndoChanges();
    }
}
