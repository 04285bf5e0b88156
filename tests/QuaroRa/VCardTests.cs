/*
 * Writes a minimal vCard 3.0 to a temp file and converts it with VCardUtil.ImportVCard into a CSV
 * whose path is returned. That CSV is then read with a header row and ";" as its separator.
 */
using System.IO;
using System.Text;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class VCardTests
    {
        [Fact]
        public void VCardBecomesAClientImportCsv()
        {
            string vcf = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".vcf");
            // N lists the family name, the given name and then the prefix "Dr.". The asserts
            // expect these in PA_NAME and PA_VORNAME, and UID 4711 as "vCard: 4711".
            File.WriteAllText(vcf, "BEGIN:VCARD\r\nVERSION:3.0\r\nUID:4711\r\nN:Muster;Hans;;Dr.;\r\nFN:Dr. Hans Muster\r\n"
                + "EMAIL;TYPE=INTERNET:hans@example.ch\r\nEND:VCARD\r\n", Encoding.UTF8);
            // Stays null if the import throws, so finally deletes a CSV only if one was made.
            string csv = null;
            try
            {
                csv = VCardUtil.ImportVCard(vcf);
                using (CsvReader reader = new CsvReader(new FileInfo(csv), true, ";"))
                {
                    Assert.True(reader.ReadNextRecord());
                    Assert.Equal("Muster", reader[CsvConst.PA_NAME]);
                    Assert.Equal("Hans", reader[CsvConst.PA_VORNAME]);
                    Assert.Equal("vCard: 4711", reader[CsvConst.KLIENT_NR_EXT]);
                }
            }
            finally
            {
                File.Delete(vcf);
                if (csv != null) File.Delete(csv);
            }
        }
    }
}
