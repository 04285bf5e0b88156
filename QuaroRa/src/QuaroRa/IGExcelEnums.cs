namespace Ch.QuaroRa
{
    /// <summary>
    /// Aufzählungen für Excel-Dateien
    /// </summary>
    public class IGExcelEnums
    {
        /// <summary>
        /// Dateiformat beim Speichern; Default behält das Format der Mappe
        /// </summary>
        public enum FileFormat
        {
            Default = 0
        }

        /// <summary>
        /// Speicherformate; der Wert ist der XlFileFormat-Code von Excel
        /// </summary>
        public enum SaveFormat
        {
            CSV = 6,
            OpenXMLWorkbook = 51,
            Excel8 = 56
        }

        /// <summary>
        /// Zellmuster; der Wert ist der XlPattern-Code von Excel
        /// </summary>
        public enum XlPattern
        {
            xlPatternNone = -4142,
            xlPatternSolid = 1
        }

        /// <summary>
        /// Aneinanderreihungen der CellRows / CellColumns beim Drucken
        /// </summary>
        public enum Order
        {
            DownThenOver,
            OverThenDown
        }

        /// <summary>
        /// Spezialitäten für Kopf- und Fusszeile
        /// </summary>
        public enum Specials
        {
            Page,
            Pages,
            Date,
            Time,
            Path,
            Filename,
            Register
        }

        /// <summary>
        /// Teile der Kopf- und Fusszeile
        /// </summary>
        public enum HeadFoot
        {
            LeftHeader = 0,
            CenterHeader = 1,
            RightHeader = 2,
            LeftFooter = 3,
            CenterFooter = 4,
            RightFooter = 5
        }

        /// <summary>
        /// Gültige vertikale Ausrichtungen
        /// </summary>
        public enum VAlignment
        {
            AlignBottom,
            AlignCenter,
            AlignDistributed,
            AlignJustify,
            AlignTop
        }

        /// <summary>
        /// Gültige horizontale Ausrichtungen
        /// </summary>
        public enum HAlignment
        {
            AlignCenter,
            AlignCenterAcrossSelection,
            AlignDistributed,
            AlignFill,
            AlignGeneral,
            AlignJustify,
            AlignLeft,
            AlignRight
        }

        /// <summary>
        /// Gültige Style der Rahmenlinien
        /// </summary>
        public enum BorderStyle
        {
            Continous,
            Dash,
            DashDot,
            DashDotDot,
            Dot,
            Double,
            None,
            SlantDashDot
        }

        /// <summary>
        /// Gültige Styles für Liniendicken
        /// </summary>
        public enum BorderWeight
        {
            HairLine,
            Medium,
            Thin,
            Thick
        }

        /// <summary>
        /// Gültige Positionen für Rahmenlinien
        /// </summary>
        public enum BorderPos
        {
            DiagonalDown,
            DiagonalUp,
            EdgeBottom,
            EdgeTop,
            EdgeLeft,
            EdgeRight
        }
    }
}
