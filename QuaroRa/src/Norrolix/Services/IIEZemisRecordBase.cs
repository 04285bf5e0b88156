using System;
using Janus.Windows.GridEX;
using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;

namespace Ch.Norrolix.Services {
	/// <summary>
	/// Basis-Interface für Zemis-Records.
	/// </summary>
	public interface IIEZemisRecordBase : IServiceInfo {


		///<summary>
		///Property für PRowid.
		///</summary>
		byte[] PRowid {
			// Held as raw bytes with no typed form here, so compare it by content rather than by
			// reference.
			get;
			set;
		}

		///<summary>
		///Property für PZemisRecordIdKey.
		///</summary>
		int PZemisRecordIdKey {
			// Primary key of the record; FillKey sets it and ReloadFromDB reads the row by it.
			get;
			set;
		}

		///<summary>
		///Property für PZemisFileId.
		///</summary>
		int PZemisFileId {
			get;
			set;
		}

		///<summary>
		///Property für PDatumPeriode.
		///</summary>
		object PDatumPeriode {
			// Typed as object so the raw column value can be held as it is; PDatumPeriodeValue and
			// PDatumPeriodeFormattedStringDate give typed and formatted views of the same
			// DATUM_PERIODE field.
			get;
			set;
		}

		///<summary>
		///Property für PFinasiCode.
		///</summary>
		string PFinasiCode {
			get;
			set;
		}

		///<summary>
		///Property für PZemisNr.
		///</summary>
		string PZemisNr {
			get;
			set;
		}

		///<summary>
		///Property für PKanton.
		///</summary>
		string PKanton {
			get;
			set;
		}

		///<summary>
		///Property für PName.
		///</summary>
		string PName {
			get;
			set;
		}

		///<summary>
		///Property für PVorname.
		///</summary>
		string PVorname {
			get;
			set;
		}

		///<summary>
		///Property für PGeburtsdatum.
		///</summary>
		object PGeburtsdatum {
			// Typed as object like the other raw dates; PGeburtsdatumValue and
			// PGeburtsdatumFormattedStringDate map to the same GEBURTSDATUM field.
			get;
			set;
		}

		///<summary>
		///Property für PEinreisedatum.
		///</summary>
		object PEinreisedatum {
			// Raw EINREISEDATUM value; the Value and FormattedStringDate members below read the
			// same field.
			get;
			set;
		}

		///<summary>
		///Property für PPostleitzahl.
		///</summary>
		string PPostleitzahl {
			get;
			set;
		}

		///<summary>
		///Property für PGeschlecht.
		///</summary>
		string PGeschlecht {
			get;
			set;
		}

		///<summary>
		///Property für PLaendercode.
		///</summary>
		string PLaendercode {
			get;
			set;
		}

		///<summary>
		///Property für POffenesArbVerh.
		///</summary>
		string POffenesArbVerh {
			// String form of the column; POffenesArbVerhBoolean and POffenesArbVerhSmallInt are
			// typed views declared separately, so keep all three in step when changing one.
			get;
			set;
		}

		///<summary>
		///Property für PRelDatum.
		///</summary>
		object PRelDatum {
			// Raw REL_DATUM value; PRelDatumValue and PRelDatumFormattedStringDate map to the same
			// field.
			get;
			set;
		}

		///<summary>
		///Property für PNNummer.
		///</summary>
		string PNNummer {
			get;
			set;
		}

		///<summary>
		///Property für PPersNummer.
		///</summary>
		string PPersNummer {
			get;
			set;
		}

		///<summary>
		///Property für PSozlNummer.
		///</summary>
		string PSozlNummer {
			get;
			set;
		}

		///<summary>
		///Property für PGemeindeNummer.
		///</summary>
		string PGemeindeNummer {
			get;
			set;
		}

		///<summary>
		///Property für PAlterscode.
		///</summary>
		string PAlterscode {
			get;
			set;
		}

