/*
 * Declares Login with a Mandant and password returning an int, settable record fields with double
 * amounts, then DOImport and Close.
 */
namespace Ch.Norrolix.Services
{
    public interface ILohnXTDIIG
    {
        int Login(string sMandant, string sPasswort);
        string MitNr { get; set; }
        string LaNr { get; set; }
        int Periode { get; set; }
        double Faktor { get; set; }
        double Einheit { get; set; }
        double Betrag { get; set; }
        int Modus { get; set; }
        void DOImport();
        void Close();
    }
}
