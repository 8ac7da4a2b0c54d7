/*
 * Gathers a referral's identifiers, region, diagnoses, procedures, patient and issuing doctor, and
 * renders them as a multi-line summary.
 */
namespace Fenretra.Arda.Model
{
    public class Referral
    {
        public string Nrn { get; set; }
        public string Lrn { get; set; }
        public DateTime Issued { get; set; } = DateTime.Now;
        public string ReferralCategory { get; set; } = "R1";
        public int ReferralType { get; set; } = 1;
        public string Rhif { get; set; }
        public string RhifName { get; set; }
        public string HealthRegion { get; set; }
        public string HealthRegionName { get; set; }
        /// <summary>
        /// The setter gives the first two characters to Rhif and the rest to HealthRegion, so
        /// "2201" yields "22" and "01". The getter joins them back.
        /// </summary>
        public string NhisRegion 
        { 
            get => Rhif + HealthRegion; 
            set
            {
                Rhif = value.Substring(0, 2);
                HealthRegion = value.Substring(2);
            }
        }
        public DateTime ExecutionDate { get; set; } = DateTime.Now;
        public int AmbulatorySheetNumber { get; set; }
        public string Diagnosis { get; set; }
        public string SupplementalDiagnosis { get; set; }

        public IEnumerable<Procedure> Procedures { get; set; }

        public Patient Patient { get; set; }
        public Doctor Issuer { get; set; }

        public override string ToString()
        {
            try
            {
                // The month is printed as a culture-dependent abbreviation. Patient and Issuer
                // print through their own ToString.
                return $"Направление: {Nrn}/{Issued:yyyy-MMM-dd} по амб. № {AmbulatorySheetNumber}, "
                    + $"МКБ-10: {Diagnosis}/{SupplementalDiagnosis}, {Rhif}.{HealthRegion} ({RhifName}-{HealthRegionName})\n"
                    + $"Пациент: {Patient}\n"
                    + $"Издател: {Issuer}\n"
                    + $"Практика: {Issuer?.Practice?.PracticeNumber}\n"
                    + $"Тестове:\n"
                    + string.Join("\n", Procedures?.Select(p => $"\t{p}") ?? Enumerable.Empty<string>());
            }
            catch (Exception)
            {
                return base.ToString();
            }
        }
    }
}
