using System;
using System.Reflection;
using Ch.Norrolix.Tutoris.RALVIZAErfToolZH2018;
using Ch.Norrolix.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.RALVIZA
{
    public class PositionNeuTests
    {
        /// <summary>A new position, opened as FrmErfassung's "Neu" does, counts the lump sum once its begin is entered.</summary>
        [Fact]
        public void NewPositionCountsTheLumpSum()
        {
            DsMandant.MandantRow m = new DsMandant().GetNewMandantRow();
            m.PName = "Adorf"; m.PPauschaleAsyl = 10M; m.PPauschaleNoth = 8M;
            DsQaPos ds = new DsQaPos { PMandant = m };
            DsQaPos.QaRow qa = ds.NewQa(2019, 1, "1.Quartal 2019", "01_2019");
            DsQaPos.QaPosRow pos = ds.QaPos.NewQaPosRow();
            pos.PCodeAsylNoth = "A"; pos.PPauschProPers = m.PPauschaleAsyl;

            using (FrmErfassungPos frm = new FrmErfassungPos(new DsLeistungserbringer(), ds, qa, pos))
            {
                frm.Show();
                CalendarComboIG beginn = (CalendarComboIG)typeof(FrmErfassungPos).GetField("cmbBeginn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                beginn.Value = new DateTime(2019, 1, 1);

                Assert.Equal(90, pos.PAnzTage);
                Assert.Equal(900M, pos.PBeitragProPers);
            }
        }
    }
}
