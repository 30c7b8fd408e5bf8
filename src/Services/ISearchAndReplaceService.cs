/*
 * Runs find next and find previous on a view model, given the search text and FindOptions, and
 * completes through an observable.
 */
using System;
using System.Reactive;
using NORRELIX.VAL3Studio.Interfaces.Models.Search;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface ISearchAndReplaceService
    {
        IObservable<Unit> FindNextAsync(object vm, string text, FindOptions findOptions);

        IObservable<Unit> FindPreviousAsync(object vm, string text, FindOptions findOptions);
    }
}
