using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides node factory infos.</summary>
    public interface INodeFactoryRegistration
    {
        /// <summary>Gets the type of the item.</summary>
        /// <value>The type of the item.</value>
        Type ItemType { get; }

        /// <summary>Gets the filter view.</summary>
        /// <value>The filter view.</value>
        string[] FilterViews { get; }
    }
}
