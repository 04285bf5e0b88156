/*
 * Drives FrmErfassung by reflection the way a user edits a position. The client is saved to a temp
 * folder and read by the form's Load. A saved quarter is then filled into the form's dataset,
 * shown, and its asylum list selected. tsbZeileAendern_Click opens the position dialog, and a
 * timer finds that dialog, clicks its save and closes it. The test then checks that the dialog
 * saved and that the form's dataset holds no pending changes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018;
using Xunit;

namespace Enterprise.Tests.RALVIZA
{
    public class PositionAendernTests
    {
        private const BindingFlags CFlags = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Feld reads a private instance field. Rufe calls a private handler with the object itself
        /// as sender and empty event args.
        /// </summary>
        private static object Feld(object pObj, string pName) { return pObj.GetType().GetField(pName, CFlags).GetValue(pObj); }
        private static void Rufe(object pObj, string pName) { pObj.GetType().GetMethod(pName, CFlags).Invoke(pObj, new object[] { pObj, EventArgs.Empty }); }

        /// <summary>"Position ändern" saved unchanged (the grid refetches the row): a later close must not find changed data.</summary>
        [Fact]
        public void ChangingAPositionLeavesNoPendingChanges()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ralviza" + Guid.NewGuid().ToString("N"))).FullName;
            using (FrmErfassung frm = new FrmErfassung())
            {
                // the client in its file, read by the form's Load
                DsMandant dsMandant = (DsMandant)Feld(frm, "dsMandant");
                dsMandant.PFileName = Path.Combine(folder, DsMandant.FILENAME);
                DsMandant.MandantRow m = dsMandant.GetNewMandantRow();
                m.PName = "Musterdorf"; m.PDateiPrefix = "MD"; m.PPauschaleAsyl = 10M; m.PPauschaleNoth = 8M; m.POrdnerSave = folder; m.POrdnerExport = folder;
                dsMandant.Mandant.AddMandantRow(m);
                dsMandant.SaveData();
                ((DsLeistungserbringer)Feld(frm, "dsLstErbr")).PFileName = Path.Combine(folder, DsLeistungserbringer.FILENAME);
                // Load runs once the client file and the provider file name point into the temp
                // folder.
                Rufe(frm, "FrmErfassung_Load");
                // From here on the test uses the client row the form loaded, not the one built
                // above.
                m = (DsMandant.MandantRow)Feld(frm, "mandant");

                // a quarter with one position, opened as tsbOpen_Click does
                DsQaPos gespeichert = new DsQaPos { PMandant = m };
                gespeichert.NewQa(2019, 3, "3.Quartal 2019", "03_2019");
                DsQaPos.QaPosRow pos = gespeichert.QaPos.NewQaPosRow();
                pos.PCodeAsylNoth = "A"; pos.PNNummerFormatiert = "N 1.234.567"; pos.PBFMNummerFormatiert = "12.345.678"; pos.PName = "Muster"; pos.PVorname = "Hans";
                pos.PGebDatum = new DateTime(1990, 5, 1); pos.PBeginn = new DateTime(2019, 7, 1); pos.PAnzTage = 92; pos.PPauschProPers = 10M; pos.PBeitragProPers = 920M;
                gespeichert.QaPos.AddQaPosRow(pos);
                Assert.True(gespeichert.SaveData(true, folder, "2019", 3, "3.Quartal 2019", "03_2019"));
                DsQaPos dsQaPos = (DsQaPos)Feld(frm, "dsQaPos");
                frm.GetType().GetField("qa", CFlags).SetValue(frm, dsQaPos.FillData(gespeichert.PFileName));
                // The filled dataset gets the same client row the form loaded.
                dsQaPos.PMandant = m;
                frm.GetType().GetMethod("ShowDataQA", CFlags).Invoke(frm, null);
                ((RadioButton)Feld(frm, "rbAsyl")).Checked = true;
                Rufe(frm, "rbAsyl_CheckedChanged");

                // "Position ändern": the position dialog is saved as it stands
                bool gesichert = false;
                // A Windows Forms timer ticks on this thread through its message loop, so it can
                // fire while tsbZeileAendern_Click still has the dialog open.
                Timer speichern = new Timer { Interval = 200 };
                speichern.Tick += (s, e) =>
                {
                    // The timer stops before saving so it cannot tick again. The return leaves the
                    // loop right after the close, once OpenForms has changed.
                    foreach (Form f in Application.OpenForms)
                        if (f is FrmErfassungPos) { speichern.Stop(); Rufe(f, "tsbSpeichern_Click"); gesichert = ((FrmErfassungPos)f).PSpeichern; if (f.Visible) f.Close(); return; }
                };
                speichern.Start();
                Rufe(frm, "tsbZeileAendern_Click");
                // Stopped here too, in case no dialog was ever found.
                speichern.Stop();

                Assert.True(gesichert);
                Assert.False(dsQaPos.HasChanges());
            }
        }
    }
}
