/*
 * Immutable pair of a view model and a WPF point, both fixed in the constructor.
 */
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public class PopupViewData
    {
        public PopupViewData(object viewModel, Point location)
        {
            ViewModel = viewModel;
            Location = location;
        }

        public object ViewModel { get; }
        public Point Location { get; }
    }
}
