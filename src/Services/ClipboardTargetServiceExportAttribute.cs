using System;
using System.ComponentModel.Composition;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides a metadata attribute for <see cref="IClipboardTargetService" />
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    [MetadataAttribute]
    public class ClipboardTargetServiceExportAttribute : ExportAttribute, IClipboardTargetServiceRegistration
    {
        /// <summary>
        /// Initialize a new object of type <see cref="ClipboardTargetServiceExportAttribute"/>
        /// </summary>
        /// <param name="itemType">The supported item type</param>
        /// <param name="viewTypes">The supported view types</param>
        public ClipboardTargetServiceExportAttribute(Type itemType, params string[] viewTypes)
            : base(typeof(IClipboardTargetService))
        {
            // No null check here, so ItemType can be null in the export metadata.
            this.ItemType = itemType;
            ViewTypes = viewTypes;
        }

        /// <summary>
        /// Gets the supported item type
        /// </summary>
        public Type ItemType { get; private set; }

        /// <summary>
        /// Gets the supported view types
        /// </summary>
        public string[] ViewTypes { get; private set; }
    }
}
