using Staubli.Robotics;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides robot skin controller property.
    /// </summary>
    public interface IRobotSkinControllerProperty : IControllerProperty
    {
        /// <summary>Gets or sets  the robot skin.</summary>
        string RobotSkin { get; set; }
    }
}
