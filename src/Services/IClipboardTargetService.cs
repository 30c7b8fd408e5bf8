using System.Collections;
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides clipboard target services.</summary>
    public interface IClipboardTargetService
    {
        /// <summary>Determines whether this instance can paste the data to the specified target.</summary>
        /// <param name="target">The target.</param>
        /// <param name="move">if set to <c>true</c> move requested instead of copy.</param>
        /// <returns><c>true</c> if this instance can paste the specified target; otherwise, <c>false</c>.</returns>
        bool CanPaste(object target, bool move, IDataObject dataObject);

        /// <summary>Copies the data object to the specified target.</summary>
        /// <param name="target">The target.</param>
        /// <param name="dataObject">The data object.</param>
        /// <returns>The source items.</returns>
        IEnumerable CopyPaste(object target, IDataObject dataObject);

        /// <summary>Moves the data object to the specified target.</summary>
        /// <param name="target">The target.</param>
        /// <param name="dataObject">The data object.</param>
        /// <returns>The source items in original folder.</returns>
        IEnumerable CutPaste(object target, IDataObject dataObject);
    }
}
