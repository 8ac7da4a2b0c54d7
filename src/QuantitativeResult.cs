/*
 * A numeric result with units, an optional low and high reference range, and free reference text.
 */
namespace Fenretra.Arda.Model
{
    public class QuantitativeResult : ResultBase
    {
        public override int ResultType => 1;
        /// <summary>
        /// Starts at zero rather than unset.
        /// </summary>
        public decimal Result { get; set; } = 0.0m;
        public string Units { get; set; }
        public decimal? ReferenceRangeLow { get; set; }
        public decimal? ReferenceRangeHigh { get; set; }
        public string ReferenceRangeText { get; set; }
    }
}
