/*
 * Fills a grid with three columns, one of them hidden, and a row whose first cell is empty, then
 * exports it through ExportToExcel to a temporary CSV file. It reads the lines back and checks
 * that the header and data lines carry only the visible columns, separated by semicolons, with an
 * empty field for the empty cell.
 */
using System;
using System.IO;
using Ch.Norrolix.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Windows
{
    public class DataGridViewIGTests
    {
        [Fact]
        public void CsvExportWritesTheVisibleColumnsWithEmptyFieldsForEmptyCells()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            using (DataGridViewIG grid = new DataGridViewIG())
            {
                // With the new-row line turned off only the two added rows remain, so the file is
                // expected to hold three lines: the header, then 1;2, then ;x.
                grid.AllowUserToAddRows = false;
                grid.Columns.Add("A", "Alpha");
                grid.Columns.Add("B", "Beta");
                grid.Columns.Add("C", "Gamma");
                grid.Columns["C"].Visible = false;
                grid.Rows.Add("1", "2", "3");
                grid.Rows.Add(null, "x", "y");
                WindowsTestEnvironment.WithoutMessageBoxes(() => grid.ExportToExcel(file));
            }
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal(3, lines.Length);
            // Quotes are trimmed from each field, so the check holds whether or not the export
            // quotes its fields; the hidden Gamma must not appear.
            Assert.Equal(new[] { "Alpha", "Beta" }, Array.ConvertAll(lines[0].Split(';'), s => s.Trim('"')));
            Assert.Equal(new[] { "", "x" }, Array.ConvertAll(lines[2].Split(';'), s => s.Trim('"')));
        }
    }
}
