/*
 * Exercises the Word helper on .docx files through the Open XML SDK. Each test creates a document
 * in the temp folder, opens it for writing to call a helper, then reopens it read-only to check
 * what was stored. Writing and reading happen in separate using blocks, so the checks see the
 * saved package rather than the in-memory tree. Files are deleted in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ch.QuaroRa;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class WordTests
    {
        [Fact]
        public void DocxIsCreatedAndFilledWithoutWord()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".docx");
            try
            {
                // CreateDocument reports success with true, and the document is then opened
                // read-write for the edit.
                Assert.True(WordWrapper.CreateDocument(path));
                using (WordprocessingDocument docx = WordprocessingDocument.Open(path, true))
                {
                    // The Save writes the changed main part before the package is disposed.
                    WordWrapper.AddTextContent(docx, "Verfügung vom 1. März", true);
                    docx.MainDocumentPart.Document.Save();
                }
                using (WordprocessingDocument docx = WordprocessingDocument.Open(path, false))
                {
                    // Besides the text, a created document is expected to carry a styles part.
                    Assert.Contains("Verfügung vom 1. März", docx.MainDocumentPart.Document.Body.InnerText);
                    Assert.NotNull(docx.MainDocumentPart.StyleDefinitionsPart);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FontSizeIsSetOnACreatedDocument()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".docx");
            try
            {
                Assert.True(WordWrapper.CreateDocument(path));
                using (WordprocessingDocument docx = WordprocessingDocument.Open(path, true))
                {
                    // No Save is called here; the change is checked after the package is disposed
                    // and reopened.
                    WordWrapper.SetFontSize(docx, 24);
                }
                using (WordprocessingDocument docx = WordprocessingDocument.Open(path, false))
                {
                    DocDefaults docDefaults = docx.MainDocumentPart.StyleDefinitionsPart.Styles.DocDefaults;
                    // Font size in Word XML is counted in half-points, so 24 means 12 points. It
                    // is expected in the document defaults, not on a run.
                    Assert.Equal("24", docDefaults.RunPropertiesDefault.RunPropertiesBaseStyle.FontSize.Val.Value);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TextAddedAfterATableLandsBelowTheTable()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".docx");
            try
            {
                Assert.True(WordWrapper.CreateDocument(path));
                using (WordprocessingDocument docx = WordprocessingDocument.Open(path, true))
                {
                    WordWrapper.AddTable(docx, new List<List<string>> { new List<string> { "Name", "Ort" } });
                    WordWrapper.AddTextContent(docx, "Freundliche Grüsse");
                    docx.MainDocumentPart.Document.Save();
                }
                using (WordprocessingDocument docx = WordprocessingDocument.Open(path, false))
                {
                    // Single fails if the helper produced no table or more than one. The added
                    // text must be outside that table but still in the body.
                    Table table = docx.MainDocumentPart.Document.Body.Elements<Table>().Single();
                    Assert.DoesNotContain("Freundliche Grüsse", table.InnerText);
                    Assert.Contains("Freundliche Grüsse", docx.MainDocumentPart.Document.Body.InnerText);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void OnlyARealA4PageCountsAsA4()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".docx");
            try
            {
                Assert.True(WordWrapper.CreateDocument(path));
                using (WordprocessingDocument docx = WordprocessingDocument.Open(path, true))
                {
                    // Page sizes are in twentieths of a point. 11906 by 16838 is A4 and must be
                    // recognised, while 12240 by 15840 must not; each check reads the size set
                    // just before it.
                    WordWrapper.SetPageSize(docx, new PageSize { Width = 11906, Height = 16838 });
                    Assert.True(WordWrapper.IsPaperSizeA4(docx));
                    WordWrapper.SetPageSize(docx, new PageSize { Width = 12240, Height = 15840 });
                    Assert.False(WordWrapper.IsPaperSizeA4(docx));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DocumentOpenedReadOnlyIsClosed()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".docx");
            try
            {
                Assert.True(WordWrapper.CreateDocument(path));
                WordprocessingDocument docx = WordWrapper.OpenDocument(path, false);
                WordWrapper.CloseDocument(docx);
                // FileShare.None succeeds only if no other handle to the file remains open, so
                // this shows that CloseDocument released it. The length check shows the file was
                // not emptied.
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Assert.True(stream.Length > 0);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
