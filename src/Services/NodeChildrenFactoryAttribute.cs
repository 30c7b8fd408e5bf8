/*
 * MEF export attribute registering an IChildrenFactory for an item type, with Order defaulting to
 * 100 and FilterViews null unless set.
 */
using System;
using System.ComponentModel.Composition;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    [AttributeUsage(AttributeTargets.Class)]
    [MetadataAttribute]
    public class NodeChildrenFactoryAttribute : ExportAttribute, IChildrenFactoryRegistration
    {
        public NodeChildrenFactoryAttribute(Type itemType)
            : base(typeof(IChildrenFactory))
        {
            ItemType = itemType;
            // A named argument on the attribute can replace this default.
            Order = 100;
        }

        public Type ItemType { get; private set; }
        public int Order { get; set; }
        public string[] FilterViews { get; set; }
    }
}
