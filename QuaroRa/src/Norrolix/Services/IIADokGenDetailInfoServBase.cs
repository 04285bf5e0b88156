/*
 * Names the IADokGenDetail table and its properties as constants, together with size limits and a
 * small ControlArt enum, all reached through the type rather than an instance. Four IGKey groups
 * each pair an XML name with a Verweis name limited to 200. From CPAllowPrint on, the names appear
 * in alphabetical order. They are followed by three PFK names, each built from an entity name and
 * _PBezeichnung.
 */
using System.Data.OleDb;

using Ch.QuaroRa;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
public class IIADokGenDetailInfoServBase
{
    public const string CTableName = "IADokGenDetail";
    public const string CPRowID = "PRowID";
    public const string CPCUser = "PCUser";
    public const string CPCUserNameVorname = "PCUserNameVorname";
    public const string CPCDate = "PCDate";
    public const string CPCDateFormattedStringDate = "PCDateFormattedStringDate";
    public const string CPMUser = "PMUser";
    public const string CPMUserNameVorname = "PMUserNameVorname";
    public const string CPMDate = "PMDate";
    public const string CPMDateFormattedStringDate = "PMDateFormattedStringDate";
    public const string CPDetailIDKey = "PDetailIDKey";
    public const string CPSetID = "PSetID";
    public const string CPAnwendungstypID = "PAnwendungstypID";
    public const string CPFKObjTyp = "PFKObjTyp";
    public const string CPFKObjID = "PFKObjID";
    public const string CPArtID = "PArtID";
    public const string CPBezeichnung = "PBezeichnung";
    /// <summary>
    /// The 250 limit is shared by CPBezeichnung, CPRelativPfad and the Set reference's Bezeichnung
    /// at the end.
    /// </summary>
    public const int CPBezeichnungMaxLength = 250;
    /// <summary>
    /// Status has both a BooleanValue and a BooleanText companion, as does CPFMDokument further
    /// down.
    /// </summary>
    public const string CPStatus = "PStatus";
    public const string CPStatusBooleanValue = "PStatusBooleanValue";
    public const string CPStatusBooleanText = "PStatusBooleanText";
    /// <summary>
    /// Each of the four document dates has its own FormattedStringDate companion name.
    /// </summary>
    public const string CPErstellungsdatum = "PErstellungsdatum";
    public const string CPErstellungsdatumFormattedStringDate = "PErstellungsdatumFormattedStringDate";
    public const string CPDruckdatum = "PDruckdatum";
    public const string CPDruckdatumFormattedStringDate = "PDruckdatumFormattedStringDate";
    public const string CPVersanddatum = "PVersanddatum";
    public const string CPVersanddatumFormattedStringDate = "PVersanddatumFormattedStringDate";
    public const string CPAntwortdatum = "PAntwortdatum";
    public const string CPAntwortdatumFormattedStringDate = "PAntwortdatumFormattedStringDate";
    public const string CPOutputData = "POutputData";
    public const string CPInputData = "PInputData";
    /// <summary>
    /// This is the first of four key groups; the SecObj, TrdObj and FrdObj groups repeat the XML
    /// and Verweis pair with the same 200 limit.
    /// </summary>
    public const string CPIGKeyXML = "PIGKeyXML";
    public const string CPIGKeyVerweis = "PIGKeyVerweis";
    public const int CPIGKeyVerweisMaxLength = 200;
    public const string CPRFolge = "PRFolge";
    public const string CPRelativPfad = "PRelativPfad";
    public const int CPRelativPfadMaxLength = 250;
    public const string CPIGKeyXMLSecObj = "PIGKeyXMLSecObj";
    public const string CPIGKeyVerweisSecObj = "PIGKeyVerweisSecObj";
    public const int CPIGKeyVerweisSecObjMaxLength = 200;
    public const string CPECaseDokObjID = "PECaseDokObjID";
    public const string CPIGKeyXMLTrdObj = "PIGKeyXMLTrdObj";
    public const string CPIGKeyVerweisTrdObj = "PIGKeyVerweisTrdObj";
    public const int CPIGKeyVerweisTrdObjMaxLength = 200;
    public const string CPIGKeyXMLFrdObj = "PIGKeyXMLFrdObj";
    public const string CPIGKeyVerweisFrdObj = "PIGKeyVerweisFrdObj";
    public const int CPIGKeyVerweisFrdObjMaxLength = 200;
    public const string CPDokumentID = "PDokumentID";
    public const string CPLocked = "PLocked";
    public const string CPLockInfo = "PLockInfo";
    /// <summary>
    /// LockInfo is limited to 80, the shortest limit in this class.
    /// </summary>
    public const int CPLockInfoMaxLength = 80;
    public const string CPDokInDB = "PDokInDB";
    public const string CPFMDokument = "PFMDokument";
    public const string CPFMDokumentBooleanValue = "PFMDokumentBooleanValue";
    public const string CPFMDokumentBooleanText = "PFMDokumentBooleanText";
    public const string CPECaseDokTypID = "PECaseDokTypID";
    public const string CPAllowPrint = "PAllowPrint";
    public const string CPDokTypBez = "PDokTypBez";
    public const string CPDruckenOK = "PDruckenOK";
    public const string CPECaseDokTypText = "PECaseDokTypText";
    public const string CPErstelltOK = "PErstelltOK";
    public const string CPExtension = "PExtension";
    public const string CPFileExits = "PFileExits";
    public const string CPFullPfad = "PFullPfad";
    public const string CPHasInputDaten = "PHasInputDaten";
    public const string CPHasOutputDaten = "PHasOutputDaten";
    public const string CPInputAusstehend = "PInputAusstehend";
    public const string CPIsExternal = "PIsExternal";
    public const string CPPrintOK = "PPrintOK";
    public const string CPSendOK = "PSendOK";
    public const string CPVersendetOK = "PVersendetOK";
    public const string CPFKAnwendungstypForDetail_PBezeichnung = "PFKAnwendungstypForDetail_PBezeichnung";
    public const string CPFKArtForDetail_PBezeichnung = "PFKArtForDetail_PBezeichnung";
    public const string CPFKSetForDetail_PBezeichnung = "PFKSetForDetail_PBezeichnung";
    public const int CPFKSetForDetail_PBezeichnungMaxLength = 250;

    /// <summary>
    /// The explicit numbers keep each member's value fixed if members are reordered or inserted,
    /// and default(ControlArt) is None because its value is 0. Because the enum is nested, outside
    /// code refers to it through IIADokGenDetailInfoServBase or a derived class.
    /// </summary>
    public enum ControlArt
    {
        None = 0,
        Input = 1,
        Output = 2,
    }
}   /// eof norrolixrow base
} /// eof namespace
