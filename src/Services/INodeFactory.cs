using NORRELIX.VAL3Studio.Interfaces.ViewModels;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides node view model creation.</summary>
    public interface INodeFactory
    {
        /// <summary>Creates the node view model for object.</summary>
        /// <param name="item">The object.</param>
        /// <param name="viewType">Type of the view.</param>
        /// <returns>The node view model.</returns>
        NodeViewModel Create(object item, string viewType);
    }
}
