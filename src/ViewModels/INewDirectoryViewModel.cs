using System.Reactive;
using ReactiveUI;

namespace NORRELIX.VAL3Studio.Interfaces.ViewModels
{
    /// <summary>Provides interface for new directory view model.</summary>
    public interface INewDirectoryViewModel
    {
        /// <summary>Gets or sets the directory.</summary>
        string Directory { get; set; }
        /// <summary>Gets or sets the name of directory.</summary>
        string Name { get; set; }
        /// <summary>Gets the name valdiation string.</summary>
        string NameValidation { get; }
        /// <summary>Gets the full path.</summary>
        string FullPath { get; }
        /// <summary>Gets the ok command.</summary>
        ReactiveCommand<Unit, Unit> OkCommand { get; }
    }
}
