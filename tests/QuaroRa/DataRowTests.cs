/*
 * Fills a row with DataRowWriter and reads it back typed with DataRowReader, then checks that a
 * reader given false returns the supplied default for a column the row lacks.
 */
using System.Data;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class DataRowTests
    {
        [Fact]
        public void WriterFillsARowTheReaderReadsTyped()
        {
            DataTable table = new DataTable("T");
            DataRowWriter writer = new DataRowWriter();
            writer.PTable = table;
            writer.EnsureColumn("Anzahl", typeof(int));
            writer.EnsureColumn("Text", typeof(string));
            writer.AddRow(table.NewRow());
            // No row is passed to these setters, so the value lands in the row AddRow just took
            // in, which the reader then finds as Rows[0].
            writer.SetInt32("Anzahl", 7);
            writer.SetString("Text", "sieben");

            DataRowReader reader = new DataRowReader(table.Rows[0]);
            Assert.Equal(7, reader.GetInt32("Anzahl"));
            Assert.Equal("sieben", reader.GetString("Text"));
        }

        [Fact]
        public void AMissingColumnGivesTheDefaultWhenExceptionsAreOff()
        {
            DataTable table = new DataTable("T");
            table.Columns.Add("A", typeof(int));
            table.Rows.Add(1);
            DataRowReader reader = new DataRowReader(table.Rows[0], false);
            // Fehlt is not a column of the table, so the fallback -5 comes back.
            Assert.Equal(-5, reader.GetInt32("Fehlt", -5));
        }
    }
}