		///<summary>
		///Property für PPaNummer.
		///</summary>
		int PPaNummer {
			get;
			set;
		}

		///<summary>
		///Property für PPaFinasiBestId.
		///</summary>
		int PPaFinasiBestId {
			get;
			set;
		}

		///<summary>
		///Property für PPaFinasiFlussId.
		///</summary>
		int PPaFinasiFlussId {
			get;
			set;
		}

		///<summary>
		///Property für PPaArbbewId.
		///</summary>
		int PPaArbbewId {
			get;
			set;
		}

		///<summary>
		///Property für PStatus.
		///</summary>
		int PStatus {
			get;
			set;
		}

		///<summary>
		///Property für PDiffcode.
		///</summary>
		int PDiffcode {
			get;
			set;
		}

		///<summary>
		///Property für PMandant.
		///</summary>
		int PMandant {
			get;
			set;
		}

		///<summary>
		///Property für PModul.
		///</summary>
		int PModul {
			get;
			set;
		}

		///<summary>
		///Property für PMutdatetime.
		///</summary>
		object PMutdatetime {
			// Read-only here: the contract gives callers no way to set the change timestamp.
			get;
		}

		///<summary>
		///Property für PMutUser.
		///</summary>
		int PMutUser {
			get;
			set;
		}

		///<summary>
		///Property für PErfDatum.
		///</summary>
		object PErfDatum {
			// Read-only here like PMutdatetime: the contract gives no setter for the entry date.
			get;
		}

		///<summary>
		///Property für PErfUser.
		///</summary>
		int PErfUser {
			get;
			set;
		}

		///<summary>
		///Property für PAsylGesuchDatum.
		///</summary>
		object PAsylGesuchDatum {
			// Raw ASYL_GESUCH_DATUM value; PAsylGesuchDatumFormattedStringDate reads the same
			// field.
			get;
			set;
		}

		///<summary>
		///Property für PDatumPeriodeValue. (DataField = DATUM_PERIODE)
		///</summary>
		DateTime PDatumPeriodeValue {
			// DateTime view of DATUM_PERIODE; it cannot hold null, unlike the object-typed
			// PDatumPeriode.
			get;
			set;
		}

		///<summary>
		///Property für PDatumPeriodeFormattedStringDate. (DataField = DATUM_PERIODE)
		///</summary>
		string PDatumPeriodeFormattedStringDate {
			// Get-only display string of DATUM_PERIODE; setting the date goes through
			// PDatumPeriode or PDatumPeriodeValue.
			get;
		}

		///<summary>
		///Property für PGeburtsdatumValue. (DataField = GEBURTSDATUM)
		///</summary>
		DateTime PGeburtsdatumValue {
			get;
			set;
		}

		///<summary>
		///Property für PGeburtsdatumFormattedStringDate. (DataField = GEBURTSDATUM)
		///</summary>
		string PGeburtsdatumFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PEinreisedatumValue. (DataField = EINREISEDATUM)
		///</summary>
		DateTime PEinreisedatumValue {
			get;
			set;
		}

		///<summary>
		///Property für PEinreisedatumFormattedStringDate. (DataField = EINREISEDATUM)
		///</summary>
		string PEinreisedatumFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PRelDatumValue. (DataField = REL_DATUM)
		///</summary>
		DateTime PRelDatumValue {
			get;
			set;
		}

		///<summary>
		///Property für PRelDatumFormattedStringDate. (DataField = REL_DATUM)
		///</summary>
		string PRelDatumFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PMutdatetimeFormattedStringDate. (DataField = MUTDATETIME)
		///</summary>
		string PMutdatetimeFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PMutUserNameVorname. (DataField = MUT_USER)
		///</summary>
		string PMutUserNameVorname {
			// Get-only display name for the user id in PMutUser (MUT_USER).
			get;
		}

		///<summary>
		///Property für PErfDatumFormattedStringDate. (DataField = ERF_DATUM)
		///</summary>
		string PErfDatumFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PErfUserNameVorname. (DataField = ERF_USER)
		///</summary>
		string PErfUserNameVorname {
			// Get-only display name for the user id in PErfUser (ERF_USER).
			get;
		}

