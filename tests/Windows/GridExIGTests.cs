/*
 * Exercises GridExIG, a grid bound to a DataTable with columns from GridEXColumnHelper: its
 * spreadsheet export, the grouping left after repeated exports, and typed edits that flow back to
 * the bound row. Each test builds a small table, adds the columns before setting DataSource, and
 * disposes the grid in a using block. The edit test also hosts the grid on a shown form and
 * switches the thread culture.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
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
            // ExcelExport returns the path of the file it wrote; the path is kept outside the
            // using so the file can be read after the grid is disposed.
            using (GridExIG grid = new GridExIG())
            {
                grid.AddColumns(new GridEXColumn[] {
                    GridEXColumnHelper.GetGridExColumn("Name", "Name", false),
                    GridEXColumnHelper.GetGridExColumn("Ort", "Ort", false) });
                grid.DataSource = table;
                file = grid.ExcelExport(false, false);
            }
            // Reading and deleting the file before asserting leaves no temporary file behind when
            // an assertion fails.
            string content = File.ReadAllText(file);
            File.Delete(file);
            Assert.EndsWith(".xml", file);
            Assert.Contains("Ort", content);
            Assert.Contains("Anna", content);
            Assert.Contains("Thun", content);
        }

        /// <summary>An export without kept groups puts back the grouping the grid has at that export, also after an
        /// earlier export under another grouping.</summary>
        [Fact]
        public void ASecondExportKeepsTheGroupingChangedAfterTheFirst()
        {
            DataTable table = new DataTable("Person");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Ort", typeof(string));
            table.Rows.Add("Anna", "Bern");
            string[] groups;
            using (GridExIG grid = new GridExIG())
            {
                grid.AddColumns(new GridEXColumn[] {
                    GridEXColumnHelper.GetGridExColumn("Name", "Name", false),
                    GridEXColumnHelper.GetGridExColumn("Ort", "Ort", false) });
                grid.DataSource = table;
                grid.RootTable.Groups.Add("Ort");
                // The first export runs while the grid is grouped by Ort. The regrouping by Name
                // afterwards must survive the second export, so the grid ends up grouped by Name
                // alone and not by the Ort grouping seen at the first export.
                File.Delete(grid.ExcelExport(false, false));
                grid.RootTable.Groups.Clear();
                grid.RootTable.Groups.Add("Name");
                File.Delete(grid.ExcelExport(false, false));
                groups = new string[grid.RootTable.Groups.Count];
                for (int i = 0; i < groups.Length; i++)
                {
                    groups[i] = grid.RootTable.Groups[i].Column.Key;
                }
            }
            Assert.Equal(new[] { "Name" }, groups);
        }

        /// <summary>A date and a number typed into empty cells of formatted columns (the date under a calendar column
        /// over an object field, as the 004 entity's Bis) reach the row.</summary>
        [Fact]
        public void ADateAndANumberTypedIntoEmptyCellsReachTheRow()
        {
            DataTable table = new DataTable("Kompetenz");
            table.Columns.Add("Bis", typeof(object));
            table.Columns.Add("Nr", typeof(int));
            // DBNull makes both cells start empty, which is the case the test covers.
            table.Rows.Add(DBNull.Value, DBNull.Value);
            GridEXColumn bis = GridEXColumnHelper.GetGridExColumn("Bis", "Bis", false);
            bis.EditType = EditType.CalendarCombo;
            bis.FormatString = "dd.MM.yyyy";
            GridEXColumn nr = GridEXColumnHelper.GetGridExColumn("Nr", "Nr", false);
            nr.FormatString = "#########0";
            CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            // Under de-CH, 30.6.2020 reads as day, month, year, matching dd.MM.yyyy. The finally
            // puts the old culture back so later tests on this thread are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-CH");
            try
            {
                using (Form form = new Form())
                using (GridExIG grid = new GridExIG())
                {
                    form.Controls.Add(grid);
                    grid.AddColumns(bis, nr);
                    grid.DataSource = table;
                    grid.AllowEdit = InheritableBoolean.True;
                    // Showing the form gives the grid and its inner DataGridView window handles,
                    // which BeginEdit and the editing control need.
                    form.Show();
                    DataGridView rows = (DataGridView)grid.Controls[0];
                    foreach (string[] cell in new[] { new[] { "Bis", "30.6.2020" }, new[] { "Nr", "42" } })
                    {
                        rows.CurrentCell = rows.Rows[0].Cells[cell[0]];
                        rows.BeginEdit(true);
                        EditBoxTests.Tippen(rows.EditingControl, cell[1]);
                        // UpdateData commits each typed value to the row before the next cell is
                        // chosen.
                        grid.UpdateData();
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultur;
            }
            // The typed 30.6.2020 must arrive as a DateTime for 30 June 2020, and 42 as the int
            // 42.
            Assert.Equal(new object[] { new DateTime(2020, 6, 30), 42 }, table.Rows[0].ItemArray);
        }
    }
}
