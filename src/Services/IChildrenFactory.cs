using System.Collections;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides children to add to hierarchy tree.</summary>
    public interface IChildrenFactory
    {
        /// <summary>Gets the children.</summary>
        /// <param name="item">The item.</param>
        /// <returns>The children.</returns>
        IEnumerable GetChildren(object item);
    }
}
