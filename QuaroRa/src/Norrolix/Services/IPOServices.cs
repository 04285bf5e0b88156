using Ch.QuaroRa;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.Services
{
  /// <summary>
  /// Schnittstelle PartnerObjektServices für die Partner und Objekt Services.
  /// </summary>
  public interface IPOServices : IServicesInterface
  {
    /// <summary>
    /// Returns object, not Image, so callers must cast to the image type they expect.
    /// </summary>
    object GetImageForIconTyp(IconTyp pIconTyp);
    object GetImageForName(string pImageName);

    /// <summary>
    /// Uses its own button, icon and result enums instead of the Windows Forms ones.
    /// </summary>
    POServices.DialogResultIG ShowMsgBox(string pTitle, string pMessage, POServices.MessageBoxButtonsIG pButtons, POServices.MessageBoxIconIG pIcon);

  }
}
