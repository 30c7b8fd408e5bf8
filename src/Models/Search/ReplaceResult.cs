/*
 * Extends a find result with the span of the replacement text. The first constructor lets the base
 * read the line text from the element, while the second takes the line as given.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models.Search
{
    public class ReplaceResult : FindResult
    {
        public ReplaceResult(ISeekStrategy strategy, Occurrence source, SeekableElement element, Occurrence replace) : base(strategy, source, element)
        {
            ReplaceOccurence = replace;
        }

        public ReplaceResult(ISeekStrategy strategy, Occurrence source, SeekableElement element, string textLine, Occurrence replace) : base(strategy, source, element, textLine)
        {
            ReplaceOccurence = replace;
        }

        public Occurrence ReplaceOccurence { get; private set; }
    }
}
