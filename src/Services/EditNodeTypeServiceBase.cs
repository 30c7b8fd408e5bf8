/*
 * Typed base for edit-node services; the untyped CanEdit casts arg to T, throwing
 * InvalidCastException for other types.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public abstract class EditNodeTypeServiceBase<T> : IEditNodeTypeService
    {
        protected abstract bool CanEdit(string context, T arg);

        bool IEditNodeTypeService.CanEdit(string context, object arg)
        {
            return CanEdit(context, (T)arg);
        }
    }
}
