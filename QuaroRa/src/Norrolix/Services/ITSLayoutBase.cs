/*
 * Lists the fields of a stored layout row keyed by a benutzer ID, holding one layout string plus
 * audit columns. FillFields sets the layout, FillKey sets the key, and ReloadFromDB returns a
 * bool.
 */
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.Services
{
    public interface ITSLayoutBase : IServiceInfo
    {
        byte[] PRowID { get; set; }
        int PBenutzerIDKey { get; set; }
        string PLayout { get; set; }
        int PCUser { get; set; }
        object PCDate { get; }
        int PMUser { get; set; }
        object PMDate { get; }
        string PCUserNameVorname { get; }
        string PCDateFormattedStringDate { get; }
        string PMUserNameVorname { get; }
        string PMDateFormattedStringDate { get; }
        void FillFields(string pPLayout);
        void FillKey(int pPBenutzerIDKey);
        bool ReloadFromDB();
    }
}
