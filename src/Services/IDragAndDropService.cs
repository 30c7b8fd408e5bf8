using System.Collections;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides drag and drop services.</summary>
    public interface IDragAndDropService
    {
        /// <summary>Determines whether this the drag operation is allowed.</summary>
        /// <param name="items">The items.</param>
        /// <returns><c>true</c> if this instance [can drag the specified items]; otherwise, <c>false</c>.</returns>
        bool AllowDrag(IEnumerable items);

        /// <summary>Gets the drop effects.</summary>
        /// <param name="items">The items.</param>
        /// <param name="target">The target.</param>
        /// <returns>The effects.</returns>
        DragAndDropEffects GetDropEffects(IEnumerable items, object target);

        /// <summary>Drops the specified items to target.</summary>
        /// <param name="items">The items.</param>
        /// <param name="effects">The effects.</param>
        /// <param name="target">The target.</param>
        /// <returns></returns>
        IList Drop(IEnumerable items, DragAndDropEffects effects, object target);
    }
}
