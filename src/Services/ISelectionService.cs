/*
 * Holds the current ISelection and publishes it both as the SelectionChanged event and as
 * ObservableSelection. GetSelectionAsync fetches the selection for a given window.
 */
using System;
using NORRELIX.VAL3Studio.Interfaces.Models;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface ISelectionService
    {
        void Reset();

        ISelection Selection { get; }

        IObservable<ISelection> ObservableSelection { get; }

        event EventHandler SelectionChanged;

        IObservable<ISelection> GetSelectionAsync(object window);
    }
}
