/*
 * Round-trips a small table through CsvWriter and CsvReader with a semicolon delimiter and a
 * header line, then checks that asking a reader for a column it has no header for throws.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class CsvTests
    {
        [Fact]
        public void WrittenTableIsReadBackWithItsHeaders()
        {
            DataTable table = new DataTable("Klient");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Ort", typeof(string));
            table.Rows.Add("Müller", "Bern");
            table.Rows.Add("Meier", "Zürich");
            FileInfo file = new FileInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv"));
            try
            {
                using (CsvWriter writer = new CsvWriter(file, ";"))
                {
                    // Set before WriteRecords so that the umlauts in Müller and Zürich reach the
                    // file as UTF-8 and compare equal when they are read back.
                    writer.Encoding = Encoding.UTF8;
                    writer.WriteRecords(table, true, null, null);
                }
                using (CsvReader reader = new CsvReader(file, true, ";"))
                {
                    Assert.Equal(new List<string> { "Name", "Ort" }, reader.GetHeaders());
                    Assert.True(reader.ReadNextRecord());
                    Assert.Equal("Müller", reader["Name"]);
                    Assert.True(reader.ReadNextRecord());
                    Assert.Equal("Zürich", reader["Ort"]);
                    // Only two rows were written, so a third read finds no record and returns
                    // false.
                    Assert.False(reader.ReadNextRecord());
                }
            }
            finally
            {
                file.Delete();
            }
        }

        [Fact]
        public void AskingForAnUnknownHeaderThrows()
        {
            // The reader also takes a TextReader, and the first line A;B becomes its headers.
            using (CsvReader reader = new CsvReader(new StringReader("A;B\n1;2\n"), true, ";"))
            {
                // Moves onto the record 1;2 so that the lookup by name has a current record and
                // can fail only because of the unknown header.
                reader.ReadNextRecord();
                Assert.Throws<System.ArgumentException>(() => reader["C"]);
            }
        }
    }
}
