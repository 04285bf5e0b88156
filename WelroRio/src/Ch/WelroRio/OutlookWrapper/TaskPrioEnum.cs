namespace Ch.WelroRio.OutlookWrapper
{
    /// <summary>
    /// Prioritaet einer Aufgabe, wie sie im Feld PAufgabePrio abgelegt wird (gleiche Werte wie OlImportance).
    /// </summary>
    public enum TaskPrioEnum
    {
        taskPrioLow = 0,
        taskPrioNormal = 1,
        taskPrioHigh = 2
    }
}
