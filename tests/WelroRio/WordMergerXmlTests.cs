/*
 * Tests the merger that works on .docx files without Word. A bookmark, a REF to it and an IF on
 * the REF are filled through WordMergerXML.ExecuteDocument. Another test checks that a missing
 * template reports an error and leaves any file at the save path as it was. The last test checks
 * how RefIFCase resolves nested IF instructions. The Field helper builds complex fields as runs,
 * and the body is read back paragraph by paragraph.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ch.WelroRio.WordMerger;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace Enterprise.Tests.WelroRio
{
    public class WordMergerXmlTests
    {
        /// <summary>
        /// Builds a field of five runs: Begin, the instruction with its blanks preserved, Separate,
        /// pShown as the result shown before merging, and End.
        /// </summary>
        private static Paragraph Field(string pInstruction, string pShown)
        {
            return new Paragraph(
                new Run(new FieldChar { FieldCharType = FieldCharValues.Begin }),
                new Run(new FieldCode(pInstruction) { Space = SpaceProcessingModeValues.Preserve }),
                new Run(new FieldChar { FieldCharType = FieldCharValues.Separate }),
                new Run(new Text(pShown)),
                new Run(new FieldChar { FieldCharType = FieldCharValues.End }));
        }

        [Fact]
        public void CreateDocumentFillsBookmarksAndReferencesWithoutWord()
        {
            string folder = Path.Combine(Path.GetTempPath(), "wordxml_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string template = Path.Combine(folder, "Brief.docx");
            string output = Path.Combine(folder, "Brief_Muster.docx");
            using (WordprocessingDocument doc = WordprocessingDocument.Create(template, WordprocessingDocumentType.Document))
            {
                // The paragraph order matters to the asserts: bookmark first, then the REF with
                // \h, then the IF comparing the REF with "Muster".
                doc.AddMainDocumentPart().Document = new Document(new Body(
                    new Paragraph(new BookmarkStart { Name = "Name", Id = "1" }, new Run(new Text("Name")), new BookmarkEnd { Id = "1" }),
                    Field(" REF Name \\h ", "Name"),
                    Field(" IF REF Name = \"Muster\" \"Gleich\" \"Anders\" ", "?")));
            }
            try
            {
                MailMergeParam param = new MailMergeParam(template, new BookmarkInput(new Dictionary<string, string> { { "Name", "Muster" } }), output, false, false, false);
                // Selects the Open XML path, so the merge runs without starting Word.
                param.POpenXmlWord = true;
                param.PShowErrorMsgBox = false;

                MailMergeReturn result = new WordMergerXML(param).ExecuteDocument();

                Assert.False(result.PHasError, result.ToString());
                using (WordprocessingDocument doc = WordprocessingDocument.Open(output, false))
                {
                    string[] paragraphs = doc.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p => p.InnerText).ToArray();
                    // The bookmark text "Name" is replaced by "Muster".
                    Assert.Equal("Muster", paragraphs[0]);
                    // The REF result, shown before the merge as "Name", follows the bookmark.
                    Assert.Equal("Muster", paragraphs[1]);
                    // "Muster" equals "Muster", so the IF takes its first branch.
                    Assert.Equal("Gleich", paragraphs[2]);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MissingTemplateLeavesAnExistingFileAtTheSavePath()
        {
            string folder = Path.Combine(Path.GetTempPath(), "wordxml_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string output = Path.Combine(folder, "Brief_Muster.docx");
            // A file already at the save path, with known text, so the test can see whether a
            // failed run overwrote it.
            File.WriteAllText(output, "frueherer Brief");
            try
            {
                MailMergeParam param = new MailMergeParam(Path.Combine(folder, "Fehlt.docx"), new BookmarkInput(new Dictionary<string, string> { { "Name", "Muster" } }), output, false, false, false);
                param.POpenXmlWord = true;
                param.PShowErrorMsgBox = false;

                Assert.True(new WordMergerXML(param).ExecuteDocument().PHasError);
                Assert.Equal("frueherer Brief", File.ReadAllText(output));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Theory]
        [InlineData("IF a = b IF c = c \"Sehr geehrte Frau\" \"Hallo\" \"Guten Tag\"", "Guten Tag")]
        [InlineData("IF a = b IF c = c \"Herr\" \"Frau\" IF d = e \"Firma\" \"Familie\"", "Familie")]
        public void NestedIfResolvesToTheBranchTheOuterConditionChooses(string pInstruction, string pExpected)
        {
            // First case: "a = b" is false, so the nested IF, which forms the true branch, is
            // skipped and "Guten Tag" is returned. Second case: the else branch is "IF d = e", and
            // d is not e, so "Familie" is returned.
            Assert.Equal(pExpected, new RefIFCase(pInstruction, "Name").Resolve());
        }
    }
}
