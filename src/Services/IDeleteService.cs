using System;
using System.Collections;
using System.Collections.Generic;
using NORRELIX.VAL3Studio.Interfaces.Models;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides delete services.</summary>
    public interface IDeleteService
    {
        /// <summary>Occurs when items are deleted.</summary>
        IObservable<IEnumerable> ItemsDeleted { get; }

        /// <summary>Determines whether this instance can delete the specified items.</summary>
        /// <param name="items">The items.</param>
        /// <returns><c>true</c> if this instance can delete the specified items; otherwise, <c>false</c>.</returns>
        bool CanDelete(IEnumerable items);

        /// <summary>Deletes the specified items.</summary>
        /// <param name="items">The items.</param>
        void Delete(IEnumerable items);

        /// <summary>Deletes the specified selection.</summary>
        /// <param name="selection">The selection.</param>
        void Delete(ISelection selection);
    }
}
