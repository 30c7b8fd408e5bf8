// Stand-in for the Staubli base library (namespaces Staubli, Staubli.IO and Staubli.IO.Path),
// which no registry serves: only the members that src/ calls, written from those callers.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Staubli
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// True for the exceptions that a process cannot go on after.
        /// </summary>
        public static bool IsCriticalException(Exception ex)
        {
            return ex is OutOfMemoryException
                || ex is StackOverflowException
                || ex is ThreadAbortException
                || ex is AccessViolationException
                || ex is SEHException;
        }
    }
}

namespace Staubli.IO
{
    public class CopyFileParameter
    {
    }
}

namespace Staubli.IO.Path
{
    public interface INodePath
    {
        string logicalFullPath { get; }
    }

    /// <summary>
    /// A plain path, so that a caller can give an application its path.
    /// </summary>
    public class NodePath : INodePath
    {
        public string logicalFullPath { get; set; }
    }
}
