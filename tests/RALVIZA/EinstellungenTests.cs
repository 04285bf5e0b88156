/*
 * Drives the client settings form as a user would, against a settings file in a fresh temp folder,
 * then reads that file back through a new DsMandant to check what was stored. Private controls are
 * reached by reflection through Feld, filled by Eingeben and saved through the Einstellungen
 * helper, which also asserts that saving closes the form. Message boxes are suppressed by the
 * Windows test environment. Each session opens a new dataset on the same file, so later sessions
 * see what earlier ones saved.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018;
using Enterprise.Tests.Windows;
using Xunit;

namespace Enterprise.Tests.RALVIZA
{
    public class EinstellungenTests
    {
        /// <summary>
        /// Reads a private instance field of the form by name. GetField returns null for a name
        /// that does not exist, so a renamed control makes GetValue throw a NullReferenceException,
        /// and a wrong T throws an InvalidCastException.
        /// </summary>
        private static T Feld<T>(Form pForm, string pName)
        {
            return (T)pForm.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pForm);
        }

        /// <summary>Opens the settings on the saved file as the tool does, lets pEingabe type, then saves.</summary>
        private static void Einstellungen(string pFile, Action<FrmEinstellungen> pEingabe)
        {
            // FillData loads the file named in PFileName. The form works on that dataset and
            // writes it back on save.
            DsMandant ds = new DsMandant { PFileName = pFile };
            ds.FillData();
            FrmEinstellungen frm = new FrmEinstellungen(ds);
            frm.Show();
            pEingabe(frm);
            // ValidateChildren runs the validation that leaving each box would run, before
            // Speichern is clicked.
            frm.ValidateChildren();
            Feld<ToolStripButton>(frm, "tsbSave").PerformClick();
            // A successful save closes the form, and this checks that it did.
            Assert.True(frm.IsDisposed);
        }

        /// <summary>
        /// Fills the ten boxes of one client. The file prefix is the first two letters of pName, so
        /// Adorf gives Ad, and pName needs at least two characters. The same lump sum goes into
        /// both lump-sum boxes, and the same folder into both folder boxes.
        /// </summary>
        private static void Eingeben(FrmEinstellungen pFrm, string pName, string pStrasse, string pPauschale, string pOrdner)
        {
            foreach (string[] e in new[] { new[] { "cmbGemeinde", pName }, new[] { "tbGemPrefix", pName.Substring(0, 2) }, new[] { "tbStrasse", pStrasse },
                new[] { "tbPlz", "8000" }, new[] { "tbPlzZus", "00" }, new[] { "tbOrt", pName }, new[] { "tbPauschAsyl", pPauschale },
                new[] { "tbPauschNoth", pPauschale }, new[] { "tbOrdnerSave", pOrdner }, new[] { "tbOrdnerExport", pOrdner } })
            {
                Feld<Control>(pFrm, e[0]).Text = e[1];
            }
        }

        /// <summary>On a fresh start the settings are closed with Abbrechen: no client was saved, so none is in use.</summary>
        [Fact]
        public void ClosingTheSettingsWithoutSavingOnAFreshStartLeavesNoClient()
        {
            // The folder is never created, and the dataset starts with no client, as the count of
            // 0 below confirms.
            string file = Path.Combine(Path.GetTempPath(), "ralviza" + Guid.NewGuid().ToString("N"), DsMandant.FILENAME);
            WindowsTestEnvironment.WithoutMessageBoxes(delegate
            {
                DsMandant ds = new DsMandant { PFileName = file };
                ds.FillData();
                FrmEinstellungen frm = new FrmEinstellungen(ds);
                frm.Show();
                Feld<ToolStripButton>(frm, "tsbExit").PerformClick();
                Assert.Equal(new object[] { true, false, 0 }, new object[] { frm.IsDisposed, frm.PHasMandant, ds.Mandant.Count });
            });
        }

        /// <summary>Zusatz 2 and then a lump sum typed and Speichern clicked at once (no Tab, so nothing validated it) land in the file.</summary>
        [Fact]
        public void AValueTypedAndSavedAtOnceLandsInTheFile()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ralviza" + Guid.NewGuid().ToString("N"))).FullName;
            string file = Path.Combine(folder, DsMandant.FILENAME);
            WindowsTestEnvironment.WithoutMessageBoxes(delegate
            {
                // The first session stores client Adorf with lump sum 10, and the second session
                // reopens it from the file.
                Einstellungen(file, f => Eingeben(f, "Adorf", "Astrasse 1", "10", folder));
                DsMandant ds = new DsMandant { PFileName = file };
                ds.FillData();
                FrmEinstellungen frm = new FrmEinstellungen(ds);
                frm.Show();
                Control zusatz2 = Feld<Control>(frm, "tbZusatz2");
                // Zusatz 2 is set while it has focus. The lump sum is then typed and Speichern
                // clicked without ValidateChildren, so no box is left before saving.
                zusatz2.Focus();
                zusatz2.Text = "Heimleitung";
                EditBoxTests.Tippen(Feld<Control>(frm, "tbPauschAsyl"), "33");
                Feld<ToolStripButton>(frm, "tsbSave").PerformClick();
                Assert.True(frm.IsDisposed);
            });

            DsMandant read = new DsMandant { PFileName = file };
            read.FillData();
            // The decimal 33 read back replaces the 10 saved in the first session.
            Assert.Equal(new object[] { "Heimleitung", 33M }, new object[] { read.Mandant.FindByPName("Adorf").PZusatz2, read.Mandant.FindByPName("Adorf").PPauschaleAsyl });
        }

        /// <summary>
        /// The folder button opens the folder dialog at the drive root, which is closed with Abbrechen: the folders typed
        /// before stay and are saved. The root exists as on Windows (here a folder of that name in the working folder).
        /// </summary>
        [Theory]
        [InlineData("btnOrdnerSave")]
        [InlineData("btnOrdnerExport")]
        public void AFolderDialogClosedWithCancelKeepsTheFolders(string pButton)
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ralviza" + Guid.NewGuid().ToString("N"))).FullName;
            string file = Path.Combine(folder, DsMandant.FILENAME);
            string arbeitsordner = Environment.CurrentDirectory;
            // Counts the modal dialogs the timer closes; exactly one is expected per click.
            int dialoge = 0;
            // The working folder is switched so that the relative C:\ folder is created inside the
            // temp folder. The old working folder is restored in finally.
            Environment.CurrentDirectory = folder;
            Directory.CreateDirectory(@"C:\");
            try
            {
                WindowsTestEnvironment.WithoutMessageBoxes(delegate
                {
                    Einstellungen(file, f => Eingeben(f, "Adorf", "Astrasse 1", "10", folder));
                    // The WinForms timer ticks on the UI thread, so it keeps firing while the
                    // folder dialog runs its own modal loop.
                    using (Timer abbrechen = new Timer { Interval = 200 })
                    {
                        abbrechen.Tick += delegate
                        {
                            // The open forms are copied first because closing one changes
                            // Application.OpenForms during the loop. The settings form itself and
                            // any message box are left open.
                            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                                if (f.Modal && !(f is FrmEinstellungen) && f.GetType().Name.IndexOf("MessageBox", StringComparison.OrdinalIgnoreCase) < 0) { dialoge++; f.Close(); }
                        };
                        abbrechen.Start();
                        Einstellungen(file, f => Feld<Button>(f, pButton).PerformClick());
                    }
                });
            }
            finally
            {
                Environment.CurrentDirectory = arbeitsordner;
            }

            DsMandant read = new DsMandant { PFileName = file };
            read.FillData();
            // Both folder fields still hold the folder typed in the first session.
            Assert.Equal(new object[] { 1, folder, folder }, new object[] { dialoge, read.Mandant.FindByPName("Adorf").POrdnerSave, read.Mandant.FindByPName("Adorf").POrdnerExport });
        }

        /// <summary>Two clients: the first on a fresh start (Kanton ZH by default), the second with Neu, then the second chosen and edited.</summary>
        [Fact]
        public void TwoClientsAreCreatedSwitchedEditedAndSavedAsTyped()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ralviza" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, DsMandant.FILENAME);
            WindowsTestEnvironment.WithoutMessageBoxes(delegate
            {
                Einstellungen(file, f => Eingeben(f, "Adorf", "Astrasse 1", "10", folder));
                // Neu starts a second client in the same session before its boxes are filled.
                Einstellungen(file, f => { Feld<ToolStripButton>(f, "tsbNeu").PerformClick(); Eingeben(f, "Bdorf", "Bstrasse 1", "20", folder); });
                Einstellungen(file, f =>
                {
                    ComboBox gemeinde = Feld<ComboBox>(f, "cmbGemeinde");
                    // Choosing Bdorf in the combo loads its saved values, checked through the
                    // street box, before the street and the asylum lump sum are changed.
                    gemeinde.SelectedIndex = gemeinde.Items.IndexOf("Bdorf");
                    Assert.Equal("Bstrasse 1", Feld<Control>(f, "tbStrasse").Text);
                    Feld<Control>(f, "tbStrasse").Text = "Bweg 2";
                    Feld<Control>(f, "tbPauschAsyl").Text = "25";
                });
            });

            DsMandant read = new DsMandant { PFileName = file };
            read.FillData();
            DsMandant.MandantRow a = read.Mandant.FindByPName("Adorf"), b = read.Mandant.FindByPName("Bdorf");
            // Adorf keeps its values and the default canton ZH. Bdorf keeps its emergency lump sum
            // of 20 and its prefix Bd, while its street and asylum lump sum show the edits.
            Assert.Equal(new object[] { "Astrasse 1", 10M, 10M, "ZH" }, new object[] { a.PStrasse, a.PPauschaleAsyl, a.PPauschaleNoth, a.PKanton });
            Assert.Equal(new object[] { "Bweg 2", 25M, 20M, "Bd" }, new object[] { b.PStrasse, b.PPauschaleAsyl, b.PPauschaleNoth, b.PDateiPrefix });
        }
    }
}
