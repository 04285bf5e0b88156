/*
 * Creates the ECOHS module's ServicesHelper on first use and forwards one generic numbered action
 * through it. DoAction checks PConnectedToDB first, and only then reads PService, which casts the
 * helper's service object to IECOHSServices.
 */
using Ch.QuaroRa;
using Ch.Norrolix.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Klasse welche die Services von ECaseCR zur verfügung stellen kann.
	/// </summary>
	public class ECOHSServices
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

		public static bool PConnectedToDB
		{
			get
			{
				return PHelper.PConnectedToDB;
			}
			// Writes straight through to the shared helper, so setting this also creates the
			// helper if none exists yet.
			set
			{
				PHelper.PConnectedToDB = value;
			}
		}

		public static ServicesHelper PHelper
		{
			get
			{
				if (helper == null)
				{
					helper = new ServicesHelper(typeof(ECOHSServices), "ECOHSServices", "ECaseOHSDll", "Ch.Norrolix.ECase.Opferhilfe.ECOHSServiceInterface", false, true);
				}
				return helper;
			}
		}

		public ECOHSServices()
		{
		}

		private static IECOHSServices PService
		{
			get
			{
				return (IECOHSServices)PHelper.PService;
			}
		}
		#endregion

		/// <summary>
		/// iFunktion selects the action; the five ints and five strings are passed on unchanged,
		/// with defaults of 0 and the empty string.
		/// </summary>
		public static bool DoAction(int iFunktion, int iInt1 = 0, int iInt2 = 0, int iInt3 = 0, int iInt4 = 0, int iInt5 = 0, string sString1 = "", string sString2 = "", string sString3 = "", string sString4 = "", string sString5 = "")
		{
			if (PConnectedToDB)
			{
				return PService.DoAction(iFunktion, iInt1, iInt2, iInt3, iInt4, iInt5, sString1, sString2, sString3, sString4, sString5);
			}
			else
			{
				// Without a DB connection the call is logged as an error and reported as false,
				// just like a failed action.
				LoggerIG.Error(typeof(ECOHSServices), "Die DLL 'ECaseOHS.Dll' konnte nicht geladen werden!", LoggerIG.Priority.ERROR);
				return false;
			}
		}
	}
}
