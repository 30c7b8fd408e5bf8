using System;
using System.Collections.Generic;
using System.Diagnostics;
using Staubli.Robotics;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides process services.</summary>
    public interface IProcessService
    {
        /// <summary>Starts the process.</summary>
        /// <param name="command">The command of process to be run.</param>
        /// <param name="args">The arguments of the command.</param>
        /// <returns>If opened correctly.</returns>
        IObservable<int> StartAndWaitProcessAsync(string command, string args = null);

        /// <summary>Starts the system process.</summary>
        /// <param name="command">The command (exe or URL).</param>
        /// <param name="args">The arguments.</param>
        void StartSystemProcess(string command, string args = null);

        /// <summary>Gets the session processes.</summary>
        /// <param name="filter">The filter.</param>
        /// <returns>The processes.</returns>
        IEnumerable<Process> GetSessionProcesses(ProcessFilter filter);

        /// <summary>Starts the specified start information with time out.</summary>
        /// <param name="info">The start information.</param>
        /// <returns>The process.</returns>
        Process Start(ProcessStartInfo info, params ProcessArgument[] args);

        /// <summary>Kills the specified process.</summary>
        /// <param name="p">The process.</param>
        /// <param name="killChildren">if set to <c>true</c> also kill child processes.</param>
        void Kill(Process p, bool killChildren = false);
    }
}
