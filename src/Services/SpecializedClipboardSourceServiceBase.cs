using System.Collections.Generic;
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Base implementation for a source that can copy data to a clipboard using a specialized serializer
    /// </summary>
    public abstract class SpecializedClipboardSourceServiceBase<TItem> : ClipboardSourceServiceBase<TItem>
    {
        /// <summary>
        /// Save the copied state to a DataObject
        /// </summary>
        /// <param name="items">The items</param>
        /// <param name="dataObject">The data</param>
        public override void Copy(IEnumerable<TItem> items, IDataObject dataObject)
        {
            // Writes through the serializer, so the source and the target must use the same
            // serializer format.
            GetSerializer().Write(items, dataObject);
        }
        /// <summary>
        /// Gets the serializer
        /// </summary>
        /// <returns>The serializer</returns>
        protected abstract IClipboardSerializer<TItem> GetSerializer();
    }
}
