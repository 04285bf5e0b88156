/*
 * Tests the quarter statement dataset DsQaPos and the client dataset DsMandant. Mandant builds a
 * client row with file prefix MD, rates 10 for asylum and 8 for emergency aid, and one folder for
 * saving and export. AddPos adds a position at a rate of 10. Each test first opens a quarter with
 * NewQa, then copies it, totals it, checks overlaps, saves and reloads it, or exports it as CSV.
 */
using System;
using System.IO;
using System.Linq;
using Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018;
using Xunit;

namespace Enterprise.Tests.RALVIZA
{
    public class DsQaPosTests
    {
        private static DsMandant.MandantRow Mandant(string pFolder)
        {
            // The client file lies in the given folder, so each test writes only into its own temp
            // directory.
            DsMandant dsMandant = new DsMandant { PFileName = Path.Combine(pFolder, DsMandant.FILENAME) };
            DsMandant.MandantRow m = dsMandant.GetNewMandantRow();
            m.PName = "Musterdorf"; m.PDateiPrefix = "MD"; m.PPauschaleAsyl = 10M; m.PPauschaleNoth = 8M;
            m.POrdnerSave = pFolder; m.POrdnerExport = pFolder;
            dsMandant.Mandant.AddMandantRow(m);
            return m;
        }

        private static DsQaPos.QaPosRow AddPos(DsQaPos pDs, string pCode, string pNNr, DateTime pBeginn, object pEnde, int pTage, decimal pBeitrag)
        {
            DsQaPos.QaPosRow pos = pDs.QaPos.NewQaPosRow();
            pos.PCodeAsylNoth = pCode; pos.PNNummer = pNNr; pos.PName = "Name " + pNNr; pos.PVorname = "Vorname";
            pos.PBeginn = pBeginn; pos.PEnde = pEnde; pos.PAnzTage = pTage; pos.PPauschProPers = 10M; pos.PBeitragProPers = pBeitrag;
            pDs.QaPos.AddQaPosRow(pos);
            return pos;
        }

