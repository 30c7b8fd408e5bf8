using System;
using System.ComponentModel.Composition;

using Staubli.Robotics;
using NORRELIX.VAL3Studio.Interfaces.Services;

namespace NORRELIX.VAL3Studio.Interfaces
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public class RegisterControllerPropertyAttribute : ExportAttribute, IControllerPropertyRegistration
    {
        /// <summary>
        /// Exports an IControllerProperty, with Type and Key as the metadata naming the
        /// registration.
        /// </summary>
        public RegisterControllerPropertyAttribute(Type type, Type key)
            : base(typeof(IControllerProperty))
        {
            Type = type;
            Key = key;
        }

        /// <summary>
        /// The type being registered
        /// </summary>
        public Type Type { get; set; }

        /// <summary>
        /// The type the value will be stored with.
        /// </summary>
        public Type Key { get; set; }
    }
}
