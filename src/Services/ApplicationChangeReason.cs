/*
 * Two reasons an application change is reported: closed or reloaded.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public enum ApplicationChangeReason
    {
        Close,
        Reload
    }
}
