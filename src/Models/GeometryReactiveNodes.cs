/*
 * Keeps each child's Parent in step with its membership in the collection. Inserting sets Parent
 * to the owning node, and removing or clearing resets it to null.
 */
using System;
using DynamicData.Binding;

namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public sealed class GeometryReactiveNodes : ObservableCollectionExtended<GeometryNode>
    {
        private readonly GeometryNode m_parent;

        public GeometryReactiveNodes(GeometryNode parent, params GeometryNode[] nodes)
        {
            this.m_parent = parent ?? throw new ArgumentNullException("parent");
            this.AddRange(nodes);
        }

        protected override void InsertItem(int index, GeometryNode item)
        {
            item.Parent = this.m_parent;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            GeometryNode geometryNode = this[index];
            base.RemoveItem(index);
            // Parent is cleared only after the base removal.
            geometryNode.Parent = null;
        }

        protected override void ClearItems()
        {
            // Parents are reset before the base call empties the list, because the items can no
            // longer be enumerated afterwards.
            foreach (GeometryNode geometryNode in this)
            {
                geometryNode.Parent = null;
            }
            base.ClearItems();
        }
    }
}
