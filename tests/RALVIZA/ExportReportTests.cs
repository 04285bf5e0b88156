using System;
using System.IO;
using Ch.QuaroRa;
using Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018;
using Ch.Norrolix.Windows.Common.Report;
using Xunit;

namespace Enterprise.Tests.RALVIZA
{
    public class ExportReportTests
    {
        /// <summary>The mail's PDF attachments: one report per area, rendered by the tool's ReportStarter.</summary>
        [Fact]
        public void EachAreaIsRenderedAsPdfForTheMail()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ralviza" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DirectoryInfo prodFolder = ConfigurationBase.PInstance.PProdFolder;
            ConfigurationBase.PInstance.PProdFolder = new DirectoryInfo(Path.GetDirectoryName(typeof(DsQaPos).Assembly.Location));
            try
            {
                DsMandant.MandantRow m = new DsMandant().GetNewMandantRow();
                m.PName = "Musterdorf"; m.PDateiPrefix = "MD";
                DsQaPos ds = new DsQaPos { PMandant = m };
                ds.NewQa(2019, 3, "3.Quartal 2019", "03_2019");
                DsQaPos.QaPosRow pos = ds.QaPos.NewQaPosRow();
                pos.PCodeAsylNoth = "N"; pos.PNNummer = "N7654321"; pos.PName = "Beispiel"; pos.PBeginn = new DateTime(2019, 9, 1);
                ds.QaPos.AddQaPosRow(pos);
                ds.SaveData(true, folder, "2019", 3, "3.Quartal 2019", "03_2019");

                Assert.Equal(0, ds.GetAnzRows("A"));
                string pdf = ds.ExportReport(Reporttyp.QuartalsAbrechung, "N");

                Assert.Equal("MD_QA_03_2019_N.pdf", Path.GetFileName(pdf));
                byte[] bytes = File.ReadAllBytes(pdf);
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            }
            finally
            {
                ConfigurationBase.PInstance.PProdFolder = prodFolder;
            }
        }
    }
}
