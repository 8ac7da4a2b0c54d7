/*
 * A result with a fixed type, value set and reference text; only the IsPositive flag can be set.
 */
namespace Fenretra.Arda.Model
{
    public class QualitiativeResult : ResultBase
    {
        public override int ResultType => 2;

        public int ResultValueSet => 1;
        
        public string ReferenceRangeText => "отрицателен";

        public bool IsPositive { get; set; }
    }
}
