namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides hierarchy registration for types.
    /// </summary>
    public interface IHierarchyTypeService
    {
        /// <summary>Gets the parent of item.</summary>
        /// <param name="item">The item.</param>
        /// <returns>The parent.</returns>
        object GetParent(object item);
    }
}
