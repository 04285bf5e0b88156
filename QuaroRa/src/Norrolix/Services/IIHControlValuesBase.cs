using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services {
	/// <summary>
	/// Basisklasse für das <see cref="Services.HControlValuesInfoService">HControlValuesInfoService</see>.
	/// </summary>
	public interface IIHControlValuesBase : IServiceInfo {


		///<summary>
		///Property für PRowID.
		///</summary>
		byte[] PRowID {
			// Held as raw bytes with no typed form here.
			get;
			set;
		}

		///<summary>
		///Property für PIdKey.
		///</summary>
		int PIdKey {
			// Primary key; FillKey sets it, while FillFields takes every other stored field but
			// neither this nor PRowID.
			get;
			set;
		}

		///<summary>
		///Property für PUserID.
		///</summary>
		int PUserID {
			get;
			set;
		}

		///<summary>
		///Property für PMandantID.
		///</summary>
		int PMandantID {
			get;
			set;
		}

		///<summary>
		///Property für PModulID.
		///</summary>
		int PModulID {
			get;
			set;
		}

		///<summary>
		///Property für PControlPath.
		///</summary>
		string PControlPath {
			get;
			set;
		}

		///<summary>
		///Property für PBezeichnung.
		///</summary>
		string PBezeichnung {
			get;
			set;
		}

		///<summary>
		///Property für PDefaultSearch.
		///</summary>
		short PDefaultSearch {
			// Stored as short; PDefaultSearchBooleanValue is a bool view of the same setting.
			get;
			set;
		}

		///<summary>
		///Property für PAutoSearch.
		///</summary>
		short PAutoSearch {
			// Stored as short; PAutoSearchBooleanValue is a bool view of the same setting.
			get;
			set;
		}

		///<summary>
		///Property für PXml.
		///</summary>
		string PXml {
			// Saved control values as an XML string; FillFields passes it through unchanged.
			get;
			set;
		}

		///<summary>
		///Property für PCUser.
		///</summary>
		int PCUser {
			get;
			set;
		}

		///<summary>
		///Property für PCDate.
		///</summary>
		object PCDate {
			// Get-only: creation date cannot be set through this contract.
			get;
		}

		///<summary>
		///Property für PMUser.
		///</summary>
		int PMUser {
			get;
			set;
		}

		///<summary>
		///Property für PMDate.
		///</summary>
		object PMDate {
			// Get-only like PCDate.
			get;
		}

		///<summary>
		///Property für PDefaultSearchBooleanValue.
		///</summary>
		bool PDefaultSearchBooleanValue {
			// Bool view of PDefaultSearch; the grid shows it through PColPDefaultSearchCheckBox.
			get;
			set;
		}

		///<summary>
		///Property für PAutoSearchBooleanValue.
		///</summary>
		bool PAutoSearchBooleanValue {
			get;
			set;
		}

		///<summary>
		///Property für PCUserNameVorname.
		///</summary>
		string PCUserNameVorname {
			get;
		}

		///<summary>
		///Property für PCDateFormattedStringDate.
		///</summary>
		string PCDateFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PMUserNameVorname.
		///</summary>
		string PMUserNameVorname {
			get;
		}

		///<summary>
		///Property für PMDateFormattedStringDate.
		///</summary>
		string PMDateFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PIsAktTemplate.
		///</summary>
		bool PIsAktTemplate {
			get;
			set;
		}

		///<summary>
		///Property für PTakeDefaultValues.
		///</summary>
		bool PTakeDefaultValues {
			get;
			set;
		}

		///<summary>
		///Property für PUserNameVorname.
		///</summary>
		string PUserNameVorname {
			// Settable, unlike the get-only PCUserNameVorname and PMUserNameVorname.
			get;
			set;
		}

		
		///<summary>
		/// Hilfsmethode zum Auffüllen eines <see cref="Services.HControlValuesInfoService">HControlValuesInfoService</see>-Objektes.
		///</summary>
		///<param name="pPUserID">UserID</param>
		///<param name="pPMandantID">MandantID</param>
		///<param name="pPModulID">ModulID</param>
		///<param name="pPControlPath">ControlPath</param>
		///<param name="pPBezeichnung">Bezeichnung</param>
		///<param name="pPDefaultSearch">DefaultSearch</param>
		///<param name="pPAutoSearch">AutoSearch</param>
		///<param name="pPXml">Xml</param>
		void FillFields(int pPUserID, int pPMandantID, int pPModulID, string pPControlPath, string pPBezeichnung, short pPDefaultSearch, short pPAutoSearch, string pPXml);

		///<summary>
		/// Hilfsmethode zum Auffüllen eines <see cref="Services.HControlValuesInfoService">HControlValuesInfoService</see>-Objektes.
		///</summary>
		///<param name="pPIdKey">IdKey</param>
		void FillKey(int pPIdKey);

		/// <summary>
		/// Hilfsmethode zum Holen der Daten anzuhand der Primärschlüsselwerte.
		/// </summary>
		/// <returns>Gibt true, wenn die Daten in der DB gefunden wurden. False, wenn Daten nicht gefunden wurden.</returns>
		bool ReloadFromDB();
	}

	/// <summary>
	/// Basisklasse für das <see cref="Services.HControlValuesInfoSetService">HControlValuesInfoSetService</see>.
	/// </summary>
	public interface IIHControlValuesSetBase : IServiceInfoSet {

		/// <summary>
		/// Property für die Anzahl Elemente in der Collection.
		/// </summary>
		int PCount {
			// Number of elements in the set.
			get;
		}

		#region properties on columns

		///<summary>
		///ColProperty PColPRowID.
		///</summary>
		GridEXColumn PColPRowID {
			get;
		}

		///<summary>
		///ColProperty PColPIdKey.
		///</summary>
		GridEXColumn PColPIdKey {
			get;
		}

		///<summary>
		///ColProperty PColPUserID.
		///</summary>
		GridEXColumn PColPUserID {
			get;
		}

		///<summary>
		///ColProperty PColPMandantID.
		///</summary>
		GridEXColumn PColPMandantID {
			get;
		}

		///<summary>
		///ColProperty PColPModulID.
		///</summary>
		GridEXColumn PColPModulID {
			get;
		}

		///<summary>
		///ColProperty PColPControlPath.
		///</summary>
		GridEXColumn PColPControlPath {
			get;
		}

		///<summary>
		///ColProperty PColPBezeichnung.
		///</summary>
		GridEXColumn PColPBezeichnung {
			get;
		}

		///<summary>
		///ColProperty PColPDefaultSearch.
		///</summary>
		GridEXColumn PColPDefaultSearch {
			get;
		}

		///<summary>
		///ColProperty PColPAutoSearch.
		///</summary>
		GridEXColumn PColPAutoSearch {
			get;
		}

		///<summary>
		///ColProperty PColPXml.
		///</summary>
		GridEXColumn PColPXml {
			get;
		}

		///<summary>
		///ColProperty PColPCUser.
		///</summary>
		GridEXColumn PColPCUser {
			get;
		}

		///<summary>
		///ColProperty PColPCDate.
		///</summary>
		GridEXColumn PColPCDate {
			get;
		}

		///<summary>
		///ColProperty PColPMUser.
		///</summary>
		GridEXColumn PColPMUser {
			get;
		}

		///<summary>
		///ColProperty PColPMDate.
		///</summary>
		GridEXColumn PColPMDate {
			get;
		}

		///<summary>
		///ColProperty PColPDefaultSearchCheckBox.
		///</summary>
		GridEXColumn PColPDefaultSearchCheckBox {
			// Check-box column for PDefaultSearchBooleanValue; PColPDefaultSearch shows the raw
			// short.
			get;
		}

		///<summary>
		///ColProperty PColPAutoSearchCheckBox.
		///</summary>
		GridEXColumn PColPAutoSearchCheckBox {
			get;
		}

		///<summary>
		///ColProperty PColPCUserNameVorname.
		///</summary>
		GridEXColumn PColPCUserNameVorname {
			get;
		}

		///<summary>
		///ColProperty PColPMUserNameVorname.
		///</summary>
		GridEXColumn PColPMUserNameVorname {
			get;
		}

		///<summary>
		///ColProperty PColPIsAktTemplate.
		///</summary>
		GridEXColumn PColPIsAktTemplate {
			get;
		}

		///<summary>
		///ColProperty PColPTakeDefaultValues.
		///</summary>
		GridEXColumn PColPTakeDefaultValues {
			get;
		}

		///<summary>
		///ColProperty PColPUserNameVorname.
		///</summary>
		GridEXColumn PColPUserNameVorname {
			get;
		}

		#endregion
	}
}
