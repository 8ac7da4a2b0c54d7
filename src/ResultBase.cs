/*
 * Common base for lab results. Each subclass fixes its own ResultType, while the date, method and
 * test code are shared.
 */
namespace Fenretra.Arda.Model
{
    public abstract class ResultBase
    {
        public DateTime ExaminationDate { get; set; } = DateTime.Now;

        public string Method { get; set; } = "113";

        public string Category => "LAB";

        public abstract int ResultType { get; }
        public string TestCode { get; set; }
    }
}
