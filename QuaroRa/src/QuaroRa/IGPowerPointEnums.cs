namespace Ch.QuaroRa
{
    /// <summary>
    /// Aufzählungen für PowerPoint
    /// </summary>
    public class IGPowerPointEnums
    {
        /// <summary>
        /// Speicherformate; der Wert ist der PpSaveAsFileType-Code von PowerPoint
        /// </summary>
        public enum SaveFormat
        {
            Presentation = 11,
            PDF = 32
        }
    }
}