		///<summary>
		///Property für PAsylGesuchDatumFormattedStringDate. (DataField = ASYL_GESUCH_DATUM)
		///</summary>
		string PAsylGesuchDatumFormattedStringDate {
			get;
		}

		///<summary>
		///Property für PAlter.
		///</summary>
		int PAlter {
			// Declared separately from PGeburtsdatum, so nothing in this contract keeps the two
			// consistent.
			get;
			set;
		}

		///<summary>
		///Property für PAltersCd.
		///</summary>
		short PAltersCd {
			// A short, while PAlterscode above is a string.
			get;
			set;
		}

		///<summary>
		///Property für PDiffCodeText.
		///</summary>
		string PDiffCodeText {
			get;
			set;
		}

		///<summary>
		///Property für PDiffFormat.
		///</summary>
		string PDiffFormat {
			get;
			set;
		}

		///<summary>
		///Property für PFinasiCodeAlt.
		///</summary>
		string PFinasiCodeAlt {
			get;
			set;
		}

		///<summary>
		///Property für PFinasiCodeAltText.
		///</summary>
		string PFinasiCodeAltText {
			get;
			set;
		}

		///<summary>
		///Property für PFinasiCodeText.
		///</summary>
		string PFinasiCodeText {
			get;
			set;
		}

		///<summary>
		///Property für PFinisCodeFormat.
		///</summary>
		string PFinisCodeFormat {
			get;
			set;
		}

		///<summary>
		///Property für PHasPAObjKey.
		///</summary>
		bool PHasPAObjKey {
			get;
			set;
		}

		///<summary>
		///Property für PHasPAObjKeyFormat.
		///</summary>
		string PHasPAObjKeyFormat {
			get;
			set;
		}

		///<summary>
		///Property für PIsBestandAsyl.
		///</summary>
		bool PIsBestandAsyl {
			get;
			set;
		}

		///<summary>
		///Property für PIsBestandAussetzungGP.
		///</summary>
		bool PIsBestandAussetzungGP {
			get;
			set;
		}

		///<summary>
		///Property für PIsBestandFluechtling.
		///</summary>
		bool PIsBestandFluechtling {
			get;
			set;
		}

		///<summary>
		///Property für PIsBestandNothilfe.
		///</summary>
		bool PIsBestandNothilfe {
			get;
			set;
		}

		///<summary>
		///Property für PIsFluss.
		///</summary>
		bool PIsFluss {
			get;
			set;
		}

		///<summary>
		///Property für PNNummerIG.
		///</summary>
		string PNNummerIG {
			get;
			set;
		}

		///<summary>
		///Property für POffenesArbVerhBoolean.
		///</summary>
		bool POffenesArbVerhBoolean {
			get;
			set;
		}

		///<summary>
		///Property für POffenesArbVerhSmallInt.
		///</summary>
		short POffenesArbVerhSmallInt {
			get;
			set;
		}

		///<summary>
		///Property für PPartnerStatusFormat.
		///</summary>
		string PPartnerStatusFormat {
			get;
			set;
		}

		///<summary>
		///Property für PPersNummerIG.
		///</summary>
		string PPersNummerIG {
			get;
			set;
		}

		///<summary>
		///Property für PPlz.
		///</summary>
		string PPlz {
			get;
			set;
		}

		///<summary>
		///Property für PPlzZus.
		///</summary>
		string PPlzZus {
			get;
			set;
		}

		///<summary>
		///Property für PSexCd.
		///</summary>
		int PSexCd {
			// Integer code declared next to the string PGeschlecht; the contract does not tie the
			// two together.
			get;
			set;
		}

		///<summary>
		///Property für PSozlNummerIG.
		///</summary>
		string PSozlNummerIG {
			get;
			set;
		}

