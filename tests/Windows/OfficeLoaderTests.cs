/*
 * Runs each Office loader against real files in the temp folder. A test writes its source document
 * with the Open XML SDK, or lets the loader create one, then fills it through the loader and saves
 * it. It reads the saved file back with the Open XML SDK, with ClosedXML or as raw text. Each test
 * uses its own random folder or file name and deletes it in a finally block, so the tests share no
 * files and nothing is left behind when an assertion fails.
 */
using System.IO;
using Ch.Norrolix.Windows.Common;
using Ch.QuaroRa;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// The loaders start Word, Excel and PowerPoint through their class ids; without COM they reach
    /// the Office stand-in the same way.
    /// </summary>
    public class OfficeLoaderTests
    {
        [Fact]
        public void WordLoaderOpensATemplateFillsItAndSavesTheDocument()
        {
            // A random subfolder under the temp path gives each run its own files, and FullName
            // gives the absolute path that the loader and the cleanup both use.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string template = Path.Combine(dir, "Vorlage.docx");
            string target = Path.Combine(dir, "Brief.docx");
            // The using block disposes the package before the loader opens the template, so the
            // template is complete on disk and no longer held open.
            using (WordprocessingDocument docx = WordprocessingDocument.Create(template, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                docx.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(new W.Run(new W.Text("Sehr geehrte Frau Muster")))));
            }
            try
            {
                // The Word steps run inside WindowsTestEnvironment.WithoutMessageBoxes, and the
                // saved file is read only after that call returns.
                WindowsTestEnvironment.WithoutMessageBoxes(delegate
                {
                    using (WordLoaderCom loader = new WordLoaderCom())
                    {
                        loader.Open(new FileInfo(template), true);
                        // The check below expects both the template's sentence and this one in the
                        // saved body, so the appended text must not replace the template text.
                        loader.AppendText("Ihre Anfrage vom 3. Mai");
                        Assert.True(loader.SaveAs(target, IGWordEnums.SaveFormat.Document));
                        loader.CloseWord();
                    }
                });
                // The file is opened read-only after the loader's using block has disposed it.
                using (WordprocessingDocument docx = WordprocessingDocument.Open(target, false))
                {
                    // InnerText joins the text of every run in the body, so both sentences are
                    // found however Word splits them into paragraphs.
                    string text = docx.MainDocumentPart.Document.Body.InnerText;
                    Assert.Contains("Sehr geehrte Frau Muster", text);
                    Assert.Contains("Ihre Anfrage vom 3. Mai", text);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ExcelLoaderCreatesFillsAndSavesAWorkbook()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            // The loader is created before the try so that the finally can close Excel even if the
            // wrapper or SaveAs throws.
            ExcelLoaderCom loader = new ExcelLoaderCom();
            try
            {
                ExcelWrapperCom excel = new ExcelWrapperCom(loader);
                // The arguments are row, then column: the checks below read the same cells with
                // ClosedXML's Cell(row, column), so (2, 1) must hold "Ordner".
                excel.SetCell(1, 1, "Artikel");
                excel.SetCell(2, 1, "Ordner");
                excel.SetCell(2, 2, 12.5);
                Assert.True(excel.SaveAs(file, IGExcelEnums.SaveFormat.OpenXMLWorkbook));
            }
            finally
            {
                // Excel is closed before ClosedXML opens the file; the second try only makes sure
                // the file is deleted.
                loader.CloseExcel();
            }
            try
            {
                using (XLWorkbook book = new XLWorkbook(file))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    Assert.Equal("Artikel", sheet.Cell(1, 1).GetString());
                    Assert.Equal("Ordner", sheet.Cell(2, 1).GetString());
                    // 12.5 is written as a double and read back with GetDouble, so the cell must
                    // hold a number and not text.
                    Assert.Equal(12.5, sheet.Cell(2, 2).GetDouble());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CreatePDFOrXPSConvertsAWordDocumentThroughWord()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string docxFile = Path.Combine(dir, "Protokoll.docx");
            using (WordprocessingDocument docx = WordprocessingDocument.Create(docxFile, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                docx.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(new W.Run(new W.Text("Sitzung vom 7. Juni")))));
            }
            try
            {
                // The method takes the source and target paths and returns the path it wrote,
                // which must equal the requested target.
                string pdf = FileHandler.CreatePDFOrXPS(docxFile, Path.Combine(dir, "Protokoll.pdf"));
                Assert.Equal(Path.Combine(dir, "Protokoll.pdf"), pdf);
                // The sentence is searched for in the file's plain text, so the test expects it to
                // appear there uncompressed.
                Assert.Contains("Sitzung vom 7. Juni", File.ReadAllText(pdf));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void PowerPointLoaderOpensAPresentationAndSavesItAsPdf()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string pptx = Path.Combine(dir, "Vortrag.pptx");
            string pdf = Path.Combine(dir, "Vortrag.pdf");
            using (PresentationDocument doc = PresentationDocument.Create(pptx, DocumentFormat.OpenXml.PresentationDocumentType.Presentation))
            {
                PresentationPart part = doc.AddPresentationPart();
                // The relationship id ties this slide part to the SlideId below, so both must use
                // "rIdSlide1".
                SlidePart slide = part.AddNewPart<SlidePart>("rIdSlide1");
                slide.Slide = new P.Slide(new P.CommonSlideData(new P.ShapeTree(new P.Shape(new P.TextBody(new A.BodyProperties(),
                    new A.Paragraph(new A.Run(new A.Text("Quartalszahlen"))))))));
                // Open XML requires slide ids of 256 or more, so 256 is the lowest valid id.
                part.Presentation = new P.Presentation(new P.SlideIdList(new P.SlideId { Id = 256U, RelationshipId = "rIdSlide1" }));
            }
            try
            {
                PowerPointLoader loader = new PowerPointLoader();
                // The inner try closes PowerPoint even when Open or SaveAs fails, before the outer
                // finally deletes the folder.
                try
                {
                    loader.Open(pptx);
                    Assert.True(loader.SaveAs(pdf, IGPowerPointEnums.SaveFormat.PDF));
                }
                finally
                {
                    loader.ClosePowerPoint();
                }
                string content = File.ReadAllText(pdf);
                // Every PDF starts with the "%PDF" header; reading the file as text lets both the
                // header and the slide's text be matched as strings.
                Assert.StartsWith("%PDF", content);
                Assert.Contains("Quartalszahlen", content);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void WordTableAddRowsAppendsBelowTheRowsTheTableAlreadyHas()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string template = Path.Combine(dir, "Vorlage.docx");
            string target = Path.Combine(dir, "Rechnung.docx");
            using (WordprocessingDocument docx = WordprocessingDocument.Create(template, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                docx.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(new W.Run(new W.Text("Rechnung")))));
            }
            try
            {
                WindowsTestEnvironment.WithoutMessageBoxes(delegate
                {
                    using (WordLoaderCom loader = new WordLoaderCom())
                    {
                        loader.Open(new FileInfo(template), true);
                        // The saved table below has three rows: the empty row the table starts
                        // with, then one row per AddRows call, with the tab splitting a string
                        // into cell texts.
                        WordWrapperCom.WordTable table = loader.CreateTable(1, 2);
                        table.AddRows(new System.Collections.Generic.List<string> { "Artikel\tBetrag" });
                        table.AddRows(new System.Collections.Generic.List<string> { "Ordner\t12.50" });
                        Assert.True(loader.SaveAs(target, IGWordEnums.SaveFormat.Document));
                        loader.CloseWord();
                    }
                });
                using (WordprocessingDocument docx = WordprocessingDocument.Open(target, false))
                {
                    // Descendants yields the rows in document order, so index 0 is the table's
                    // initial row and the appended rows follow it.
                    System.Collections.Generic.List<W.TableRow> rows = new System.Collections.Generic.List<W.TableRow>(docx.MainDocumentPart.Document.Body.Descendants<W.TableRow>());
                    Assert.Equal(3, rows.Count);
                    // InnerText joins the cell texts without a separator, which gives
                    // "ArtikelBetrag" for the row "Artikel\tBetrag".
                    Assert.Equal("", rows[0].InnerText);
                    Assert.Equal("ArtikelBetrag", rows[1].InnerText);
                    Assert.Equal("Ordner12.50", rows[2].InnerText);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
