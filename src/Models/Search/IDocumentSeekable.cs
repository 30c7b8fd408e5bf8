/*
 * Describes a searchable document as a path, an Open action and its sequence of seekable elements.
 * V3SDocumentSeekable adds a settable controller name and VAL 3 application, and leaves the
 * document members abstract for subclasses.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models.Search
{
    using System.Collections.Generic;

    public interface IDocumentSeekable
    {
        IEnumerable<SeekableElement> Elements { get; }

        void Open();
        string Path { get; }
    }

    public abstract class V3SDocumentSeekable : IDocumentSeekable
    {
        public string ControllerName
        {
            get;
            set;
        }

        public Staubli.Robotics.Language.VALApplication Application
        {
            get;
            set;
        }

        public abstract IEnumerable<SeekableElement> Elements
        {
            get;
        }

        public abstract void Open();
        public abstract string Path
        {
            get;
        }
    }
}
