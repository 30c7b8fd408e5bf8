/*
 * Clipboard source that converts each item with Adapt and writes the results through a serializer
 * supplied by the derived class.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public abstract class AdaptedClipboardSourceServiceBase<TItem, TAdaptedItem> : ClipboardSourceServiceBase<TItem>
    {
        protected abstract TAdaptedItem Adapt(TItem item);

        protected abstract IClipboardSerializer<TAdaptedItem> GetSerializer();

        public override void Copy(IEnumerable<TItem> items, IDataObject dataObject)
        {
            // Select is lazy, so Adapt runs only as the serializer enumerates the items.
            var adaptedItems = items.Select(item => Adapt(item));
            GetSerializer().Write(adaptedItems, dataObject);
        }
    }
}
