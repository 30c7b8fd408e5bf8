/*
 * Walks the parent chain of an IHierarchyService lazily: GetAncestors yields parents from the
 * nearest upward until GetParent returns null, and GetSelfAndAncestors puts the item first.
 */
using System.Collections;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public static class HierarchyServiceExtension
    {
        public static T GetAncestor<T>(this IHierarchyService service, object item)
        {
            return (T)service.GetAncestor(item, typeof(T));
        }

        public static IEnumerable GetAncestors(this IHierarchyService service, object item)
        {
            object l_parent = service.GetParent(item);

            // Example: item, then parent P, then root R whose parent is null, yields P then R; an
            // item with no parent yields nothing.
            while (l_parent != null)
            {
                yield return l_parent;
                l_parent = service.GetParent(l_parent);
            }
        }

        public static IEnumerable GetSelfAndAncestors(this IHierarchyService service, object item)
        {
            yield return item;

            foreach (object l_item in service.GetAncestors(item))
            {
                yield return l_item;
            }
        }
    }
}
