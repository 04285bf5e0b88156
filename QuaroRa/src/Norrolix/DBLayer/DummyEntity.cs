namespace Ch.Norrolix.DBLayer
{
	/// <summary>
	/// Dient als Dummy um in abstract Klasse Tabelleninformationen zu lesen
	/// </summary>
	public class DummyEntity : Entity
	{
		/// <summary>
		/// Adds no state; an instance carries only what the Entity base class sets up.
		/// </summary>
		public DummyEntity()
		{

		}
	}
}
