/*
 * Describes one report object type row: integer ids, a byte-array row id, creation and change user
 * and date, and display values such as an image, descriptions and a selection flag. The dates are
 * get-only objects, each with a formatted string view, and each user has a NameVorname view.
 */
using System.Drawing;
using System.Xml.Serialization;

#region Using Directives

using Ch.QuaroRa;
using Janus.Windows.GridEX;
#endregion

#pragma warning disable 108, 1591

namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Interface für RPReportObjTyp (BaseType).
  /// </summary>
  public interface IRPReportObjTypBase : IServiceInfo
  {
    #region Properties

    byte[] PRowID { get; set; }

    int PRepObjTypIDKey { get; set; }

    int PRepTypID { get; set; }

    int PBuFaObjektTypID { get; set; }

    int PObjTypID { get; set; }

    int PSubObjTypID { get; set; }

    object PCDate { get; }

    int PCUser { get; set; }

    object PMDate { get; }

    int PMUser { get; set; }

    string PCDateFormattedStringDate { get; }

    string PCUserNameVorname { get; }

    string PMDateFormattedStringDate { get; }

    string PMUserNameVorname { get; }

    System.Drawing.Image PImage { get; set; }

    string PObjTypBez { get; set; }

    bool PSelected { get; set; }

    string PSubObjTypBez { get; set; }

    #endregion

    /// <summary>
    /// FillFields takes values for the four id properties and FillKey one for the key. Neither
    /// returns anything, while ReloadFromDB returns a bool.
    /// </summary>
    void FillFields(int pPRepTypID, int pPBuFaObjektTypID, int pPObjTypID, int pPSubObjTypID);

    void FillKey(int pPRepObjTypIDKey);

    bool ReloadFromDB();
  }
}
