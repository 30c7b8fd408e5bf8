/*
 * Converts objects or sequences to a requested type. The generic overloads fix the target type at
 * compile time.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public interface IAdapterService
    {
        object Adapt(object item, Type type);

        T Adapt<T>(object item);

        IEnumerable Adapt(IEnumerable items, Type type);

        IEnumerable<T> Adapt<T>(IEnumerable items);
    }
}
