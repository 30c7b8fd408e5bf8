/*
 * Helpers that view a general selection as a list, tree or text selection, falling back to empty
 * instances instead of failing. The Get family returns the items only when the selection meets an
 * exact or minimum count and every item has the requested type. Otherwise it returns an empty
 * sequence, so a caller can test its expected input in one call. The tree helpers also walk from a
 * tree item up through its parents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public static class SelectionExtensions
    {
        #region Fields

        /// <summary>
        /// One shared stateless instance, returned by AsTextSelection for selections that are not
        /// text selections.
        /// </summary>
        private static readonly EmptyTextSelection EmptyText = new EmptyTextSelection();

        #endregion
        #region ISelection Members

        public static IListSelection AsListSelection(this ISelection selection)
        {
            return selection as IListSelection ?? ListSelection.Empty;
        }

        public static ITreeSelection AsTreeSelection(this ISelection selection)
        {
            return selection as ITreeSelection ?? TreeSelection.Empty;
        }

        public static ITextSelection AsTextSelection(this ISelection selection)
        {
            return selection as ITextSelection ?? EmptyText;
        }

        #endregion

        #region ISelectionList

        public static IEnumerable Get(this IListSelection selection, Type type, int count)
        {
            // For example, with two strings selected, Get(typeof(string), 2) returns both and
            // Get(typeof(string), 1) returns nothing. A null item fails IsInstanceOfType, so one
            // null makes the result empty. Items is enumerated twice here.
            if (selection.Items.Cast<object>().Count() == count &&
                selection.Items.Cast<object>().All(type.IsInstanceOfType))
            {
                return selection.Items;
            }
            return Enumerable.Empty<object>();
        }

        public static IEnumerable<T> Get<T>(this IListSelection selection, int count)
        {
            return Get(selection, typeof(T), count).Cast<T>();
        }

        public static T GetOne<T>(this IListSelection selection)
        {
            var items = Get(selection, typeof(T), 1);
            // Gives default(T), such as null or zero, unless the selection is exactly one T.
            return items.Cast<T>().FirstOrDefault();
        }

        public static object GetOne(this IListSelection selection, Type type)
        {
            var items = Get(selection, type, 1);
            return items.Cast<object>().FirstOrDefault();
        }

        public static IEnumerable GetAtLeast(this IListSelection selection, Type type, int count)
        {
            // With a count of 0, an empty selection passes, because All is true when there are no
            // items.
            if (selection.Items.Cast<object>().Count() >= count &&
                selection.Items.Cast<object>().All(type.IsInstanceOfType))
            {
                return selection.Items;
            }
            return Enumerable.Empty<object>();
        }

        public static IEnumerable<T> GetAtLeast<T>(this IListSelection selection, int count)
        {
            return GetAtLeast(selection, typeof(T), count).Cast<T>();
        }

        #endregion

        #region ITreeSelectionList

        /// <summary>
        /// Lazily yields the item itself first, then each ancestor nearest first, by recursing
        /// through Parent until it reaches null.
        /// </summary>
        public static IEnumerable GetSelfAndAncestorItems(this ITreeSelectionItem item)
        {
            if (item != null)
            {
                yield return item.Item;
                foreach (var ancestor in item.Parent.GetSelfAndAncestorItems())
                {
                    yield return ancestor;
                }
            }
        }

        public static IEnumerable<T> Get<T>(this ITreeSelection selection, int count)
        {
            return Get((IListSelection) selection, typeof(T), count).Cast<T>();
        }

        public static T GetOne<T>(this ITreeSelection selection)
        {
            if (selection.Items.Cast<object>().Count() != 1)
            {
                return default(T);
            }

            // The type is not checked on the selected item alone. The nearest of the item and its
            // ancestors that is a T is returned, so selecting a child of a T gives that T. If
            // TreeItems is empty, the null item yields nothing and default(T) results.
            return selection.TreeItems
                                   .FirstOrDefault().
                                   GetSelfAndAncestorItems()
                                   .OfType<T>()
                                   .FirstOrDefault();
        }

        public static IEnumerable GetAtLeast(this ITreeSelection selection, Type type, int count)
        {
            // Tests and returns each tree item's Item value, not the Items sequence.
            if (selection.TreeItems.Count() >= count &&
                selection.TreeItems.All(item => type.IsInstanceOfType(item.Item)))
            {
                return from item in selection.TreeItems
                       select item.Item;
            }

            return Enumerable.Empty<object>();
        }

        public static IEnumerable<T> GetAtLeast<T>(this ITreeSelection selection, int count)
        {
            return GetAtLeast(selection, typeof(T), count).Cast<T>();
        }

        public static IEnumerable<ITreeSelectionItem> GetTreeItemsAtLeast<T>(this ITreeSelection selection, int count)
        {
            // Applies the same test but returns the tree items themselves, which keeps access to
            // their parents. A null Item is never a T.
            return selection.TreeItems.Count() < count || !selection.TreeItems.All(item => item.Item is T)
                       ? Enumerable.Empty<ITreeSelectionItem>()
                       : selection.TreeItems;
        }

        #endregion

        private sealed class EmptyTextSelection : ITextSelection, ISelection
        {
            #region ITextSelection Members

            public string SelectedText
            {
                get
                {
                    return string.Empty;
                }
            }

            #endregion

            #region ISelection Members

            /// <summary>
            /// Gets a value indicating whether this selection is empty
            /// </summary>
            public bool IsEmpty
            {
                get
                {
                    return true;
                }
            }

            #endregion

            public string GetCurrentWord()
            {
                return string.Empty;
            }

            public string GetCurrentIdentifierText()
            {
                return string.Empty;
            }

            public object Editor
            {
                get
                {
                    return null;
                }
            }
        }
    }
}
