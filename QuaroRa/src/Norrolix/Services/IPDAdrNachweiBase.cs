/*
 * Declares one record contract: int keys and relation fields, get-only change and entry
 * timestamps, a byte-array PRowid, and derived display strings. It also declares methods to fill
 * fields or key and to reload with a bool result.
 */
namespace Ch.Norrolix.Services
{
    public interface IPDAdrNachweiBase : IServiceInfo
    {
        int PPaNummer { get; set; }
        int PAdrNummer { get; set; }
        int PAdrNwNrKey { get; set; }
        int PPaPaRolleNr { get; set; }
        int PObjNummer { get; set; }
        int PAdrNwRolle { get; set; }
        int PMandantKey { get; set; }
        int PObjTyp { get; set; }
        int PBankKtoNrInt { get; set; }
        int PModulKey { get; set; }
        int PTnNrInt { get; set; }
        object PMutdatetime { get; }
        int PMutUser { get; set; }
        int PMandHerk { get; set; }
        int PErfUser { get; set; }
        object PErfDatum { get; }
        byte[] PRowid { get; set; }

        #region Derived
        string PMutdatetimeFormattedStringDate { get; }
        string PMutUserNameVorname { get; }
        string PErfUserNameVorname { get; }
        string PErfDatumFormattedStringDate { get; }

        string PZahlAdresseAnzeige { get; set; }
        string PZahlAdresseAnzeigeZeile { get; set; }
        #endregion

        void FillFields(int pPPaNummer, int pPAdrNummer, int pPPaPaRolleNr, int pPObjNummer, int pPAdrNwRolle, int pPObjTyp, int pPBankKtoNrInt, int pPTnNrInt, int pPMandHerk);
        /// <summary>
        /// Here PMandantKey comes before PModulKey, the reverse of the FillKey order in
        /// IKOZusatzleistungenAbrBase and IPDAlimentePosBase; all are int, so a swapped call still
        /// compiles.
        /// </summary>
        void FillKey(int pPAdrNwNrKey, int pPMandantKey, int pPModulKey);
        bool ReloadFromDB();
    }
}
