using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018;
using Ch.Norrolix.Windows.Forms;
using Enterprise.Tests.Windows;
using Xunit;

namespace Enterprise.Tests.RALVIZA
{
    public class PositionNeuTests
    {
        private static object Feld(FrmErfassungPos pFrm, string pName)
        {
            return typeof(FrmErfassungPos).GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pFrm);
        }

        /// <summary>A new position of an asylum statement for 1st quarter 2019, as FrmErfassung's "Neu" makes it.</summary>
        private static DsQaPos.QaPosRow NeuePosition(out DsQaPos pDs, out DsQaPos.QaRow pQa)
        {
            DsMandant.MandantRow m = new DsMandant().GetNewMandantRow();
            m.PName = "Adorf"; m.PPauschaleAsyl = 10M; m.PPauschaleNoth = 8M;
            pDs = new DsQaPos { PMandant = m };
            pQa = pDs.NewQa(2019, 1, "1.Quartal 2019", "01_2019");
            DsQaPos.QaPosRow pos = pDs.QaPos.NewQaPosRow();
            pos.PCodeAsylNoth = "A"; pos.PPauschProPers = m.PPauschaleAsyl;
            return pos;
        }

        /// <summary>A new position, opened as FrmErfassung's "Neu" does, counts the lump sum once its begin is entered.</summary>
        [Fact]
        public void NewPositionCountsTheLumpSum()
        {
            DsQaPos ds; DsQaPos.QaRow qa;
            DsQaPos.QaPosRow pos = NeuePosition(out ds, out qa);

            using (FrmErfassungPos frm = new FrmErfassungPos(new DsLeistungserbringer(), ds, qa, pos))
            {
                frm.Show();
                ((CalendarComboIG)Feld(frm, "cmbBeginn")).Value = new DateTime(2019, 1, 1);

                Assert.Equal(90, pos.PAnzTage);
                Assert.Equal(900M, pos.PBeitragProPers);
            }
        }

        /// <summary>An end after the quarter counts the days up to the quarter's last day: 1.1.2019 to 15.4.2019 gives 90 days.</summary>
        [Fact]
        public void AnEndAfterTheQuarterCountsUpToTheQuarterEnd()
        {
            DsQaPos ds; DsQaPos.QaRow qa;
            DsQaPos.QaPosRow pos = NeuePosition(out ds, out qa);

            using (FrmErfassungPos frm = new FrmErfassungPos(new DsLeistungserbringer(), ds, qa, pos))
            {
                frm.Show();
                ((CalendarComboIG)Feld(frm, "cmbBeginn")).Value = new DateTime(2019, 1, 1);
                ((CalendarComboIG)Feld(frm, "cmbEnde")).Value = new DateTime(2019, 4, 15);

                Assert.Equal(new object[] { 90, 900M }, new object[] { pos.PAnzTage, pos.PBeitragProPers });
            }
        }

        /// <summary>With Effektiv checked, an end before the begin counts no days and no amount.</summary>
        [Fact]
        public void AnEffectiveStayEndingBeforeItsBeginCountsNothing()
        {
            DsQaPos ds; DsQaPos.QaRow qa;
            DsQaPos.QaPosRow pos = NeuePosition(out ds, out qa);

            using (FrmErfassungPos frm = new FrmErfassungPos(new DsLeistungserbringer(), ds, qa, pos))
            {
                frm.Show();
                ((CheckBox)Feld(frm, "cbEffektiv")).Checked = true;
                ((CalendarComboIG)Feld(frm, "cmbBeginn")).Value = new DateTime(2019, 1, 10);
                ((CalendarComboIG)Feld(frm, "cmbEnde")).Value = new DateTime(2019, 1, 5);

                Assert.Equal(new object[] { 0, 0M }, new object[] { pos.PAnzTage, pos.PBeitragProPers });
            }
        }

