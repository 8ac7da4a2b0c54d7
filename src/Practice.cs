/*
 * Describes a practice whose region code is stored as two separate parts.
 */
namespace Fenretra.Arda.Model
{
    public class Practice
    {
        public string PracticeNumber { get; set; }
        public string NhifNumber { get; set; }
        public string Rhif { get; set; }
        public string HealthRegion { get; set; }

        /// <summary>
        /// The getter joins the two parts. The setter accepts exactly four ASCII digits and splits
        /// them two and two, so "1203" gives Rhif "12" and HealthRegion "03".
        /// </summary>
        public string NhisRegion
        {
            get => Rhif + HealthRegion;
            set
            {
                if (string.IsNullOrWhiteSpace(value) || value.Length != 4 || !value.All(char.IsAsciiDigit))
                {
                    throw new ArgumentException("NhisRegion must be 4 digits.", "NhisRegion");
                }
                else
                {
                    Rhif = value.Substring(0, 2);
                    HealthRegion = value.Substring(2);
                }
            }
        }
    }
}
