/*
 * Tests the Word mail-merge entry point MailMergerIG and its input and parameter types.
 * CreateDocument is checked with bookmark values alone and with a CSV data source plus bookmarks.
 * A further test covers how IF fields resolve when they test a bookmark REF or a merge field.
 * Other tests cover ConvertXmlToCsv writing a header-only CSV into the configured merge folder,
 * BookmarkInput picking up keys added after being read, and default save names that stay unique
 * within one second. Files are built in a temporary folder and deleted in finally blocks.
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
                // The template holds a bookmark named "Name" and a simple MERGEFIELD Ort, so one
                // run fills both a bookmark and a merge field from the same dictionary.
                doc.AddMainDocumentPart().Document = new Document(new Body(
                    new Paragraph(new BookmarkStart { Name = "Name", Id = "1" }, new Run(new Text("Name")), new BookmarkEnd { Id = "1" }),
                    new Paragraph(new SimpleField(new Run(new Text("«Ort»"))) { Instruction = " MERGEFIELD Ort " })));
            }
            try
            {
                // The dictionary supplies both names. "Name" matches the bookmark and "Ort" the
                // merge field.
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
        public void CreateDocumentShowsTheIfBranchesThatBookmarkAndMergeRecordsChoose()
        {
            string folder = Path.Combine(Path.GetTempPath(), "mailmerge_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Small builders for complex fields. A field is a Begin run, FieldCode runs, a
            // Separate run, the shown result and an End run.
            Func<FieldCharValues, Run> fieldChar = v => new Run(new FieldChar { FieldCharType = v });
            // Preserve keeps the blanks around each instruction piece, which separate the words
            // once the pieces are joined.
            Func<string, Run> code = c => new Run(new FieldCode(c) { Space = SpaceProcessingModeValues.Preserve });
            // { IF { inner } = "Bern" "yes" "no" }
            Func<string, string, string, Paragraph> ifField = (inner, yes, no) => new Paragraph(fieldChar(FieldCharValues.Begin), code(" IF "),
                fieldChar(FieldCharValues.Begin), code(" " + inner + " "), fieldChar(FieldCharValues.Separate), fieldChar(FieldCharValues.End),
                code(" = \"Bern\" \"" + yes + "\" \"" + no + "\" "), fieldChar(FieldCharValues.Separate), new Run(new Text("?")), fieldChar(FieldCharValues.End));
            // Two templates. Serienbrief.docx (withOrt true) adds the IF on the merge field.
            // Brief.docx has only the bookmark, the REF and the IF on the REF.
            Func<bool, string> template = withOrt =>
            {
                string file = Path.Combine(folder, withOrt ? "Serienbrief.docx" : "Brief.docx");
                using (WordprocessingDocument doc = WordprocessingDocument.Create(file, WordprocessingDocumentType.Document))
                {
                    // the bookmark, a REF to it whose text grows, an IF on a merge field (nested in the IF, unlinked with it), an IF on the REF near the end
                    Body body = new Body(new Paragraph(new BookmarkStart { Name = "Gemeinde", Id = "1" }, new Run(new Text("Gemeinde")), new BookmarkEnd { Id = "1" }),
                        new Paragraph(fieldChar(FieldCharValues.Begin), code(" REF Gemeinde "), fieldChar(FieldCharValues.Separate), new Run(new Text("x")), fieldChar(FieldCharValues.End)));
                    if (withOrt) body.AppendChild(ifField("MERGEFIELD Ort", "Ort Bern", "anderer Ort"));
                    body.AppendChild(ifField("REF Gemeinde", "Stadt Bern", "andere Gemeinde"));
                    doc.AddMainDocumentPart().Document = new Document(body);
                }
                return file;
            };
            // Returns the text of each body paragraph, made by joining all its Text descendants,
            // joined with "|". An empty paragraph therefore shows up as an empty segment.
            Func<string, string> letter = file =>
            {
                using (WordprocessingDocument doc = WordprocessingDocument.Open(file, false))
                    return string.Join("|", doc.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p => string.Concat(p.Descendants<Text>().Select(t => t.Text))));
            };
            try
            {
                string csv = Path.Combine(folder, "Orte.csv");
                // Three records, Bern, Thun and Bern, so the IF on Ort has to pick its true
                // branch, then its false branch, then its true branch again.
                File.WriteAllText(csv, "Ort\nBern\nThun\nBern\n");
                // The bookmark value "Burgdorf" differs from "Bern", so the IF on the REF must
                // take its false branch in every record.
                MailMergeParam merge = new MailMergeParam(template(true), new MailMergeInput(csv, InputObject.InputObjectType.CSVFile),
                    new BookmarkInput(new Dictionary<string, string> { { "Gemeinde", "Burgdorf" } }), Path.Combine(folder, "Serienbrief_Orte.docx"));
                // Here the bookmark value equals "Bern", so the same IF on the REF must take its
                // true branch.
                MailMergeParam single = new MailMergeParam(template(false), new BookmarkInput(new Dictionary<string, string> { { "Gemeinde", "Bern" } }), Path.Combine(folder, "Brief_Bern.docx"), false, false, false);
                merge.PShowDocument = false;
                merge.PShowErrorMsgBox = single.PShowErrorMsgBox = false;

                Assert.False(MailMergerIG.CreateDocument(merge).PHasError);
                Assert.False(MailMergerIG.CreateDocument(single).PHasError);
                // One record's paragraphs: bookmark text, REF result, the IF on Ort, and the IF on
                // the REF ("Burgdorf" is not "Bern").
                string record = "Burgdorf|Burgdorf|{0}|andere Gemeinde";
                // The three records are joined with "||". That means one paragraph with no text
                // sits between consecutive records, and the Ort branches follow the CSV order
                // Bern, Thun, Bern.
                Assert.Equal(string.Join("||", string.Format(record, "Ort Bern"), string.Format(record, "anderer Ort"), string.Format(record, "Ort Bern")), letter(merge.PSaveFileName));
                // The third paragraph reads "BernStadt Bern". The nested REF now shows "Bern" as
                // its result, followed by the IF's true branch, because letter joins every Text in
                // the paragraph.
                Assert.Equal("Bern|Bern|BernStadt Bern", letter(single.PSaveFileName));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ConvertXmlToCsvWithoutContentWritesTheCsv()
        {
            string folder = Path.Combine(Path.GetTempPath(), "mailmerge_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string xml = Path.Combine(folder, "Daten.xml");
            File.WriteAllText(xml, "<Daten><Name>Muster</Name><Ort>Bern</Ort></Daten>");
            // One second earlier than now, so a CSV written during this test still counts as new
            // even if file times are coarse.
            DateTime start = DateTime.Now.AddSeconds(-1);
            try
            {
                MailMergerIG.ConvertXmlToCsv(xml, false);

                // Picks the newest MailMergeTemp*.csv in the configured merge folder written since
                // start, because the call does not return the file's path.
                string csv = Ch.QuaroRa.ConfigurationBase.PInstance.PWordMergerFolder.GetFiles("MailMergeTemp*.csv")
                    .Where(f => f.LastWriteTime >= start).OrderBy(f => f.LastWriteTime).Last().FullName;
                string[] lines = File.ReadAllLines(csv);
                // The keys are sorted before the comparison because the test does not fix the
                // column order. It requires ';' as the separator.
                Assert.Equal(new[] { "Name", "Ort" }, lines[0].Split(';').OrderBy(k => k).ToArray());
                // With false as the second argument, the second line must not carry the element
                // value "Bern".
                Assert.DoesNotContain("Bern", lines[1]);
                File.Delete(csv);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AddKeyAfterReadingTheKeysIsSeenByTheMerge()
        {
            BookmarkInput input = new BookmarkInput(new Dictionary<string, string> { { "Name", "Muster" } });
            // Reading PProperKeyValues first checks that a key added afterwards still appears in
            // it.
            Assert.Equal(new[] { "Name" }, input.PProperKeyValues.Keys.Cast<string>().ToArray());

            input.AddKey("Ort", "Bern");

            Assert.Equal("Bern", input.PProperKeyValues["Ort"]);
        }

        [Fact]
        public void TwoDefaultSaveNamesInTheSameSecondDiffer()
        {
            MailMergeParam first = new MailMergeParam();
            MailMergeParam second = new MailMergeParam();
            first.PTemplateFileName = second.PTemplateFileName = "Brief.docx";
            while (DateTime.Now.Millisecond > 500) System.Threading.Thread.Sleep(10);

            // The wait loop before this line holds the start to the first half of a second, so
            // both calls, about 20 ms apart, fall in the same second. Their names must still
            // differ.
            string firstName = first.GetDefaultSaveName();
            System.Threading.Thread.Sleep(20);

            Assert.NotEqual(firstName, second.GetDefaultSaveName());
        }
    }
}