        /// <summary>A code typed and Speichern clicked at once (no validation) is taken: on a new position the code,
        /// Tab and the provider typed reach the code check; after its message, 5 typed into the code box, an amount and
        /// a Beginn date typed last are saved (the lump sum counted from that date).</summary>
        [Fact]
        public void ACodeTypedAndSavedAtOnceIsTaken()
        {
            DsQaPos ds; DsQaPos.QaRow qa;
            DsQaPos.QaPosRow pos = NeuePosition(out ds, out qa);
            pos.PNNummerFormatiert = "N 1.234.567"; pos.PBFMNummerFormatiert = "12.345.678"; pos.PName = "Muster"; pos.PVorname = "Hans";
            pos.PGebDatum = new DateTime(1990, 5, 1); pos.PBeginn = new DateTime(2019, 1, 1); pos.PGesKosten = 100M;

            using (FrmErfassungPos frm = new FrmErfassungPos(new DsLeistungserbringer(), ds, qa, pos))
            {
                frm.Show();
                Control code = (Control)Feld(frm, "tbGesKoCode");
                ToolStripButton speichern = (ToolStripButton)Feld(frm, "tsbSpeichern");
                WindowsTestEnvironment.WithoutMessageBoxes(delegate
                {
                    code.Focus();
                    code.Text = "9";
                    code.Parent.SelectNextControl(code, true, true, true, true);
                    ((Control)Feld(frm, "cmbLeistErbr")).Text = "Spital";
                    speichern.PerformClick();
                    Assert.Equal("9", pos.PGesKostenCode);
                    Assert.True(code.Focused);
                    code.Text = "5";
                    EditBoxTests.Tippen((Control)Feld(frm, "tbAndereKosten"), "12");
                    EditBoxTests.Tippen(((CalendarComboIG)Feld(frm, "cmbBeginn")).TextBox, new DateTime(2019, 1, 15).ToString("d"));
                    speichern.PerformClick();
                });

                Assert.True(frm.PSpeichern);
                Assert.Equal(new[] { "5", "Spital" }, new[] { pos.PGesKostenCode, pos.PLeistungserbringer });
                Assert.Equal(new object[] { 12M, new DateTime(2019, 1, 15), 76, 760M }, new object[] { pos.PAndereKosten, pos.PBeginn, pos.PAnzTage, pos.PBeitragProPers });
            }
        }

        /// <summary>Types pText last into the date box pBox (Swiss format) and clicks Speichern at once; pGespeichert tells
        /// whether the dialog saves (else its check's message is closed).</summary>
        private static void TippenUndSpeichern(DsQaPos pDs, DsQaPos.QaRow pQa, DsQaPos.QaPosRow pPos, string pBox, string pText, bool pGespeichert = true)
        {
            pPos.PNNummerFormatiert = "N 1.234.567"; pPos.PBFMNummerFormatiert = "12.345.678"; pPos.PName = "Muster"; pPos.PVorname = "Hans";
            pPos.PGebDatum = new DateTime(1990, 5, 1);
            CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-CH");
            try
            {
                using (FrmErfassungPos frm = new FrmErfassungPos(new DsLeistungserbringer(), pDs, pQa, pPos))
                {
                    frm.Show();
                    EditBoxTests.Tippen(((CalendarComboIG)Feld(frm, pBox)).TextBox, pText);
                    WindowsTestEnvironment.WithoutMessageBoxes(((ToolStripButton)Feld(frm, "tsbSpeichern")).PerformClick);
                    Assert.Equal(pGespeichert, frm.PSpeichern);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = kultur; }
        }

        /// <summary>A date typed last in a short form and saved at once is counted as when typed in full and left:
        /// a new position's Beginn (1.2.2019) and a stored position's changed Ende (25.3.19).</summary>
        [Fact]
        public void AShortDateTypedAndSavedAtOnceRecountsTheLumpSum()
        {
            DsQaPos ds; DsQaPos.QaRow qa;
            DsQaPos.QaPosRow pos = NeuePosition(out ds, out qa);
            TippenUndSpeichern(ds, qa, pos, "cmbBeginn", "1.2.2019");
            Assert.Equal(new object[] { new DateTime(2019, 2, 1), 59, 590M }, new object[] { pos.PBeginn, pos.PAnzTage, pos.PBeitragProPers });

            pos = NeuePosition(out ds, out qa);
            pos.PBeginn = new DateTime(2019, 3, 1); pos.PEnde = new DateTime(2019, 3, 20); pos.PAnzTage = 20; pos.PBeitragProPers = 200M;
            ds.QaPos.AddQaPosRow(pos);
            TippenUndSpeichern(ds, qa, pos, "cmbEnde", "25.3.19");
            Assert.Equal(new object[] { new DateTime(2019, 3, 25), 25, 250M }, new object[] { pos.PEnde, pos.PAnzTage, pos.PBeitragProPers });
        }

        /// <summary>A wrong date (32.13.2019, 01.03.198) typed last into a new position's empty Beginn and saved at once is
        /// refused as when typed and left: the dialog does not save.</summary>
        [Fact]
        public void AWrongDateTypedAndSavedAtOnceIsRefused()
        {
            foreach (string text in new[] { "32.13.2019", "01.03.198" })
            {
                DsQaPos ds; DsQaPos.QaRow qa;
                DsQaPos.QaPosRow pos = NeuePosition(out ds, out qa);
                TippenUndSpeichern(ds, qa, pos, "cmbBeginn", text, false);
            }
        }
    }
}
