using System.Windows.Forms;
using Ch.Norrolix.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Windows
{
    public class ReporterIGTests
    {
        /// <summary>A reporter hosted in a panel of its caller (it has no window of its own to show) puts an
        /// inserted line at the top of its box, above the appended one.</summary>
        [Fact]
        public void ALineInsertedIntoAPanelsReporterStandsAboveTheAppendedOne()
        {
            string text;
            using (Panel panel = new Panel())
            {
                ReporterIG reporter = new ReporterIG(panel);
                reporter.CreateRichTextBox(false);
                reporter.AppendText("Zweite Zeile");
                reporter.InsertText("Erste Zeile");
                text = reporter.PReportText;
            }
            Assert.StartsWith("Erste Zeile", text);
            Assert.Contains("Zweite Zeile", text);
        }
    }
}
