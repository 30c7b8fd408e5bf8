/*
 * Typed base for geometry node factories; the untyped call rejects a null parent or item before
 * casting the item to T and forwarding it.
 */
using NORRELIX.VAL3Studio.Interfaces.Models;
using NORRELIX.VAL3Studio.Interfaces.ViewModels;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
	public abstract class GeometryNodesTypedFactory<T> : IGeometryNodesTypedFactory<T> where T : class
	{
		public abstract GeometryReactiveNodes CreateNodes(GeometryNode parent, T item);

		GeometryReactiveNodes IGeometryNodesTypedFactory.CreateNodes(GeometryNode parent, object item)
		{
			if (parent == null)
			{
				throw new System.ArgumentNullException("parent");
			}
			else if (item == null)
			{
				throw new System.ArgumentNullException("item");
			}

			// T is a class, so an item of another type fails here with InvalidCastException.
			return CreateNodes(parent, (T)item);
		}
	}
}
