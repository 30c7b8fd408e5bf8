/*
 * Typed base for clipboard sources: the untyped interface calls cast items to TItem and forward
 * them to typed virtual methods, which refuse copy and cut by default.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public abstract class ClipboardSourceServiceBase<TItem> : IClipboardSourceService
    {
        bool IClipboardSourceService.CanCopy(IEnumerable items)
        {
            // Cast is lazy, so an item that is not a TItem throws InvalidCastException only when
            // an override enumerates it.
            return CanCopy(items.Cast<TItem>());
        }

        bool IClipboardSourceService.CanCut(IEnumerable items)
        {
            return CanCut(items.Cast<TItem>());
        }

        void IClipboardSourceService.Copy(IEnumerable items, IDataObject dataObject)
        {
            this.Copy(items.Cast<TItem>(), dataObject);
        }

        public virtual bool CanCopy(IEnumerable<TItem> items)
        {
            return false;
        }

        public virtual bool CanCut(IEnumerable<TItem> items)
        {
            return false;
        }

        public virtual void Copy(IEnumerable<TItem> items, IDataObject dataObject)
        {
            // The items are stored as one array under TItem's type as the data format.
            dataObject.SetData(typeof (TItem), items.ToArray());
        }
    }
}
