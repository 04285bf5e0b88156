using Ch.Norrolix.Services;

namespace Ch.Norrolix
{
  /// <summary>
  /// Navigation between the detail controls: the keys under which the navigator hands the
  /// selected record to a detail control through its DataInterface. The values are the object
  /// types of the keys (IGKeyEnum), so they can be passed wherever a DataInterface takes an
  /// object type int. The callers (detail controls of the modules, in namespaces below
  /// Ch.Norrolix) name it without a using, hence the namespace.
  /// </summary>
  public static class Navigation
  {
    public enum NavDataKeys
    {
      /// <summary>Objekttyp einer Businessfassade (BuFaObjektTyp)</summary>
      BuFaObjektTyp = IGKeyEnum.ALBuFassadeObjektTyp,
      /// <summary>Schicht: die Businessfassade selbst (BuFassade)</summary>
      BuFaSchicht = IGKeyEnum.ALBuFassade
    }
  }
}
