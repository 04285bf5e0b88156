// Stand-in for Microsoft.Reporting.WinForms: lays a report out as plain content — title, parameters, and each
// data source as a table of its rows — as text (for the viewer) or on pages, and draws the pages as PDF (hands
// on to PDFsharp) or as images (hands on to System.Drawing: EMF where GDI+ records metafiles, else PNG/BMP/JPEG/TIFF/GIF).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using PdfSharp.Drawing;

namespace Microsoft.Reporting.WinForms
{
    internal sealed class ReportLayout
    {
        private enum Kind { Title, Heading, Text, Header, Row }

        private sealed class Line
        {
            public Kind Kind;
            public string[] Cells;
            public int[] Widths;   // characters per column (tables only)
        }

        private sealed class Item
        {
            public int Page;
            public double X, Y, Size;
            public bool Bold;
            public string Text;
        }

        private const double fontSize = 9;
        private readonly List<Line> lines = new List<Line>();

        #region content
        public void AddTitle(string pText) { lines.Add(new Line { Kind = Kind.Title, Cells = new[] { pText } }); }
        public void AddHeading(string pText) { lines.Add(new Line { Kind = Kind.Heading, Cells = new[] { pText } }); }
        public void AddText(string pText) { lines.Add(new Line { Kind = Kind.Text, Cells = new[] { pText } }); }

        public void AddTable(object pValue)
        {
            DataTable table = ToTable(pValue);
            string[] header = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            List<string[]> rows = table.Rows.Cast<DataRow>()
                .Select(r => r.ItemArray.Select(v => v == null || v is DBNull ? string.Empty : Convert.ToString(v)).ToArray()).ToList();
            int[] widths = new int[header.Length];
            for (int i = 0; i < header.Length; i++)
            {
                widths[i] = Math.Min(40, Math.Max(3, rows.Select(r => r[i].Length).DefaultIfEmpty(0).Max()));
                widths[i] = Math.Max(widths[i], Math.Min(40, header[i].Length));
            }
            lines.Add(new Line { Kind = Kind.Header, Cells = header, Widths = widths });
            foreach (string[] row in rows)
            {
                lines.Add(new Line { Kind = Kind.Row, Cells = row, Widths = widths });
            }
        }

        /// <summary>A data source's value as a table: DataTable, DataView, DataSet (first table), or a list of
        /// objects (DataRowViews, or objects whose public properties become the columns).</summary>
        private static DataTable ToTable(object pValue)
        {
            if (pValue is DataTable) return (DataTable)pValue;
            if (pValue is DataView) return ((DataView)pValue).ToTable();
            if (pValue is DataSet) return ((DataSet)pValue).Tables.Count > 0 ? ((DataSet)pValue).Tables[0] : new DataTable();
            DataTable result = new DataTable();
            IEnumerable items = pValue as IEnumerable;
            if (items == null || pValue is string) return result;
            PropertyDescriptorCollection properties = null;
            foreach (object item in items)
            {
                DataRowView rowView = item as DataRowView;
                if (rowView != null)
                {
                    if (result.Columns.Count == 0) result = rowView.Row.Table.Clone();
                    result.ImportRow(rowView.Row);
                    continue;
                }
                if (properties == null)
                {
                    properties = TypeDescriptor.GetProperties(item);
                    foreach (PropertyDescriptor property in properties) result.Columns.Add(property.Name, typeof(object));
                }
                result.Rows.Add(properties.Cast<PropertyDescriptor>().Select(p => p.GetValue(item)).ToArray());
            }
            return result;
        }
        #endregion

