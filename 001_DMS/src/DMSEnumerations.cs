namespace DMS
{
  public enum DocumentStatus
  {
    CheckedIn         = 0,
    SelfCheckedOut    = 1,
    OtherCheckedOut   = 2
  }
  
  /// <summary>
  /// The values follow the depth of the new variant minus one: major 0, minor 1, sub 2.
  /// </summary>
  public enum VariantLevel
  {
    MajorVariant      = 0,
    MinorVariant      = 1,
    SubVariant        = 2
  }
}
