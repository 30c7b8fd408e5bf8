using System.Collections;
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides clipboard source services.</summary>
    public interface IClipboardSourceService
    {
        /// <summary>Determines whether this instance can copy the specified items.</summary>
        /// <param name="items">The items to copy.</param>
        /// <returns><c>true</c> if this instance can copy the specified items; otherwise, <c>false</c>.</returns>
        bool CanCopy(IEnumerable items);

        /// <summary>Determines whether this instance can cut the specified items.</summary>
        /// <param name="items">The items to cut.</param>
        /// <returns><c>true</c> if this instance can cut the specified items; otherwise, <c>false</c>.</returns>
        bool CanCut(IEnumerable items);

        /// <summary>Copies items into the specified data object..</summary>
        /// <param name="items">The items to copy.</param>
        /// <param name="dataObject">The data object to be used.</param>
        void Copy(IEnumerable items, IDataObject dataObject);
    }
}
