using System.Data;
using System.IO;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Forms;
using Janus.Windows.GridEX;
using Xunit;

namespace Enterprise.Tests.Windows
{
    public class GridExIGTests
    {
        [Fact]
        public void ExcelExportWritesTheRowsOfTheGridIntoASpreadsheetFile()
        {
            DataTable table = new DataTable("Person");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Ort", typeof(string));
            table.Rows.Add("Anna", "Bern");
            table.Rows.Add("Beat", "Thun");
            string file;
            using (GridExIG grid = new GridExIG())
            {
                grid.AddColumns(new GridEXColumn[] {
                    GridEXColumnHelper.GetGridExColumn("Name", "Name", false),
                    GridEXColumnHelper.GetGridExColumn("Ort", "Ort", false) });
                grid.DataSource = table;
                file = grid.ExcelExport(false, false);
            }
            string content = File.ReadAllText(file);
            File.Delete(file);
            Assert.EndsWith(".xml", file);
            Assert.Contains("Ort", content);
            Assert.Contains("Anna", content);
            Assert.Contains("Thun", content);
        }
    }
}
