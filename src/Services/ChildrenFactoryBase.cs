/*
 * Typed base for child factories; the untyped GetChildren casts its argument to TItem and
 * delegates.
 */
using System.Collections;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public abstract class ChildrenFactoryBase<TItem> : IChildrenFactory
    {
        public abstract IEnumerable GetChildren(TItem item);

        IEnumerable IChildrenFactory.GetChildren(object item) => GetChildren((TItem)item);
    }
}
