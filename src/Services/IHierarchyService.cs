using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provide hierarchy services in order to determine parent and ancestor.</summary>
    public interface IHierarchyService
    {
        /// <summary>Gets the parent.</summary>
        /// <param name="item">The item.</param>
        /// <returns>The parent.</returns>
        object GetParent(object item);

        /// <summary>Gets the ancestor.</summary>
        /// <param name="item">The item.</param>
        /// <param name="type">The type.</param>
        /// <returns>The ancestor.</returns>
        /// <exception cref="System.ArgumentNullException">type;Type cannot be null</exception>
        object GetAncestor(object item, Type type);
    }
}
