/*
 * Narrows the deletion stream of an IDeleteService to items of type T.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public static class DeleteServiceExtension
    {
        public static IObservable<IEnumerable<T>> GetItemsDeletedFor<T>(this IDeleteService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            // OfType drops other items from each batch, so a batch with no T still arrives as an
            // empty sequence.
            return service.ItemsDeleted.Select(o => o.OfType<T>());
        }
    }
}
