/*
 * A free-text result with its own reference text and a fixed type of 3.
 */
namespace Fenretra.Arda.Model
{
    public class TextResult : ResultBase
    {
        public override int ResultType => 3;

        public string Result { get; set; }
        public string ReferenceRangeText { get; set; }
    }
}
