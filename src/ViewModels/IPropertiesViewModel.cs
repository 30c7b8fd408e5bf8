using System.Collections;
using ReactiveUI;

namespace NORRELIX.VAL3Studio.Interfaces.ViewModels
{
    /// <summary>
    /// View Model for Properties view.
    /// </summary>
    public interface IPropertiesViewModel : IReactiveObject, IPropertiesContentViewModel
    {
        /// <summary>Gets the selected objects.</summary>
        /// <value>The selected objects.</value>
        IEnumerable SelectedObjects { get; }
    }
}
