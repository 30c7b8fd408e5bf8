using System;
using System.Drawing;
using NORRELIX.VAL3Studio.Interfaces.Models.Search;
using NORRELIX.VAL3Studio.Interfaces.Services;
using Xunit;

namespace NORRELIX.VAL3Studio.Interfaces.Tests
{
    public class SearchResultTests
    {
        /// <summary>
        /// Every seeking and replacing member throws NotSupportedException, so a passing test shows
        /// that creating a result never calls them.
        /// </summary>
        private sealed class Strategy : ISeekStrategy
        {
            public string text { get; set; }
            public bool matchCase { get; set; }
            public bool matchWholeWord { get; set; }
            public Occurrence findPrevious(string x_text, int x_startIndex, int x_count) => throw new NotSupportedException();
            public Occurrence findNext(string x_text, int x_startIndex, int x_count) => throw new NotSupportedException();
            public string replace(string x_input, Occurrence x_occurence, string x_replacement) => throw new NotSupportedException();
        }

        /// <summary>
        /// A data element: one line of text, located at (offset, 1) when it can be located.
        /// </summary>
        private sealed class Element : V3SSeekableElementBase
        {
            private readonly bool m_located;

            public Element(string text, bool located) : base(null)
            {
                Text = text;
                m_located = located;
            }

            public override string Text { get; }
            public override string Path => "Disk://app/data";
            public override object Icon => null;
            public override bool Replace(int offset, int length, string text) => false;
            public override void Navigate(FindResult result) { }
            public override Point? GetColumnAndLine(int offset) => m_located ? new Point(offset, 1) : base.GetColumnAndLine(offset);
        }

        private static readonly ISeekStrategy AStrategy = new Strategy();

        [Fact]
        public void FindResultTakesTheElementLineAndLocatesStartAndEnd()
        {
            // Occurrence(3, 4) starts at offset 3 with length 4. Start maps to (3, 1) and End to 3
            // + 4 = 7, giving (7, 1).
            var result = new Element("pPoint = {1, 2}", true).CreateResult(AStrategy, new Occurrence(3, 4));

            Assert.Equal("pPoint = {1, 2}", result.TextLine);
            Assert.Equal(new Point(3, 1), result.Start);
            Assert.Equal(new Point(7, 1), result.End);
            Assert.Equal("(3, 1),(7, 1)", result.ToString());
            Assert.Equal("", new Element("x", false).CreateResult(AStrategy, new Occurrence(0, 1)).ToString());
            // A null strategy and a null element are each rejected by the constructor.
            Assert.Throws<ArgumentNullException>(() => new FindResult(null, new Occurrence(0, 1), new Element("x", true)));
            Assert.Throws<ArgumentNullException>(() => new FindResult(AStrategy, new Occurrence(0, 1), null));
        }

        [Fact]
        public void ReplaceResultKeepsTheGivenLineAndTheReplacedRange()
        {
            var element = new Element("nSpeed = 10", true);

            // When a line is passed in, the result keeps that line rather than the element's Text,
            // and the last occurrence becomes ReplaceOccurence.
            var given = element.CreateReplaceResult(AStrategy, new Occurrence(9, 2), "nSpeed = 20", new Occurrence(9, 2));
            // Without a given line, the constructor takes the element's current Text, "nSpeed =
            // 10".
            var looked = new ReplaceResult(AStrategy, new Occurrence(9, 2), element, new Occurrence(9, 3));

            Assert.Equal("nSpeed = 20", given.TextLine);
            Assert.Equal(new Occurrence(9, 2), given.ReplaceOccurence);
            Assert.Equal("nSpeed = 10", looked.TextLine);
            Assert.Equal(new Occurrence(9, 3), looked.ReplaceOccurence);
        }

        [Fact]
        public void OccurrencesAreEqualByPositionAndLength()
        {
            // A copy made with the copying constructor equals its source. Swapping position and
            // length, (5, 3), gives an unequal occurrence.
            Assert.True(new Occurrence(3, 5) == new Occurrence(new Occurrence(3, 5)));
            Assert.True(new Occurrence(3, 5) != new Occurrence(5, 3));
            // Occurrence.empty is not the same value as a zero-position, zero-length occurrence.
            Assert.NotEqual(new Occurrence(0, 0), Occurrence.empty);
            // Equals with a non-Occurrence object is false even when its text looks like the
            // occurrence.
            Assert.False(new Occurrence(3, 5).Equals((object)"(3, 5)"));
        }

        private sealed class Registration : IFindDocumentFactoryRegistration
        {
            public Type ViewModelType { get; set; }
        }

        [Fact]
        public void RegistrationsMatchViewModelsOfTheirType()
        {
            var registration = new Registration { ViewModelType = typeof(Exception) };

            // ArgumentException derives from the registered Exception type, so it counts as an
            // instance.
            Assert.True(registration.IsInstanceOf(new ArgumentException()));
            Assert.False(registration.IsInstanceOf("view model"));
            // A null view model and a null registration each give false instead of throwing.
            Assert.False(registration.IsInstanceOf<object>(null));
            Assert.False(((Registration)null).IsInstanceOf(new Exception()));
        }
    }
}
