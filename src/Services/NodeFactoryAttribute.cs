using System;
using System.ComponentModel.Composition;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    ///<summary>
    /// The metadata of this service must contains the name of the item type, and the names of the views on which this factory must be valid.
    ///</summary>
    [AttributeUsage(AttributeTargets.Class)]
    [MetadataAttribute]
	public class NodeFactoryAttribute : ExportAttribute, INodeFactoryRegistration
    {
        /// <summary>
        /// Exports an INodeFactory for the given item type; FilterViews lists the views it applies
        /// to.
        /// </summary>
        public NodeFactoryAttribute(Type itemType)
            : base(typeof(INodeFactory))
        {
            ItemType = itemType;
		}

        public Type ItemType { get; }
		public string[] FilterViews { get; set; }
    }
}
