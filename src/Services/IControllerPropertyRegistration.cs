using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides informations to register controller's property.</summary>
    public interface IControllerPropertyRegistration
    {
        /// <summary>Gets the type.</summary>
        Type Type { get; }

        /// <summary>Gets the key.</summary>
        Type Key { get; }
    }
}
