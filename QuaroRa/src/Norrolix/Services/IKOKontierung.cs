/*
 * Extends the KO_KONTIERUNG base contract with one lookup that returns an IKOKontierung by number
 * through a DataBaseHandler.
 */
using Ch.Norrolix.DBLayer;
using Janus.Data;

namespace Ch.Norrolix.Services
{

	#region IKOKontierung
	/// <summary>
	/// Interface für Klasse KOKontierung.
	/// </summary>
	public interface IKOKontierung : IKOKontierungBase, IServiceInfo
        {
        IKOKontierung GetIKOKontierungById(DataBaseHandler pHandler, int pKontNr);
        }
	#endregion
}
