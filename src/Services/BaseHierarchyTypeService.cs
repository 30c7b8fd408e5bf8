/*
 * Typed base for parent lookup; the untyped GetParent casts its argument to TItemType before
 * calling the typed override.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public abstract class BaseHierarchyTypeService<TItemType, TParentType> : IHierarchyTypeService
    {
        #region IHierarchyTypeService Members

        public abstract TParentType GetParent(TItemType item);

        object IHierarchyTypeService.GetParent(object item) => GetParent((TItemType)item);

        #endregion
    }
}
