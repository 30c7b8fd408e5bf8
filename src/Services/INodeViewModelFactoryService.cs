using NORRELIX.VAL3Studio.Interfaces.ViewModels;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides node view model creation.</summary>
    public interface INodeViewModelFactoryService
    {
        /// <summary>Creates the node view model from object.</summary>
        /// <param name="item">The item.</param>
        /// <param name="viewType">Type of the view.</param>
        /// <param name="depth">The depth.</param>
        /// <returns>The node view model.</returns>
        NodeViewModel CreateViewModel(object item, string viewType, int depth);

        /// <summary>Creates the children nodes to the parent.</summary>
        /// <param name="parent">The parent.</param>
        /// <param name="viewType">Type of the view.</param>
        void CreateChildren(NodeViewModel parent, string viewType);
    }
}
