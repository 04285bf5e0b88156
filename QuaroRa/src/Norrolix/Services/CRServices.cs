/*
 * Creates the CR module's ServicesHelper on first use and keeps it in a static field. PConnected
 * and the private PService both go through PHelper, so whichever is read first creates the helper.
 */
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows.Common;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Klasse welche die Services von ECaseCR zur verfügung stellen kann.
	/// </summary>
	public class CRServices
	{
		static ServicesHelper helper = null;

		#region ALLGEMEIN

		public static bool PConnected
		{
			get
			{
				return PHelper.PConnected;
			}
		}


		public static ServicesHelper PHelper
		{
			get
			{
				// Later reads reuse the cached helper, so the constructor arguments apply only
				// once per process.
				if (helper == null)
				{
					helper = new ServicesHelper(typeof(IEServices), "CRServices", "CRDll", "Ch.Norrolix.NorrolixCRM.Common.CRServiceInterface", false, true);
				}
				return helper;
			}
		}

		public CRServices()
		{
		}

		

		private static ICRServices PService
		{
			get
			{
				return (ICRServices)PHelper.PService;
			}
		}
		#endregion



	}
}
