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

  /// <summary>
  /// A document's lock as the server reports it, seen from the session's user.
  /// </summary>
  public enum LockStatus
  {
    LOCK_UNLOCKED     = 0,
    LOCK_SELF         = 1,
    LOCK_OTHER        = 2
  }
}
