// Part of the replacement for Spire.Pdf: the drawing surface of a page. Hands on to PDFsharp's XGraphics,
// opened per drawing call and appended to the page's content.
using System.Drawing;
using PdfSharp.Drawing;

namespace Spire.Pdf.Graphics
{
    public class PdfCanvas
    {
        private readonly PdfSharp.Pdf.PdfPage page;

        internal PdfCanvas(PdfSharp.Pdf.PdfPage pPage)
        {
            page = pPage;
        }

        /// <summary>Draws the image at its natural size (from its resolution) with its top left corner at pPoint, in points.</summary>
        public void DrawImage(PdfImage pImage, PointF pPoint)
        {
            using (XGraphics graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
            {
                graphics.DrawImage(pImage.XImage, pPoint.X, pPoint.Y);
            }
        }
    }
}
