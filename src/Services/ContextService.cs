/*
 * Weak-event plumbing for the ContextChanged event of IContextService. ContextChangedEventManager
 * is a WPF WeakEventManager: AddListener registers a listener against a source, the manager hooks
 * the source's ContextChanged itself, and each raise is delivered to the registered
 * IWeakEventListener instances, which the manager holds weakly. WeakContextChangedListener
 * registers itself on construction, runs its action each time the manager delivers an event, and
 * unregisters when disposed.
 */
using System;
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{

    public sealed class ContextChangedEventManager : WeakEventManager
    {
        public static void AddListener(IContextService source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedAddListener(source, listener);
        }

        public static void RemoveListener(IContextService source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedRemoveListener(source, listener);
        }
        /// <summary>
        /// Handler the manager attaches to each source; DeliverEvent forwards the raise to the
        /// listeners registered for that sender.
        /// </summary>
        void OnEvent(object sender, EventArgs e)
        {
            DeliverEvent(sender, e);
        }
        /// <summary>
        /// The base class calls this when the first listener for a source is added, and
        /// StopListening when the last one is removed.
        /// </summary>
        protected sealed override void StartListening(object source)
        {
            ((IContextService)source).ContextChanged += OnEvent;
        }

        protected sealed override void StopListening(object source)
        {
            ((IContextService)source).ContextChanged -= OnEvent;
        }

        /// <summary>
        /// Creates the manager on first use and registers it with SetCurrentManager, so later calls
        /// get the same instance back from GetCurrentManager.
        /// </summary>
        static ContextChangedEventManager CurrentManager
        {
            get
            {
                var managerType = typeof(ContextChangedEventManager);
                var manager = GetCurrentManager(managerType) as ContextChangedEventManager;
                if (Equals(manager, null))
                {
                    manager = new ContextChangedEventManager();
                    SetCurrentManager(managerType, manager);
                }
                return manager;
            }
        }
    }

    public sealed class WeakContextChangedListener : IWeakEventListener, IDisposable
    {
        /// <summary>
        /// The service is kept so Dispose can unregister from the same source it registered with.
        /// </summary>
        private Action m_action;
        private IContextService m_service;

        public WeakContextChangedListener(IContextService service, Action action)
        {
            m_action = action;
            m_service = service;
            ContextChangedEventManager.AddListener(service, this);
        }

        #region IDisposable Support

        private bool m_disposed;
        public bool IsDisposed => m_disposed;
        ~WeakContextChangedListener()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only an explicit Dispose unregisters; when reached from the finalizer, the manager is
        /// not touched.
        /// </summary>
        void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                if (disposing)
                {
                    ContextChangedEventManager.RemoveListener(m_service, this);
                }
            }
            m_disposed = true;
        }
        #endregion

        bool IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            var result = false;
            // Returns true only for events delivered by ContextChangedEventManager, which tells
            // the manager the event was handled.
            if (managerType == typeof(ContextChangedEventManager))
            {
                m_action();
                result = true;
            }
            return result;

        }
    }
}
