namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Base of the service interfaces. ConfigKeys names the config entries that switch a service:
	/// each name is the config name its ServicesHelper looks up.
	/// </summary>
	public abstract class InterfaceBase
	{
		public enum ConfigKeys
		{
			IHServices,
			ISServices
		}
	}
}
