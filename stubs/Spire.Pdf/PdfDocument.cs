// Replacement for Spire.Pdf's PdfDocument: create or load a PDF, its pages and form, an open action, extended
// rights, saving (with flattening of fields), printing and pages as images. Hands on to PDFsharp for reading,
// writing and drawing, and to Ghostscript (see Ghostscript.cs) for pixels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using Spire.Pdf.Actions;
using Spire.Pdf.Fields;
using Spire.Pdf.Widget;
using SharpDocument = PdfSharp.Pdf.PdfDocument;

namespace Spire.Pdf
{
    /// <summary>
    /// Wraps a PDFsharp document: Open resets the page collection and the lazily read form, and
    /// SaveToFile and page rendering both go through Snapshot, which writes the bytes and reloads
    /// them, so pages and fields fetched earlier are replaced afterwards. Before saving, a go-to
    /// open action becomes an /XYZ destination. Only if Form was read, flagged fields are flattened
    /// by stamping each widget's appearance XObject into its page (or drawing its text), and an
    /// emptied AcroForm is dropped. Images and printing render a temporary snapshot through
    /// Ghostscript for a 1-based page range and delete the output folder afterwards; printing
    /// renders at 200 dpi in BeginPrint.
    /// </summary>
    public class PdfDocument
    {
        private SharpDocument document;
        private PdfPageCollection pages;
        private PdfFormWidget form;
        private bool formRead;

        public PdfDocument()
        {
            PdfSharpSupport.SystemFontResolver.Install();
            Open(new SharpDocument());
        }

        public PdfPageCollection Pages { get { return pages; } }

        /// <summary>The document's form (a PdfFormWidget), or null when it has no fields.</summary>
        public PdfForm Form
        {
            get
            {
                if (!formRead)
                {
                    formRead = true;
                    // PDFsharp throws for AcroForm where the catalog has none
                    if (document.Internals.Catalog.Elements.ContainsKey("/AcroForm") && document.AcroForm.Fields.Count > 0)
                    {
                        form = new PdfFormWidget(document.AcroForm);
                    }
                }
                return form;
            }
        }

        /// <summary>What a viewer does on opening the document; a PdfGoToAction is written as the /OpenAction destination.</summary>
        public PdfAction AfterOpenAction { get; set; }

        /// <summary>First and last page to print, 1-based; 0 means the first and the last page of the document.</summary>
        public int PrintFromPage { get; set; }
        public int PrintToPage { get; set; }
        public string PrinterName { get; set; }

        public void LoadFromFile(string pFileName)
        {
            Open(PdfReader.Open(pFileName, PdfDocumentOpenMode.Modify));
        }

        public void SaveToFile(string pFileName)
        {
            PrepareForSave();
            File.WriteAllBytes(pFileName, Snapshot());
        }

        private void Open(SharpDocument pDocument)
        {
            document = pDocument;
            PdfSharpSupport.PdfOutput.Prepare(document);
            pages = new PdfPageCollection(document);
            form = null;
            formRead = false;
        }

        /// <summary>The document as PDF bytes. PDFsharp writes a document only once, so it is read back from
        /// the bytes afterwards to stay usable (pages and fields are then new objects).</summary>
        private byte[] Snapshot()
        {
            byte[] bytes;
            using (MemoryStream stream = new MemoryStream())
            {
                document.Save(stream, false);
                bytes = stream.ToArray();
            }
            Open(PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Modify));
            return bytes;
        }

        /// <summary>True when the document carries usage rights (a /Perms /UR or /UR3 signature) that the reader checks.</summary>
        public bool HasExtendedRight()
        {
            PdfDictionary perms = document.Internals.Catalog.Elements.GetDictionary("/Perms");
            return perms != null && (perms.Elements.ContainsKey("/UR3") || perms.Elements.ContainsKey("/UR"));
        }

        public void RemoveExtendedRight()
        {
            document.Internals.Catalog.Elements.Remove("/Perms");
        }

        #region pictures and printing
        /// <summary>Page pPageIndex (0-based) as a bitmap at 96 dpi.</summary>
        public Image SaveAsImage(int pPageIndex)
        {
            return SaveAsImage(pPageIndex, 96, 96);
        }

        public Image SaveAsImage(int pPageIndex, int pDpiX, int pDpiY)
        {
            List<string> files = RenderPages(pPageIndex + 1, pPageIndex + 1, pDpiX, pDpiY);
            try
            {
                return Ghostscript.LoadImage(files[0]);
            }
            finally
            {
                DeleteFiles(files);
            }
        }

