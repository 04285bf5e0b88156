/*
 * Checks the spreadsheet wrapper and loader against real files in the temp folder: writing cells,
 * ranges and a formula and reading them back, exporting a table to CSV, importing a CSV as a
 * sheet, saving under a new name and logging a save that fails on close. The file tests build
 * random file names and delete what they made in finally, so they share no files. The fourth test
 * is the exception: it writes a CSV under a fixed name. Cell coordinates go row first, then
 * column, as the range test shows.
 */
using System.IO;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class ExcelTests
    {
        [Fact]
        public void XlsxIsCreatedFilledSavedAndReadBackWithoutOffice()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            try
            {
                // The wrapper is created on a path that does not exist yet, three cells are
                // written, and SaveFile is expected to return the path it wrote to.
                ExcelWrapper writer = new ExcelWrapper(path);
                writer.SetCellText(1, 1, "Betrag");
                writer.SetCell(2, 1, 12.5);
                writer.SetCellFormula(3, 1, "=A2*2");
                Assert.Equal(path, writer.SaveFile(path, false));

                // The FileInfo constructor loads the saved workbook, as the read-back values show.
                ExcelWrapper reader = new ExcelWrapper(new FileInfo(path));
                Assert.Equal("Betrag", reader.GetCell(1, 1));
                // The comma is replaced so the check holds whether the current culture writes 12,5
                // or 12.5.
                Assert.Equal("12.5", reader.GetCellValueString(2, 1).Replace(',', '.'));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ToCSVQuotesAValueThatHoldsTheSeparator()
        {
            System.Data.DataTable table = new System.Data.DataTable("Adresse");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Ort", typeof(string));
            table.Rows.Add("Muster; Partner AG", "Bern");
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            try
            {
                // With these arguments only the data row is written. Every field ends in a
                // semicolon, and the first field, which holds the separator, is put in quotes.
                ExcelWrapper.ToCSV(table, false, new FileInfo(path), null, false);
                Assert.Equal("\"Muster; Partner AG\";Bern;" + System.Environment.NewLine, File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RangeFillsPutEachValueIntoItsOwnCell()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            try
            {
                ExcelWrapper excel = new ExcelWrapper(path);
                // The 3x2 array is placed with its top-left cell at row 2, column 4, so it covers
                // rows 2 to 4 and columns 4 to 5: a lands at (2,4) and f at (4,5). The row range
                // then fills row 1 from column 2 to 5, and SetRowValues fills row 6 from column 1.
                excel.FillRange(2, 4, new object[,] { { "a", "b" }, { "c", "d" }, { "e", "f" } });
                excel.FillRowRange(1, 2, new object[] { "w", "x", "y", "z" });
                excel.SetRowValues(6, new object[] { "r", "s" });

                int rowFrom, colFrom, rowTo, colTo;
                excel.GetUsedRange(out rowFrom, out colFrom, out rowTo, out colTo);
                // Together the three fills reach from row 1, column 1 to row 6, column 5, which is
                // the used range expected.
                Assert.Equal(new[] { 1, 1, 6, 5 }, new[] { rowFrom, colFrom, rowTo, colTo });
                Assert.Equal("a|f|w|z|r|s", string.Join("|", excel.GetCell(2, 4), excel.GetCell(4, 5), excel.GetCell(1, 2), excel.GetCell(1, 5), excel.GetCell(6, 1), excel.GetCell(6, 2)));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void OpenCSVFileAddsASheetNamedAfterTheFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            // A fixed file name is used because the new sheet is named after it, without the
            // extension.
            string csv = Path.Combine(Path.GetTempPath(), "Zahlungen.csv");
            File.WriteAllText(csv, "Name;Betrag\nMuster;12\n");
            try
            {
                ExcelWrapper excel = new ExcelWrapper(path);
                excel.OpenCSVFile(csv);
                Assert.Equal("Zahlungen", excel.PWorkSheetName);
                // The CSV's first line is expected in row 2 of the sheet, split at the semicolon
                // so that Betrag sits in column 2.
                Assert.Equal("Betrag", excel.GetCell(2, 2));
            }
            finally
            {
                File.Delete(path);
                File.Delete(csv);
            }
        }

        [Fact]
        public void SaveDocumentAsKeepsTheEditsOfTheOpenWorkbookAndMovesTheLoaderToTheNewFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            string saved = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            try
            {
                // The loader is opened on a file that does not exist, and the test later checks
                // that nothing is ever written there.
                ExcelLoader loader = new ExcelLoader(path);
                loader.PActivSheet.Cell(1, 1).Value = "Betrag";
                Assert.True(loader.SaveDocumentAs(saved));
                Assert.Equal(saved, loader.PFullName);
                loader.CloseDocument();
                // Only the new file is written: the original path still does not exist after
                // closing.
                Assert.False(File.Exists(path));
                Assert.Equal("Betrag", new ExcelWrapper(new FileInfo(saved)).GetCell(1, 1));
            }
            finally
            {
                File.Delete(path);
                File.Delete(saved);
            }
        }

        [Fact]
        public void ASaveThatFailsOnCloseIsLogged()
        {
            string path = Path.Combine(Path.GetTempPath(), "Mappe" + Path.GetRandomFileName() + ".xlsx");
            try
            {
                // Whatever is at path is removed and a folder of the same name put in its place,
                // so saving on close cannot write the workbook and must leave a log entry that
                // names the path.
                ExcelLoader loader = new ExcelLoader(path);
                File.Delete(path);
                Directory.CreateDirectory(path);
                loader.CloseDocument();
                Assert.Contains(path, LoggerIG.PLogContent);
            }
            finally
            {
                Directory.Delete(path);
            }
        }

        [Fact]
        public void SaveDocumentAsIntoAnotherFolderKeepingTheFileNameWritesTheNewFile()
        {
            // The target folder is only named here, not created, so SaveDocumentAs has to write
            // into a folder that did not exist while keeping the file name.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string path = Path.Combine(Path.GetTempPath(), "Mappe" + Path.GetRandomFileName() + ".xlsx");
            string saved = Path.Combine(folder, Path.GetFileName(path));
            try
            {
                ExcelLoader loader = new ExcelLoader(path);
                loader.PActivSheet.Cell(1, 1).Value = "Betrag";
                Assert.True(loader.SaveDocumentAs(saved));
                Assert.Equal(saved, loader.PFullName);
                loader.CloseDocument();
                Assert.Equal("Betrag", new ExcelWrapper(new FileInfo(saved)).GetCell(1, 1));
            }
            finally
            {
                File.Delete(path);
                // The folder exists only if the save created it.
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ALoaderRefusesANameThatIsNotXlsx()
        {
            // A name ending in .xls rather than .xlsx must throw, and any exception type is
            // accepted.
            Assert.ThrowsAny<System.Exception>(() => new ExcelLoader().AssertXlsxName("Tabelle.xls"));
        }
    }
}
