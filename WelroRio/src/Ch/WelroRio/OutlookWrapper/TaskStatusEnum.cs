namespace Ch.WelroRio.OutlookWrapper
{
    /// <summary>
    /// Status einer Aufgabe, wie er im Feld PAufgabeStatus abgelegt wird (gleiche Werte wie OlTaskStatus).
    /// </summary>
    public enum TaskStatusEnum
    {
        taskStatusNotStarted = 0,
        taskStatusInProgress = 1,
        taskStatusComplete = 2,
        taskStatusWaiting = 3,
        taskStatusDefered = 4
    }
}
