namespace Ch.QuaroRa
{
    /// <summary>
    /// Members take implicit values from 0, so None is 0 and the default, and StartsWithArrow is
    /// 13. Inserting a member renumbers every member after it.
    /// </summary>
    public enum StringStyle
    {
        None,
        FirstUpper,
        FirstUpperEndWithDoublePoint,
        FirstUpperEndWithPoint,
        FirstLower,
        FirstLowerEndWithDoublePoint,
        FirstLowerEndWithPoint,
        EndWithDoublePoint,
        EndWithPoint,
        EndWithExclamationMark,
        EndWithQuestionMark,
        InQuotes,
        AndSoOn,
        StartsWithArrow,
        // Other spellings callers use, each an alias of the style with the same meaning
        Normal = None,
        OnlyUpper = FirstUpper,
        First = FirstUpper,
        Lowercase = FirstLower,
        Claused = FirstLower,
        Symbols = EndWithDoublePoint
    }
}
