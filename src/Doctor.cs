/*
 * Holds a doctor's identity, speciality codes, role and linked practice, and formats them as one
 * readable line.
 */
namespace Fenretra.Arda.Model
{
    public class Doctor
    {
        public string Uin { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        public string NhisSpeciality { get; set; }
        public string NhifSpeciality { get; set; }
        public string NhifSpecialityName { get; set; }

        public int RoleInPractice { get; set; }
        public string DeputyUin { get; set; }

        public Practice Practice { get; set; }

        /// <summary>
        /// Joins the three name parts with single spaces and skips null or empty ones, so "X", null
        /// and "Z" give "X Z".
        /// </summary>
        public string GetNames()
        {
            return string.Join(" ", new[] { GivenName, MiddleName, FamilyName }.Where(n => !string.IsNullOrEmpty(n)));
        }

        public override string ToString()
        {
            try
            {
                return $"{GetNames()}, УИН {Uin}, Спец. по НЗИС {NhisSpeciality}, Спец. по НЗОК {NhifSpeciality} ({NhifSpecialityName}), Роля {RoleInPractice}";
            }
            catch (Exception)
            {
                // Falls back to the default type-name text if building the summary throws.
                return base.ToString();
            }
        }
    }
}
