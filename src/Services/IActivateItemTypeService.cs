/*
 * Activation contract with the same shape as IActivateItemService.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using System.Collections;

    public interface IActivateItemTypeService
    {
        bool CanActivate(IEnumerable items);

        void Activate(IEnumerable items);
    }
}
