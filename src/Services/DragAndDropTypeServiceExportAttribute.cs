/*
 * MEF export attribute registering an IDragAndDropTypeService with its drag and drop types as
 * metadata, at most once per class.
 */
using System;
using System.ComponentModel.Composition;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    [MetadataAttribute]
    public class DragAndDropTypeServiceExportAttribute : ExportAttribute, IDragAndDropTypeServiceRegistration
    {
        public DragAndDropTypeServiceExportAttribute(Type dragType, Type dropType)
            : base(typeof(IDragAndDropTypeService))
        {
            DragType = dragType;
            DropType = dropType;
        }

        public Type DragType { get; private set; }

        public Type DropType { get; private set; }
    }
}
