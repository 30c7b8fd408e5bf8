/*
 * Results of creating a controller, where None means no error.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public enum CreateControllerError
    {
        None,
        CantSetSimulationMode,
        CantDetectVersion,
        NoArm,
        Default,
        Canceled
    }
}
