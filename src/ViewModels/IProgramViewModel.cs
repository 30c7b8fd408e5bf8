using System;
using System.Windows;
using ActiproSoftware.Text;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Models.Documents;
using Staubli.Robotics.Windows.Windows.Prism.Regions;
using NORRELIX.VAL3Studio.Interfaces.Models;

namespace NORRELIX.VAL3Studio.Interfaces.ViewModels
{
    /// <summary>
    /// View model for a program editing document.
    /// </summary>
    public interface IProgramViewModel : IDocumentViewModel
    {
        /// <summary>Gets or sets a value indicating whether this document is modified.</summary>
        /// <value><c>true</c> if this document is modified; otherwise, <c>false</c>.</value>
        bool IsModified { get; set; }

        /// <summary>
        /// The text document that holds the program source.
        /// </summary>
        IProgramDocument Document { get; }

        /// <summary>
        /// The program that this document edits.
        /// </summary>
        VALProgram Program { get; }

        /// <summary>Gets or sets the selection text range.</summary>
        /// <value>The selection text range.</value>
        TextRange SelectionTextRange { get; set; }

        /// <summary>Saves without the safe check mechanism.</summary>
        void SaveNotSafe();

        /// <summary>
        /// Location is a WPF point on the program view.
        /// </summary>
        void DisplayPopup(object viewModel, Point location);

        /// <summary>
        /// Emits data for the popups requested through DisplayPopup.
        /// </summary>
        IObservable<PopupViewData> PopupViewData { get; }
    }
}
