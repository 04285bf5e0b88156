/*
 * Writes a hand-built one-page PDF and a small PNG to the temp folder and opens each with
 * DateiHandler. It checks the page count and page image of the PDF, and the PDF made from the
 * image.
 */
using System.IO;
using System.Text;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class DateiHandlerTests
    {
        /// <summary>
        /// A one-page PDF with a line of text, written by hand with the byte offsets its xref table needs.
        /// </summary>
        private static string WritePdf()
        {
            string[] objects = {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 100] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length 44 >>\nstream\nBT /F1 18 Tf 20 40 Td (Seite 1) Tj ET\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            // Object i+1 begins at offsets[i]. StringBuilder.Length counts chars and the file is
            // written as ASCII, so these positions equal the byte offsets that the xref needs.
            int[] offsets = new int[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                offsets[i] = pdf.Length;
                // Objects are numbered from 1 because xref entry 0 is the free-list head; object 1
                // is the catalog that the trailer names as Root.
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            // The xref lists objects.Length + 1 = 6 entries, each a 10-digit offset, a 5-digit
            // generation and n or f, and the trailer's /Size repeats that 6.
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("0000000000")).Append(" 00000 n \n");
            // startxref holds the position of the xref keyword, which was taken just before that
            // keyword was appended.
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
            return path;
        }

        [Fact]
        public void PdfPagesBecomePngImagesThroughGhostscript()
        {
            string pdf = WritePdf();
            try
            {
                using (DateiHandler handler = new DateiHandler(pdf))
                {
                    Assert.Equal(1, handler.PageCount);
                    using (System.Drawing.Image page = handler.GetImage(1))
                    {
                        // The media box is 200 points wide, so a width above 200 pixels means the
                        // page was rendered at more than 72 pixels per inch.
                        Assert.True(page.Width > 200);
                    }
                }
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void AnImageBecomesAPdf()
        {
            string png = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(40, 20))
            {
                bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            try
            {
                using (DateiHandler handler = new DateiHandler(png))
                {
                    FileInfo pdf = handler.GetPdfOrXps();
                    Assert.Equal(".pdf", pdf.Extension);
                    Assert.StartsWith("%PDF", File.ReadAllText(pdf.FullName));
                    pdf.Delete();
                }
            }
            finally
            {
                File.Delete(png);
            }
        }
    }
}
