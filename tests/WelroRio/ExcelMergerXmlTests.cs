/*
 * Tests the merger that fills Excel workbooks without Excel. Each test builds a file in its own
 * temporary folder, runs ExcelMergerXML.ExecuteDocument with POpenXmlExcel set, and inspects the
 * saved workbook or file. The folder is deleted in a finally block. One test fills a
 * workbook-scoped named cell. The other checks that a missing template reports an error and does
 * not touch a file already at the save path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ch.WelroRio.ExcelMerger;
using Ch.WelroRio.WordMerger;
using ClosedXML.Excel;
using Xunit;

namespace Enterprise.Tests.WelroRio
{
    public class ExcelMergerXmlTests
    {
        [Fact]
        public void ExecuteDocumentFillsNamedRangesWithoutExcel()
        {
            // A new GUID per run keeps parallel or repeated runs from sharing files.
            string folder = Path.Combine(Path.GetTempPath(), "excelxml_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string template = Path.Combine(folder, "Liste.xlsx");
            string output = Path.Combine(folder, "Liste_Muster.xlsx");
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.AddWorksheet("Daten");
                sheet.Cell("B2").Value = "Name";
                // Each named range covers a single cell and has workbook scope. The merger finds
                // cells by these names, not by cell address.
                sheet.Cell("B2").AddToNamed("Name", XLScope.Workbook);
                sheet.Cell("B3").Value = "Ort";
                sheet.Cell("B3").AddToNamed("Ort", XLScope.Workbook);
                book.SaveAs(template);
            }
            try
            {
                // Only "Name" gets a value; "Ort" has none in the input, so B3 shows how an
                // unfilled range is handled.
                MailMergeParam param = new MailMergeParam(template, new BookmarkInput(new Dictionary<string, string> { { "Name", "Muster" } }), output, false, false, false);
                param.POpenXmlExcel = true;
                // Turned off so that an error is only reported in the result and no message box
                // blocks the test.
                param.PShowErrorMsgBox = false;

                MailMergeReturn result = new ExcelMergerXML(param).ExecuteDocument();

                Assert.False(result.PHasError);
                using (XLWorkbook book = new XLWorkbook(output))
                {
                    Assert.Equal("Muster", book.Worksheet("Daten").Cell("B2").GetString());
                    // a named range without a value stays as it was
                    Assert.Equal("Ort", book.Worksheet("Daten").Cell("B3").GetString());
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
            string folder = Path.Combine(Path.GetTempPath(), "excelxml_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string output = Path.Combine(folder, "Liste_Muster.xlsx");
            // A file already at the save path, with known text, so the test can see whether a
            // failed run overwrites or deletes it.
            File.WriteAllText(output, "fruehere Liste");
            try
            {
                MailMergeParam param = new MailMergeParam(Path.Combine(folder, "Fehlt.xlsx"), new BookmarkInput(new Dictionary<string, string> { { "Name", "Muster" } }), output, false, false, false);
                param.POpenXmlExcel = true;
                param.PShowErrorMsgBox = false;

                Assert.True(new ExcelMergerXML(param).ExecuteDocument().PHasError);
                // The old text is still there, so nothing was written to the save path after the
                // template could not be opened.
                Assert.Equal("fruehere Liste", File.ReadAllText(output));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
