/*
 * Typed base for context info factories that casts the untyped item to TItem and turns most
 * failures into a null result.
 */
using System;

using Staubli;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public abstract class ContextInfoFactoryBase<TItem> : IContextInfoFactory
    {
        public abstract object CreateContextInfo(TItem item);

        object IContextInfoFactory.CreateContextInfo(object item)
        {
            try
            {
                return this.CreateContextInfo((TItem)item);
            }
            catch (Exception ex)
            {
                // Covers an override hitting a null reference and a null item unboxed to a
                // value-type TItem; both give null.
                if (ex is NullReferenceException)
                {
                    return null;
                }

                if (ExceptionHelper.IsCriticalException(ex))
                {
                    throw;
                }

                return null;
            }
        }
    }
}