		///<summary>
		///Property für PStaatCd.
		///</summary>
		int PStaatCd {
			// Integer code declared next to the string PLaendercode, without a link between the
			// two in this contract.
			get;
			set;
		}

		///<summary>
		///Property für PStatusDiffText.
		///</summary>
		string PStatusDiffText {
			get;
			set;
		}

		///<summary>
		///Property für PStatusText.
		///</summary>
		string PStatusText {
			get;
			set;
		}

		///<summary>
		///Property für PZemisNrIG.
		///</summary>
		string PZemisNrIG {
			get;
			set;
		}

		///<summary>
		///Property für PFKFINASICODEForZEMISRECORD_PFinasiCodeText.
		///</summary>
		string PFKFINASICODEForZEMISRECORD_PFinasiCodeText {
			// Name repeats the foreign key and table in full; set columns refer to it under the
			// same name with a PCol prefix.
			get;
			set;
		}

		
		///<summary>
		/// Hilfsmethode zum Auffüllen des Primärschlüssels eines Zemis-Records.
		///</summary>
		///<param name="pPZemisRecordIdKey">ZemisRecordIdKey</param>
		void FillKey(int pPZemisRecordIdKey);

		/// <summary>
		/// Hilfsmethode zum Holen der Daten anzuhand der Primärschlüsselwerte.
		/// </summary>
		/// <returns>Gibt true, wenn die Daten in der DB gefunden wurden. False, wenn Daten nicht gefunden wurden.</returns>
		bool ReloadFromDB();
	}

	/// <summary>
	/// Basis-Interface für Sets von Zemis-Records.
	/// </summary>
	public interface IIEZemisRecordSetBase : IServiceInfoSet {

		/// <summary>
		/// Property für die Anzahl Elemente in der Collection.
		/// </summary>
		int PCount {
			// Number of elements in the set.
			get;
		}

		#region properties on columns

		///<summary>
		///ColProperty PColPRowid.
		///</summary>
		GridEXColumn PColPRowid {
			// Each PCol member is the grid column for the record property of the same name without
			// PCol; renaming one side means renaming the other.
			get;
		}

		///<summary>
		///ColProperty PColPZemisRecordIdKey.
		///</summary>
		GridEXColumn PColPZemisRecordIdKey {
			get;
		}

		///<summary>
		///ColProperty PColPZemisFileId.
		///</summary>
		GridEXColumn PColPZemisFileId {
			get;
		}

		///<summary>
		///ColProperty PColPDatumPeriode.
		///</summary>
		GridEXColumn PColPDatumPeriode {
			get;
		}

		///<summary>
		///ColProperty PColPFinasiCode.
		///</summary>
		GridEXColumn PColPFinasiCode {
			get;
		}

		///<summary>
		///ColProperty PColPZemisNr.
		///</summary>
		GridEXColumn PColPZemisNr {
			get;
		}

		///<summary>
		///ColProperty PColPKanton.
		///</summary>
		GridEXColumn PColPKanton {
			get;
		}

		///<summary>
		///ColProperty PColPName.
		///</summary>
		GridEXColumn PColPName {
			get;
		}

		///<summary>
		///ColProperty PColPVorname.
		///</summary>
		GridEXColumn PColPVorname {
			get;
		}

		///<summary>
		///ColProperty PColPGeburtsdatum.
		///</summary>
		GridEXColumn PColPGeburtsdatum {
			get;
		}

		///<summary>
		///ColProperty PColPEinreisedatum.
		///</summary>
		GridEXColumn PColPEinreisedatum {
			get;
		}

		///<summary>
		///ColProperty PColPPostleitzahl.
		///</summary>
		GridEXColumn PColPPostleitzahl {
			get;
		}

		///<summary>
		///ColProperty PColPGeschlecht.
		///</summary>
		GridEXColumn PColPGeschlecht {
			get;
		}

		///<summary>
		///ColProperty PColPLaendercode.
		///</summary>
		GridEXColumn PColPLaendercode {
			get;
		}

