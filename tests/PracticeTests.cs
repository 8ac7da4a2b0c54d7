/*
 * Checks that a practice's NhisRegion splits into a two-digit Rhif and a two-digit HealthRegion
 * while keeping the whole code.
 */
using Xunit;

namespace Fenretra.Arda.Model.Tests
{
    public class PracticeTests
    {
        [Fact]
        public void NhisRegionSplitsIntoRhifAndHealthRegion()
        {
            var practice = new Practice { NhisRegion = "2201" };

            Assert.Equal("22", practice.Rhif);
            Assert.Equal("01", practice.HealthRegion);
            Assert.Equal("2201", practice.NhisRegion);
        }

        /// <summary>
        /// The setter must throw ArgumentException naming NhisRegion for null, empty, too-short and
        /// non-digit values.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("123")]
        [InlineData("12A4")]
        public void NhisRegionRefusesAnythingButFourDigits(string value)
        {
            var practice = new Practice();

            var error = Assert.Throws<ArgumentException>(() => practice.NhisRegion = value);

            Assert.Equal("NhisRegion", error.ParamName);
        }
    }
}
