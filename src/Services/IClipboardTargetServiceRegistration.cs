using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides clipboard target service registration informations.</summary>
    public interface IClipboardTargetServiceRegistration
    {
        /// <summary>Gets the type of the item.</summary>
        /// <value>The type of the item.</value>
        Type ItemType { get; }


        /// <summary>Gets the view type array.</summary>
        /// <value>The view types.</value>
        string[] ViewTypes { get; }
    }
}
