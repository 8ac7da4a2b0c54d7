/*
 * Builds one referral by hand and prints it. The referral has a practice, an issuing doctor, a
 * patient and two procedures that carry three results of different kinds. It then writes the
 * referral's summary and one line per result to the console. The practice is created first so that
 * both the doctor and the referral can use it.
 */
namespace Fenretra.Arda.Model.Example
{
    /// <summary>
    /// Builds a referral with its patient, issuer, practice, tests and results, and prints it.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // The practice region must be exactly four digits, as the Practice tests require.
            var practice = new Practice { PracticeNumber = "2201123456", NhifNumber = "220112345", NhisRegion = "2201" };
            var doctor = new Doctor
            {
                Uin = "1234567890",
                GivenName = "Иван",
                MiddleName = "Петров",
                FamilyName = "Колев",
                NhisSpeciality = "1051",
                NhifSpeciality = "00",
                NhifSpecialityName = "Обща медицина",
                RoleInPractice = 1,
                Practice = practice,
            };
            // NhisRegion is copied from the practice, so the referral and its practice share one
            // region code.
            var referral = new Referral
            {
                Nrn = "2401A1234567",
                AmbulatorySheetNumber = 42,
                Diagnosis = "J06.9",
                NhisRegion = practice.NhisRegion,
                RhifName = "София-град",
                HealthRegionName = "Столична",
                Patient = new Patient { Identifier = "8507129031", GivenName = "Георги", FamilyName = "Димитров" },
                Issuer = doctor,
                Procedures = new[]
                {
                    new Procedure
                    {
                        Code = "01.01",
                        Name = "Хемоглобин",
                        Results = new ResultBase[]
                        {
                            new QuantitativeResult { TestCode = "HGB", Result = 142m, Units = "g/L", ReferenceRangeLow = 135m, ReferenceRangeHigh = 170m },
                            new TextResult { TestCode = "HGB-C", Result = "Без отклонения" },
                        },
                    },
                    new Procedure
                    {
                        Code = "09.02",
                        Name = "SARS-CoV-2 антиген",
                        Results = new ResultBase[] { new QualitiativeResult { TestCode = "COV-AG", IsPositive = false } },
                    },
                },
            };

            // Prints the multi-line summary: patient, issuer, practice, then one tab-indented line
            // per procedure.
            Console.WriteLine(referral);
            // SelectMany flattens the results of every procedure into one sequence, here in the
            // order HGB, HGB-C, COV-AG.
            foreach (var result in referral.Procedures.SelectMany(p => p.Results))
            {
                Console.WriteLine($"{result.TestCode}: тип {result.ResultType}, категория {result.Category}, метод {result.Method}");
            }
        }
    }
}
