using System;
using System.Collections;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides delete service for specific types.</summary>
    public interface IDeleteTypeService
    {
        /// <summary>Determines whether this instance can delete.</summary>
        /// <param name="items">The items.</param>
        /// <returns><c>true</c> if this instance can delete; otherwise, <c>false</c>.</returns>
        bool CanDelete(IEnumerable items);

        /// <summary>Deletes the specified items.</summary>
        /// <param name="items">The items.</param>
        void Delete(IEnumerable items);

        /// <summary>Gets the type of the item.</summary>
        /// <value>The type of the item.</value>
        Type ItemType { get; }

        /// <summary>If True this means that this service can delete the items alone.
        /// Otherwise it can be used to delete items with other services in case of
        /// multiple items selection.</summary>
        /// <value>If the service can delete alone.</value>
        bool IsExclusive { get; }
    }
}
