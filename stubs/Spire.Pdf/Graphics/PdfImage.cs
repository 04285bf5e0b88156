// Part of the replacement for Spire.Pdf: an image to draw on a page. Hands on to PDFsharp's XImage (JPEG and
// PNG as they are; other formats such as BMP, GIF or TIFF are converted to PNG through System.Drawing first).
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;

namespace Spire.Pdf.Graphics
{
    public class PdfImage
    {
        internal XImage XImage { get; private set; }

        private PdfImage(XImage pImage)
        {
            XImage = pImage;
        }

        public static PdfImage FromFile(string pPath)
        {
            using (System.Drawing.Image image = System.Drawing.Image.FromFile(pPath))
            {
                if (image.RawFormat.Equals(ImageFormat.Jpeg) || image.RawFormat.Equals(ImageFormat.Png))
                {
                    return new PdfImage(XImage.FromFile(pPath));
                }
                MemoryStream png = new MemoryStream();
                image.Save(png, ImageFormat.Png);
                png.Position = 0;
                return new PdfImage(XImage.FromStream(png));
            }
        }
    }
}
