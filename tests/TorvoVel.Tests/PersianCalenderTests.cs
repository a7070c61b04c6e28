using Xunit;

namespace TorvoVel.Tests
{
    public class PersianCalenderTests
    {
        [Fact]
        public void MtoSConvertsDatesAfterTheSolarNewYear()
        {
            var calender = new PersianCalender();
            Assert.Equal("1403/01/27", calender.MtoS("2024-04-15", "/"));
            Assert.Equal("1403/02/31", calender.MtoS("2024-05-20", "/"));
        }
    }
}
