/*
 * Typed base for node factories; the untyped Create casts the item to TItem and forwards it
 * together with the view type.
 */
using NORRELIX.VAL3Studio.Interfaces.ViewModels;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
	public abstract class NodeFactoryBase<TItem> : INodeFactory
	{
		public abstract NodeViewModel Create(TItem item, string viewType);
		
		NodeViewModel INodeFactory.Create(object item, string viewType)
		{
			return this.Create((TItem)item, viewType);
		}
	}
}
