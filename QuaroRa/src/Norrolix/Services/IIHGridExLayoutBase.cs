using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services {
	/// <summary>
	/// Basisklasse für das <see cref="Services.HGridExLayoutInfoService">HGridExLayoutInfoService</see>.
	/// </summary>
	public interface IIHGridExLayoutBase : IServiceInfo {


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
			// Primary key; FillKey sets it, while FillFields sets every other field except audit,
			// guid and key columns.
			get;
			set;
		}

		///<summary>
		///Property für PSpracheID.
		///</summary>
		int PSpracheID {
			// Layouts are stored per language, client, module and user, matching the FillFields
			// arguments.
			get;
			set;
		}

		///<summary>
		///Property für PControlName.
		///</summary>
		string PControlName {
			get;
			set;
		}

		///<summary>
		///Property für PXml.
		///</summary>
		string PXml {
			// Stored grid layout as an XML string.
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
		///Property für PBenutzerID.
		///</summary>
		int PBenutzerID {
			get;
			set;
		}

		///<summary>
		///Property für PIsAktiv.
		///</summary>
		short PIsAktiv {
			// Stored as short; PIsAktivBooleanValue is its bool view.
			get;
			set;
		}

		///<summary>
		///Property für PReleaseGuid.
		///</summary>
		string PReleaseGuid {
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
			get;
		}

		///<summary>
		///Property für PLastImportDate.
		///</summary>
		object PLastImportDate {
			// Settable and also passed to FillFields as object, so it may stay unset.
			get;
			set;
		}

		///<summary>
		///Property für PIsAktivBooleanValue.
		///</summary>
		bool PIsAktivBooleanValue {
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
		///Property für PLastImportDateFormattedStringDate.
		///</summary>
		string PLastImportDateFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PBenutzerNameVorname.
		///</summary>
		string PBenutzerNameVorname {
			get;
			set;
		}

		///<summary>
		///Property für PCheck.
		///</summary>
		bool PCheck {
			// Not passed to FillFields.
			get;
			set;
		}

		///<summary>
		///Property für PFormname.
		///</summary>
		string PFormname {
			get;
			set;
		}

		///<summary>
		///Property für PSpracheBezKurz.
		///</summary>
		string PSpracheBezKurz {
			get;
			set;
		}

		///<summary>
		///Property für PSpracheBezLang.
		///</summary>
		string PSpracheBezLang {
			get;
			set;
		}

		///<summary>
		///Property für PTabellenname.
		///</summary>
		string PTabellenname {
			get;
			set;
		}

		
		///<summary>
		/// Hilfsmethode zum Auffüllen eines <see cref="Services.HGridExLayoutInfoService">HGridExLayoutInfoService</see>-Objektes.
		///</summary>
		///<param name="pPSpracheID">SpracheID</param>
		///<param name="pPControlName">ControlName</param>
		///<param name="pPXml">Xml</param>
		///<param name="pPMandantID">MandantID</param>
		///<param name="pPModulID">ModulID</param>
		///<param name="pPBenutzerID">BenutzerID</param>
		///<param name="pPIsAktiv">IsAktiv</param>
		///<param name="pPLastImportDate">LastImportDate</param>
		void FillFields(int pPSpracheID, string pPControlName, string pPXml, int pPMandantID, int pPModulID, int pPBenutzerID, short pPIsAktiv, object pPLastImportDate);

		///<summary>
		/// Hilfsmethode zum Auffüllen eines <see cref="Services.HGridExLayoutInfoService">HGridExLayoutInfoService</see>-Objektes.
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
	/// Basisklasse für das <see cref="Services.HGridExLayoutInfoSetService">HGridExLayoutInfoSetService</see>.
	/// </summary>
	public interface IIHGridExLayoutSetBase : IServiceInfoSet {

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
		///ColProperty PColPSpracheID.
		///</summary>
		GridEXColumn PColPSpracheID {
			get;
		}

		///<summary>
		///ColProperty PColPControlName.
		///</summary>
		GridEXColumn PColPControlName {
			get;
		}

		///<summary>
		///ColProperty PColPXml.
		///</summary>
		GridEXColumn PColPXml {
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
		///ColProperty PColPBenutzerID.
		///</summary>
		GridEXColumn PColPBenutzerID {
			get;
		}

		///<summary>
		///ColProperty PColPIsAktiv.
		///</summary>
		GridEXColumn PColPIsAktiv {
			get;
		}

		///<summary>
		///ColProperty PColPReleaseGuid.
		///</summary>
		GridEXColumn PColPReleaseGuid {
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
		///ColProperty PColPLastImportDate.
		///</summary>
		GridEXColumn PColPLastImportDate {
			get;
		}

		///<summary>
		///ColProperty PColPIsAktivCheckBox.
		///</summary>
		GridEXColumn PColPIsAktivCheckBox {
			// Check-box column for PIsAktivBooleanValue; PColPIsAktiv shows the raw short.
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
		///ColProperty PColPBenutzerNameVorname.
		///</summary>
		GridEXColumn PColPBenutzerNameVorname {
			get;
		}

		///<summary>
		///ColProperty PColPCheck.
		///</summary>
		GridEXColumn PColPCheck {
			get;
		}

		///<summary>
		///ColProperty PColPFormname.
		///</summary>
		GridEXColumn PColPFormname {
			get;
		}

		///<summary>
		///ColProperty PColPSpracheBezKurz.
		///</summary>
		GridEXColumn PColPSpracheBezKurz {
			get;
		}

		///<summary>
		///ColProperty PColPSpracheBezLang.
		///</summary>
		GridEXColumn PColPSpracheBezLang {
			get;
		}

		///<summary>
		///ColProperty PColPTabellenname.
		///</summary>
		GridEXColumn PColPTabellenname {
			get;
		}

		#endregion
	}
}
