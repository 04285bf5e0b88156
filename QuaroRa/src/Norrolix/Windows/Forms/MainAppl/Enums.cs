/*
 * Declares an internal enumeration of three content names, nested in Enums.
 */
namespace Ch.Norrolix.Windows.Forms.MainAppl
{
  class Enums
  {
    internal enum ContNames
    {
      MatrixIG,
      PropertyGrid,
      RichTextBox
    }
  }
}
