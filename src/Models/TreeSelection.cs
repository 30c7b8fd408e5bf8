/*
 * Immutable tree selection backed by a sequence of tree items, with a shared Empty instance that
 * has no items.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public class TreeSelection : ITreeSelection
    {
        public static TreeSelection Empty
        {
            get
            {
                return m_empty;
            }
        }

        /// <summary>
        /// Items and IsEmpty enumerate TreeItems again on each call, so a lazy sequence passed to
        /// the constructor is re-evaluated every time.
        /// </summary>
        public IEnumerable Items => TreeItems.Select(item => item.Item);

        public bool IsEmpty => !TreeItems.Any();

        public IEnumerable<ITreeSelectionItem> TreeItems { get; private set; }

        private TreeSelection()
        {
            this.TreeItems = Enumerable.Empty<ITreeSelectionItem>();
        }


        /// <summary>
        /// items must be non-null, since the LINQ calls in Items and IsEmpty throw on a null
        /// source.
        /// </summary>
        public TreeSelection(IEnumerable<TreeSelectionItem> items)
        {
            this.TreeItems = items;
        }

        private static readonly TreeSelection m_empty = new TreeSelection();
    }
}
