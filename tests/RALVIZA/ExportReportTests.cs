/*
 * Renders a quarter's emergency-aid area as a PDF through ExportReport. It then exports the CSV
 * and drives FrmQaSenden by reflection to mail both through Outlook interop. The production folder
 * and the mail store variable are changed for the test and restored in finally.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018;
using Ch.Norrolix.Windows.Common.Report;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Enterprise.Tests.RALVIZA
{
    public class ExportReportTests
    {
        /// <summary>The mail's PDF attachments: one report per area, rendered by the tool's ReportStarter; the mail sent with them and the CSV.</summary>
        [Fact]
        public void EachAreaIsRenderedAsPdfAndSentWithTheCsv()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ralviza" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DirectoryInfo prodFolder = ConfigurationBase.PInstance.PProdFolder;
            // Points to the folder holding the DsQaPos assembly; the old value is kept in
            // prodFolder.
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

                // The only position is in area N, so area A has no rows.
                Assert.Equal(0, ds.GetAnzRows("A"));
                string pdf = ds.ExportReport(Reporttyp.QuartalsAbrechung, "N");

                // The PDF is named after the saved quarter file, with the area code appended.
                Assert.Equal("MD_QA_03_2019_N.pdf", Path.GetFileName(pdf));
                byte[] bytes = File.ReadAllBytes(pdf);
                // A PDF file starts with the bytes "%PDF".
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));

                // the mail: sent through the Outlook stand-in with the area's PDF and the CSV attached
                Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", Path.Combine(folder, "store"));
                Assert.True(ds.ExportierenDatei(folder, "MD"));
                FrmQaSenden senden = new FrmQaSenden { PDsQA = ds, PeMailAdr = "gemeinde@example.ch" };
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((CheckBox)typeof(FrmQaSenden).GetField("cbCsvDatei", flags).GetValue(senden)).Checked = true;
                // With the CSV box ticked, the Load handler and then the send handler are called
                // in the order the form runs them.
                typeof(FrmQaSenden).GetMethod("FrmQaSenden_Load", flags).Invoke(senden, new object[] { senden, EventArgs.Empty });
                typeof(FrmQaSenden).GetMethod("tsbSenden_Click", flags).Invoke(senden, new object[] { senden, EventArgs.Empty });

                Assert.True(senden.PSendenOK);
                // Sent items are filtered by recipient. Outlook item collections start at index 1.
                Outlook.MailItem sent = (Outlook.MailItem)((Outlook.Application)Ch.WelroRio.OutlookWrapper.OutlookWrapper.POutlookApplication).Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderSentMail).Items.Restrict("[To] = 'gemeinde@example.ch'")[1];
                Assert.Equal("gemeinde@example.ch", sent.To);
                Assert.Equal(2, sent.Attachments.Count);
            }
            finally
            {
                // Cleared so that later tests do not use this test's mail store.
                Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", null);
                ConfigurationBase.PInstance.PProdFolder = prodFolder;
            }
        }
    }
}