        /// <summary>A print job for the pages PrintFromPage..PrintToPage on PrinterName (or the default printer),
        /// each page drawn as an image over the whole sheet.</summary>
        public PrintDocument PrintDocument
        {
            get
            {
                PrintDocument print = new PrintDocument();
                if (!string.IsNullOrEmpty(PrinterName))
                {
                    print.PrinterSettings.PrinterName = PrinterName;
                }
                List<string> files = null;
                int next = 0;
                print.BeginPrint += (sender, e) =>
                {
                    int from = PrintFromPage > 0 ? PrintFromPage : 1;
                    int to = PrintToPage > 0 ? Math.Min(PrintToPage, pages.Count) : pages.Count;
                    files = RenderPages(from, to, 200, 200);
                    next = 0;
                };
                print.PrintPage += (sender, e) =>
                {
                    if (files.Count > 0)
                    {
                        using (Image page = Image.FromFile(files[next]))
                        {
                            e.Graphics.DrawImage(page, e.PageBounds);
                        }
                    }
                    next++;
                    e.HasMorePages = next < files.Count;
                };
                print.EndPrint += (sender, e) => DeleteFiles(files);
                return print;
            }
        }

        private List<string> RenderPages(int pFirst, int pLast, int pDpiX, int pDpiY)
        {
            string temp = Path.Combine(Path.GetTempPath(), "pdfdoc_" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                File.WriteAllBytes(temp, Snapshot());
                return Ghostscript.RenderPages(temp, pFirst, pLast, pDpiX, pDpiY);
            }
            finally
            {
                File.Delete(temp);
            }
        }

