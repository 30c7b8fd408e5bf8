/*
 * Reports the reason for a change, and the controller name and application path it concerns.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface IApplicationChange
    {
        ApplicationChangeReason ChangeReason { get; }
        string ControllerName { get; }
        string ApplicationPath { get; }
    }
}
