/*
 * Tests how list, tree and text selections convert between kinds and how their typed getters
 * choose items. The list tests show that Get needs exactly the requested count and GetAtLeast
 * needs at least it, both requiring every item to be of the requested type. The tree tests show
 * that GetOne also searches the selected item's ancestors, while Get, GetAtLeast and
 * GetTreeItemsAtLeast look only at the selected items.
 */
using System;
using System.Linq;
using NORRELIX.VAL3Studio.Interfaces.Models;
using Xunit;

namespace NORRELIX.VAL3Studio.Interfaces.Tests
{
    public class SelectionTests
    {
        [Fact]
        public void SelectionsOfAnotherKindBecomeTheEmptyOnes()
        {
            var list = new ListSelection((object)"a");
            var tree = new TreeSelection(new[] { new TreeSelectionItem("a") });

            Assert.Same(list, list.AsListSelection());
            // A tree selection converts to a list selection as itself, but a list selection
            // converts to a tree selection only as TreeSelection.Empty.
            Assert.Same(tree, tree.AsListSelection());
            Assert.Same(TreeSelection.Empty, list.AsTreeSelection());
            Assert.True(TreeSelection.Empty.IsEmpty);
            Assert.True(ListSelection.Empty.IsEmpty);
            Assert.False(list.IsEmpty);

            // A tree selection has no text form, so it becomes an empty text selection with empty
            // strings and no editor.
            var text = tree.AsTextSelection();
            Assert.True(text.IsEmpty);
            Assert.Equal("", text.SelectedText + text.GetCurrentWord() + text.GetCurrentIdentifierText());
            Assert.Null(text.Editor);
            Assert.Throws<ArgumentNullException>(() => new ListSelection((object)null));
        }

        [Fact]
        public void ListItemsAreGivenOnlyForTheRightCountAndType()
        {
            var strings = new ListSelection(new object[] { "a", "b" });
            var mixed = new ListSelection(new object[] { "a", 1 });

            Assert.Equal(new[] { "a", "b" }, strings.Get<string>(2));
            // Two strings asked for as exactly one item give nothing, and asking for int gives
            // nothing because the items are not all ints.
            Assert.Empty(strings.Get<string>(1));
            Assert.Empty(strings.Get<int>(2));
            // GetOne gives null when the selection holds more than one item.
            Assert.Null(strings.GetOne<string>());
            Assert.Equal("a", new ListSelection((object)"a").GetOne<string>());
            Assert.Equal("a", new ListSelection((object)"a").GetOne(typeof(string)));
            Assert.Equal(new[] { "a", "b" }, strings.GetAtLeast<string>(1));
            Assert.Empty(strings.GetAtLeast<string>(3));
            // One int among the items makes GetAtLeast<string> empty, even though the count would
            // suffice.
            Assert.Empty(mixed.GetAtLeast<string>(1));
        }

        [Fact]
        public void TreeSelectionLooksAtItemsAndTheirAncestors()
        {
            var controller = new TreeSelectionItem(42);
            var application = new TreeSelectionItem(controller, "app");
            var program = new TreeSelectionItem(application, 'p');
            var selection = new TreeSelection(new[] { program });

            // The walk begins with the item itself and then goes nearest ancestor first: program
            // 'p', application "app", controller 42.
            Assert.Equal(new object[] { 'p', "app", 42 }, program.GetSelfAndAncestorItems().Cast<object>());
            // "app" and 42 are found on the parent and the root, so GetOne reaches past the
            // selected item.
            Assert.Equal("app", selection.GetOne<string>());
            Assert.Equal(42, selection.GetOne<int>());
            Assert.Equal('p', selection.Get<char>(1).Single());
            Assert.Equal(new[] { 'p' }, selection.GetAtLeast<char>(1));
            // GetAtLeast ignores ancestors: the ancestor "app" is a string, yet the result is
            // empty.
            Assert.Empty(selection.GetAtLeast<string>(1));
            Assert.Same(program, selection.GetTreeItemsAtLeast<char>(1).Single());
            Assert.Empty(selection.GetTreeItemsAtLeast<char>(2));

            var two = new TreeSelection(new[] { program, application });
            // With two selected items GetOne<int> gives default(int), 0, even though both items
            // share the ancestor 42.
            Assert.Equal(0, two.GetOne<int>());
            Assert.Equal(new object[] { 'p', "app" }, two.Items.Cast<object>());
        }
    }
}
