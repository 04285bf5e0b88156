/*
 * Declares the collection-side contract for IKOZusatzleistungenAbrBase records: a read-only PCount
 * and one read-only Janus GridEX column per displayable record property. Each column is named
 * PColP plus the record property it shows, so the 63 raw properties map one to one onto
 * PColPObjNummerZl through PColPRowid. The derived columns cover the name, check and display
 * fields, but none exists for the four FormattedStringDate properties.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IKOZusatzleistungenAbrSetBase : IServiceInfoSet
    {
        int PCount { get; }

        /// <summary>
        /// Columns from here to PColPRowid follow the raw property order of the record interface
        /// exactly, which makes a missing or extra column easy to spot by comparing the two lists.
        /// </summary>
        GridEXColumn PColPObjNummerZl { get; }
        GridEXColumn PColPObjTypZlKey { get; }
        GridEXColumn PColPObjNummerDos { get; }
        GridEXColumn PColPObjTypDos { get; }
        GridEXColumn PColPJahrKey { get; }
        GridEXColumn PColPMonatKey { get; }
        GridEXColumn PColPObjZustNrZlKey { get; }
        GridEXColumn PColPBeginnAbrechnung { get; }
        GridEXColumn PColPTotalVerfuegtL1 { get; }
        GridEXColumn PColPTotalVerfuegtL2 { get; }
        GridEXColumn PColPTotalVerfuegtL3 { get; }
        GridEXColumn PColPTotalVerfuegtL4 { get; }
        GridEXColumn PColPTotalVerfuegtL5 { get; }
        GridEXColumn PColPTotalVerfuegtKKAbz { get; }
        GridEXColumn PColPTotalVerfuegt { get; }
        GridEXColumn PColPTotalVerpflL1 { get; }
        GridEXColumn PColPTotalVerpflL2 { get; }
        GridEXColumn PColPTotalVerpflL3 { get; }
        GridEXColumn PColPTotalVerpflL4 { get; }
        GridEXColumn PColPTotalVerpflL5 { get; }
        GridEXColumn PColPTotalVerpflKKAbz { get; }
        GridEXColumn PColPTotalVerpfl { get; }
        GridEXColumn PColPTotalFordL1 { get; }
        GridEXColumn PColPTotalFordL2 { get; }
        GridEXColumn PColPTotalFordL3 { get; }
        GridEXColumn PColPTotalFordL4 { get; }
        GridEXColumn PColPTotalFordL5 { get; }
        GridEXColumn PColPTotalFordKKAbz { get; }
        GridEXColumn PColPTotalFord { get; }
        GridEXColumn PColPErrechneterSaldoL1 { get; }
        GridEXColumn PColPErrechneterSaldoL2 { get; }
        GridEXColumn PColPErrechneterSaldoL3 { get; }
        GridEXColumn PColPErrechneterSaldoL4 { get; }
        GridEXColumn PColPErrechneterSaldoL5 { get; }
        GridEXColumn PColPErrechneterSaldoKKAbz { get; }
        GridEXColumn PColPErrechneterSaldo { get; }
        GridEXColumn PColPVerbuchtL1 { get; }
        GridEXColumn PColPVerbuchtL2 { get; }
        GridEXColumn PColPVerbuchtL3 { get; }
        GridEXColumn PColPVerbuchtL4 { get; }
        GridEXColumn PColPVerbuchtL5 { get; }
        GridEXColumn PColPVerbuchtKKAbz { get; }
        GridEXColumn PColPVerbuchtTotal { get; }
        GridEXColumn PColPIsSollgestellt { get; }
        GridEXColumn PColPSollstellungAm { get; }
        GridEXColumn PColPSollgestelltDurch { get; }
        GridEXColumn PColPForderungNr { get; }
        GridEXColumn PColPVerpflichtungNr { get; }
        GridEXColumn PColPIsErlassen { get; }
        GridEXColumn PColPIsAbgeschrieben { get; }
        GridEXColumn PColPIsErledigt { get; }
        GridEXColumn PColPIsFolge { get; }
        GridEXColumn PColPIsSpez { get; }
        GridEXColumn PColPBuchungstext { get; }
        GridEXColumn PColPKrankenkassePaNr { get; }
        GridEXColumn PColPModulKey { get; }
        GridEXColumn PColPMandantKey { get; }
        /// <summary>
        /// Columns exist for PMutdatetime and PErfDatum even though those record properties are
        /// get-only, so having a grid column does not mean the value can be set through the record.
        /// </summary>
        GridEXColumn PColPMutdatetime { get; }
        GridEXColumn PColPMutUsr { get; }
        GridEXColumn PColPMandHerk { get; }
        GridEXColumn PColPErfDatum { get; }
        GridEXColumn PColPErfUser { get; }
        GridEXColumn PColPRowid { get; }

        /// <summary>
        /// These three break the PColP-plus-property naming: no record property is called
        /// PIsErlassenCheckBox, PIsAbgeschriebenCheckBox or PIsErledigtCheckBox, though the record
        /// declares those int flags and their BooleanValue forms.
        /// </summary>
        GridEXColumn PColPIsErlassenCheckBox { get; }
        GridEXColumn PColPIsAbgeschriebenCheckBox { get; }
        GridEXColumn PColPIsErledigtCheckBox { get; }
        /// <summary>
        /// The record exposes PMutUsrNameVorname and PErfUserNameVorname as get-only strings.
        /// </summary>
        GridEXColumn PColPMutUsrNameVorname { get; }
        GridEXColumn PColPErfUserNameVorname { get; }
        /// <summary>
        /// From here to the end the columns mirror, in the same order, the record's settable
        /// display fields PCheck through PZahladresse.
        /// </summary>
        GridEXColumn PColPCheck { get; }
        GridEXColumn PColPDatumPeriode { get; }
        GridEXColumn PColPEndeAbrechnung { get; }
        GridEXColumn PColPFehlermeldung { get; }
        GridEXColumn PColPIsBetagte { get; }
        GridEXColumn PColPIsHinterlassene { get; }
        GridEXColumn PColPIsInvalide { get; }
        GridEXColumn PColPKrankenkasseName { get; }
        GridEXColumn PColPNameAntrSte { get; }
        GridEXColumn PColPNameBetrifft { get; }
        GridEXColumn PColPSollgestelltBis { get; }
        GridEXColumn PColPSollstellungDurchText { get; }
        GridEXColumn PColPStrukturArtText { get; }
        GridEXColumn PColPVornameAntrSte { get; }
        GridEXColumn PColPVornameBetrifft { get; }
        GridEXColumn PColPZahladresse { get; }
    }
}
