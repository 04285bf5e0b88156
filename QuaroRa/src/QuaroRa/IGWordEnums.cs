namespace Ch.QuaroRa
{
    /// <summary>
    /// Aufzählungen für Word-Dokumente
    /// </summary>
    public class IGWordEnums
    {
        /// <summary>
        /// Felder in einer Tabellenzelle; nach "wdField" steht das Schlüsselwort des Feldes
        /// (WdFieldType bei Word, [FIELD:...] bei OpenXml)
        /// </summary>
        public enum Field
        {
            None = 0,
            Empty,
            wdFieldPage,
            wdFieldNumPages,
            wdFieldPageOfNumPages
        }

        /// <summary>
        /// Linienart der Rahmen
        /// </summary>
        public enum LineStyle
        {
            Single,
            Double,
            Triple,
            Dot,
            DashDot,
            DashDotDot
        }

        /// <summary>
        /// Linienbreite der Rahmen in Punkten (W025 = 0.25 pt)
        /// </summary>
        public enum LineWidth
        {
            W025,
            W050,
            W075,
            W100,
            W150,
            W225,
            W300,
            W450,
            W600
        }

        /// <summary>
        /// Speicherformate; der Wert ist der WdSaveFormat-Code von Word
        /// </summary>
        public enum SaveFormat
        {
            Document = 16,
            PDF = 17
        }
    }
}
