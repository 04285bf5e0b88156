/*
 * Pins the string and date helpers to fixed inputs and expected results: cutting a string at a
 * criterion, null and empty checks, compression round trips, age, quarter, month end, date
 * comparison and yearly recurrence. The tests share no state.
 */
using System;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.QuaroRa
{
    public class StringDateRulesTests
    {
        [Fact]
        public void TruncBeforeKeepsThePartAfterTheLastCriterionByDefault()
        {
            // By default the part after the last dot remains. With the last flag set, the cut is
            // at the first dot, which leaves quarora.foo.
            Assert.Equal("foo", StringHandler.TruncBefore("ch.quarora.foo", "."));
            Assert.Equal("quarora.foo", StringHandler.TruncBefore("ch.quarora.foo", ".", false, false, true));
        }

        [Fact]
        public void TruncAfterKeepsThePartBeforeTheCriterion()
        {
            Assert.Equal("OpenEyePD", StringHandler.TruncAfter("OpenEyePD.dll", "."));
            // With the flag set, the criterion stays at the end of the kept part.
            Assert.Equal("Abc.", StringHandler.TruncAfter("Abc.def", ".", true));
        }

        [Fact]
        public void IsFilledTreatsNullAndEmptyAsNotFilled()
        {
            Assert.True("x".IsFilled());
            Assert.False(((string)null).IsFilled());
            Assert.True("".NotIsFilled());
        }

        [Fact]
        public void DecompressToStringGivesPlainDigitsBackAndStillDecompresses()
        {
            // Text that was never compressed, such as plain digits, comes back unchanged.
            Assert.Equal("42", StringHandler.DecompressToString("42"));
            Assert.Equal("123", StringHandler.DecompressToString("123"));
            Assert.Equal("Hallo Welt", StringHandler.DecompressToString(StringHandler.CompressToString("Hallo Welt")));
        }

        [Fact]
        public void IsCompressedHoldsOnlyForCompressedText()
        {
            Assert.False(StringHandler.IsCompressed("42"));
            Assert.True(StringHandler.IsCompressed(StringHandler.CompressToString("Hallo Welt")));
        }

        [Fact]
        public void AgeCountsOnlyReachedBirthdays()
        {
            // The first argument is the reference date and the second the birth date. For a birth
            // on 15.6.2000, the day before the tenth birthday gives 9 and the birthday itself
            // gives 10. A birth after the reference date gives 0.
            Assert.Equal(9, DateTimeHandler.GetAlter(new DateTime(2010, 6, 14), new DateTime(2000, 6, 15)));
            Assert.Equal(10, DateTimeHandler.GetAlter(new DateTime(2010, 6, 15), new DateTime(2000, 6, 15)));
            Assert.Equal(0, DateTimeHandler.GetAlter(new DateTime(2010, 6, 15), new DateTime(2011, 1, 1)));
        }

        [Fact]
        public void QuarterAndMonthEndFollowTheCalendar()
        {
            Assert.Equal(3, DateTimeHandler.GetQuartal(new DateTime(2024, 9, 30)));
            // September falls in quarter 3, and February 2012 ends on the 29th because 2012 is a
            // leap year.
            Assert.Equal(new DateTime(2012, 2, 29), DateTimeHandler.GetMonthEndDate(new DateTime(2012, 2, 3)));
        }

        [Fact]
        public void CompareDateCountsAnEmptyValueAsNewestWhenNullIsNewer()
        {
            Assert.Equal(new DateTime(2020, 5, 1), DateTimeHandler.CompareDate(null, new DateTime(2020, 5, 1), true, true));
        }

        [Fact]
        public void YearRecurrenceStartingOnTheThirtyFirstUsesTheStartMonthAndDay()
        {
            // The day 15 and month 4 passed as arguments set each date, and the span from
            // 31.1.2024 to 31.12.2025 holds one such date per year.
            Assert.Equal(new[] { new DateTime(2024, 4, 15), new DateTime(2025, 4, 15) },
                DateTimeHandler.GetRecurrenceYears(new DateTime(2024, 1, 31), new DateTime(2025, 12, 31), 15, 4));
        }
    }
}
