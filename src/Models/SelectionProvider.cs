/*
 * Lets any WPF element carry a SelectionProvider through an attached property. The provider holds
 * the current selection in its own dependency property, so bindings can follow selection changes.
 * Both properties default to null.
 */
using System.Windows;

namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public class SelectionProvider : DependencyObject
    {
        #region Attached Properties

        public static readonly DependencyProperty SelectionProviderProperty =
            DependencyProperty.RegisterAttached(
                "SelectionProvider", typeof(SelectionProvider), typeof(SelectionProvider),
                new UIPropertyMetadata(null));

        public static SelectionProvider GetSelectionProvider(DependencyObject obj)
        {
            // Reads the attached value from obj, or null if nothing was set.
            return (SelectionProvider)obj.GetValue(SelectionProviderProperty);
        }

        public static void SetSelectionProvider(DependencyObject obj, SelectionProvider value)
        {
            obj.SetValue(SelectionProviderProperty, value);
        }

        #endregion

        #region Properties

        /// <summary>
        /// A normal dependency property rather than an attached one. Binding and change
        /// notification for Selection come from WPF.
        /// </summary>
        public static readonly DependencyProperty SelectionProperty =
            DependencyProperty.Register("Selection", typeof(ISelection), typeof(SelectionProvider), new UIPropertyMetadata(null));

        public ISelection Selection
        {
            get
            {
                return (ISelection)GetValue(SelectionProperty);
            }
            set
            {
                SetValue(SelectionProperty, value);
            }
        }

        #endregion
    }
}