		///<summary>
		///ColProperty PColPOffenesArbVerh.
		///</summary>
		GridEXColumn PColPOffenesArbVerh {
			get;
		}

		///<summary>
		///ColProperty PColPRelDatum.
		///</summary>
		GridEXColumn PColPRelDatum {
			get;
		}

		///<summary>
		///ColProperty PColPNNummer.
		///</summary>
		GridEXColumn PColPNNummer {
			get;
		}

		///<summary>
		///ColProperty PColPPersNummer.
		///</summary>
		GridEXColumn PColPPersNummer {
			get;
		}

		///<summary>
		///ColProperty PColPSozlNummer.
		///</summary>
		GridEXColumn PColPSozlNummer {
			get;
		}

		///<summary>
		///ColProperty PColPGemeindeNummer.
		///</summary>
		GridEXColumn PColPGemeindeNummer {
			get;
		}

		///<summary>
		///ColProperty PColPAlterscode.
		///</summary>
		GridEXColumn PColPAlterscode {
			get;
		}

		///<summary>
		///ColProperty PColPPaNummer.
		///</summary>
		GridEXColumn PColPPaNummer {
			get;
		}

		///<summary>
		///ColProperty PColPPaFinasiBestId.
		///</summary>
		GridEXColumn PColPPaFinasiBestId {
			get;
		}

		///<summary>
		///ColProperty PColPPaFinasiFlussId.
		///</summary>
		GridEXColumn PColPPaFinasiFlussId {
			get;
		}

		///<summary>
		///ColProperty PColPPaArbbewId.
		///</summary>
		GridEXColumn PColPPaArbbewId {
			get;
		}

		///<summary>
		///ColProperty PColPStatus.
		///</summary>
		GridEXColumn PColPStatus {
			get;
		}

		///<summary>
		///ColProperty PColPDiffcode.
		///</summary>
		GridEXColumn PColPDiffcode {
			get;
		}

		///<summary>
		///ColProperty PColPMandant.
		///</summary>
		GridEXColumn PColPMandant {
			get;
		}

		///<summary>
		///ColProperty PColPModul.
		///</summary>
		GridEXColumn PColPModul {
			get;
		}

		///<summary>
		///ColProperty PColPMutdatetime.
		///</summary>
		GridEXColumn PColPMutdatetime {
			get;
		}

		///<summary>
		///ColProperty PColPMutUser.
		///</summary>
		GridEXColumn PColPMutUser {
			get;
		}

		///<summary>
		///ColProperty PColPErfDatum.
		///</summary>
		GridEXColumn PColPErfDatum {
			get;
		}

		///<summary>
		///ColProperty PColPErfUser.
		///</summary>
		GridEXColumn PColPErfUser {
			get;
		}

		///<summary>
		///ColProperty PColPAsylGesuchDatum.
		///</summary>
		GridEXColumn PColPAsylGesuchDatum {
			get;
		}

		///<summary>
		///ColProperty PColPMutUserNameVorname.
		///</summary>
		GridEXColumn PColPMutUserNameVorname {
			// Column for the derived display name; the set has no columns for the formatted date
			// strings.
			get;
		}

		///<summary>
		///ColProperty PColPErfUserNameVorname.
		///</summary>
		GridEXColumn PColPErfUserNameVorname {
			get;
		}

		///<summary>
		///ColProperty PColPAlter.
		///</summary>
		GridEXColumn PColPAlter {
			get;
		}

		///<summary>
		///ColProperty PColPAltersCd.
		///</summary>
		GridEXColumn PColPAltersCd {
			get;
		}

		///<summary>
		///ColProperty PColPDiffCodeText.
		///</summary>
		GridEXColumn PColPDiffCodeText {
			get;
		}

		///<summary>
		///ColProperty PColPDiffFormat.
		///</summary>
		GridEXColumn PColPDiffFormat {
			get;
		}

		///<summary>
		///ColProperty PColPFinasiCodeAlt.
		///</summary>
		GridEXColumn PColPFinasiCodeAlt {
			get;
		}

