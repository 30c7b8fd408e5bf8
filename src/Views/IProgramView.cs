/*
 * A ReactiveUI view for an IProgramViewModel. It exposes the selected text, a selection change
 * event and the current Actipro text snapshot offset.
 */
using System;
using ActiproSoftware.Text;
using ReactiveUI;
using Staubli.Robotics.Language.Models.Documents;
using NORRELIX.VAL3Studio.Interfaces.ViewModels;

namespace NORRELIX.VAL3Studio.Interfaces.Views
{
    public interface IProgramView : IViewFor<IProgramViewModel>
    {
        event EventHandler SelectionChanged;

        string SelectedText { get; }

        TextSnapshotOffset GetCurrentOffset();
    }
}
