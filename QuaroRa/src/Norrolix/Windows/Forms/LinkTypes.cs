namespace Ch.Norrolix.Windows.Forms
{
    /// <summary>
    /// Kinds of links a GridExIG link column opens.
    /// </summary>
    public enum LinkTypes
    {
        Http,
        Ftp,
        Email,
        Tel
    }
}
