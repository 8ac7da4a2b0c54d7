/*
 * Checks Referral's text summary and its region split. NewReferral builds a referral whose doctor
 * has a practice, with two procedures. Each test gets a fresh copy, so removing the practice in
 * one test cannot affect another.
 */
using Xunit;

namespace Fenretra.Arda.Model.Tests
{
    public class ReferralTests
    {
        private static Referral NewReferral()
        {
            return new Referral
            {
                Nrn = "2401A1234567",
                Patient = new Patient { Identifier = "8507129031", GivenName = "Георги", FamilyName = "Димитров" },
                Issuer = new Doctor
                {
                    Uin = "1234567890",
                    GivenName = "Иван",
                    MiddleName = "Петров",
                    FamilyName = "Колев",
                    Practice = new Practice { PracticeNumber = "2201123456" },
                },
                Procedures = new[]
                {
                    new Procedure { Code = "01.01", Name = "Хемоглобин" },
                    new Procedure { Code = "02.05", Name = "Глюкоза" },
                },
            };
        }

        [Fact]
        public void ToStringSummarisesPatientIssuerPracticeAndEachProcedure()
        {
            var referral = NewReferral();

            // Splitting on '\n' turns each summary line into one item, so Contains compares whole
            // lines.
            var lines = referral.ToString().Split('\n');

            Assert.Contains("Пациент: Георги Димитров, ЕГН 8507129031", lines);
            // Only the start of the line is checked, since the issuer line continues after the
            // UIN.
            Assert.Contains(lines, l => l.StartsWith("Издател: Иван Петров Колев, УИН 1234567890,"));
            Assert.Contains("Практика: 2201123456", lines);
            // lines[^3..] takes the last three lines: the tests header, then one tab-indented line
            // per procedure in list order.
            Assert.Equal(new[] { "Тестове:", "\t01.01 Хемоглобин", "\t02.05 Глюкоза" }, lines[^3..]);
        }

        [Fact]
        public void ToStringWithoutPracticeLeavesPracticeNumberEmpty()
        {
            var referral = NewReferral();
            referral.Issuer.Practice = null;

            var lines = referral.ToString().Split('\n');

            // Without a practice, the label is still printed with an empty number, and the
            // procedures still end the summary.
            Assert.Contains("Практика: ", lines);
            Assert.Equal("\t02.05 Глюкоза", lines[^1]);
        }

        [Fact]
        public void NhisRegionSplitsIntoRhifAndHealthRegion()
        {
            // Same split as on Practice: "1203" gives Rhif "12" and HealthRegion "03".
            var referral = new Referral { NhisRegion = "1203" };

            Assert.Equal("12", referral.Rhif);
            Assert.Equal("03", referral.HealthRegion);
            Assert.Equal("1203", referral.NhisRegion);
        }
    }
}
