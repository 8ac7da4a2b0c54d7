/*
 * Checks that Doctor.GetNames joins the names with single spaces and leaves out a null middle name
 * instead of leaving a gap.
 */
using Xunit;

namespace Fenretra.Arda.Model.Tests
{
    public class DoctorTests
    {
        [Theory]
        [InlineData("Петров", "Иван Петров Колев")]
        [InlineData(null, "Иван Колев")]
        public void GetNamesJoinsOnlyTheNamesThatAreSet(string middleName, string expected)
        {
            var doctor = new Doctor { GivenName = "Иван", MiddleName = middleName, FamilyName = "Колев" };

            Assert.Equal(expected, doctor.GetNames());
        }
    }
}
