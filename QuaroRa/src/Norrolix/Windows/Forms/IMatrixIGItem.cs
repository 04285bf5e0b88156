namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// The value (PTag) behind a MatrixIGItem: it gives the item its caption, image and tooltip
    /// and fills the item's references on demand.
    /// </summary>
    public interface IMatrixIGItem
    {
        /// <summary>
        /// Text shown in the item below its own caption.
        /// </summary>
        string PMatrixCaption { get; }
        /// <summary>
        /// Name of the image shown in the item (see ImageListIG).
        /// </summary>
        string PMatrixImage { get; }
        string PMatrixToolTip { get; }
        /// <summary>
        /// Sets pItem.PMasterVerweis.
        /// </summary>
        void FillMatrixMasterVerweis(MatrixIGItem pItem);
        /// <summary>
        /// Hands the item its keys through pItem.SetVerweisKeys.
        /// </summary>
        void FillMatrixVerweisKeys(MatrixIGItem pItem);
        /// <summary>
        /// Called when the item is reset; the tag drops what it cached.
        /// </summary>
        void Refresh();
    }
}
