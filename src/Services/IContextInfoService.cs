namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Context Analysis services.</summary>
    public interface IContextInfoService
    {
        /// <summary>Creates the context information.</summary>
        /// <param name="item">The item.</param>
        /// <returns>The context information.</returns>
        object CreateContextInfo(object item);

        /// <summary>Creates the context information.</summary>
        /// <param name="items">The items.</param>
        /// <returns>The context informations.</returns>
        object[] CreateContextInfo(object[] items);
    }
}
