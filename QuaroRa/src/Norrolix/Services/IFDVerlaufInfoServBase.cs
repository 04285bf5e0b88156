/*
 * Names the FDVerlauf table and its properties as constants; none of them has a MaxLength, so no
 * size limit for these properties is defined here. The key and ID names come first, then the
 * creation and modification names, then the remaining names in alphabetical order. The list ends
 * with a single PFK name.
 */
using System.Data.OleDb;

using Ch.QuaroRa;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
public class IFDVerlaufInfoServBase
{
    public const string CTableName = "FDVerlauf";
    public const string CPRowID = "PRowID";
    public const string CPVerlaufIDKey = "PVerlaufIDKey";
    public const string CPMandantID = "PMandantID";
    public const string CPModulID = "PModulID";
    public const string CPDossierID = "PDossierID";
    public const string CPDossierObjTyp = "PDossierObjTyp";
    /// <summary>
    /// Dossier and partner each have an ID name plus a KeyXML name, and the dossier also has an
    /// object type name.
    /// </summary>
    public const string CPDossierKeyXML = "PDossierKeyXML";
    public const string CPPartnerID = "PPartnerID";
    public const string CPPartnerKeyXML = "PPartnerKeyXML";
    public const string CPDienstID = "PDienstID";
    /// <summary>
    /// The C and M groups each pair a user name with a NameVorname name and a date with a
    /// FormattedStringDate name, the same layout as the other tables here.
    /// </summary>
    public const string CPCUser = "PCUser";
    public const string CPCUserNameVorname = "PCUserNameVorname";
    public const string CPCDate = "PCDate";
    public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
    public const string CPMUser = "PMUser";
    public const string CPMUserNameVorname = "PMUserNameVorname";
    public const string CPMDate = "PMDate";
    public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
    public const string CPActualPhaseBeschreibung = "PActualPhaseBeschreibung";
    public const string CPActualPhaseBez = "PActualPhaseBez";
    public const string CPActualPhaseId = "PActualPhaseId";
    public const string CPBez = "PBez";
    /// <summary>
    /// BisDate and VonDate each come with a FormattedStringDate companion, like the C and M dates.
    /// </summary>
    public const string CPBisDate = "PBisDate";
    public const string CPBisDateFormattedStringDate = "PBisDateFormattedStringDate";
    public const string CPDossierBez = "PDossierBez";
    public const string CPDossierIGKey = "PDossierIGKey";
    public const string CPDossierSegmentID = "PDossierSegmentID";
    public const string CPDossierSegmentText = "PDossierSegmentText";
    public const string CPDossiertraegerGeb = "PDossiertraegerGeb";
    public const string CPExcelText = "PExcelText";
    public const string CPImage = "PImage";
    public const string CPNewestPhaseBez = "PNewestPhaseBez";
    public const string CPNewestPhaseId = "PNewestPhaseId";
    public const string CPPartnerBez = "PPartnerBez";
    public const string CPPartnerGeb = "PPartnerGeb";
    public const string CPPartnerIGKey = "PPartnerIGKey";
    public const string CPVonDate = "PVonDate";
    public const string CPVonDateFormattedStringDate = "PVonDateFormattedStringDate";
    /// <summary>
    /// ZustMaNameVorname sits between its two parts because this run is sorted alphabetically, not
    /// grouped.
    /// </summary>
    public const string CPZustMaName = "PZustMaName";
    public const string CPZustMaNameVorname = "PZustMaNameVorname";
    public const string CPZustMaVorname = "PZustMaVorname";
    public const string CPFKFDDienstForFDVerlauf_PText = "PFKFDDienstForFDVerlauf_PText";
}   /// eof norrolixrow base
} /// eof namespace
