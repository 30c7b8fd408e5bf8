/*
 * Routes controller events to IControllerEventConsumer clients. Register attaches a consumer with
 * an address, port and communication layer, and UnregisterAsync detaches it through an observable.
 */
using System;
using System.Reactive;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides controller event dispatcher.
    /// </summary>
    public interface IControllerEventDispatcher
    {
        bool IsStarted { get; }

        void Register(IControllerEventConsumer client, string address, int port, object communicationLayer);
        IObservable<Unit> UnregisterAsync(IControllerEventConsumer client);
        IObservable<bool> TestWcfPort();

        int WcfPort { get; }
    }
}
