namespace Ch.Norrolix.Services
{
    /// <summary>
    /// Interface of the KODaBuchung record, as its service creator returns it.
    /// </summary>
    public interface IKODaBuchung : IKODaBuchungBase, IServiceInfo
    {
    }
}
