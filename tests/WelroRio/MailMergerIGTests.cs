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
    public class MailMergerIGTests
    {
        [Fact]
        public void CreateDocumentMergesThroughWord()
        {
            string folder = Path.Combine(Path.GetTempPath(), "mailmerge_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string template = Path.Combine(folder, "Serienbrief.docx");
            string output = Path.Combine(folder, "Serienbrief_Muster.docx");
            using (WordprocessingDocument doc = WordprocessingDocument.Create(template, WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new Document(new Body(
                    new Paragraph(new BookmarkStart { Name = "Name", Id = "1" }, new Run(new Text("Name")), new BookmarkEnd { Id = "1" }),
                    new Paragraph(new SimpleField(new Run(new Text("«Ort»"))) { Instruction = " MERGEFIELD Ort " })));
            }
            try
            {
                MailMergeParam param = new MailMergeParam(template, new BookmarkInput(new Dictionary<string, string> { { "Name", "Muster" }, { "Ort", "Bern" } }), output, false, false, false);
                param.PShowErrorMsgBox = false;

                MailMergeReturn result = MailMergerIG.CreateDocument(param);

                Assert.False(result.PHasError, result.ToString());
                using (WordprocessingDocument doc = WordprocessingDocument.Open(output, false))
                {
                    string text = doc.MainDocumentPart.Document.Body.InnerText;
                    Assert.Contains("Muster", text);
                    Assert.Contains("Bern", text);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void CreateDocumentShowsTheIfBranchThatTheBookmarkChooses()
        {
            string folder = Path.Combine(Path.GetTempPath(), "mailmerge_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string template = Path.Combine(folder, "Brief.docx");
            string output = Path.Combine(folder, "Brief_Bern.docx");
            Func<FieldCharValues, Run> fieldChar = v => new Run(new FieldChar { FieldCharType = v });
            using (WordprocessingDocument doc = WordprocessingDocument.Create(template, WordprocessingDocumentType.Document))
            {
                // { IF { REF Gemeinde } = "Bern" "Stadt Bern" "andere Gemeinde" }
                doc.AddMainDocumentPart().Document = new Document(new Body(
                    new Paragraph(new BookmarkStart { Name = "Gemeinde", Id = "1" }, new Run(new Text("Gemeinde")), new BookmarkEnd { Id = "1" }),
                    new Paragraph(fieldChar(FieldCharValues.Begin), new Run(new FieldCode(" IF ") { Space = SpaceProcessingModeValues.Preserve }),
                        fieldChar(FieldCharValues.Begin), new Run(new FieldCode(" REF Gemeinde ") { Space = SpaceProcessingModeValues.Preserve }), fieldChar(FieldCharValues.Separate), fieldChar(FieldCharValues.End),
                        new Run(new FieldCode(" = \"Bern\" \"Stadt Bern\" \"andere Gemeinde\" ") { Space = SpaceProcessingModeValues.Preserve }),
                        fieldChar(FieldCharValues.Separate), new Run(new Text("?")), fieldChar(FieldCharValues.End))));
            }
            try
            {
                MailMergeParam param = new MailMergeParam(template, new BookmarkInput(new Dictionary<string, string> { { "Gemeinde", "Bern" } }), output, false, false, false);
                param.PShowErrorMsgBox = false;

                Assert.False(MailMergerIG.CreateDocument(param).PHasError);
                using (WordprocessingDocument doc = WordprocessingDocument.Open(output, false))
                {
                    Paragraph letter = doc.MainDocumentPart.Document.Body.Elements<Paragraph>().Last();
                    Assert.Equal("BernStadt Bern", string.Concat(letter.Descendants<Text>().Select(t => t.Text)));
                    Assert.Contains("REF Gemeinde", string.Concat(letter.Descendants<FieldCode>().Select(c => c.Text)));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
