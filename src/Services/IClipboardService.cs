using System.Collections;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides services to copy cut and paste.</summary>
    public interface IClipboardService
    {
        /// <summary>Determines whether this instance can copy the specified items.</summary>
        /// <param name="items">The items.</param>
        /// <returns>The can copy result.</returns>
        bool CanCopy(IEnumerable items);

        /// <summary>Copies the specified items.</summary>
        /// <param name="items">The items.</param>
        void Copy(IEnumerable items);

        /// <summary>Determines whether this instance can cut the specified items.</summary>
        /// <param name="items">The items.</param>
        /// <returns>The can copy result.</returns>
        bool CanCut(IEnumerable items);

        /// <summary>Cuts the specified items.</summary>
        /// <param name="items">The items.</param>
        void Cut(IEnumerable items);

        /// <summary>Determines whether this instance can paste into the specified target.</summary>
        /// <param name="target">The target.</param>
        /// <returns><c>true</c> if this instance can paste.</returns>
        bool CanPaste(object target);

        /// <summary>Pastes into the specified target.</summary>
        /// <param name="target">The target.</param>
        /// <returns>The resulting items.</returns>
        IList Paste(object target);
    }
}
