/*
 * Records one search hit: the strategy that found it, the occurrence span, the element it lies in
 * and the text of its line. Start and End turn the span's offsets into points through the
 * element's GetColumnAndLine and cache any non-null result. ToString formats those points as two
 * coordinate pairs.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models.Search
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Text;

    [Serializable]
    public class FindResult
    {
        public string TextLine { get; }
        /// <summary>
        /// Cached in m_start. A null from GetColumnAndLine is not cached, so it is looked up again
        /// on each access.
        /// </summary>
        public virtual Point? Start => m_start ?? (m_start = this.Element.GetColumnAndLine(this.Occurrence.position));
        /// <summary>
        /// The end offset is position plus length; for example, position 10 and length 3 look up
        /// offset 13.
        /// </summary>
        public virtual Point? End => m_end ?? (m_end = this.Element.GetColumnAndLine(this.Occurrence.position + this.Occurrence.length));

        public Occurrence Occurrence { get; }
        public SeekableElement Element {get; }

        public ISeekStrategy Strategy { get; private set; }

        private Point? m_start;
        private Point? m_end;

        public FindResult(ISeekStrategy strategy, Occurrence occurrence, SeekableElement element)
        {
            if (strategy == null)
                throw new ArgumentNullException(nameof(strategy));

            if (element == null)
                throw new ArgumentNullException(nameof(element));

            Strategy = strategy;
            Occurrence = occurrence;
            Element = element;
            // Runs after Element and Occurrence are assigned, because the line lookup reads both.
            this.TextLine = this.Element.GetLineTextAtOffset(this.Occurrence.position);
        }

        public FindResult(ISeekStrategy strategy, Occurrence occurrence, SeekableElement element, string textLine)
        {
            if (strategy == null)
                throw new ArgumentNullException(nameof(strategy));

            if (element == null)
                throw new ArgumentNullException(nameof(element));

            Strategy = strategy;
            Occurrence = occurrence;
            Element = element;
            this.TextLine = textLine;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();

            // Elements whose GetColumnAndLine returns null produce an empty string.
            if (Start.HasValue)
            {
                sb.AppendFormat(CultureInfo.InvariantCulture, "({0}, {1}),({2}, {3})", Start.Value.X, Start.Value.Y, End.Value.X, End.Value.Y);
            }

            return sb.ToString();
        }
    }
}
