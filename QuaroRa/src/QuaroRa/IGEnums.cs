namespace Ch.QuaroRa
{
    /// <summary>
    /// Gemeinsame Aufzählungen für Dokumente (Word, Excel)
    /// </summary>
    public class IGEnums
    {
        /// <summary>
        /// Horizontale Ausrichtung; Default lässt die Ausrichtung unverändert
        /// </summary>
        public enum HAlign
        {
            Default,
            Left,
            Center,
            Right
        }

        /// <summary>
        /// Vertikale Ausrichtung; Default lässt die Ausrichtung unverändert
        /// </summary>
        public enum VAlign
        {
            Default,
            Top,
            Center,
            Bottom
        }

        /// <summary>
        /// Rahmenlinien einer Zelle
        /// </summary>
        public enum Borders
        {
            Top,
            Left,
            Right,
            Bottom
        }

        /// <summary>
        /// Ausrichtung einer Seite
        /// </summary>
        public enum Orientation
        {
            Portrait,
            Landscape
        }

        /// <summary>
        /// Papierformate
        /// </summary>
        public enum PaperSize
        {
            A4,
            A5
        }

        /// <summary>
        /// Zeilenabstand
        /// </summary>
        public enum LineSpacing
        {
            Single,
            Multiple
        }

        /// <summary>
        /// Schriften; ein _ steht für ein Leerzeichen im Namen
        /// </summary>
        public enum FontName
        {
            Arial
        }

        /// <summary>
        /// Dokumenttypen mit eigenen Vorgaben
        /// </summary>
        public enum DocTyp
        {
            FibuBeleg
        }
    }
}
