/*
 * Checks that MtoS turns a yyyy-MM-dd Gregorian date into a solar date joined by the given
 * separator, on both sides of the solar new year, and that GetDifTowSolarDate counts the days
 * between two yyyyMMdd solar dates.
 */
using Xunit;

namespace TorvoVel.Tests
{
    public class PersianCalenderTests
    {
        [Fact]
        public void MtoSConvertsDatesAfterTheSolarNewYear()
        {
            var calender = new PersianCalender();
            // 2024-03-20 is 1403/01/01 in the next test, so 2024-04-15, which is 26 days later, is
            // 1403/01/27.
            Assert.Equal("1403/01/27", calender.MtoS("2024-04-15", "/"));
            Assert.Equal("1403/02/31", calender.MtoS("2024-05-20", "/"));
        }

        [Fact]
        public void MtoSConvertsDatesBeforeTheSolarNewYear()
        {
            var calender = new PersianCalender();
            Assert.Equal("1402/10/11", calender.MtoS("2024-01-01", "/"));
            Assert.Equal("1402/12/10", calender.MtoS("2024-02-29", "/"));
            Assert.Equal("1402/12/11", calender.MtoS("2024-03-01", "/"));
            Assert.Equal("1403/01/01", calender.MtoS("2024-03-20", "/"));
        }

        [Fact]
        public void GetDifTowSolarDateCountsEveryDayBetween()
        {
            Assert.Equal(10, PersianCalender.GetDifTowSolarDate("14030111", "14030101"));
        }
    }
}
