/*
 * Node view model bound to a data object of type T. The object is held through a weak reference,
 * so the tree does not keep it alive, except under a unit test runner, where it is held strongly.
 * Data exposes the object, and the subclass computes SearchPath from it.
 */
using System;
using Splat;

namespace NORRELIX.VAL3Studio.Interfaces.ViewModels
{
    public abstract class WeakNodeViewModel<T> : NodeViewModel where T:class
    {
        private readonly WeakReference<T> m_object;
        private readonly T m_strongRefObject;

        private static bool? _unitTests;
        /// <summary>
        /// Detection runs once and is cached in a static field, which is separate for each closed
        /// generic type.
        /// </summary>
        private static bool UnitTests => _unitTests ?? (_unitTests = ModeDetector.InUnitTestRunner()).Value;
        protected WeakNodeViewModel(T obj)
        {
            if (!UnitTests)
            {
                this.m_object = new WeakReference<T>(obj);
            }
            else
            {
                this.m_strongRefObject = obj;
            }
        }
      

        protected T Target
        {
            get
            {
                if (UnitTests)
                {
                    return m_strongRefObject ;
                }
                 // Returns null once the object has been collected.
                 m_object.TryGetTarget(out T target);
                return target;
            }
        }

        public override object Data => Target;

        /// <summary>
        /// GetSearchPath receives null once the object has been collected.
        /// </summary>
        public override string SearchPath => GetSearchPath((T)this.Data);

        protected abstract string GetSearchPath(T data);

    }
}
