/*
 * Checks whether a non-generic item collection can be activated, and activates it.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using System.Collections;

    public interface IActivateItemService
    {
        bool CanActivate(IEnumerable items);

        void Activate(IEnumerable items);
    }
}
