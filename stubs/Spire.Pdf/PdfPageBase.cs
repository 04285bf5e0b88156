// Part of the replacement for Spire.Pdf: one page of a document. Hands on to a PDFsharp PdfPage.
using Spire.Pdf.Graphics;

namespace Spire.Pdf
{
    public class PdfPageBase
    {
        internal PdfPageBase(PdfSharp.Pdf.PdfPage pPage)
        {
            Page = pPage;
            Canvas = new PdfCanvas(pPage);
        }

        internal PdfSharp.Pdf.PdfPage Page { get; private set; }

        public PdfCanvas Canvas { get; private set; }
    }
}
