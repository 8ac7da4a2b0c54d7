/*
 * Describes one requested test: its status, its dates, whether it could be performed, and the
 * results attached to it.
 */
namespace Fenretra.Arda.Model
{
    public class Procedure
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int Status { get; set; }
        public DateTime? SampleDate { get; set; }
        /// <summary>
        /// Defaults to the local time when the object is created.
        /// </summary>
        public DateTime ExaminationDate { get; set; } = DateTime.Now;

        public bool CannotPerform { get; set; }
        public string CannotPerformReason { get; set; }
        public string Device { get; set; }

        /// <summary>
        /// Can hold quantitative, qualitative and text results together through their shared base
        /// type.
        /// </summary>
        public IEnumerable<ResultBase> Results { get; set; }

        public override string ToString()
        {
            try
            {
                return Code + " " + Name;
            }
            catch (Exception)
            {
                return base.ToString();
            }
        }
    }
}
