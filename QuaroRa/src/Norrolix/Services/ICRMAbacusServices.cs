using Ch.QuaroRa;
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMemberInSuper.Global

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Declares app services for the CRM Abacus Adressen
	/// nothing to do with Service.Location, only interface for this app
	/// </summary>
	// ReSharper disable once InconsistentNaming
	public interface ICRMAbacusServices : IServicesInterface
	{
		CRMAbacusServices.WorkMode PWorkMode { get; }


        /// <summary>
        /// Returns object, unlike IALServices.GetDataBaseHandler, so callers must cast; the
        /// contract fixes no type.
        /// </summary>
        object GetFremdDataBaseHandler();

        /// <summary>
		/// Activate CRMAdresse/Kunde
        /// </summary>
        IGReturnInfo ActivateAdresse(CRMAbacusAdresse pAdresse);
        IGReturnInfo ActivateKunde(CRMAbacusAdresse pAdresse);

		/// <summary>
		/// ObjID is int but the result is long, so keep it in a long.
		/// </summary>
		long GetAbacusIDForObjID(int pObjID);
		/// <summary>
		/// These four methods map ids between the two systems in both directions. All are int to
		/// int, so calling the wrong direction compiles.
		/// </summary>
		int GetAbacusAnredeForEcaseAnrede(int pEcaseAnredeID);
		int GetEcaseAnredeForAbacusAnrede(int pAbacusAnredeID);
		int GetAbacusSubjectTypForEcaseAdressart(int pEcaseAdressart);
		int GetEcaseAdressartForAbacusSubjectTyp(int pAbacusSubjectTyp);

		void LoadVerwendung(CRMAbacusAdresse pAdresse);

		//Die Klassifikationen im Run setzen
		void SetKlassifikationenRunLocal(CRMAbacusAdresse pAdresse);

		//IGReturnInfo
		IGReturnInfo CheckCRMAvailability();

		IGReturnInfo InsertAdresse(CRMAbacusAdresse pAdresse);

		IGReturnInfo UpdateAdresse(CRMAbacusAdresse pAdresse);

		IGReturnInfo InsertKontaktZuAdresse(CRMAbacusAdresse pAdresse);

        IGReturnInfo ActivateKontaktZuAdresse(CRMAbacusAdresse pAdresse);
    }
}