        private static void DeleteFiles(List<string> pFiles)
        {
            if (pFiles == null || pFiles.Count == 0) return;
            string dir = Path.GetDirectoryName(pFiles[0]);
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
        #endregion

        #region saving
        private void PrepareForSave()
        {
            PdfGoToAction goTo = AfterOpenAction as PdfGoToAction;
            if (goTo != null && goTo.Destination != null && goTo.Destination.Page != null)
            {
                PdfArray destination = new PdfArray(document);
                destination.Elements.Add(goTo.Destination.Page.Page.Reference);
                destination.Elements.Add(new PdfName("/XYZ"));
                destination.Elements.Add(PdfNull.Value);
                destination.Elements.Add(PdfNull.Value);
                destination.Elements.Add(new PdfReal(goTo.Destination.Zoom));
                document.Internals.Catalog.Elements["/OpenAction"] = destination;
            }
            if (form != null)
            {
                foreach (PdfFieldWidget field in form.FieldsWidget.List.Cast<PdfFieldWidget>().ToList())
                {
                    if (form.IsFlatten || field.Flatten)
                    {
                        FlattenField(field);
                    }
                }
                PdfArray remaining = document.AcroForm.Elements.GetArray("/Fields");
                if (remaining == null || remaining.Elements.Count == 0)
                {
                    document.Internals.Catalog.Elements.Remove("/AcroForm");
                }
                else
                {
                    // Viewers rebuild the appearance of fields whose values were set without one.
                    document.AcroForm.Elements["/NeedAppearances"] = new PdfBoolean(true);
                }
            }
        }

        /// <summary>Draws each widget's normal appearance (or, lacking one, the field's text) into its page and
        /// removes the widgets and the field, so the value becomes plain page content.</summary>
        private void FlattenField(PdfFieldWidget pField)
        {
            foreach (PdfDictionary widget in pField.Widgets())
            {
                PdfSharp.Pdf.PdfPage page = FindPage(widget);
                if (page == null) continue;
                PdfRectangle rect = widget.Elements.GetRectangle("/Rect");
                PdfDictionary appearance = NormalAppearance(widget);
                if (appearance != null && appearance.Reference != null)
                {
                    StampAppearance(page, appearance, rect);
                }
                else if (!string.IsNullOrEmpty(pField.DisplayText))
                {
                    DrawText(page, rect, pField.DisplayText, FontSize(widget, pField));
                }
                RemoveReference(page.Elements.GetArray("/Annots"), widget);
            }
            PdfDictionary parent = pField.AcroField.Elements.GetDictionary("/Parent");
            RemoveReference(parent != null ? parent.Elements.GetArray("/Kids") : document.AcroForm.Elements.GetArray("/Fields"), pField.AcroField);
        }

        private PdfSharp.Pdf.PdfPage FindPage(PdfDictionary pWidget)
        {
            PdfDictionary pageDict = pWidget.Elements.GetDictionary("/P");
            foreach (PdfSharp.Pdf.PdfPage page in document.Pages)
            {
                if (pageDict != null && page.Reference != null && page.Reference == pageDict.Reference) return page;
                PdfArray annots = page.Elements.GetArray("/Annots");
                if (annots != null && IndexOf(annots, pWidget) >= 0) return page;
            }
            return null;
        }

        private static PdfDictionary NormalAppearance(PdfDictionary pWidget)
        {
            PdfDictionary ap = pWidget.Elements.GetDictionary("/AP");
            PdfItem normal = ap != null ? ap.Elements.GetObject("/N") : null;
            PdfDictionary normalDict = normal as PdfDictionary;
            if (normalDict == null) return null;
            if (normalDict.Stream != null) return normalDict;
            string state = pWidget.Elements.GetName("/AS");
            return string.IsNullOrEmpty(state) ? null : normalDict.Elements.GetDictionary(state);
        }

        /// <summary>Places the appearance form XObject so that its bounding box fills the widget's rectangle.</summary>
        private void StampAppearance(PdfSharp.Pdf.PdfPage pPage, PdfDictionary pAppearance, PdfRectangle pRect)
        {
            PdfRectangle box = pAppearance.Elements.GetRectangle("/BBox");
            double sx = box.Width > 0 ? pRect.Width / box.Width : 1;
            double sy = box.Height > 0 ? pRect.Height / box.Height : 1;
            PdfDictionary resources = pPage.Elements.GetDictionary("/Resources");
            if (resources == null)
            {
                resources = new PdfDictionary(document);
                pPage.Elements["/Resources"] = resources;
            }
            PdfDictionary xObjects = resources.Elements.GetDictionary("/XObject");
            if (xObjects == null)
            {
                xObjects = new PdfDictionary(document);
                resources.Elements["/XObject"] = xObjects;
            }
            string name = "/Flat" + pAppearance.Reference.ObjectNumber;
            xObjects.Elements[name] = pAppearance.Reference;
            string operators = string.Format(CultureInfo.InvariantCulture, "\nq {0:0.####} 0 0 {1:0.####} {2:0.####} {3:0.####} cm {4} Do Q\n",
                sx, sy, pRect.X1 - box.X1 * sx, pRect.Y1 - box.Y1 * sy, name);
            pPage.Contents.PrependContent().CreateStream(Encoding.ASCII.GetBytes("q\n"));
            pPage.Contents.AppendContent().CreateStream(Encoding.ASCII.GetBytes("Q" + operators));
        }

        private static void DrawText(PdfSharp.Pdf.PdfPage pPage, PdfRectangle pRect, string pText, double pSize)
        {
            using (XGraphics graphics = XGraphics.FromPdfPage(pPage, XGraphicsPdfPageOptions.Append))
            {
                // XGraphics measures from the top of the page, PDF rectangles from the bottom.
                double top = pPage.Height.Point - pRect.Y2;
                XRect area = new XRect(pRect.X1 + 2, top, pRect.Width - 4, pRect.Height);
                graphics.DrawString(pText, new XFont("Arial", pSize), XBrushes.Black, area, XStringFormats.CenterLeft);
            }
        }

        /// <summary>The size in the field's default appearance ("/Helv 12 Tf 0 g"), 10 when it is 0 (auto) or missing.</summary>
        private static double FontSize(PdfDictionary pWidget, PdfField pField)
        {
            string da = pWidget.Elements.GetString("/DA");
            if (string.IsNullOrEmpty(da)) da = pField.AcroField.Elements.GetString("/DA");
            string[] parts = (da ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int tf = Array.IndexOf(parts, "Tf");
            double size;
            if (tf > 0 && double.TryParse(parts[tf - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out size) && size > 0)
            {
                return size;
            }
            return 10;
        }

        private static int IndexOf(PdfArray pArray, PdfDictionary pItem)
        {
            for (int i = 0; i < pArray.Elements.Count; i++)
            {
                PdfItem item = pArray.Elements[i];
                PdfReference reference = item as PdfReference;
                if (ReferenceEquals(item, pItem) || (reference != null && ReferenceEquals(reference.Value, pItem))) return i;
            }
            return -1;
        }

        private static void RemoveReference(PdfArray pArray, PdfDictionary pItem)
        {
            if (pArray == null) return;
            int index = IndexOf(pArray, pItem);
            if (index >= 0) pArray.Elements.RemoveAt(index);
        }
        #endregion
    }
}
