// Part of the replacement for Spire.Pdf: the pages of a document. Hands on to PDFsharp's page list
// (a new page is A4 portrait).
using System.Collections;
using System.Collections.Generic;
using PdfSharp;

namespace Spire.Pdf
{
    public class PdfPageCollection : IEnumerable<PdfPageBase>
    {
        private readonly PdfSharp.Pdf.PdfDocument document;
        private readonly List<PdfPageBase> pages = new List<PdfPageBase>();

        internal PdfPageCollection(PdfSharp.Pdf.PdfDocument pDocument)
        {
            document = pDocument;
            foreach (PdfSharp.Pdf.PdfPage page in pDocument.Pages)
            {
                pages.Add(new PdfPageBase(page));
            }
        }

        public int Count { get { return pages.Count; } }

        public PdfPageBase this[int pIndex] { get { return pages[pIndex]; } }

        /// <summary>
        /// Only the parameterless overload exists here, while Spire.Pdf also adds pages of a given
        /// size and margins.
        /// </summary>
        public PdfPageBase Add()
        {
            PdfSharp.Pdf.PdfPage page = document.AddPage();
            page.Size = PageSize.A4;
            PdfPageBase result = new PdfPageBase(page);
            pages.Add(result);
            return result;
        }

        internal PdfPageBase Find(PdfSharp.Pdf.PdfDictionary pPage)
        {
            return pages.Find(p => ReferenceEquals(p.Page, pPage) || (pPage != null && p.Page.Reference != null && p.Page.Reference == pPage.Reference));
        }

        public IEnumerator<PdfPageBase> GetEnumerator() { return pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return pages.GetEnumerator(); }
    }
}
