/*
 * Declares the grid columns for a set of report object type rows: one GridEXColumn for each stored
 * property of IRPReportObjTypBase, then virtual columns for its display properties. All members
 * are get-only.
 */
using System.Collections;
using System.Xml.Serialization;

#region Using Directives

using Ch.QuaroRa;
using Janus.Windows.GridEX;
#endregion

#pragma warning disable 108, 1591

namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Interface für RPReportObjTypSet (BaseType).
  /// </summary>
  public interface IRPReportObjTypSetBase : IServiceInfoSet
  {
    #region Properties

    int PCount { get; }

    #endregion

    #region IList Containing only data columns

    GridEXColumn PColPRowID { get; }
    GridEXColumn PColPRepObjTypIDKey { get; }
    GridEXColumn PColPRepTypID { get; }
    GridEXColumn PColPBuFaObjektTypID { get; }
    GridEXColumn PColPObjTypID { get; }
    GridEXColumn PColPSubObjTypID { get; }
    GridEXColumn PColPCDate { get; }
    GridEXColumn PColPCUser { get; }
    GridEXColumn PColPMDate { get; }
    GridEXColumn PColPMUser { get; }
    #endregion
    #region IList containing virtual columns

    /// <summary>
    /// The two FormattedStringDate properties of the row interface have no column here; only the
    /// NameVorname views of the user fields do.
    /// </summary>
    GridEXColumn PColPCUserNameVorname { get; }
    GridEXColumn PColPMUserNameVorname { get; }
    GridEXColumn PColPImage { get; }
    GridEXColumn PColPObjTypBez { get; }
    GridEXColumn PColPSelected { get; }
    GridEXColumn PColPSubObjTypBez { get; }
    #endregion
  }
}
