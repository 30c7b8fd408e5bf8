namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides context informations.</summary>
    public interface IContextInfoFactory
    {
        /// <summary>Creates the context information.</summary>
        /// <param name="item">The item.</param>
        /// <returns>The context information.</returns>
        object CreateContextInfo(object item);
    }
}
