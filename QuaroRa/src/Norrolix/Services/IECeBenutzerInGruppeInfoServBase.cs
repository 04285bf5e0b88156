/*
 * Names the eBenutzerInGruppe table and four of its properties as constants. Unlike the other name
 * classes here, it has no row ID name and no length limits.
 */
using System.Data.OleDb;

using Ch.QuaroRa;
using System.Windows.Forms;

namespace Ch.Norrolix.Services
{
public class IECeBenutzerInGruppeInfoServBase
{
    public const string CTableName = "eBenutzerInGruppe";
    public const string CPBenutzerIDKey = "PBenutzerIDKey";
    public const string CPGruppeIDKey = "PGruppeIDKey";
    public const string CPBenutzerText = "PBenutzerText";
    public const string CPGruppeText = "PGruppeText";
}   /// eof norrolixrow base
} /// eof namespace
