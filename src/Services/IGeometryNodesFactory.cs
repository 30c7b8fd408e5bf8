using NORRELIX.VAL3Studio.Interfaces.Models;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides nodes creation.</summary>
    public interface IGeometryNodesFactory
    {
        /// <summary>Creates the nodes.</summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <returns>The reactive nodes.</returns>
        GeometryReactiveNodes CreateNodes(GeometryNode parent, object item);
    }

    /// <summary>Provides nodes creation from type.</summary>
    public interface IGeometryNodesTypedFactory
    {
        /// <summary>Creates the nodes.</summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <returns>The reactive nodes.</returns>
        GeometryReactiveNodes CreateNodes(GeometryNode parent, object item);
    }

    /// <summary>Provides nodes creation from type.</summary>
    /// <typeparam name="T">The type of the item.</typeparam>
    public interface IGeometryNodesTypedFactory<in T> : IGeometryNodesTypedFactory
    {
        /// <summary>Creates the nodes.</summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <returns>The reactive nodes.</returns>
        new GeometryReactiveNodes CreateNodes(GeometryNode parent, T item);
    }
}
