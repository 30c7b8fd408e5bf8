using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides informations to register a IChildrenFactory.</summary>
    public interface IChildrenFactoryRegistration
    {
        /// <summary>Gets the type of the item.</summary>
        /// <value>The type of the item.</value>
        Type ItemType { get; }

        /// <summary>Gets the filter view.</summary>
        /// <value>The filter view.</value>
        string[] FilterViews { get; }

        /// <summary>Gets the children order.</summary>
        /// <value>The children order.</value>
        int Order { get; }
    }
}
