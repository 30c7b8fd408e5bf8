/*
 * MEF export attribute registering an IClipboardSourceService with the item type it handles and
 * its view types as metadata; with no view types given, ViewTypes is an empty array.
 */
using System;
using System.ComponentModel.Composition;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    [AttributeUsage(AttributeTargets.Class)]
    [MetadataAttribute]
    public class ClipboardSourceServiceExportAttribute : ExportAttribute, IClipboardSourceServiceRegistration
    {
        public ClipboardSourceServiceExportAttribute(Type itemType, params string[] viewTypes)
            : base(typeof(IClipboardSourceService))
        {
            ItemType = itemType;
            ViewTypes = viewTypes;
        }

        public Type ItemType { get; private set; }

        public string[] ViewTypes { get; private set; }
    }
}
