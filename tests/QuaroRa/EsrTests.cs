/*
 * Checks the ESR helpers: the modulo-10 check digit, building a 26-digit reference and the full
 * coding line from it, and splitting a reference into blocks for display.
 */
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class EsrTests
    {
        [Theory]
        [InlineData("010000394975", 3)]
        [InlineData("", 0)]
        public void Modulo10GivesTheRecursiveCheckDigit(string pNummer, int pExpected)
        {
            Assert.Equal(pExpected, ModuloHandler.GetModulo10(pNummer));
        }

        [Fact]
        public void EsrLineHoldsAmountReferenceAndParticipantEachWithCheckDigit()
        {
            // "123" and "4567" fill the 26 digits with zeros between them.
            string referenz = ESRHandler.CreateReferenzNr(26, "123", "4567");
            Assert.Equal("12300000000000000000004567", referenz);
            // The amount block "0100003949753>" is the first theory case "010000394975" followed
            // by its check digit 3.
            Assert.Equal("   0100003949753>123000000000000000000045673+ 101234564>",
                ESRHandler.CreateESR_9_27(3949.75m, referenz, "10123456"));
        }

        [Fact]
        public void ReferenceIsShownInBlocksOfFive()
        {
            // The 26 digits are split into five-digit blocks counted from the right, leaving one
            // leading digit.
            Assert.Equal("1 23000 00000 00000 00000 04567", ESRHandler.GetReferenzZeileInBlocks("12300000000000000000004567"));
        }
    }
}
