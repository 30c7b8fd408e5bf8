using System;
using System.Collections;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides context items.</summary>
    public interface IContextProvider
    {
        /// <summary>Gets the context items.</summary>
        /// <value>The context items.</value>
        IEnumerable ContextItems { get; }

        /// <summary>Occurs when context items changed.</summary>
        event EventHandler ContextItemsChanged;
    }
}
