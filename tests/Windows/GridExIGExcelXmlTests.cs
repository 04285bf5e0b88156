/*
 * Exports a GridExIG bound to a one-row table with a title and reads the saved workbook back with
 * ClosedXML. It checks the title in the first cell, the header on row 3, the data on row 4, and
 * the column's format string kept as the cell's number format. ExcelExport returns the path of the
 * file, and the test deletes it afterwards.
 */
using System.Data;
using System.IO;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using ClosedXML.Excel;
using Janus.Windows.GridEX;
using Xunit;

namespace Enterprise.Tests.Windows
{
    public class GridExIGExcelXmlTests
    {
        [Fact]
        public void ExcelExportWithATitleSavesTheWorkbookWithTitleAndRows()
        {
            DataTable table = new DataTable("Person");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Betrag", typeof(decimal));
            table.Rows.Add("Anna", 12.5m);
            string file;
            using (GridExIG grid = new GridExIG())
            {
                GridEXColumn betrag = GridEXColumnHelper.GetGridExColumn("Betrag", "Betrag", false);
                // This format string is expected to reach the workbook unchanged as the number
                // format of the Betrag cell.
                betrag.FormatString = "0.00";
                grid.AddColumns(new GridEXColumn[] { GridEXColumnHelper.GetGridExColumn("Name", "Name", false), betrag });
                grid.DataSource = table;
                // the title makes the export open its Excel 2003 XML file in Excel and save it again
                file = grid.ExcelExport(false, false, false, "Personenliste");
            }
            try
            {
                using (FileStream stream = File.OpenRead(file))
                using (XLWorkbook book = new XLWorkbook(stream))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    // The title sits in A1 and the header on row 3, so the single data row lands
                    // on row 4; row 2 is not checked.
                    Assert.Equal("Personenliste", sheet.Cell(1, 1).GetString());
                    Assert.Equal("Betrag", sheet.Cell(3, 2).GetString());
                    Assert.Equal("Anna", sheet.Cell(4, 1).GetString());
                    Assert.Equal(12.5, sheet.Cell(4, 2).GetDouble());
                    Assert.Equal("0.00", sheet.Cell(4, 2).Style.NumberFormat.Format);
                }
            }
            finally
            {
                // The export is deleted in the finally, so it goes even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
