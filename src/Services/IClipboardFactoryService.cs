namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides clipboard service for view types.</summary>
    public interface IClipboardFactoryService
    {
        /// <summary>Creates the clipboard service.</summary>
        /// <param name="viewType">Name of the view type.</param>
        /// <returns>The clipboard service or null.</returns>
        IClipboardService Create(string viewType);
    }
}