		///<summary>
		///ColProperty PColPFinasiCodeAltText.
		///</summary>
		GridEXColumn PColPFinasiCodeAltText {
			get;
		}

		///<summary>
		///ColProperty PColPFinasiCodeText.
		///</summary>
		GridEXColumn PColPFinasiCodeText {
			get;
		}

		///<summary>
		///ColProperty PColPFinisCodeFormat.
		///</summary>
		GridEXColumn PColPFinisCodeFormat {
			get;
		}

		///<summary>
		///ColProperty PColPHasPAObjKey.
		///</summary>
		GridEXColumn PColPHasPAObjKey {
			get;
		}

		///<summary>
		///ColProperty PColPHasPAObjKeyFormat.
		///</summary>
		GridEXColumn PColPHasPAObjKeyFormat {
			get;
		}

		///<summary>
		///ColProperty PColPIsBestandAsyl.
		///</summary>
		GridEXColumn PColPIsBestandAsyl {
			get;
		}

		///<summary>
		///ColProperty PColPIsBestandAussetzungGP.
		///</summary>
		GridEXColumn PColPIsBestandAussetzungGP {
			get;
		}

		///<summary>
		///ColProperty PColPIsBestandFluechtling.
		///</summary>
		GridEXColumn PColPIsBestandFluechtling {
			get;
		}

		///<summary>
		///ColProperty PColPIsBestandNothilfe.
		///</summary>
		GridEXColumn PColPIsBestandNothilfe {
			get;
		}

		///<summary>
		///ColProperty PColPIsFluss.
		///</summary>
		GridEXColumn PColPIsFluss {
			get;
		}

		///<summary>
		///ColProperty PColPNNummerIG.
		///</summary>
		GridEXColumn PColPNNummerIG {
			get;
		}

		///<summary>
		///ColProperty PColPOffenesArbVerhBoolean.
		///</summary>
		GridEXColumn PColPOffenesArbVerhBoolean {
			get;
		}

		///<summary>
		///ColProperty PColPOffenesArbVerhSmallInt.
		///</summary>
		GridEXColumn PColPOffenesArbVerhSmallInt {
			get;
		}

		///<summary>
		///ColProperty PColPPartnerStatusFormat.
		///</summary>
		GridEXColumn PColPPartnerStatusFormat {
			get;
		}

		///<summary>
		///ColProperty PColPPersNummerIG.
		///</summary>
		GridEXColumn PColPPersNummerIG {
			get;
		}

		///<summary>
		///ColProperty PColPPlz.
		///</summary>
		GridEXColumn PColPPlz {
			get;
		}

		///<summary>
		///ColProperty PColPPlzZus.
		///</summary>
		GridEXColumn PColPPlzZus {
			get;
		}

		///<summary>
		///ColProperty PColPSexCd.
		///</summary>
		GridEXColumn PColPSexCd {
			get;
		}

		///<summary>
		///ColProperty PColPSozlNummerIG.
		///</summary>
		GridEXColumn PColPSozlNummerIG {
			get;
		}

		///<summary>
		///ColProperty PColPStaatCd.
		///</summary>
		GridEXColumn PColPStaatCd {
			get;
		}

		///<summary>
		///ColProperty PColPStatusDiffText.
		///</summary>
		GridEXColumn PColPStatusDiffText {
			get;
		}

		///<summary>
		///ColProperty PColPStatusText.
		///</summary>
		GridEXColumn PColPStatusText {
			get;
		}

		///<summary>
		///ColProperty PColPZemisNrIG.
		///</summary>
		GridEXColumn PColPZemisNrIG {
			get;
		}

		///<summary>
		///ColProperty PColPFKFINASICODEForZEMISRECORD_PFinasiCodeText.
		///</summary>
		GridEXColumn PColPFKFINASICODEForZEMISRECORD_PFinasiCodeText {
			get;
		}

		#endregion
	}
}
