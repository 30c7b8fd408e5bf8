using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides informations about type service registration.</summary>
    public interface ITypeServiceRegistration
    {
        /// <summary>Gets the type of the item.</summary>
        /// <value>The type of the item.</value>
        Type ItemType { get; }
    }
}
