// Part of the replacement for Spire.Pdf: a place in the document (page and zoom) to jump to.
// Hands on to a PDF destination array [page /XYZ null null zoom] that PdfDocument writes on save.
namespace Spire.Pdf.General
{
    public class PdfDestination
    {
        public PdfDestination(PdfPageBase pPage)
        {
            Page = pPage;
            Zoom = 1f;
        }

        public PdfPageBase Page { get; private set; }

        /// <summary>1 is 100 %.</summary>
        public float Zoom { get; set; }
    }
}
