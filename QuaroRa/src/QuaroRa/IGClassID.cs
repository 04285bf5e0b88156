namespace Ch.QuaroRa
{
    /// <summary>
    /// Objekttypen (IGKeyBase.PObjectTyp) der Schlüssel, die ein Verweis starten kann: Ordner,
    /// Tabelle und HTML-Formular. Kein Geschäftsobjekt-Typ aus ObjectTyp hat diese Codes.
    /// </summary>
    public static class IGClassID
    {
        public const int IG_FOLD = -10;
        public const int IG_TABLE = -11;
        public const int HTMLFORM = -12;
    }
}
