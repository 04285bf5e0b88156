/*
 * Checks CurrencyHandler.Round in two Rundung modes: Rund5er goes to the nearest multiple of 0.05
 * for both positive and negative amounts, and RundGanz goes to a whole number.
 */
using System.Globalization;
using System.Threading;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class CurrencyHandlerTests
    {
        /// <summary>
        /// 12.33 lies 0.02 below 12.35 and 0.03 above 12.30, so it goes to 12.35; 12.37 is 0.02
        /// above 12.35, and 12.31 is 0.01 above 12.30.
        /// </summary>
        [Theory]
        [InlineData("12.33", "12.35")]
        [InlineData("12.37", "12.35")]
        [InlineData("12.31", "12.30")]
        public void Rund5erRoundsToTheNearestFiveCents(string pValue, string pExpected)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-CH");
            // Parsed with the invariant culture so the point always reads as a decimal separator,
            // whatever the de-CH culture set above would do.
            decimal value = decimal.Parse(pValue, CultureInfo.InvariantCulture);
            Assert.Equal(decimal.Parse(pExpected, CultureInfo.InvariantCulture), CurrencyHandler.Round(value, CurrencyHandler.Rundung.Rund5er));
        }

        [Fact]
        public void RundGanzDropsTheCents()
        {
            // 12.6 lies nearer 13 than 12, so the result is rounded up rather than cut down to 12.
            Assert.Equal(13m, CurrencyHandler.Round(12.6m, CurrencyHandler.Rundung.RundGanz));
        }

        /// <summary>
        /// These are the positive cases with the sign flipped, and they give the same results
        /// negated, so the rounding is symmetric about zero.
        /// </summary>
        [Theory]
        [InlineData("-12.33", "-12.35")]
        [InlineData("-12.37", "-12.35")]
        [InlineData("-12.31", "-12.30")]
        public void Rund5erRoundsACreditToTheNearestFiveCents(string pValue, string pExpected)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-CH");
            decimal value = decimal.Parse(pValue, CultureInfo.InvariantCulture);
            Assert.Equal(decimal.Parse(pExpected, CultureInfo.InvariantCulture), CurrencyHandler.Round(value, CurrencyHandler.Rundung.Rund5er));
        }
    }
}
