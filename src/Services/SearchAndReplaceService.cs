/*
 * Typed base that forwards the untyped ISearchAndReplaceService calls to strongly typed abstract
 * methods by casting the view model. A view model of another type makes the cast throw
 * InvalidCastException.
 */
using System;
using System.Reactive;
using NORRELIX.VAL3Studio.Interfaces.Models.Search;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public abstract class SearchAndReplaceService<TViewModel> : ISearchAndReplaceService
    {
        public abstract IObservable<Unit> FindNextAsync(TViewModel vm, string text, FindOptions findOptions);

        public abstract IObservable<Unit> FindPreviousAsync(TViewModel vm, string text,
            FindOptions findOptions);

        IObservable<Unit> ISearchAndReplaceService.FindNextAsync(object vm, string text, FindOptions findOptions)
        {
            // A null vm passes the cast when TViewModel is a reference type, but throws when
            // TViewModel is a value type.
            return FindNextAsync((TViewModel) vm, text, findOptions);
        }

        IObservable<Unit> ISearchAndReplaceService.FindPreviousAsync(object vm, string text, FindOptions findOptions)
        {
            return FindPreviousAsync((TViewModel) vm, text, findOptions);
        }
    }
}
