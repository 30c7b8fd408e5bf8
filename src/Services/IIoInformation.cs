using NORRELIX.PhysicalIO.Interfaces.Models;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// IO Information
    /// </summary>
    public interface IIoInformation
    {
        /// <summary>Gets the physical io.</summary>
        /// <value>The physical io.</value>
        IPhysicalIO PhysicalIo { get; }

        /// <summary>Gets the path.</summary>
        /// <value>The path.</value>
        string Path { get; }
    }
}
