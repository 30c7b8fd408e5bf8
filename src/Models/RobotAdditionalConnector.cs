/*
 * Lists three connector options: none, a standard flange or a multi-plug tool changer.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public enum RobotAdditionalConnector
    {
        NoFlange,
        StandardFlange,
        MultiPlugSystemToolChanger
    }
}
