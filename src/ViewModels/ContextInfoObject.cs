/*
 * Base view model for context information that answers property queries with permissive defaults:
 * every property is editable, not read-only and visible, and the asynchronous answers are
 * single-value observables. Subclasses override the answers for each property name and may
 * override Dispose(bool) to release their resources; the base only records that disposal happened.
 */
using System.ComponentModel;
using System.Reactive.Linq;
using NORRELIX.Interfaces.Models.Properties;
using NORRELIX.Interfaces.ViewModels;
using NORRELIX.VAL3Studio.Interfaces.Services;

namespace NORRELIX.VAL3Studio.Interfaces.ViewModels
{
    public abstract class ContextInfoObject : ValidationObject, ICanEditProperty, IPropertyReadOnly, IPropertyVisibility, System.IDisposable
    {
        bool m_disposed;
        /// <summary>
        /// Browsable(false) keeps this flag out of property grids, so it is not shown as one of the
        /// object's properties.
        /// </summary>
        [Browsable(false)]
        public bool IsDisposed => m_disposed;
        ~ContextInfoObject()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
            }
            m_disposed = true;
        }

        public virtual System.IObservable<bool> GetPropertyReadOnlyAsync(string propertyName)
        {
            // Observable.Return emits false once and completes, so subscribers get the answer
            // immediately.
            return Observable.Return(false);
        }

        public virtual bool CanEdit(string propertyName)
        {
            return true;
        }

        public virtual System.IObservable<bool> GetPropertyVisibilityAsync(string propertyName)
        {
            return Observable.Return(true);
        }
    }
}
