/*
 * Declares the contract for one record: a composite key, raw column-shaped properties,
 * display-oriented derived properties, and two loading methods. The raw block pairs int keys and
 * flags with five families of decimal amounts (PTotalVerfuegt, PTotalVerpfl, PTotalFord,
 * PErrechneterSaldo, PVerbucht). Each family has L1 to L5, a KKAbz member and a total. The derived
 * block adds formatted dates, name strings, bool views of three int flags and further settable
 * display fields. FillKey takes key values and ReloadFromDB reports its outcome as a bool.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Ch.Norrolix.Services
{
    public interface IKOZusatzleistungenAbrBase : IServiceInfo
    {
        /// <summary>
        /// PObjNummerZl is not among the FillKey parameters, unlike the six properties whose names
        /// end in Key.
        /// </summary>
        int PObjNummerZl { get; set; }
        int PObjTypZlKey { get; set; }
        int PObjNummerDos { get; set; }
        int PObjTypDos { get; set; }
        int PJahrKey { get; set; }
        int PMonatKey { get; set; }
        int PObjZustNrZlKey { get; set; }
        /// <summary>
        /// Dates such as this one are typed object rather than DateTime, so a caller must check the
        /// runtime type before converting or formatting the value.
        /// </summary>
        object PBeginnAbrechnung { get; set; }
        /// <summary>
        /// In this family and the four after it, the total member sits beside L1 to L5 and KKAbz;
        /// the interface does not state that the total equals their sum.
        /// </summary>
        decimal PTotalVerfuegtL1 { get; set; }
        decimal PTotalVerfuegtL2 { get; set; }
        decimal PTotalVerfuegtL3 { get; set; }
        decimal PTotalVerfuegtL4 { get; set; }
        decimal PTotalVerfuegtL5 { get; set; }
        decimal PTotalVerfuegtKKAbz { get; set; }
        decimal PTotalVerfuegt { get; set; }
        decimal PTotalVerpflL1 { get; set; }
        decimal PTotalVerpflL2 { get; set; }
        decimal PTotalVerpflL3 { get; set; }
        decimal PTotalVerpflL4 { get; set; }
        decimal PTotalVerpflL5 { get; set; }
        decimal PTotalVerpflKKAbz { get; set; }
        decimal PTotalVerpfl { get; set; }
        decimal PTotalFordL1 { get; set; }
        decimal PTotalFordL2 { get; set; }
        decimal PTotalFordL3 { get; set; }
        decimal PTotalFordL4 { get; set; }
        decimal PTotalFordL5 { get; set; }
        decimal PTotalFordKKAbz { get; set; }
        decimal PTotalFord { get; set; }
        decimal PErrechneterSaldoL1 { get; set; }
        decimal PErrechneterSaldoL2 { get; set; }
        decimal PErrechneterSaldoL3 { get; set; }
        decimal PErrechneterSaldoL4 { get; set; }
        decimal PErrechneterSaldoL5 { get; set; }
        decimal PErrechneterSaldoKKAbz { get; set; }
        decimal PErrechneterSaldo { get; set; }
        decimal PVerbuchtL1 { get; set; }
        decimal PVerbuchtL2 { get; set; }
        decimal PVerbuchtL3 { get; set; }
        decimal PVerbuchtL4 { get; set; }
        decimal PVerbuchtL5 { get; set; }
        decimal PVerbuchtKKAbz { get; set; }
        decimal PVerbuchtTotal { get; set; }
        /// <summary>
        /// Flags like this are int; PIsErlassen, PIsAbgeschrieben and PIsErledigt also get a
        /// settable bool view further down, and the interface does not fix how the two forms map.
        /// </summary>
        int PIsSollgestellt { get; set; }
        object PSollstellungAm { get; set; }
        int PSollgestelltDurch { get; set; }
        int PForderungNr { get; set; }
        int PVerpflichtungNr { get; set; }
        int PIsErlassen { get; set; }
        int PIsAbgeschrieben { get; set; }
        int PIsErledigt { get; set; }
        int PIsFolge { get; set; }
        int PIsSpez { get; set; }
        string PBuchungstext { get; set; }
        int PKrankenkassePaNr { get; set; }
        int PModulKey { get; set; }
        int PMandantKey { get; set; }
        /// <summary>
        /// PMutdatetime and PErfDatum are get-only, while the matching user ids PMutUsr and
        /// PErfUser are settable.
        /// </summary>
        object PMutdatetime { get; }
        int PMutUsr { get; set; }
        int PMandHerk { get; set; }
        object PErfDatum { get; }
        int PErfUser { get; set; }
        byte[] PRowid { get; set; }

        string PBeginnAbrechnungFormattedStringDate { get; }
        string PSollstellungAmFormattedStringDate { get; }
        bool PIsErlassenBooleanValue { get; set; }
        bool PIsAbgeschriebenBooleanValue { get; set; }
        bool PIsErledigtBooleanValue { get; set; }
        string PMutdatetimeFormattedStringDate { get; }
        string PMutUsrNameVorname { get; }
        string PErfDatumFormattedStringDate { get; }
        string PErfUserNameVorname { get; }
        bool PCheck { get; set; }
        object PDatumPeriode { get; set; }
        object PEndeAbrechnung { get; set; }
        string PFehlermeldung { get; set; }
        bool PIsBetagte { get; set; }
        bool PIsHinterlassene { get; set; }
        bool PIsInvalide { get; set; }
        string PKrankenkasseName { get; set; }
        string PNameAntrSte { get; set; }
        string PNameBetrifft { get; set; }
        object PSollgestelltBis { get; set; }
        string PSollstellungDurchText { get; set; }
        string PStrukturArtText { get; set; }
        string PVornameAntrSte { get; set; }
        string PVornameBetrifft { get; set; }
        string PZahladresse { get; set; }


        /// <summary>
        /// Parameter names mirror the six Key properties with a p prefix; all are int, so a call
        /// with swapped arguments still compiles, and PModulKey comes before PMandantKey here.
        /// </summary>
        void FillKey(int pPObjTypZlKey, int pPJahrKey, int pPMonatKey, int pPObjZustNrZlKey, int pPModulKey, int pPMandantKey);
        bool ReloadFromDB();
    }
}
