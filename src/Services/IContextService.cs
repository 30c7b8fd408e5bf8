using System;
using System.Collections;
using System.Reactive;
using NORRELIX.VAL3Studio.Interfaces.Models;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides context information.
    /// </summary>
    public interface IContextService
    {
        /// <summary>Occurs when context changed.</summary>
        event EventHandler ContextChanged;

        /// <summary>Gets an observable object.</summary>
        /// <value>The observable object.</value>
        IObservable<Unit> ContextChangedObservable { get; }

        /// <summary>Gets the selection.</summary>
        /// <value>The selection.</value>
        ISelection Selection { get; }

        /// <summary>Gets the context items.</summary>
        /// <value>The context items.</value>
        IEnumerable ContextItems { get; }

        /// <summary>Gets the one context item of specific type.</summary>
        /// <param name="itemType">The type.</param>
        /// <returns>The item.</returns>
        object GetOne(Type itemType);

        /// <summary>Gets one context item of specific type in view.</summary>
        /// <param name="view">The view.</param>
        /// <param name="itemType">The type of the item.</param>
        /// <returns>The item.</returns>
        object GetOne(object view, Type itemType);

        /// <summary>Gets the selection.</summary>
        /// <param name="view">The view.</param>
        /// <returns>The selection.</returns>
        ISelection GetSelection(object view);

        /// <summary>Gets the context items.</summary>
        /// <param name="view">The view.</param>
        /// <returns>The items.</returns>
        IEnumerable GetContextItems(object view);
    }
}
