/*
 * Fixed path and controller version for opening a controller, plus an import flag and a
 * description that callers may set after construction.
 */
using Staubli.Robotics.Controller;

namespace NORRELIX.VAL3Studio.Interfaces
{
    public sealed class OpenControllerParameter
    {
        public OpenControllerParameter(string path, ControllerVersion version)
        {
            Path = path;
            Version = version;
        }

        public string Path { get; }

        public ControllerVersion Version { get; }

        public bool OpenForImport { get; set; }

        public string Description { get; set; }
    }
}
