namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Service contract of the CR module; CRServices offers only the connection check.
	/// </summary>
	public interface ICRServices : IServicesInterface
	{
	}
}
