namespace Ch.QuaroRa
{
    /// <summary>
    /// Texte der Exceptions beim Lesen von CSV-Dateien ({0} ist das betroffene Feld)
    /// </summary>
    public static class ExceptionMessage
    {
        public const string FieldHeaderNotFound = "'{0}' field header not found.";
        public const string FieldIndexOutOfRange = "Field index {0} is out of range.";
        public const string NoCurrentRecord = "No current record.";
        public const string NotEnoughSpaceInArray = "There is not enough space in the array to copy the fields of the current record.";
        public const string RecordIndexLessThanZero = "Record index must be 0 or more.";
    }
}
