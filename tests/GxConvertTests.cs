/*
 * Checks GxConvert's date conversions in both directions, for a full date and time, a time with no
 * date part, and a date that does not exist.
 */
using System;
using EldeRen.Office.ExcelPoi;
using Xunit;

namespace Tests
{
    /// <summary>Dates between .NET and java.util (EldeRenOffice, GxConvert).</summary>
    public class GxConvertTests
    {
        [Fact]
        public void DateTimeRoundTripsThroughJavaDate()
        {
            var dt = new DateTime(2024, 3, 15, 13, 45, 30);
            // Equality compares the whole DateTime, so the hour, minute and second must all
            // survive the trip, not just the day.
            Assert.Equal(dt, GxConvert.AnyDateToDateTime(GxConvert.AnyDateToJDate(dt)));
        }

        [Fact]
        public void TimeOnlyGoesOnBaseDateAndInvalidDateIsRejected()
        {
            Assert.Equal(new DateTime(1901, 2, 1, 10, 30, 15), GxConvert.AnyDateToDateTime(GxConvert.ymdhmsToT_noYL(0, 0, 0, 10, 30, 15)));
            // 2023 is not a leap year, so 29 February must raise ArgumentException.
            Assert.Throws<ArgumentException>(() => GxConvert.ymdhmsToT_noYL(2023, 2, 29, 0, 0, 0));
        }
    }
}
