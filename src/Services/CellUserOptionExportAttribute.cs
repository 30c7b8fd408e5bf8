/*
 * MEF export attribute registering a class as an ICellUserOptionProvider, with Name exposed as
 * export metadata; a class may carry it only once.
 */
using System;
using System.ComponentModel.Composition;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    [MetadataAttribute]
    public class CellUserOptionExportAttribute : ExportAttribute, ICellUserOptionsRegistration
    {
        public CellUserOptionExportAttribute(string name)
            : base(typeof (ICellUserOptionProvider))
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
