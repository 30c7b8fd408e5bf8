/*
 * Three variable-name constants; because they are const, their values are compiled into each
 * caller.
 */
namespace NORRELIX.VAL3Studio.Interfaces
{
    public sealed class VariableNames
    {
        public const string _3DLibVersionVariableName = "3DLibVersion";
        public const string _3DPathVariableName = "3DPath";
        public const string RobotPathVariableName = "RobotPath";
    }
}
