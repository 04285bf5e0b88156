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
                ExcelWrapper writer = new ExcelWrapper(path);
                writer.SetCellText(1, 1, "Betrag");
                writer.SetCell(2, 1, 12.5);
                writer.SetCellFormula(3, 1, "=A2*2");
                Assert.Equal(path, writer.SaveFile(path, false));

                ExcelWrapper reader = new ExcelWrapper(new FileInfo(path));
                Assert.Equal("Betrag", reader.GetCell(1, 1));
                Assert.Equal("12.5", reader.GetCellValueString(2, 1).Replace(',', '.'));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ALoaderRefusesANameThatIsNotXlsx()
        {
            Assert.ThrowsAny<System.Exception>(() => new ExcelLoader().AssertXlsxName("Tabelle.xls"));
        }
    }
}