        #region text
        /// <summary>The report as text for the viewer: tables in padded columns.</summary>
        public string ToText()
        {
            StringBuilder text = new StringBuilder();
            foreach (Line line in lines)
            {
                switch (line.Kind)
                {
                    case Kind.Title: text.AppendLine(line.Cells[0]).AppendLine(new string('=', line.Cells[0].Length)); break;
                    case Kind.Heading: text.AppendLine().AppendLine(line.Cells[0]).AppendLine(new string('-', line.Cells[0].Length)); break;
                    case Kind.Text: text.AppendLine(line.Cells[0]); break;
                    default:
                        text.AppendLine(string.Join(" | ", line.Cells.Select((c, i) => Fit(c, line.Widths[i]).PadRight(line.Widths[i]))));
                        if (line.Kind == Kind.Header) text.AppendLine(string.Join("-+-", line.Widths.Select(w => new string('-', w))));
                        break;
                }
            }
            return text.ToString();
        }

        private static string Fit(string pText, int pChars)
        {
            pText = pText.Replace("\r", " ").Replace("\n", " ");
            return pText.Length <= pChars ? pText : pText.Substring(0, Math.Max(0, pChars - 1)) + "…";
        }
        #endregion

        #region pages
        /// <summary>Places the lines on pages of pWidth x pHeight points within the margins; a table row's cells
        /// get column widths from their text lengths, narrowed to the page.</summary>
        private List<Item> Paginate(double pWidth, double pHeight, double pLeft, double pTop, double pRight, double pBottom, out int pPageCount)
        {
            List<Item> items = new List<Item>();
            double usable = Math.Max(72, pWidth - pLeft - pRight);
            double charWidth = fontSize * 0.6;   // generous average glyph width, so cut texts do not run into the next column
            int page = 0;
            double y = pTop;
            foreach (Line line in lines)
            {
                double size = line.Kind == Kind.Title ? 14 : line.Kind == Kind.Heading ? 11 : fontSize;
                double height = size * 1.35 + (line.Kind == Kind.Heading ? 6 : 0);
                if (y + height > pHeight - pBottom && y > pTop)
                {
                    page++;
                    y = pTop;
                }
                if (line.Widths == null)
                {
                    items.Add(new Item { Page = page, X = pLeft, Y = y + (height - size * 1.35), Size = size, Bold = line.Kind != Kind.Text, Text = line.Cells[0] });
                }
                else
                {
                    double total = line.Widths.Sum(w => w * charWidth + 6);
                    double scale = total > usable ? usable / total : 1;
                    double x = pLeft;
                    for (int i = 0; i < line.Cells.Length; i++)
                    {
                        double columnWidth = (line.Widths[i] * charWidth + 6) * scale;
                        int chars = (int)Math.Floor((columnWidth - 6) / charWidth);
                        items.Add(new Item { Page = page, X = x, Y = y, Size = size, Bold = line.Kind == Kind.Header, Text = Fit(line.Cells[i], Math.Max(1, chars)) });
                        x += columnWidth;
                    }
                }
                y += height;
            }
            pPageCount = page + 1;
            return items;
        }

