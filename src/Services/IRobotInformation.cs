using System.Collections.Generic;
using Staubli.Robotics.Controller;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides robot informations.</summary>
    public interface IRobotInformation
    {
        /// <summary>Gets the arm.</summary>
        ArmInformation Arm { get; }

        /// <summary>Gets the cad file path.</summary>
        string CadFilePath { get; }

        /// <summary>Gets the versions.</summary>
        IList<ControllerVersion> Versions { get; }
    }
}
