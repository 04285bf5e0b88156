/*
 * Tests PDFWrapper.FillForm on a form built with PDFsharp. WriteForm creates one page with a
 * single text field that is both the form field and its widget annotation. The field is listed in
 * the page's /Annots and in the catalog's /AcroForm /Fields. The test fills the field, tolerates
 * only a failure to open a viewer afterwards, and then reads the output in import mode. The field
 * list must be gone, and some XObject on the page must contain text-drawing operators.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ch.WelroRio.PDFwrapper;
using PdfSharp.Pdf;
using System.Linq;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Enterprise.Tests.WelroRio
{
    public class PDFWrapperTests
    {
        /// <summary>A one-page PDF with one text field, written with PDFsharp.</summary>
        private static void WriteForm(string pPath, string pFieldName)
        {
            PdfDocument doc = new PdfDocument();
            PdfPage page = doc.AddPage();
            // One dictionary serves as both field (/FT, /T) and widget annotation (/Type,
            // /Subtype, /Rect, /P), so no separate /Kids entry is needed.
            PdfDictionary field = new PdfDictionary(doc);
            field.Elements["/FT"] = new PdfName("/Tx");
            field.Elements["/T"] = new PdfString(pFieldName);
            field.Elements["/Type"] = new PdfName("/Annot");
            field.Elements["/Subtype"] = new PdfName("/Widget");
            // /Rect is lower-left x, y and upper-right x, y in points. Here that is 72,700 to
            // 300,720, a box 228 wide and 20 high near the top of the page.
            field.Elements["/Rect"] = new PdfArray(doc, new PdfReal(72), new PdfReal(700), new PdfReal(300), new PdfReal(720));
            field.Elements["/P"] = page.Reference;
            // Registering the dictionary as an indirect object gives it the Reference that /Annots
            // and /Fields use below.
            doc.Internals.AddObject(field);
            page.Elements["/Annots"] = new PdfArray(doc, field.Reference);
            PdfDictionary acroForm = new PdfDictionary(doc);
            acroForm.Elements["/Fields"] = new PdfArray(doc, field.Reference);
            doc.Internals.AddObject(acroForm);
            // The catalog links to the AcroForm by reference. Without this entry the field is a
            // plain annotation and not a form field.
            doc.Internals.Catalog.Elements["/AcroForm"] = acroForm.Reference;
            doc.Save(pPath);
        }

        [Fact]
        public void FillFormFillsAndFlattensTheFields()
        {
            string folder = Path.Combine(Path.GetTempPath(), "pdfwrapper_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string template = Path.Combine(folder, "Formular.pdf");
            string output = Path.Combine(folder, "Formular_Muster.pdf");
            WriteForm(template, "Name");
            try
            {
                Dictionary<string, PDFFieldParams> values = new Dictionary<string, PDFFieldParams> { { "Name", new PDFFieldParams("Muster", true) } };
                // The key "Name" must equal the /T value written by WriteForm for the value to
                // reach the field.
                PDFWrapper wrapper = new PDFWrapper(template, output, values, true);

                // FillForm ends by opening the file in the system's PDF viewer; only that start may fail here
                Exception shown = Record.Exception(() => wrapper.FillForm());
                // Any other exception fails the test, and its text is shown as the assertion
                // message.
                Assert.True(shown == null || shown is System.ComponentModel.Win32Exception, shown == null ? "" : shown.ToString());

                // Import mode reads the objects without opening the file for changes.
                PdfDocument filled = PdfReader.Open(output, PdfDocumentOpenMode.Import);
                PdfDictionary acroForm = filled.Internals.Catalog.Elements.GetDictionary("/AcroForm");
                // Flattening counts as done if there is no AcroForm, no /Fields array, or an empty
                // one.
                Assert.True(acroForm == null || acroForm.Elements.GetArray("/Fields") == null || acroForm.Elements.GetArray("/Fields").Elements.Count == 0);
                // the field's text is now drawn on the page (as a form XObject)
                PdfDictionary xObjects = filled.Pages[0].Resources.Elements.GetDictionary("/XObject");
                // Resolves each XObject reference, parses its decoded content stream, and passes
                // if any stream uses Tj or TJ, the operators that show text.
                Assert.Contains(xObjects.Elements.Values.Select(v => (PdfDictionary)((PdfReference)v).Value),
                    x => ContentReader.ReadContent(x.Stream.UnfilteredValue).OfType<COperator>().Any(o => o.OpCode.OpCodeName == OpCodeName.Tj || o.OpCode.OpCodeName == OpCodeName.TJ));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
