using System;
using System.Reactive;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides informations to update properties.</summary>
    public interface IPropertiesService
    {
        /// <summary>Gets called when view must be changed.</summary>
        IObservable<Unit> SelectionRequested { get; }

        /// <summary>Updates the selection.</summary>
        void UpdateSelection();
    }
}
