namespace Ch.Norrolix.Windows.Common
{
	/// <summary>
	/// Activation of a service. The state is written to the config as its name; ServicesHelper
	/// reads a single value that is not true as "switched off".
	/// </summary>
	public class ActInfo
	{
		public enum ActivationState
		{
			Off
		}
	}
}
