using System.Collections;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Provides status account of specific status type.</summary>
    public interface IControllerStatusTypeService
    {
        /// <summary>Gets the status.</summary>
        /// <param name="controllerName">Name of the controller.</param>
        /// <returns>The status items.</returns>
        IEnumerable GetStatus(string controllerName);
    }
}
