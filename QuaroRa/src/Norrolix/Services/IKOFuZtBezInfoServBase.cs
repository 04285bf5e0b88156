/*
 * Holds compile-time names for the FU_ZT_BEZ table. CTableName carries the table name, and every
 * other constant's value is its own identifier without the leading C, so CPMutUsr yields
 * "PMutUsr".
 */
namespace Ch.Norrolix.Services
{
  public class IKOFuZtBezInfoServBase
  {
    public const string CTableName = "FU_ZT_BEZ";
    public const string CPRowid = "PRowid";
    public const string CPFuZtNrKey = "PFuZtNrKey";
    public const string CPFunkNr = "PFunkNr";
    public const string CPZtArtNr = "PZtArtNr";
    public const string CPBelKreisNr = "PBelKreisNr";
    public const string CPBelNrZezaJn = "PBelNrZezaJn";
    /// <summary>
    /// A separate key from CPBelNrZezaJn, whose value is that key's value with "BooleanValue"
    /// appended. Editing one does not change the other.
    /// </summary>
    public const string CPBelNrZezaJnBooleanValue = "PBelNrZezaJnBooleanValue";
    public const string CPMandantKey = "PMandantKey";
    public const string CPModulKey = "PModulKey";
    public const string CPMutdatetime = "PMutdatetime";
    public const string CPMutdatetimeFormattedStringDate = "PMutdatetimeFormattedStringDate";
    public const string CPMutUsr = "PMutUsr";
    public const string CPMutUsrNameVorname = "PMutUsrNameVorname";
    public const string CPMandHerk = "PMandHerk";
    public const string CPErfUser = "PErfUser";
    public const string CPErfUserNameVorname = "PErfUserNameVorname";
    public const string CPErfDatum = "PErfDatum";
    public const string CPErfDatumFormattedStringDate = "PErfDatumFormattedStringDate";
  }
}
