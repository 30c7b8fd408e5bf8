/*
 * Abstract searchable unit of a document. It exposes its text and path, applies replacements by
 * offset and length, and builds FindResult or ReplaceResult objects that refer back to itself.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models.Search
{
    using Staubli.Robotics.Language;
    using System;
    using System.Drawing;

    [Serializable]
    public abstract class SeekableElement
    {
        private readonly IDocumentSeekable m_document;

        public abstract string Text { get; }
        public IDocumentSeekable Document => m_document;
        public abstract string Path { get; }
        public abstract bool Replace(int offset, int length, string text);

        /// <summary>
        /// The default returns null, which makes FindResult.Start and End null and its ToString
        /// empty. Subclasses override it to map offsets to points.
        /// </summary>
        public virtual Point? GetColumnAndLine(int offset)
        {
            return null;
        }

        // Méthode virtuelle pour créer un FindResult
        public virtual FindResult CreateResult(ISeekStrategy strategy, Occurrence occurence)
        {
            // Uses the FindResult constructor that fetches the line text through
            // GetLineTextAtOffset.
            return new FindResult(strategy, occurence, this);
        }

        // Méthode virtual pour créer un ReplaceResult
        public virtual ReplaceResult CreateReplaceResult(ISeekStrategy strategy, Occurrence occurence, string textLine, Occurrence replace)
        {
            return new ReplaceResult(strategy, occurence, this, textLine, replace);
        }

        public abstract string GetLineTextAtOffset(int? offset = null);

        protected SeekableElement(IDocumentSeekable document)
        {
            // Stored as given, with no null check, and exposed read-only through Document.
            m_document = document;
        }
    }
}
