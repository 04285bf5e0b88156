/*
 * Writes fixed-width text records with RecordWriter and reads them back with RecordReader. Values
 * sit by position, so the reader needs the same column names and widths, added in the same order
 * as for the writer. Each test uses a randomly named temp file and deletes it in finally.
 */
using System.IO;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class RecordTests
    {
        [Fact]
        public void FixedWidthRecordsAreWrittenAndReadByPosition()
        {
            FileInfo file = new FileInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt"));
            try
            {
                RecordWriter writer = new RecordWriter(file);
                // Values are padded with spaces to their width: "42" in 5 becomes "42   ", and
                // "Muster" in 10 becomes "Muster    ".
                writer.AddColInfo("Nr", 5);
                writer.AddColInfo("Name", 10);
                writer.WriteValue("Nr", "42");
                writer.WriteValue("Name", "Muster");
                writer.WriteRecord();
                // The writer is closed before the file is read, so the record is in the file.
                writer.Close();

                Assert.Equal("42   Muster    ", File.ReadAllLines(file.FullName)[0]);

                RecordReader reader = new RecordReader(file);
                reader.AddColInfo("Nr", 5);
                reader.AddColInfo("Name", 10);
                // The file holds only the one record written above.
                Assert.Equal(1, reader.Count);
                foreach (DataRowReader row in reader)
                {
                    // GetString gives the padded field, hence the Trim.
                    Assert.Equal("Muster", row.GetString("Name").Trim());
                }
            }
            finally
            {
                file.Delete();
            }
        }

        [Fact]
        public void ALongerValueIsCutToItsColumn()
        {
            FileInfo file = new FileInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt"));
            try
            {
                RecordWriter writer = new RecordWriter(file);
                writer.AddColInfo("Name", 12);
                writer.AddColInfo("Betrag", 5);
                // The 16-character name is cut to its 12 columns, "Schnyder-Imb", and "8" is
                // padded to five.
                writer.WriteValue("Name", "Schnyder-Imboden");
                writer.WriteValue("Betrag", "8");
                writer.WriteRecord();
                writer.Close();

                Assert.Equal("Schnyder-Imb8    ", File.ReadAllLines(file.FullName)[0]);
            }
            finally
            {
                file.Delete();
            }
        }
    }
}
