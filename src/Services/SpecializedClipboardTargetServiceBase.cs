using System.Collections.Generic;
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Base implementation for a target that can paste data from a clipboard using a specialized serializer
    /// </summary>
    public abstract class SpecializedClipboardTargetServiceBase<TItem, TTarget> : ClipboardTargetServiceBase<TItem, TTarget>
    {
        /// <summary>
        /// Reads through the serializer lazily; an item is decoded only when it is enumerated.
        /// </summary>
        protected override IEnumerable<TItem> GetData(IDataObject dataObject)
        {
            return GetSerializer().Read(dataObject);
        }

        /// <summary>
        /// Gets the serializer
        /// </summary>
        /// <returns>The serializer</returns>
        protected abstract IClipboardSerializer<TItem> GetSerializer();
    }
}
