using Staubli.Robotics;

namespace NORRELIX.Debugger.Interfaces.Services
{
    /// <summary>
    /// The debugger's session: its state and the controller that it debugs.
    /// </summary>
    public interface IDebuggerService
    {
        DebuggerState State { get; }

        IController Controller { get; }
    }
}
