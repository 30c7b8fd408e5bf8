/*
 * Selection that holds a plain sequence of items. The constructors accept nothing, one non-null
 * item, or any non-null sequence. The shared Empty instance is the fallback that
 * SelectionExtensions returns for non-list selections.
 */
using System;
using System.Collections;
using System.Linq;

namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public class ListSelection : IListSelection, ISelection
    {
        #region Constructors

        public ListSelection()
        {
            this.Items = Enumerable.Empty<object>();
        }

        public ListSelection(object item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            this.Items = Enumerable.Repeat(item, 1);
        }

        public ListSelection(IEnumerable items)
        {
            if (items == null)
            {
                throw new ArgumentNullException("items");
            }
            // The sequence reference is stored as given, so later changes to the caller's
            // collection show through Items and IsEmpty.
            this.Items = items;
        }

        #endregion

        #region IListSelection Members

        public IEnumerable Items { get; private set; }

        #endregion

        #region Properties

        public static ListSelection Empty
        {
            get
            {
                return ListSelection.m_empty;
            }
        }

        #endregion

        #region Implementation of ISelection

        /// <summary>
        /// Gets a value indicating whether this selection is empty
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Enumeration stops at the first item. A sequence that holds only nulls still
                // counts as non-empty.
                return !Items.Cast<object>().Any();
            }
        }

        #endregion
        #region Fields

        /// <summary>
        /// One shared instance with no items. Because Items has a private setter, this instance
        /// cannot be filled from outside.
        /// </summary>
        private static readonly ListSelection m_empty = new ListSelection();

        #endregion
    }
}
