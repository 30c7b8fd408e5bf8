namespace NORRELIX.Debugger.Interfaces.Services
{
    /// <summary>
    /// A debugger is idle until it starts, then runs the controller's programs.
    /// </summary>
    public enum DebuggerState
    {
        Idle,
        Started,
        Running
    }
}
