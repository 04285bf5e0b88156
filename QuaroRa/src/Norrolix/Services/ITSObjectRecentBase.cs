/*
 * Lists the fields of a stored row recording an object accessed by a benutzer. The object is
 * identified by type numbers, a number, a key string and its XML form, and the row also carries
 * audit columns.
 */
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.Services
{
    public interface ITSObjectRecentBase : IServiceInfo
    {
        byte[] PRowID { get; set; }
        int PObjRecentIDKey { get; set; }
        int PMandantID { get; set; }
        int PModulID { get; set; }
        int PBenutzerID { get; set; }
        string PSubject { get; set; }
        string PDossierTypCode { get; set; }
        string PBeschreibung { get; set; }
        /// <summary>
        /// PAccessDateTime is typed object, and PAccessDateTimeFormattedStringDate gives its
        /// read-only display string.
        /// </summary>
        object PAccessDateTime { get; set; }
        int PObjectTyp { get; set; }
        int PObjTypNr { get; set; }
        int PObjNummer { get; set; }
        string PKeyObject { get; set; }
        string PKeyObjectXml { get; set; }
        int PCUser { get; set; }
        object PCDate { get; }
        int PMUser { get; set; }
        object PMDate { get; }
        string PAccessDateTimeFormattedStringDate { get; }
        string PCUserNameVorname { get; }
        string PCDateFormattedStringDate { get; }
        string PMUserNameVorname { get; }
        string PMDateFormattedStringDate { get; }
        /// <summary>
        /// Takes the twelve data columns in their declaration order, from PMandantID to
        /// PKeyObjectXml.
        /// </summary>
        void FillFields(int pPMandantID, int pPModulID, int pPBenutzerID, string pPSubject, string pPDossierTypCode, string pPBeschreibung, object pPAccessDateTime, int pPObjectTyp, int pPObjTypNr, int pPObjNummer, string pPKeyObject, string pPKeyObjectXml);
        /// <summary>
        /// Sets the integer key apart from FillFields; neither call sets PRowID.
        /// </summary>
        void FillKey(int pPObjRecentIDKey);
        bool ReloadFromDB();
    }
}
