/*
 * Lists the fields of a theme record. These are a byte-array row ID, the int key, the IDs for
 * service and texts, an image name, a colour string, a priority, a release GUID, creation and
 * modification audit fields, and display values such as Color, Image and texts. FillFields takes
 * the seven editable values in declaration order, from PDienstID to PHelpTextID. FillKey takes the
 * key alone.
 */
using System.Drawing;

namespace Ch.Norrolix.Services
{
    public interface IFDThemaBase : IServiceInfo
    {
        byte[] PRowID { get; set; }
        int PThemaIDKey { get; set; }
        int PDienstID { get; set; }
        string PTextID { get; set; }
        string PImageName { get; set; }
        string PBackColorString { get; set; }
        int PPrio { get; set; }
        string PTextMarke { get; set; }
        string PHelpTextID { get; set; }
        string PReleaseGuid { get; set; }
        /// <summary>
        /// PCDate and PMDate are typed as object rather than DateTime and have no setter. The
        /// matching ...FormattedStringDate properties give their display text.
        /// </summary>
        object PCDate { get; }
        int PCUser { get; set; }
        object PMDate { get; }
        int PMUser { get; set; }
        string PCDateFormattedStringDate { get; }
        string PCUserNameVorname { get; }
        string PMDateFormattedStringDate { get; }
        string PMUserNameVorname { get; }
        /// <summary>
        /// PBackColor sits alongside the string form PBackColorString, and both have setters.
        /// </summary>
        Color PBackColor { get; set; }
        Image PBackColorImage { get; set; }
        Image PImage { get; set; }
        bool PStatus { get; set; }
        string PText { get; set; }
        string PTextMitDienst { get; set; }
        string PFKFDDienstForFDThema_PText { get; set; }
        string PFKFDHelpTextForFDThema_PText { get; set; }
        string PFKFDTextForFDThema_PText { get; set; }
        void FillFields(int pPDienstID, string pPTextID, string pPImageName, string pPBackColorString, int pPPrio, string pPTextMarke, string pPHelpTextID);
        void FillKey(int pPThemaIDKey);
        bool ReloadFromDB();
    }
}
