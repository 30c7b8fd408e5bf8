using NORRELIX.VAL3Studio.Interfaces.ViewModels;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provide factory registration to create properties content.
    /// </summary>
    public interface IPropertiesContentFactory
    {
        /// <summary>Creates the properties view model.</summary>
        /// <param name="viewModel">The view model.</param>
        /// <returns>The new view model.</returns>
        IPropertiesContentViewModel CreatePropertiesViewModel(object viewModel);
    }
}