        public byte[] ToPdf(double pWidth, double pHeight, double pLeft, double pTop, double pRight, double pBottom)
        {
            int pageCount;
            List<Item> items = Paginate(pWidth, pHeight, pLeft, pTop, pRight, pBottom, out pageCount);
            PdfSharpSupport.SystemFontResolver.Install();
            using (PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument())
            {
                PdfSharpSupport.PdfOutput.Prepare(document);
                for (int page = 0; page < pageCount; page++)
                {
                    PdfSharp.Pdf.PdfPage pdfPage = document.AddPage();
                    pdfPage.Width = XUnit.FromPoint(pWidth);
                    pdfPage.Height = XUnit.FromPoint(pHeight);
                    using (XGraphics graphics = XGraphics.FromPdfPage(pdfPage))
                    {
                        foreach (Item item in items.Where(i => i.Page == page))
                        {
                            // Every item is drawn in Arial at the layout's fixed sizes, whatever
                            // fonts and styles the definition's report items declare, since the
                            // definition's report items are never read.
                            XFont font = new XFont("Arial", item.Size, item.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
                            graphics.DrawString(item.Text, font, XBrushes.Black, item.X, item.Y, XStringFormats.TopLeft);
                        }
                    }
                }
                using (MemoryStream stream = new MemoryStream())
                {
                    document.Save(stream, false);
                    return stream.ToArray();
                }
            }
        }

        /// <summary>Draws pages pFirst..pLast (1-based; 0 = first or last page) into the streams pCreateStream gives.</summary>
        public void ToImages(string pFormat, double pWidth, double pHeight, double pLeft, double pTop, double pRight, double pBottom,
            int pFirst, int pLast, int pDpi, Func<int, string, string, Stream> pCreateStream)
        {
            int pageCount;
            List<Item> items = Paginate(pWidth, pHeight, pLeft, pTop, pRight, pBottom, out pageCount);
            int first = pFirst > 0 ? pFirst : 1;
            int last = pLast > 0 ? Math.Min(pLast, pageCount) : pageCount;
            // A missing format gives PNG here, while the Report Viewer's image renderer defaults
            // to TIFF when no output format is given.
            string format = (pFormat ?? "PNG").ToUpperInvariant();
            for (int page = first - 1; page < last; page++)
            {
                List<Item> pageItems = items.Where(i => i.Page == page).ToList();
                Stream stream = null;
                if (format == "EMF")
                {
                    stream = pCreateStream(page, "emf", "image/x-emf");
                    if (TryMetafile(pageItems, pWidth, pHeight, stream)) continue;
                    // This GDI+ cannot record metafiles: the page goes into the same stream as PNG.
                }
                ImageFormat imageFormat = format == "JPEG" || format == "JPG" ? ImageFormat.Jpeg : format == "BMP" ? ImageFormat.Bmp
                    : format == "GIF" ? ImageFormat.Gif : format == "TIFF" || format == "TIF" ? ImageFormat.Tiff : ImageFormat.Png;
                string extension = imageFormat.Equals(ImageFormat.Png) ? "png" : imageFormat.Equals(ImageFormat.Jpeg) ? "jpg"
                    : imageFormat.Equals(ImageFormat.Tiff) ? "tiff" : format.ToLowerInvariant();
                if (stream == null) stream = pCreateStream(page, extension, "image/" + (extension == "jpg" ? "jpeg" : extension));
                using (Bitmap bitmap = new Bitmap((int)Math.Ceiling(pWidth / 72 * pDpi), (int)Math.Ceiling(pHeight / 72 * pDpi)))
                {
                    bitmap.SetResolution(pDpi, pDpi);
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(Color.White);
                        Draw(graphics, pageItems);
                    }
                    bitmap.Save(stream, imageFormat);
                }
            }
        }

        private static bool TryMetafile(List<Item> pItems, double pWidth, double pHeight, Stream pStream)
        {
            try
            {
                using (Bitmap reference = new Bitmap(1, 1))
                using (Graphics referenceGraphics = Graphics.FromImage(reference))
                {
                    IntPtr hdc = referenceGraphics.GetHdc();
                    Metafile metafile;
                    try
                    {
                        metafile = new Metafile(pStream, hdc, new RectangleF(0, 0, (float)pWidth, (float)pHeight), MetafileFrameUnit.Point, EmfType.EmfPlusDual);
                    }
                    finally
                    {
                        referenceGraphics.ReleaseHdc(hdc);
                    }
                    using (metafile)
                    using (Graphics graphics = Graphics.FromImage(metafile))
                    {
                        Draw(graphics, pItems);
                    }
                }
                return pStream.Length > 0;
            }
            catch (Exception)
            {
                pStream.SetLength(0);
                return false;
            }
        }

        private static void Draw(Graphics pGraphics, List<Item> pItems)
        {
            pGraphics.PageUnit = GraphicsUnit.Point;
            foreach (Item item in pItems)
            {
                using (Font font = new Font("Arial", (float)item.Size, item.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point))
                {
                    pGraphics.DrawString(item.Text, font, Brushes.Black, (float)item.X, (float)item.Y);
                }
            }
        }
        #endregion
    }
}