        private static string TempFolder()
        {
            // The GUID in the name gives every call a folder of its own.
            string folder = Path.Combine(Path.GetTempPath(), "ralviza" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void NewQaTakesClientAndQuarterAndCopyCarriesOpenPositions()
        {
            DsQaPos ds = new DsQaPos { PMandant = Mandant(TempFolder()) };
            DsQaPos.QaRow qa = ds.NewQa(2019, 1, "1.Quartal 2019", "01_2019");
            // Quarter 1 of 2019 ends on 31 March, and the asylum rate is taken from the client.
            Assert.Equal(new DateTime(2019, 3, 31), qa.PQaEnde.Date);
            Assert.Equal(10M, qa.PPauschaleAsyl);
            // This position has been open-ended since 1.12.2018 and carries costs of 50. The next
            // one ends on 1.2.2019, inside the quarter.
            AddPos(ds, "A", "N1234567", new DateTime(2018, 12, 1), null, 90, 900M).PGesKosten = 50M;
            AddPos(ds, "A", "N7654321", new DateTime(2019, 1, 1), new DateTime(2019, 2, 1), 32, 320M);

            ds.NewQa(2019, 2, "2.Quartal 2019", "02_2019");
            // Only the open-ended position is carried into quarter 2.
            ds.KopierenQa(2019, 2, "2.Quartal 2019", "02_2019");

            DsQaPos.QaPosRow copied = ds.PListQaPosAsyl.Single();
            Assert.Equal("N1234567", copied.PNNummer);
            // Quarter 2 has 30 + 31 + 30 = 91 days, and 91 × 10 gives 910. The 50 in costs from
            // quarter 1 is not in that total.
            Assert.Equal(91, copied.PAnzTage);
            Assert.Equal(910M, copied.PTotalAusgaben);
        }

        [Fact]
        public void PositionsSplitByAreaAndTotalSumsTheExpenses()
        {
            DsQaPos ds = new DsQaPos { PMandant = Mandant(TempFolder()) };
            ds.NewQa(2019, 1, "1.Quartal 2019", "01_2019");
            DsQaPos.QaPosRow pos = AddPos(ds, "A", "N1", new DateTime(2019, 1, 1), null, 90, 900M);
            pos.PGesKosten = 100M; pos.PTransportKosten = 20M; pos.PAndereKosten = 5M;
            AddPos(ds, "N", "N2", new DateTime(2019, 1, 1), null, 90, 720M).Delete();
            AddPos(ds, "N", "N3", new DateTime(2019, 1, 1), null, 90, 720M);

            ds.BildenTotalNNr();

            // The contribution of 900 plus costs of 100 + 20 + 5 gives 1025.
            Assert.Equal(1025M, pos.PTotalAusgaben);
            // The deleted N2 row counts in neither area, which leaves N3 alone in the emergency
            // list.
            Assert.Equal(1, ds.GetAnzRows("A"));
            Assert.Equal("N3", ds.PListQaPosNoth.Single().PNNummer);
        }

        [Fact]
        public void OverlappingFlatRateOfTheSamePersonIsFound()
        {
            // No client is set here, because the overlap check does not use one.
            DsQaPos ds = new DsQaPos();
            ds.NewQa(2019, 1, "1.Quartal 2019", "01_2019");
            AddPos(ds, "A", "N1", new DateTime(2019, 1, 1), new DateTime(2019, 1, 31), 31, 310M);
            DsQaPos.QaPosRow other = AddPos(ds, "N", "N2", new DateTime(2019, 1, 1), null, 90, 720M);

            // The new row is not added to the table; it is only checked against the stored
            // positions.
            DsQaPos.QaPosRow neu = ds.QaPos.NewQaPosRow();
            neu.PNNummer = "N1"; neu.PBeginn = new DateTime(2019, 1, 20); neu.PEnde = null;
            // N1 is already counted from 1.1 to 31.1, so a stay from 20.1 overlaps, and the check
            // returns that date.
            Assert.Equal(new DateTime(2019, 1, 20), ds.CheckDoppelteTage(neu));

            neu.PBeginn = new DateTime(2019, 2, 1);
            // A stay from 1.2 overlaps nothing. N2, the only position with its number, does not
            // clash with itself.
            Assert.Null(ds.CheckDoppelteTage(neu));
            Assert.Null(ds.CheckDoppelteTage(other));
        }

        [Fact]
        public void SavedQaIsReadBackFromTheClientsFolder()
        {
            string folder = TempFolder();
            DsQaPos ds = new DsQaPos { PMandant = Mandant(folder) };
            ds.NewQa(2019, 3, "3.Quartal 2019", "03_2019");
            AddPos(ds, "A", "N1", new DateTime(2019, 7, 1), null, 92, 920M);
            Assert.True(ds.SaveData(true, folder, "2019", 3, "3.Quartal 2019", "03_2019"));
            // The file name is the client prefix, then "_QA_", then the period key "03_2019".
            Assert.Equal(Path.Combine(folder, "MD_QA_03_2019.xml"), ds.PFileName);

            DsQaPos read = new DsQaPos();
            DsQaPos.QaRow qa = read.FillData(ds.PFileName);
            Assert.Equal(3, qa.PQuartal);
            Assert.Equal("Musterdorf", qa.PMandName);
            DsQaPos.QaPosRow pos = read.PListQaPosAsyl.Single();
            // An empty end comes back as null.
            Assert.Null(pos.PEnde);
            Assert.Equal(920M, pos.PBeitragProPers);
            // Freshly loaded data has no pending changes.
            Assert.False(read.HasChanges());
        }

        [Fact]
        public void ExportWritesCsvIntoTheExportFolder()
        {
            string folder = TempFolder();
            DsQaPos ds = new DsQaPos { PMandant = Mandant(folder) };
            ds.NewQa(2019, 3, "3.Quartal 2019", "03_2019");
            AddPos(ds, "A", "N1", new DateTime(2019, 7, 1), null, 92, 920M);

            Assert.True(ds.ExportierenDatei(folder, "MD"));

            Assert.Equal(Path.Combine(folder, "MD_03_2019.csv"), ds.PQa.PExportDatei);
            string[] lines = File.ReadAllLines(ds.PQa.PExportDatei);
            // The position is the third line of the file.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("A;N1;", lines[2]);
            // The line holds the begin date as dd.MM.yyyy, an empty end and 92 days.
            Assert.Contains(";01.07.2019;;92;", lines[2]);
        }

        [Fact]
        public void ClientSettingsAreSavedAndReadBack()
        {
            string file = Path.Combine(TempFolder(), DsMandant.FILENAME);
            DsMandant ds = new DsMandant { PFileName = file };
            // FillData returns false while the file does not exist yet.
            Assert.False(ds.FillData());
            DsMandant.MandantRow m = ds.GetNewMandantRow();
            m.PName = "Zedorf"; m.PPauschaleNoth = 8.5M; m.PMailAdresseKanton = "kanton@example.org";
            ds.Mandant.AddMandantRow(m);
            DsMandant.MandantRow a = ds.GetNewMandantRow();
            a.PName = "Adorf";
            ds.Mandant.AddMandantRow(a);
            ds.SaveData();

            DsMandant read = new DsMandant { PFileName = file };
            Assert.True(read.FillData());
            // The clients are added as Zedorf then Adorf but come back sorted by name.
            Assert.Equal(new[] { "Adorf", "Zedorf" }, read.PListMandanten.Select(r => r.PName));
            Assert.Equal(8.5M, read.Mandant.FindByPName("Zedorf").PPauschaleNoth);
        }
    }
}
