/*
 * Content for the properties view that its host connects and disconnects.
 */
namespace NORRELIX.VAL3Studio.Interfaces.ViewModels
{
    public interface IPropertiesContentViewModel
    {
        void Connect();

        void Disconnect();
    }
}
