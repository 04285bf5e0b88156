// Part of the replacement for Spire.Pdf: the namespace Spire.Pdf.Exporting, which callers import but whose
// types they do not use. Hands on to nothing.
namespace Spire.Pdf.Exporting
{
    internal static class NamespaceMarker
    {
    }
}
