using System.Drawing;
using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services {
	/// <summary>
	/// Basisklasse für das <see cref="Services.HCustomControlInfoService">HCustomControlInfoService</see>.
	/// </summary>
	public interface IIHCustomControlBase : IServiceInfo {


		///<summary>
		///Property für PRowID.
		///</summary>
		byte[] PRowID {
			// Held as raw bytes with no typed form here.
			get;
			set;
		}

		///<summary>
		///Property für PControlNameKey.
		///</summary>
		string PControlNameKey {
			// Key is a string; FillKey(string) sets it before ReloadFromDB.
			get;
			set;
		}

		///<summary>
		///Property für PControlNameKurz.
		///</summary>
		string PControlNameKurz {
			get;
			set;
		}

		///<summary>
		///Property für PControlTyp.
		///</summary>
		string PControlTyp {
			get;
			set;
		}

		///<summary>
		///Property für PHidden.
		///</summary>
		short PHidden {
			// Short flag whose bool view is PHiddenBooleanValue; each setting has a paired Old
			// member with the same type.
			get;
			set;
		}

		///<summary>
		///Property für PHiddenOld.
		///</summary>
		short PHiddenOld {
			// Second value kept beside PHidden with the same type; the Old members of this
			// contract follow this pattern.
			get;
			set;
		}

		///<summary>
		///Property für PReadOnly.
		///</summary>
		short PReadOnly {
			get;
			set;
		}

		///<summary>
		///Property für PReadOnlyOld.
		///</summary>
		short PReadOnlyOld {
			get;
			set;
		}

		///<summary>
		///Property für PBackColorString.
		///</summary>
		string PBackColorString {
			// String form of PBackColor; the string and Color members are declared separately, so
			// update both when one changes.
			get;
			set;
		}

		///<summary>
		///Property für PForeColorString.
		///</summary>
		string PForeColorString {
			get;
			set;
		}

		///<summary>
		///Property für PBackColorStringOld.
		///</summary>
		string PBackColorStringOld {
			get;
			set;
		}

		///<summary>
		///Property für PForeColorStringOld.
		///</summary>
		string PForeColorStringOld {
			get;
			set;
		}

		///<summary>
		///Property für PFormat.
		///</summary>
		string PFormat {
			get;
			set;
		}

		///<summary>
		///Property für PFormatOld.
		///</summary>
		string PFormatOld {
			get;
			set;
		}

		///<summary>
		///Property für PFontString.
		///</summary>
		string PFontString {
			// String form of PFont; the string and Font members are declared separately, so update
			// both together.
			get;
			set;
		}

		///<summary>
		///Property für PFontStringOld.
		///</summary>
		string PFontStringOld {
			get;
			set;
		}

		///<summary>
		///Property für PMust.
		///</summary>
		short PMust {
			// Short flag; PMustBooleanValue is its bool view.
			get;
			set;
		}

		///<summary>
		///Property für PDataSetXML.
		///</summary>
		string PDataSetXML {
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
			// Get-only: creation date is not settable here.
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
			// Settable, unlike PCDate and PMDate.
			get;
			set;
		}

		///<summary>
		///Property für PHiddenBooleanValue.
		///</summary>
		bool PHiddenBooleanValue {
			get;
			set;
		}

		///<summary>
		///Property für PHiddenOldBooleanValue.
		///</summary>
		bool PHiddenOldBooleanValue {
			get;
			set;
		}

		///<summary>
		///Property für PReadOnlyBooleanValue.
		///</summary>
		bool PReadOnlyBooleanValue {
			get;
			set;
		}

		///<summary>
		///Property für PReadOnlyOldBooleanValue.
		///</summary>
		bool PReadOnlyOldBooleanValue {
			get;
			set;
		}

		///<summary>
		///Property für PMustBooleanValue.
		///</summary>
		bool PMustBooleanValue {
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
		///Property für PAufDB.
		///</summary>
		bool PAufDB {
			// Not matched to a stored column in this contract.
			get;
			set;
		}

		///<summary>
		///Property für PBackColor.
		///</summary>
		Color PBackColor {
			get;
			set;
		}

		///<summary>
		///Property für PBackColorOld.
		///</summary>
		Color PBackColorOld {
			get;
			set;
		}

		///<summary>
		///Property für PDeleted.
		///</summary>
		bool PDeleted {
			get;
			set;
		}

		///<summary>
		///Property für PFont.
		///</summary>
		Font PFont {
			// Font is disposable; this contract does not say who owns the instance.
			get;
			set;
		}

		///<summary>
		///Property für PFontOld.
		///</summary>
		Font PFontOld {
			get;
			set;
		}

		///<summary>
		///Property für PForeColor.
		///</summary>
		Color PForeColor {
			get;
			set;
		}

		///<summary>
		///Property für PForeColorOld.
		///</summary>
		Color PForeColorOld {
			get;
			set;
		}

		///<summary>
		///Property für PIsNotRelativeDefaultSearchDate.
		///</summary>
		bool PIsNotRelativeDefaultSearchDate {
			// Declared separately from PIsRelativeDefaultSearchDate, so nothing here forces them
			// to stay opposites.
			get;
			set;
		}

		///<summary>
		///Property für PIsRelativeDefaultSearchDate.
		///</summary>
		bool PIsRelativeDefaultSearchDate {
			get;
			set;
		}

		///<summary>
		///Property für PLastValue.
		///</summary>
		string PLastValue {
			get;
			set;
		}

		
		///<summary>
		/// Hilfsmethode zum Auffüllen eines <see cref="Services.HCustomControlInfoService">HCustomControlInfoService</see>-Objektes.
		///</summary>
		///<param name="pPControlNameKey">ControlNameKey</param>
		void FillKey(string pPControlNameKey);

		/// <summary>
		/// Hilfsmethode zum Holen der Daten anzuhand der Primärschlüsselwerte.
		/// </summary>
		/// <returns>Gibt true, wenn die Daten in der DB gefunden wurden. False, wenn Daten nicht gefunden wurden.</returns>
		bool ReloadFromDB();
	}

	/// <summary>
	/// Basisklasse für das <see cref="Services.HCustomControlInfoSetService">HCustomControlInfoSetService</see>.
	/// </summary>
	public interface IIHCustomControlSetBase : IServiceInfoSet {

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
		///ColProperty PColPControlNameKey.
		///</summary>
		GridEXColumn PColPControlNameKey {
			get;
		}

		///<summary>
		///ColProperty PColPControlNameKurz.
		///</summary>
		GridEXColumn PColPControlNameKurz {
			get;
		}

		///<summary>
		///ColProperty PColPControlTyp.
		///</summary>
		GridEXColumn PColPControlTyp {
			get;
		}

		///<summary>
		///ColProperty PColPHidden.
		///</summary>
		GridEXColumn PColPHidden {
			get;
		}

		///<summary>
		///ColProperty PColPHiddenOld.
		///</summary>
		GridEXColumn PColPHiddenOld {
			get;
		}

		///<summary>
		///ColProperty PColPReadOnly.
		///</summary>
		GridEXColumn PColPReadOnly {
			get;
		}

		///<summary>
		///ColProperty PColPReadOnlyOld.
		///</summary>
		GridEXColumn PColPReadOnlyOld {
			get;
		}

		///<summary>
		///ColProperty PColPBackColorString.
		///</summary>
		GridEXColumn PColPBackColorString {
			get;
		}

		///<summary>
		///ColProperty PColPForeColorString.
		///</summary>
		GridEXColumn PColPForeColorString {
			get;
		}

		///<summary>
		///ColProperty PColPBackColorStringOld.
		///</summary>
		GridEXColumn PColPBackColorStringOld {
			get;
		}

		///<summary>
		///ColProperty PColPForeColorStringOld.
		///</summary>
		GridEXColumn PColPForeColorStringOld {
			get;
		}

		///<summary>
		///ColProperty PColPFormat.
		///</summary>
		GridEXColumn PColPFormat {
			get;
		}

		///<summary>
		///ColProperty PColPFormatOld.
		///</summary>
		GridEXColumn PColPFormatOld {
			get;
		}

		///<summary>
		///ColProperty PColPFontString.
		///</summary>
		GridEXColumn PColPFontString {
			get;
		}

		///<summary>
		///ColProperty PColPFontStringOld.
		///</summary>
		GridEXColumn PColPFontStringOld {
			get;
		}

		///<summary>
		///ColProperty PColPMust.
		///</summary>
		GridEXColumn PColPMust {
			get;
		}

		///<summary>
		///ColProperty PColPDataSetXML.
		///</summary>
		GridEXColumn PColPDataSetXML {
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
		///ColProperty PColPHiddenCheckBox.
		///</summary>
		GridEXColumn PColPHiddenCheckBox {
			// Check-box column for PHiddenBooleanValue; PColPHidden shows the raw short.
			get;
		}

		///<summary>
		///ColProperty PColPHiddenOldCheckBox.
		///</summary>
		GridEXColumn PColPHiddenOldCheckBox {
			get;
		}

		///<summary>
		///ColProperty PColPReadOnlyCheckBox.
		///</summary>
		GridEXColumn PColPReadOnlyCheckBox {
			get;
		}

		///<summary>
		///ColProperty PColPReadOnlyOldCheckBox.
		///</summary>
		GridEXColumn PColPReadOnlyOldCheckBox {
			get;
		}

		///<summary>
		///ColProperty PColPMustCheckBox.
		///</summary>
		GridEXColumn PColPMustCheckBox {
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
		///ColProperty PColPAufDB.
		///</summary>
		GridEXColumn PColPAufDB {
			get;
		}

		///<summary>
		///ColProperty PColPBackColor.
		///</summary>
		GridEXColumn PColPBackColor {
			get;
		}

		///<summary>
		///ColProperty PColPBackColorOld.
		///</summary>
		GridEXColumn PColPBackColorOld {
			get;
		}

		///<summary>
		///ColProperty PColPDeleted.
		///</summary>
		GridEXColumn PColPDeleted {
			get;
		}

		///<summary>
		///ColProperty PColPFont.
		///</summary>
		GridEXColumn PColPFont {
			get;
		}

		///<summary>
		///ColProperty PColPFontOld.
		///</summary>
		GridEXColumn PColPFontOld {
			get;
		}

		///<summary>
		///ColProperty PColPForeColor.
		///</summary>
		GridEXColumn PColPForeColor {
			get;
		}

		///<summary>
		///ColProperty PColPForeColorOld.
		///</summary>
		GridEXColumn PColPForeColorOld {
			get;
		}

		///<summary>
		///ColProperty PColPIsNotRelativeDefaultSearchDate.
		///</summary>
		GridEXColumn PColPIsNotRelativeDefaultSearchDate {
			get;
		}

		///<summary>
		///ColProperty PColPIsRelativeDefaultSearchDate.
		///</summary>
		GridEXColumn PColPIsRelativeDefaultSearchDate {
			get;
		}

		///<summary>
		///ColProperty PColPLastValue.
		///</summary>
		GridEXColumn PColPLastValue {
			get;
		}

		#endregion
	}
}
