using System;
using System.ComponentModel.Composition;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides a metadata attribute for <see cref="ITypeServiceRegistration" />
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class TypeServiceAttribute : Attribute, ITypeServiceRegistration
    {
        /// <summary>
        /// Initialize a new object of type <see cref="TypeServiceAttribute" />
        /// </summary>
        /// <param name="itemType">The supported item type</param>
        public TypeServiceAttribute(Type itemType)
        {
            // Metadata only: this attribute is no export by itself and does not check for null.
            ItemType = itemType;
        }

        /// <summary>
        /// Gets the supported item type
        /// </summary>
        public Type ItemType { get; private set; }
    }
}
