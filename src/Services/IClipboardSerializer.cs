using System.Collections.Generic;
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides serialization for clipboard.</summary>
    /// <typeparam name="TItem">Item type.</typeparam>
    public interface IClipboardSerializer<TItem>
    {
        /// <summary>Writes the specified items.</summary>
        /// <param name="items">The items.</param>
        /// <param name="dataObject">The data.</param>
        void Write(IEnumerable<TItem> items, IDataObject dataObject);

        /// <summary>Reads the specified data.</summary>
        /// <param name="dataObject">The data.</param>
        /// <returns>The items.</returns>
        IEnumerable<TItem> Read(IDataObject dataObject);
    }
}
